/*
 * Edits a set of import/export settings in a dialog whose single tab page is built at run time.
 * Callers set the public path and flag properties before showing it. On load, BuildForm creates
 * the controls by name, then the load handler copies each property into the control with the
 * matching name. The browse buttons write a chosen folder straight into ImportFilePath or
 * ExportFilePath. The OK button copies the six checkbox states back into the flag properties and
 * sets SelectedOkFlag. Every step finds its controls by scanning the first tab page for a name, so
 * the names in BuildForm, the load handler, ButtonClick and buttonOk_Click must stay in step.
 */
#pragma warning disable 1591

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.IntegrationSettings
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using QuaraZo.NetHirePro.Enums.Client;
    using QuaraZo.NetHirePro.Enums.Server;
    
    public partial class FormIntegrationSettings : FormBaseEx
    {
        /// <summary>
        /// Backing fields for the public properties below. They start false or empty, so a caller
        /// that assigns nothing sees every checkbox cleared and empty path labels.
        /// </summary>
        bool _ImportCustomersFlag = false;
        bool _ImportItemObjectsFlag = false;
        bool _ImportInvoicesFlag = false;
        string _ImportFilePath = "";

        bool _ExportCustomersFlag = false;
        bool _ExportItemObjectsFlag = false;
        bool _ExportInvoicesFlag = false;
        string _ExportFilePath = "";

        /// <summary>
        /// Only the designer-made parts are set up here. The visible controls are created later, in
        /// the Load handler, so property values assigned between construction and showing are the
        /// ones the form displays.
        /// </summary>
        public FormIntegrationSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handle any form initialization , eg. for building a dynamic generated form
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event arguments</param>
        private void FormIntegrationSettings_Load(object sender, EventArgs e)
        {
            // Any exception in this block is reported with code 154001 and the dialog closes
            // without this method setting SelectedOkFlag.
            try
            {
                SetResources();

                int ColIndex = 0;

                // The form is hidden and layout is suspended while the tab pages are cleared and
                // rebuilt. It is shown again only once the controls hold their values.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // Build tab stuff in the tab control
                BuildForm();
                UpdateForm();

                ColIndex = 0;
                // Walks the controls of the first page and fills each one by name. A name with no
                // matching control is simply skipped, so renaming a control in BuildForm silently
                // stops it being filled. The casts rely on these names belonging to the CheckBox
                // controls that BuildForm creates.
                foreach (Control ctl in TabControlMain.TabPages[ColIndex].Controls)
                {
                    if (ctl.Name == "labelImportPath")
                    {
                        ctl.Text = ImportFilePath;
                    }
                    else if (ctl.Name == "checkBoxImportCustomer")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ImportCustomersFlag;
                    }
                    else if (ctl.Name == "checkBoxImportItem")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ImportItemObjectsFlag;
                    }
                    else if (ctl.Name == "checkBoxImportInvoice")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ImportInvoicesFlag;
                    }
                    else if (ctl.Name == "labelExportPath")
                    {
                        ctl.Text = ExportFilePath;

                    }
                    else if (ctl.Name == "checkBoxExportCustomer")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ExportCustomersFlag;
                    }
                    else if (ctl.Name == "checkBoxExportItem")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ExportItemObjectsFlag;
                    }
                    else if (ctl.Name == "checkBoxExportInvoice")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        cb.Checked = ExportInvoicesFlag;
                    }

                }
                // Set only after the checkboxes and labels above have been assigned, so it is
                // still false while those assignments run.
                LoadingFinished = true;

                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                // Focuses the third control on the page by position. This depends on the order and
                // number of controls the AddControlToForm calls in BuildForm place there, so
                // changing that order moves the initial focus.
                TabControlMain.TabPages[0].Controls[2].Focus();
            }
            catch (Exception ex)
            {
                // The cursor is restored before the message box because the wait cursor may
                // already have been set earlier in the try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (154001): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Rebuilds the tab control from scratch: all pages are cleared, one page is added, and
        /// AddControlToForm places the import rows, a blank separator, then the export rows.
        /// curVerticalPos is reset to 0 before the first call, and every row uses column index 0
        /// and control index 0. Errors are reported with code 154002 but not rethrown, so the Load
        /// handler carries on with whatever controls were created.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                ResizeForm(2, 482);

                //Set the form title
                this.Text = LocalResourceManager.GetString("DialogTitle");

                int ColIndex = 0;
                int CtlIndex = 0;
                LabelHeader.Text = "";
                ShowHelpButtonFlag = false;
                // Because the pages are cleared first, calling BuildForm again replaces the
                // controls rather than adding a second set.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageFileTitle")));
                ColIndex = 0; CtlIndex = 0;
                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelImportCaption", LocalResourceManager.GetString("LabelImport"), "", "", 0, 0, 0, false, true, ColIndex, CtlIndex, true);
                // Each input row pairs a caption label name with an input control name. The input
                // names are the keys the other methods search for, such as "comboBoxImportAdaptor"
                // here and "labelImportPath" on the next line.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelImportAdaptorCaption", LocalResourceManager.GetString("LabelImportAdaptor"), "comboBoxImportAdaptor", "", defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                // The path is shown in a label of width 500 rather than in an input box. It can
                // therefore change only through the browse button or the ImportFilePath property.
                AddControlToForm(EnumFormControlTypes.Label, "labelImportPathCaption", LocalResourceManager.GetString("LabelImportPath"), "labelImportPath", "", 500, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonImportBrowse", LocalResourceManager.GetString("LabelButtonImportBrowse"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelImportTypesCaption", LocalResourceManager.GetString("LabelImportCustomerCaption"), "checkBoxImportCustomer", LocalResourceManager.GetString("LabelImportCustomer"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                // The second and third import checkboxes pass an empty caption text, so of the
                // three only the first row carries caption text.
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelImportTypesCaption2", "", "checkBoxImportItem", LocalResourceManager.GetString("LabelImportItem"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelImportTypesCaption3", "", "checkBoxImportInvoice", LocalResourceManager.GetString("LabelImportInvoice"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelExportCaption", LocalResourceManager.GetString("LabelExport"), "", "", 0, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelExportAdaptorCaption", LocalResourceManager.GetString("LabelExportAdaptor"), "comboBoxExportAdaptor", "", defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelExportPathCaption", LocalResourceManager.GetString("LabelExportPath"), "labelExportPath", "", 500, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonExportBrowse", LocalResourceManager.GetString("LabelButtonExportBrowse"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelExportTypesCaption", LocalResourceManager.GetString("LabelExportCustomerCaption"), "checkBoxExportCustomer", LocalResourceManager.GetString("LabelExportCustomer"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelExportTypesCaption2", "", "checkBoxExportItem", LocalResourceManager.GetString("LabelExportItem"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);
                AddControlToForm(EnumFormControlTypes.CheckBox, "labelExportTypesCaption3", "", "checkBoxExportInvoice", LocalResourceManager.GetString("LabelExportInvoice"), defaultInputWidth, 0, 0, false, true, ColIndex, CtlIndex, true);

                // Clears the import adaptor combo box and fills it with one resource-named entry.
                // Index 0 is then selected, which always exists because that item was just added.
                foreach (Control ctl in TabControlMain.TabPages[0].Controls)
                {
                    if (ctl.Name == "comboBoxImportAdaptor")
                    {
                        ComboBox cb = (ComboBox)ctl;
                        cb.Items.Clear();
                        cb.Items.Add(LocalResourceManager.GetString("LabelAdaptorConcorde"));
                        cb.SelectedIndex = 0;
                    }
                }

                // A second pass over the same controls does the same for the export adaptor combo
                // box.
                foreach (Control ctl in TabControlMain.TabPages[0].Controls)
                {
                    if (ctl.Name == "comboBoxExportAdaptor")
                    {
                        ComboBox cb = (ComboBox)ctl;
                        cb.Items.Clear();
                        cb.Items.Add(LocalResourceManager.GetString("LabelAdaptorConcorde"));
                        cb.SelectedIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (154002): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles both browse buttons and tells them apart by the button's Name. ModifiedFlag is
        /// set to true on any click, before the dialog opens, so it stays true even when the folder
        /// choice is cancelled. A button name not listed falls through the switch and does nothing.
        /// Errors are reported with code 154003.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {

            try
            {
                ModifiedFlag = true;

                Button btn = sender as Button;

                switch (btn.Name)
                {
                    case "buttonImportBrowse":
                        // The using block disposes the folder dialog once it closes.
                        // ShowNewFolderButton lets the user create the target folder from within
                        // the dialog.
                        using (FolderBrowserDialog dlg = new FolderBrowserDialog { ShowNewFolderButton = true, Description = LocalResourceManager.GetString("messageImportFolderSelect") })
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                // The property is updated as soon as a folder is picked, not when
                                // OK is pressed. A later Cancel therefore leaves the new path in
                                // ImportFilePath.
                                ImportFilePath = dlg.SelectedPath;


                                // The label is refreshed by name so the page shows the chosen path
                                // straight away.
                                foreach (Control ctl in TabControlMain.TabPages[0].Controls)
                                {
                                    if (ctl.Name == "labelImportPath")
                                    {
                                        ctl.Text = ImportFilePath;
                                    }
                                }

                            }
                        }
                        break;

                    case "buttonExportBrowse":
                        using (FolderBrowserDialog dlg = new FolderBrowserDialog { ShowNewFolderButton = true, Description = LocalResourceManager.GetString("messageExportFolderSelect") })
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                // As on the import side, the export path changes at once and is
                                // not undone by Cancel.
                                ExportFilePath = dlg.SelectedPath;


                                foreach (Control ctl in TabControlMain.TabPages[0].Controls)
                                {
                                    if (ctl.Name == "labelExportPath")
                                    {
                                        ctl.Text = ExportFilePath;
                                    }
                                }

                            }
                        }
                        break;

                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (154003): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Copies each checkbox state, found by name on the first page, into its flag property,
        /// then sets SelectedOkFlag and closes. The path properties are not touched here because
        /// the browse handler has already stored them. If anything throws, the error is shown with
        /// code 154004 and the form still closes, without SelectedOkFlag being set here.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Control ctl in TabControlMain.TabPages[0].Controls)
                {
                    if (ctl.Name == "checkBoxImportCustomer")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ImportCustomersFlag = cb.Checked;
                    }
                    else if (ctl.Name == "checkBoxImportItem")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ImportItemObjectsFlag = cb.Checked;
                    }
                    else if (ctl.Name == "checkBoxImportInvoice")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ImportInvoicesFlag = cb.Checked;
                    }
                    else if (ctl.Name == "checkBoxExportCustomer")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ExportCustomersFlag = cb.Checked;
                    }
                    else if (ctl.Name == "checkBoxExportItem")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ExportItemObjectsFlag = cb.Checked;
                    }
                    else if (ctl.Name == "checkBoxExportInvoice")
                    {
                        CheckBox cb = (CheckBox)ctl;
                        ExportInvoicesFlag = cb.Checked;
                    }

                }

                // After the dialog closes, callers can test SelectedOkFlag to learn whether the
                // flag properties hold the user's choices.
                this.SelectedOkFlag = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (154004): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

        }

        /// <summary>
        /// Closes without reading the checkboxes, so the six flag properties keep the values they
        /// had when the form loaded. Paths already chosen with a browse button stay changed.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.SelectedOkFlag = false;
            Close();
        }


        /// <summary>
        /// Plain get and set over the backing field, with no validation. Setting it before showing
        /// prefills labelImportPath, and reading it after closing gives the last folder picked.
        /// </summary>
        public string ImportFilePath
        {
            get { return _ImportFilePath; }
            set { _ImportFilePath = value; }
        }

        /// <summary>
        /// The flag properties are read on load to tick the checkboxes and written only by
        /// buttonOk_Click. Their values after closing therefore reflect the user's choice only when
        /// SelectedOkFlag is true.
        /// </summary>
        public bool ImportCustomersFlag
        {
            get { return _ImportCustomersFlag; }
            set { _ImportCustomersFlag = value; }
        }
        public bool ImportItemObjectsFlag
        {
            get { return _ImportItemObjectsFlag; }
            set { _ImportItemObjectsFlag = value; }
        }
        public bool ImportInvoicesFlag
        {
            get { return _ImportInvoicesFlag; }
            set { _ImportInvoicesFlag = value; }
        }

        /// <summary>
        /// Mirrors ImportFilePath for the export side: it is shown in labelExportPath and changed
        /// by the export browse button.
        /// </summary>
        public string ExportFilePath
        {
            get { return _ExportFilePath; }
            set { _ExportFilePath = value; }
        }

        public bool ExportCustomersFlag
        {
            get { return _ExportCustomersFlag; }
            set { _ExportCustomersFlag = value; }
        }
        public bool ExportItemObjectsFlag
        {
            get { return _ExportItemObjectsFlag; }
            set { _ExportItemObjectsFlag = value; }
        }
        public bool ExportInvoicesFlag
        {
            get { return _ExportInvoicesFlag; }
            set { _ExportInvoicesFlag = value; }
        }

    }
}
#pragma warning restore 1591
