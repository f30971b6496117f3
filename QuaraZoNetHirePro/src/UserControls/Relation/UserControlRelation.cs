/*
 * Shows the relations of one object in a list and lets the user add, open and delete them through
 * a modal FormRelationDetail dialog. The host sets CurrentLogonInfo, CurrentObjectType,
 * CurrentObjectId and a non-null Relations array, then calls UpdateListViewRelations to fill the
 * list; the control does not fill it on its own before a button is used. Adding and deleting
 * replace Relations with a new array of the right length, and every button path then rebuilds the
 * whole list from it. Rows are created in array order, so a selected row index is used directly as
 * the array index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Security.Cryptography;

using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.UserControls.Relation
{
	/// <summary>
	/// Summary description for UserControlRelation.
	/// </summary>
    public class UserControlRelation : System.Windows.Forms.UserControl
    {
        #region Structures

        /// <summary>
        /// Supplies caption texts and is handed to each detail dialog; Load reads it, so it must be
        /// set before the control loads.
        /// </summary>
        public LogonInfo CurrentLogonInfo = new LogonInfo();
        /// <summary>
        /// Passed to the dialog as PrimaryObjectType; -1 until the host assigns it.
        /// </summary>
        public int CurrentObjectType = -1;

        #endregion Structures
        private System.Windows.Forms.Panel panelRelation;
		private System.Windows.Forms.ListView listViewRelations;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonModify;
		private System.Windows.Forms.Button buttonNew;
        /// <summary>
        /// Designer-built DataSet with one table, TableRelations, whose eleven columns cover an id,
        /// number, title and type plus primary and secondary object id, type and title.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableRelations;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        #region Public structures

        /// <summary>
        /// Working list shown by the control; must be non-null before a button is used or
        /// UpdateListViewRelations runs, since both read its Length. After each rebuild, row i of
        /// the list shows element i.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Relation[] Relations;
        public long CurrentObjectId = 0;
        #endregion
        #region Object generics

        public UserControlRelation()
		{
            try
            {
                // This call is required by the Windows.Forms Designer.
                InitializeComponent();

                // Sets up a single-selection, full-row details view and removes any designer items
                // and columns; the columns are recreated on each UpdateListViewRelations call.
                listViewRelations.View = System.Windows.Forms.View.Details;
                listViewRelations.DoubleClick += new EventHandler(listViewRelations_DoubleClick);
                listViewRelations.Scrollable = true;
                listViewRelations.View = System.Windows.Forms.View.Details;
                listViewRelations.FullRowSelect = true;
                listViewRelations.GridLines = true;
                listViewRelations.MultiSelect = false;
                listViewRelations.Clear();
                listViewRelations.Items.Clear();
                listViewRelations.Columns.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Object generics
        #region Events - MainForm

        /// <summary>
        /// Sets the three button captions from the logon resources; CurrentLogonInfo must be
        /// assigned before the control loads for these to appear.
        /// </summary>
        private void UserControlRelation_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.buttonNew.Text = CurrentLogonInfo.GeneralResources.RelationButtonNewTitle;
                this.buttonModify.Text = CurrentLogonInfo.GeneralResources.RelationButtonModifyTitle;
                this.buttonDelete.Text = CurrentLogonInfo.GeneralResources.RelationButtonDeleteTitle;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (QuaraZo.NetHirePro.Forms.Common.RelationDetail.FormRelationDetail myForm = new QuaraZo.NetHirePro.Forms.Common.RelationDetail.FormRelationDetail())
                {
                    // New passes ElementId 0, where modify passes the selected relation's
                    // ElementId.
                    myForm.ElementId = 0;
                    myForm.PrimaryObjectType = this.CurrentObjectType;
                    myForm.PrimaryObjectId = this.CurrentObjectId;
                    myForm.CurrentLogonInfo = CurrentLogonInfo;
                    myForm.ReadOnly = false;

                    myForm.ShowDialog();
                    // Only an OK result changes the array; a cancelled dialog leaves Relations as
                    // it was, though the list is still rebuilt below.
                    if (myForm.SelectedOkFlag == true)
                    {
                        // Grows by one: with 3 relations a 4-element array is made, the old 3 are
                        // copied into slots 0 to 2 and the dialog's relation goes into slot 3. An
                        // empty array works, but a null one does not.
                        int count = Relations.Length + 1;
                        QuaraZo.NetHirePro.WebReferenceNetHire.Relation[] tempRelations = this.Relations;
                        Relations = new QuaraZo.NetHirePro.WebReferenceNetHire.Relation[count];
                        tempRelations.CopyTo(Relations, 0);
                        Relations[count - 1] = myForm.myRelation;
                    }
                }
                // Rebuilds the list so the new row appears last, matching its array slot.
                this.UpdateListViewRelations();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewRelations.SelectedIndices != null && listViewRelations.SelectedIndices.Count > 0)
                {
                    // The list allows one selection, so the first selected index is the chosen
                    // row, used directly as the index into Relations.
                    int index = (int)listViewRelations.SelectedIndices[0];

                    QuaraZo.NetHirePro.WebReferenceNetHire.Relation myRelation = Relations[index];
                    using (QuaraZo.NetHirePro.Forms.Common.RelationDetail.FormRelationDetail myForm = new QuaraZo.NetHirePro.Forms.Common.RelationDetail.FormRelationDetail())
                    {
                        myForm.ElementId = myRelation.ElementId;
                        myForm.PrimaryObjectType = this.CurrentObjectType;
                        myForm.PrimaryObjectId = this.CurrentObjectId;
                        myForm.CurrentLogonInfo = CurrentLogonInfo;
                        myForm.ReadOnly = false;
                        // The dialog receives the stored object itself; on OK the slot is
                        // overwritten with whatever object the dialog returns in myRelation.
                        myForm.myRelation = myRelation;

                        myForm.ShowDialog();
                        if (myForm.SelectedOkFlag == true)
                        {
                            Relations[index] = myForm.myRelation;
                        }
                    }
                    // Rebuilt even on cancel, which also clears the selection.
                    this.UpdateListViewRelations();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewRelations.SelectedIndices != null && listViewRelations.SelectedIndices.Count > 0)
                {
                    int index = (int)listViewRelations.SelectedIndices[0];

                    QuaraZo.NetHirePro.WebReferenceNetHire.Relation myRelation = Relations[index];

                    // Asks for confirmation with the relation's title between two resource texts;
                    // anything but Yes leaves the array untouched.
                    if (MessageBox.Show(CurrentLogonInfo.GeneralResources.RelationMessageDeleteText1 + " '" + myRelation.Title + "' " + CurrentLogonInfo.GeneralResources.RelationMessageDeleteText2, CurrentLogonInfo.GeneralResources.RelationMessageDeleteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Shrinks by one: with 4 relations and index 1 selected, a 3-element array
                        // is made and the loop walks old indexes 0 to 3, skipping 1, so y fills
                        // new slots 0, 1, 2 with old 0, 2, 3 and order is kept.
                        int count = Relations.Length;
                        count = count - 1;
                        QuaraZo.NetHirePro.WebReferenceNetHire.Relation[] relations = Relations;
                        Relations = new QuaraZo.NetHirePro.WebReferenceNetHire.Relation[count];

                        int y = 0;
                        for (int relationsIndex = 0; relationsIndex < count + 1; relationsIndex++)
                        {
                            if (relationsIndex != index)
                            {
                                Relations[y] = relations[relationsIndex];
                                y++;
                            }
                        }

                        this.UpdateListViewRelations();
                    }
                }
                this.UpdateListViewRelations();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void listViewRelations_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Double-clicking a row runs the same path as the modify button, which does
                // nothing when no row is selected.
                this.buttonModify.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Events - MainForm
        #region Other
        /// <summary>
        /// Rebuilds the list from scratch: three columns captioned from the logon resources, the
        /// third keeping the default width, then one row per relation in array order so row index
        /// equals array index. Modify and delete are enabled only when at least one relation
        /// exists. A null Relations array ends in the error box with code 506010.
        /// </summary>
        public void UpdateListViewRelations()
        {
            try
            {
                this.listViewRelations.Columns.Clear();

                System.Windows.Forms.ColumnHeader columnTypeTitle = new System.Windows.Forms.ColumnHeader();
                System.Windows.Forms.ColumnHeader columnObjectTitle = new System.Windows.Forms.ColumnHeader();
                System.Windows.Forms.ColumnHeader columnObjectType = new System.Windows.Forms.ColumnHeader();
                columnTypeTitle.Text = CurrentLogonInfo.GeneralResources.RelationCol1;
                columnTypeTitle.Width = 150;
                this.listViewRelations.Columns.Add(columnTypeTitle);
                columnObjectTitle.Text = CurrentLogonInfo.GeneralResources.RelationCol2;
                columnObjectTitle.Width = 150;
                this.listViewRelations.Columns.Add(columnObjectTitle);
                columnObjectType.Text = CurrentLogonInfo.GeneralResources.RelationCol3;
                this.listViewRelations.Columns.Add(columnObjectType);
                this.listViewRelations.Items.Clear();
                for (int i = 0; i < Relations.Length; i++)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.Relation myRelation = Relations[i];
                    // The numeric relation type and secondary object type are cast to the server
                    // enums and turned into display titles by ClientUtility; the middle column
                    // shows the secondary object's title as stored.
                    System.Windows.Forms.ListViewItem myListViewItem = new System.Windows.Forms.ListViewItem(new string[]{
                                                                                                                         QuaraZo.NetHirePro.Helpers.ClientUtility.GetRelationTypeTitle((NetHirePro.Enums.Server.EnumRelationTypes)myRelation.RelationType, CurrentLogonInfo.GeneralResources),
                                                                                                                         myRelation.SecondaryObjectTitle,
                                                                                                                         QuaraZo.NetHirePro.Helpers.ClientUtility.GetObjectTitle((NetHirePro.Enums.Server.EnumObjectTypes)myRelation.SecondaryObjectType, true, CurrentLogonInfo.GeneralResources)}, -1);
                    this.listViewRelations.Items.Add(myListViewItem);
                }

                if (Relations.Length == 0)
                {
                    this.buttonModify.Enabled = false;
                    this.buttonDelete.Enabled = false;
                }
                else
                {
                    this.buttonModify.Enabled = true;
                    this.buttonDelete.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (506010): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRelation = new System.Windows.Forms.Panel();
            this.listViewRelations = new System.Windows.Forms.ListView();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableRelations = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.panelRelation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableRelations)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRelation
            // 
            this.panelRelation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelRelation.Controls.Add(this.listViewRelations);
            this.panelRelation.Controls.Add(this.buttonDelete);
            this.panelRelation.Controls.Add(this.buttonModify);
            this.panelRelation.Controls.Add(this.buttonNew);
            this.panelRelation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRelation.Location = new System.Drawing.Point(0, 0);
            this.panelRelation.Name = "panelRelation";
            this.panelRelation.Size = new System.Drawing.Size(370, 240);
            this.panelRelation.TabIndex = 1;
            // 
            // listViewRelations
            // 
            this.listViewRelations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRelations.Location = new System.Drawing.Point(0, 0);
            this.listViewRelations.Name = "listViewRelations";
            this.listViewRelations.Size = new System.Drawing.Size(370, 208);
            this.listViewRelations.TabIndex = 16;
            this.listViewRelations.UseCompatibleStateImageBehavior = false;
            this.listViewRelations.DoubleClick += new System.EventHandler(this.listViewRelations_DoubleClick);
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDelete.Location = new System.Drawing.Point(208, 216);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(96, 23);
            this.buttonDelete.TabIndex = 15;
            this.buttonDelete.Text = "Slet";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonModify.Location = new System.Drawing.Point(104, 216);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(96, 23);
            this.buttonModify.TabIndex = 14;
            this.buttonModify.Text = "Åbn";
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonNew.Location = new System.Drawing.Point(0, 216);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(96, 23);
            this.buttonNew.TabIndex = 13;
            this.buttonNew.Text = "Ny";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableRelations});
            // 
            // dataTableRelations
            // 
            this.dataTableRelations.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dataTableRelations.TableName = "TableRelations";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Number";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Title";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Type";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "TypeString";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "PrimaryObjectId";
            this.dataColumn6.DataType = typeof(long);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "PrimaryObjectType";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "PrimaryObjectTitle";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "SecondaryObjectId";
            this.dataColumn9.DataType = typeof(long);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "SecondaryObjectType";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "SecondaryObjectTitle";
            // 
            // UserControlRelation
            // 
            this.Controls.Add(this.panelRelation);
            this.Name = "UserControlRelation";
            this.Size = new System.Drawing.Size(370, 240);
            this.Load += new System.EventHandler(this.UserControlRelation_Load);
            this.panelRelation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableRelations)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
