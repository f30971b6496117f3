using System;
using System.Data;
using System.Globalization;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.FranchiseGiverDetail
{
    partial class FormFranchiseGiverDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DataSet dataSet1;
        private DataTable dataTableEnvironmentalTaxes;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet1 = new DataSet();
            this.dataTableEnvironmentalTaxes = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();

            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEnvironmentalTaxes)).BeginInit();
            this.SuspendLayout();

            // 
            // ButtonOk
            // 
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);

            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);

            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);


            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new CultureInfo("da-DK");
            this.dataSet1.Tables.AddRange(new DataTable[] {
                                                            this.dataTableEnvironmentalTaxes});
            // 
            // dataTableEnvironmentalTaxes
            // 
            this.dataTableEnvironmentalTaxes.Columns.AddRange(new DataColumn[] {
                                                                                    this.dataColumn1,
                                                                                    this.dataColumn2,
                                                                                    this.dataColumn3});
            this.dataTableEnvironmentalTaxes.TableName = "TableEnvironmentalTaxes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Title";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Value";
            this.dataColumn3.DataType = typeof(decimal);

            // 
            // FormFranchiseGiverDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormFranchiseGiverDetail";
            this.Load += new System.EventHandler(this.FormFranchiseGiverDetailLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEnvironmentalTaxes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
