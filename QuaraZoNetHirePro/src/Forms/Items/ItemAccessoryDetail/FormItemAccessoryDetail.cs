/*
 * Dialog for editing one accessory entry: the caller sets the public properties, and on Load the
 * form builds a single tab of captioned controls, then copies those property values into them. OK
 * copies the control values back into the properties and sets SelectedOkFlag to true before
 * closing, while Cancel sets it to false. Every handler finds its controls by walking the first
 * tab page and matching Name strings, so the names given to AddControlToForm in BuildForm must
 * match the ones tested in the Load and OK handlers. Each handler catches its own exceptions and
 * reports them through ShowGeneralError with its own code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Items.ItemAccessoryDetail
{
    /// <summary>
    /// Summary description for FormItemAccessoryDetail.
    /// </summary>
    public class FormItemAccessoryDetail : FormBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Defaults are set here; the caller can overwrite them after construction and before the
        /// form loads, because they are only read in the Load handler.
        /// </summary>
        public FormItemAccessoryDetail()
        {
            ItemRentOrSaleType = WebReferenceItem.EnumItemTypes.Rent;
            Quantity = 1;
            OptionalFlag = true;
            ItemTitle = "";
            ItemNumber = "";
            ItemId = 0;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region FormBase behaviour

        #region Form

        /// <summary>
        /// BuildForm must run before the copy loop below, since that loop only finds controls
        /// BuildForm created; the defaults BuildForm puts in the combo and spinner are then
        /// overwritten with the property values.
        /// </summary>
        private void FormItemAccessoryDetailLoad(object sender, System.EventArgs e)
        {
            try
            {
                // Set resources
                SetResources();
                // Set form up
                this.Cursor = Cursors.WaitCursor;
                // Layout is suspended and the form hidden while controls are rebuilt; both are
                // undone at the end and again in the catch block.
                this.SuspendLayout();
                this.Visible = false;
                // Build up form
                BuildForm();
                // Fill in data
                UpdateForm();
                // Set current language for editing
                CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
                // Set default value
                SelectedOkFlag = false;
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    switch (control.Name)
                    {
                        case "labelTitle":
                            control.Text = ItemTitle;
                            break;
                        case "labelNumber":
                            control.Text = ItemNumber;
                            break;
                        case "comboBoxMandatory":
                            ComboBox comboBoxMandatory = (ComboBox) control;
                            // The combo lists Yes at index 0 and No at index 1, so an optional
                            // item shows as not mandatory.
                            comboBoxMandatory.SelectedIndex = OptionalFlag
                                                                  ? 1
                                                                  : 0;
                            break;
                        case "numericUpDownQuantity":
                            NumericUpDown numericUpDownQuantity = (NumericUpDown) control;
                            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                            // its range, which is 0 to 1000 here, so a Quantity of 1500 ends in
                            // the catch block and error 125001.
                            numericUpDownQuantity.Value = Quantity;
                            // Rent disables the spinner, so the quantity given is returned
                            // unchanged on OK. Sale keeps the minimum at 0, and Amount raises it
                            // to 1, which moves a value of 0 up to 1. Any other type keeps the
                            // range set in BuildForm.
                            switch (ItemRentOrSaleType)
                            {
                                case WebReferenceItem.EnumItemTypes.Rent:
                                    numericUpDownQuantity.Enabled = false;
                                    break;
                                case WebReferenceItem.EnumItemTypes.Sale:
                                    numericUpDownQuantity.Minimum = 0;
                                    break;
                                case WebReferenceItem.EnumItemTypes.Amount:
                                    numericUpDownQuantity.Minimum = 1;
                                    break;
                            }
                            break;
                    }
                }
                // Show form
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restoring layout, visibility and cursor here keeps a failure from leaving the
                // form hidden with a wait cursor.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                // Show message
                ShowGeneralError("125001", ex);
            }
        }
        #endregion

        #region Build form

        /// <summary>
        /// Clears any existing tabs and creates one General tab, so the handlers' TabPages[0] is
        /// always the page holding these four controls.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Size
                Size = new Size(520, 460);
                // Texts
                Text = LocalResourceManager.GetString("DialogTitle");
                LabelHeader.Text = "";
                // Add controls
                ShowLanguagesFlag = false;
                // Help button
                ShowHelpButtonFlag = false;
                // Tabs
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
                // Set to 0 just before the controls are added, so the first one starts from zero.
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.Label, "labelTitleCaption",
                                 LocalResourceManager.GetString("LabelTitle"), "labelTitle", "");
                AddControlToForm(EnumFormControlTypes.Label, "labelNumberCaption",
                                 LocalResourceManager.GetString("LabelNumber"), "labelNumber", "");
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelMandatoryCaption",
                                 LocalResourceManager.GetString("LabelMandatory"), "comboBoxMandatory", "", 256);
                AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelQuantityCaption",
                                 LocalResourceManager.GetString("LabelQuantity"), "numericUpDownQuantity", "", 64, 0,1000);
                // Update content
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "comboBoxMandatory")
                    {
                        ComboBox comboBoxCategroy = (ComboBox) control;
                        comboBoxCategroy.Items.Clear();
                        // The order of these two items fixes the index mapping used in the Load
                        // and OK handlers: 0 is Yes (mandatory), 1 is No (optional).
                        comboBoxCategroy.Items.Add(GetResourceString("comboBoxMandatoryYes", ""));
                        comboBoxCategroy.Items.Add(GetResourceString("comboBoxMandatoryNo", ""));
                        comboBoxCategroy.SelectedIndex = 0;
                    }
                    else if (control.Name == "numericUpDownQuantity")
                    {
                        NumericUpDown numericUpDownQuantity = (NumericUpDown) control;
                        // This 0 to 1000 range bounds every Quantity the Load handler can show
                        // without throwing.
                        numericUpDownQuantity.Minimum = 0;
                        numericUpDownQuantity.Maximum = 1000;
                        numericUpDownQuantity.Value = 1;
                    }

                }
            }
            catch (Exception ex)
            {
                // Show message
                ShowGeneralError("125002", ex);
            }
        }
        #endregion

        #region Form buttons

        #region OK button
        /// <summary>
        /// Reads every named control back into its property. The labels only return the texts the
        /// Load handler put in them.
        /// </summary>
        private void ButtonOkClick(object sender, System.EventArgs e)
        {
            try
            {
                // Get content and ensure data
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "labelTitle")
                    {
                        ItemTitle = control.Text;
                    }
                    else if (control.Name == "labelNumber")
                    {
                        ItemNumber = control.Text;
                    }
                    else if (control.Name == "comboBoxMandatory")
                    {
                        ComboBox comboBoxMandatory = (ComboBox) control;
                        // Any index other than 1, including -1 for no selection, counts as
                        // mandatory.
                        OptionalFlag = (comboBoxMandatory.SelectedIndex == 1);
                    }
                    else if (control.Name == "numericUpDownQuantity")
                    {
                        NumericUpDown numericUpDown = (NumericUpDown) control;
                        // Value
                        try
                        {
                            // The decimal value is turned into text and parsed as an integer, so
                            // for example 5 becomes "5" and then 5. Text that does not parse, such
                            // as a value with a fractional part, throws, and Quantity falls back
                            // to 1.
                            Quantity = Int32.Parse(numericUpDown.Value.ToString(global::System.Globalization.CultureInfo.CurrentCulture));
                        }
                        catch
                        {
                            Quantity = 1;
                        }
                        // Only negative values are reset; 0 is kept, so a Sale quantity of 0
                        // returns as 0.
                        if (Quantity < 0)
                        {
                            Quantity = 1;
                        }


                    }
                }

                // Set values
                SelectedOkFlag = true;
                // Close form
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("125003", ex);
            }
        }
        #endregion

        #region Cancel button
        private void ButtonCancelClick(object sender, System.EventArgs e)
        {
            try
            {
                // Set values
                SelectedOkFlag = false;
                // Close form
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("125004", ex);
            }
        }
        #endregion

        #region Help button
        private void ButtonHelpClick(object sender, System.EventArgs e)
        {
        }
        #endregion

        #endregion

        #endregion

        #region Propeties

        public long ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemTitle { get; set; }
        /// <summary>
        /// True when No is chosen in the Mandatory combo.
        /// </summary>
        public bool OptionalFlag { get; set; }
        /// <summary>
        /// After OK this is never negative; after Cancel it keeps whatever value it had before.
        /// </summary>
        public int Quantity { get; set; }
        public WebReferenceItem.EnumItemTypes ItemRentOrSaleType { get; set; }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components held in the designer container are disposed here; the base class
            // handles its own.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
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
            // FormItemAccessoryDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemAccessoryDetail";
            this.Load += new System.EventHandler(this.FormItemAccessoryDetailLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
