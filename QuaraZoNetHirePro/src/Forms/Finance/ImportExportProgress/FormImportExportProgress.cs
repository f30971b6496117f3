/*
 * Runs one customer, item or invoice export, or an invoice import, against the NetHire web service
 * while a small fixed dialog shows a status label. A caller sets RenterId, ImportExportType, the
 * export and import folder paths and CurrentLogonInfo, then calls PerformImportExport; the Load
 * handler only recolors the form from CurrentLogonInfo. PerformImportExport first makes sure a
 * usable folder exists, asking with a folder dialog when the stored one is blank or missing, then
 * switches on the type. Exports fetch bytes from the WsNh proxy in CurrentLogonInfo and hand them
 * to WriteToFile; the invoice import gets bytes from ReadFromFile and sends them to the service.
 * Every path through PerformImportExport, whether finished, cancelled or failed, ends by closing
 * the form, and a SoapException is turned into a Danish message chosen by the text in its detail.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace QuaraZo.NetHirePro.Forms.Finance.ImportExportProgress
{
    /// <summary>
    /// Summary description for FormImportExportProgress.
    /// </summary>
    public class FormImportExportProgress : System.Windows.Forms.Form
    {
        #region PUBLIC MEMBERS AND PROPERTIES
        //File extension
        private string FileExtension = ".txt";
        //Filename parameters
        private string ExportCustomersFileName = "expcus"; // Export Customer File name
        /// <summary>
        /// Base names for the export files. WriteToFile joins each one with FileExtension, so
        /// customers go to expcus.txt, items to expitm.txt and invoices to expinv.txt in the export
        /// folder.
        /// </summary>
        private string ExportItemsFileName = "expitm"; // Export Item File name
        private string ExportInvoicesFileName = "expinv"; // Export Invoice File name
        //Private members
        private int _ImportExportType = -1; //Specifies the kind of Import or Export.
        /// <summary>
        /// PerformImportExport may append a trailing backslash to this value or replace it with the
        /// folder picked in a dialog, so the value read back after a run can differ from the one
        /// that was set.
        /// </summary>
        private string _ExportFilePath = ""; //Specifies the path for the export file
        /// <summary>
        /// Used only as the starting directory of the file dialog in ReadFromFile; the file
        /// actually imported is whichever one the user picks there.
        /// </summary>
        private string _ImportFilePath = ""; //Specifies the path for the import file
        /// <summary>
        /// Passed as the first argument to each export and import service call made by
        /// PerformImportExport.
        /// </summary>
        private long _RenterId = 0; //Holds the unique renter id
        /// <summary>
        /// Supplies the colors used on Load, the WsNh web service proxy and the UniqueHandle sent
        /// with each service call. A caller can replace this default instance through
        /// CurrentLogonInfo.
        /// </summary>
        private Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo(); //Holds the logon info.
        public long RenterId
        {
            get{return _RenterId;}
            set{_RenterId = value;}
        }
        /// <summary>
        /// Holds an EnumImportExportTypes value as an int. PerformImportExport casts it back to the
        /// enum for its switch. A value that has no case there reaches the default branch, which
        /// only closes the form.
        /// </summary>
        public int ImportExportType
        {
            get{return _ImportExportType;}
            set{_ImportExportType = value;}
        }
        public string ExportFilePath
        {
            get{return _ExportFilePath;}
            set{_ExportFilePath = value;}
        }
        public string ImportFilePath
        {
            get{return _ImportFilePath;}
            set{_ImportFilePath = value;}
        }
        /// <summary>
        /// Set this before the form loads if its colors should apply, and before
        /// PerformImportExport runs, because that method uses its WsNh proxy and UniqueHandle.
        /// </summary>
        public Helpers.LogonInfo CurrentLogonInfo
        {
            get{return _currentLogonInfo;}
            set{_currentLogonInfo = value;}
        }
        #endregion

        #region NECESSARY MEMBERS AND FUNCTIONS
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The form's only child control. PerformImportExport rewrites its text to name the task
        /// that is running.
        /// </summary>
        private System.Windows.Forms.Label labelTitle;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer components container is released here, and only when disposing is
            // true. The base Form call runs in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
	
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportExportProgress));
            this.labelTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(16, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(248, 23);
            this.labelTitle.TabIndex = 7;
            this.labelTitle.Text = "(Import/Export)";
            // 
            // FormImportExportProgress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.ClientSize = new System.Drawing.Size(282, 80);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImportExportProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - ";
            this.Load += new System.EventHandler(this.FormImportExportProgress_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Builds the controls only. No import or export starts until PerformImportExport is
        /// called.
        /// </summary>
        public FormImportExportProgress()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Recolors the form when it first loads. An exception from that step is reported with code
        /// 190001, and the form then closes.
        /// </summary>
        private void FormImportExportProgress_Load(object sender, System.EventArgs e)
        {
            try
            {
                //Update contorls on form.
                UpdateControlsOnForm(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (190001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        #endregion

        #region UPDATE CONTROLS ON FORM
        /// <summary>
        /// Update colors accoring to values stored in database when form
        /// in design.
        /// </summary>
        /// <param name="parent"></param>
        private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
        {
            // Walks the control tree depth first from parent. It recolors panels and switches
            // group boxes, radio buttons, check boxes and buttons to the system flat style. The
            // bare catch ends the walk silently at the first failure and leaves the remaining
            // controls as they were. On this form the only child is labelTitle, which matches none
            // of the branches, so the visible effect is the form back color.
            try
            {
                // set default backcolo on form
                this.BackColor = this.CurrentLogonInfo.FormBackColor;
                // loop throu form controls and update colors
                foreach (System.Windows.Forms.Control control in parent.Controls)
                {
                    // update panel controls
                    if (control is System.Windows.Forms.Panel)
                    {
                        // Panels get FormTabColor, while the form itself gets FormBackColor.
                        control.BackColor = this.CurrentLogonInfo.FormTabColor;
                    }
                    else if (control is System.Windows.Forms.GroupBox)
                    {
                        System.Windows.Forms.GroupBox grp = (System.Windows.Forms.GroupBox)control;
                        // FlatStyle.System hands drawing of the control to the operating system.
                        // The same setting is applied to radio buttons, check boxes and buttons
                        // below.
                        grp.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    else if (control is System.Windows.Forms.RadioButton)
                    {
                        System.Windows.Forms.RadioButton rd = (System.Windows.Forms.RadioButton)control;
                        rd.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    else if (control is System.Windows.Forms.CheckBox)
                    {
                        System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)control;
                        chk.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    }
                    else if (control is System.Windows.Forms.Button)
                    {
                        System.Windows.Forms.Button btn = (System.Windows.Forms.Button)control;
                        btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    // Recursing into any control that has children reaches nested controls as
                    // well. For example, with a Button inside a Panel inside a GroupBox, the
                    // GroupBox is restyled, then the Panel is recolored, then the Button is
                    // restyled.
                    if (control.Controls.Count > 0)
                    {
                        UpdateControlsOnForm(control);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region PERFORM IMPORT/EXPORT ACTIONS
        /// <summary>
        /// Runs the task chosen by ImportExportType in two phases. First comes the folder check for
        /// export or import types, which clears Run if the user cancels a folder dialog. Then the
        /// switch does the work. Each service call is synchronous and blocks until the service
        /// answers. Any exception not handled inside a case, including one raised inside a
        /// SoapException catch, ends in the outer catch with code 190002.
        /// </summary>
        public void PerformImportExport()
        {
            // The timeout set below is stored on the WsNh proxy object held by CurrentLogonInfo,
            // so it stays at 8 hours for any later call through that same proxy.
            try
            {
                //Perform the disered task according to ImportExport type.
                //Fist change timeout setting for web service session.
                //Timeout set to 8 hours = 8*60*60*1000 = 28800000
                CurrentLogonInfo.WsNh.Timeout = 28800000;
                //Runvariable
                bool Run = true;
                //This variable will keep all binary serialized data.
                byte[] Data;
                //Control if Export folder is defined.
                if (ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ExportCustomers || ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ExportItems || ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ExportInvoices)
                {
                    //Control if ExportFilePath is defined in database if not,
                    //show dialog for user to specify folder for export files.
                    if (ExportFilePath.Length > 0)
                    {
                        //Check for end of string
                        if (ExportFilePath.Substring(ExportFilePath.Length -1,1) != @"\")
                        {
                            // The Length > 0 test above keeps Substring from getting a start index
                            // of -1. Example: C:\Export becomes C:\Export\, while a path already
                            // ending in a backslash is left unchanged.
                            ExportFilePath = ExportFilePath + '\\';
                        }
                        //Control if Exportfolder is valid if not skip to else section for user dialog.
                        if (System.IO.Directory.Exists(ExportFilePath) == false)
                        {
                            // The stored export folder does not exist, so the user is asked for
                            // one. The same dialog appears below when no folder is stored at all.
                            using (System.Windows.Forms.FolderBrowserDialog Fbd = new System.Windows.Forms.FolderBrowserDialog())
                            {
                                Fbd.ShowNewFolderButton = true;
                                Fbd.Description = "Vælg her en mappe, hvor export-filer fra NetHire skal placeres.";
                                if (Fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // SelectedPath normally has no trailing backslash, which is
                                    // why WriteToFile adds one before it builds the file name.
                                    ExportFilePath = Fbd.SelectedPath;
                                }
                                else
                                {
                                    // Cancelling clears Run so the switch below is skipped. Close
                                    // does not leave the method, so execution continues to the Run
                                    // check, which calls Close again.
                                    Run = false;
                                    this.Close();
                                }
                            }
                        }
                    }
                    else
                    {
                        // No export folder is stored, so the folder has to come from this dialog.
                        using (System.Windows.Forms.FolderBrowserDialog Fbd = new System.Windows.Forms.FolderBrowserDialog())
                        {
                            Fbd.ShowNewFolderButton = true;
                            Fbd.Description = "Vælg her en mappe, hvor export-filer fra NetHire skal placeres.";
                            if (Fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ExportFilePath = Fbd.SelectedPath;
                            }
                            else
                            {
                                Run = false;
                                this.Close();
                            }
                        }
                    }
                }
                //Control if Import path is defined
                if (ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ImportCustomers || ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ImportItems || ImportExportType == (int)NetHirePro.Enums.Client.EnumImportExportTypes.ImportInvoices)
                {
                    //Control if ImportFilePath is defined in database if not,
                    //show dialog for file import.
                    if (ImportFilePath.Length > 0)
                    {
                        //Check for end of string
                        if (ImportFilePath.Substring(ImportFilePath.Length - 1, 1) != @"\")
                        {
                            // Same trailing-backslash rule as for the export folder.
                            ImportFilePath = ImportFilePath + '\\';
                        }
                        //Control if Importfolder is valid if not skip to else section for user dialog.
                        if (System.IO.Directory.Exists(ImportFilePath) == false)
                        {
                            // The import folder only seeds the file dialog in ReadFromFile. Even
                            // so, a missing folder still makes the user pick one before any import
                            // starts.
                            using (System.Windows.Forms.FolderBrowserDialog Fbd = new System.Windows.Forms.FolderBrowserDialog())
                            {
                                Fbd.ShowNewFolderButton = true;
                                Fbd.Description = "Vælg her en mappe, hvorfra NetHire skal læse import-filer.";
                                if (Fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ImportFilePath = Fbd.SelectedPath;
                                }
                                else
                                {
                                    // As with export, cancelling here stops the import before
                                    // ReadFromFile is ever reached.
                                    Run = false;
                                    this.Close();
                                }
                            }
                        }
                    }
                    else
                    {
                        using (System.Windows.Forms.FolderBrowserDialog Fbd = new System.Windows.Forms.FolderBrowserDialog())
                        {
                            Fbd.ShowNewFolderButton = true;
                            Fbd.Description = "Vælg her en mappe, hvorfra NetHire skal læse import-filer.";
                            if (Fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ImportFilePath = Fbd.SelectedPath;
                            }
                            else
                            {
                                Run = false;
                                this.Close();
                            }
                        }
                    }
                }



                // Run is false only when a folder dialog was cancelled. Types that are neither an
                // export nor an import skip both folder checks and keep Run true.
                if (Run == true)
                {
                    //Now perform Import Export.
                    //According to ImportExportType we perform one of the task.
                    switch ((NetHirePro.Enums.Client.EnumImportExportTypes)ImportExportType)
                    {
                            #region Export Customers
                        // Each export case follows the same steps: show the task in the title and
                        // label, fetch the whole file contents as bytes from the service, write
                        // them to disk, confirm, and close.
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ExportCustomers:
                            //Set form header.
                            this.Text = "NetHire - Eksport af kunder";
                            this.labelTitle.Text = "Eksport af kunder...";
                            // Refresh repaints at once, so the new label text is visible before
                            // the blocking service call below starts.
                            this.Refresh();
                            //Call web service with export
                            try
                            {
                                System.Text.Encoding Enco;
                                string DataString;
                                // The service returns the entire export as one byte array. It is
                                // called with RenterId and the session's UniqueHandle.
                                Data = CurrentLogonInfo.WsNh.ExportCustomers(RenterId, CurrentLogonInfo.UniqueHandle);

                                // Code page 0 is the machine's default ANSI code page, so the
                                // decoded text depends on the Windows regional settings.
                                // WriteToFile writes the text back with the same code page, so
                                // the file holds the bytes received from the service.
                                Enco = System.Text.Encoding.GetEncoding(0);
                                DataString = Enco.GetString(Data);
                                //Write data received from web service to file
                                WriteToFile(DataString, ExportFilePath, ExportCustomersFileName, FileExtension);

                                //Export Done!
                                MessageBox.Show("Eksport af kunder er udført!");
                                // The confirmation box is modal, so the form stays open until the
                                // user dismisses it.
                                this.Close();
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                // Errors raised by the service are told apart by the text of the
                                // Message element in the SoapException detail.
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                // The known codes are SystemClosed, NotLoggedOn and Error; any
                                // other text gets the unknown-error message. If the detail has no
                                // Message element, the indexer yields null, and the resulting
                                // exception goes to the outer catch with code 190002.
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "Error":
                                        MessageBox.Show("Der opstod en fejl", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                }
                                // The form closes after every error message, so a failed export is
                                // not retried from this form.
                                this.Close();
                            }
                            break;
                            #endregion
                            #region Export Items
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ExportItems:
                            //Set form header.
                            this.Text = "NetHire - Eksport af varer";
                            this.labelTitle.Text = "Eksport af varer...";
                            this.Refresh();
                            //Call web service with export.
                            try
                            {
                                System.Text.Encoding Enco;
                                string DataString;
                                // Items are fetched with ExportItemObjects. The rest of this case
                                // matches the customer export and ends in expitm.txt.
                                Data = CurrentLogonInfo.WsNh.ExportItemObjects(RenterId, CurrentLogonInfo.UniqueHandle);

                                // Same ANSI code page round trip as for customers, so the item
                                // file keeps the bytes the service sent.
                                Enco = System.Text.Encoding.GetEncoding(0);
                                DataString = Enco.GetString(Data);
                                //Write data received from web service to file
                                this.WriteToFile(DataString, ExportFilePath, ExportItemsFileName, FileExtension);

                                //Export Done!
                                MessageBox.Show("Eksport af varer er udført!");
                                this.Close();
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "Error":
                                        MessageBox.Show("Der opstod en fejl", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                }
                                this.Close();
                            }
                            break;
                            #endregion
                            #region Export Invoices
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ExportInvoices:
                            //Set form header.
                            this.Text = "NetHire - Eksport af fakturaer";
                            this.labelTitle.Text = "Eksport af fakturaer...";
                            this.Refresh();
                            //Call web service with export.
                            try
                            {
                                System.Text.Encoding Enco;
                                string DataString;
                                // Invoices are written to expinv.txt. Any earlier expinv.txt is
                                // kept under a numbered name by WriteToFile.
                                Data = CurrentLogonInfo.WsNh.ExportInvoices(RenterId, CurrentLogonInfo.UniqueHandle);

                                Enco = System.Text.Encoding.GetEncoding(0);
                                DataString = Enco.GetString(Data);
                                //Write data received from web service to file
                                WriteToFile(DataString, ExportFilePath, ExportInvoicesFileName, FileExtension);

                                //Export Done!
                                MessageBox.Show("Eksport af fakturaer er udført!");
                                this.Close();
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "Error":
                                        MessageBox.Show("Der opstod en fejl", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                }
                                this.Close();
                            }
                            break;
                            #endregion
                            #region Import Customers
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ImportCustomers:
                            //Set form header.
                            this.Text = "NetHire - Import af kunder";
                            this.labelTitle.Text = "Import af kunder...";
                            this.Refresh();
                            this.Close();
                            break;
                            #endregion
                            #region Import Items
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ImportItems:
                            //Set form header.
                            this.Text = "NetHire - Import af varer";
                            this.labelTitle.Text = "Import af varer...";
                            this.Refresh();
                            this.Close();
                            break;
                            #endregion
                            #region Import Invoices
                        // Invoice import passes the chosen file's raw bytes to the service as
                        // read, with none of the code page conversion the exports use.
                        case NetHirePro.Enums.Client.EnumImportExportTypes.ImportInvoices:
                            //Set form header.
                            this.Text = "NetHire - Import af betalinger";
                            this.labelTitle.Text = "Import af betalinger...";
                            this.Refresh();
                            //Call web service with import.
                            //First read from file
                            try
                            {
                                // ReadFromFile returns null when the user cancels, when the file
                                // is empty, when the stream cannot be opened, or when reading
                                // throws. In each of these cases nothing is sent to the service.
                                Data = ReadFromFile(ImportFilePath);
                                if (Data != null)
                                {
                                    // The call's result is not used. The import counts as done
                                    // whenever no exception is thrown.
                                    CurrentLogonInfo.WsNh.ImportInvoices(RenterId, Data, CurrentLogonInfo.UniqueHandle);

                                    //Import Done!
                                    MessageBox.Show("Import af fakturaer er udført!");
                                    this.Close();
                                }
                                else
                                {
                                    this.Close();
                                }
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    case "Error":
                                        MessageBox.Show("Der opstod en fejl", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                        break;
                                }
                                this.Close();
                            }
                            break;
                            #endregion
                        // Reached for any ImportExportType value that has no case above; the form
                        // just closes.
                        default:
                            this.Close();
                            break;
                    }
                }
                else
                {
                    // A folder dialog was cancelled. Close may already have been called at that
                    // point and is called again here.
                    this.Close();
                }
            }
            catch(Exception ex)
            {
                // Catches any exception that was not handled inside a case, reports it with code
                // 190002 and closes the form.
                MessageBox.Show("Der opstod en fejl: (190002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
        }
        #endregion

        #region FILE IO FUNCTIONS
        //This function will write the passed in FileData to a file
        private void WriteToFile(string FileData, string PathToFile, string FileName, string FileExtension)
        {
            // Writes FileData as ANSI bytes to PathToFile + FileName + FileExtension. It first
            // renames any existing file of that name, so the unnumbered file always holds the
            // newest export and older ones keep numbered names. Errors show code 190003 and close
            // the form; they are not passed back to the caller.
            try
            {
                //Firstly control if filename exists in specified folder. If so
                //then rename the file to some other file name.
                //PathToFile string: Holds the full file path, including drive letter
                if (!string.IsNullOrEmpty(PathToFile) && !PathToFile.EndsWith(@"\"))
                {
                    // A folder picked in a dialog usually lacks the trailing backslash. An empty
                    // path is left empty, and the file is then written relative to the current
                    // directory.
                    PathToFile = PathToFile + '\\';
                }
                // FileToMove is both the existing file that gets renamed away and the name the new
                // export is written to.
                string FileToMove = PathToFile + FileName + FileExtension;
                // Version counts up from 0. The loop below begins with the unnumbered name, which
                // is known to exist here, so the first numbered candidate it tries is 1.
                int Version = 0;
                if (System.IO.File.Exists(FileToMove) == true)
                {
                    bool UniqueFile = false;
                    string VersionFile = PathToFile + FileName + FileExtension;
                    // Example: with expcus.txt and expcus1.txt present, the loop checks
                    // expcus.txt, then expcus1.txt, and stops at expcus2.txt. expcus.txt is moved
                    // there, and the new data takes the plain name.
                    do
                    {
                        if (System.IO.File.Exists(VersionFile) == true)
                        {
                            Version++;
                            // The number goes between the name and the extension, giving
                            // expcus1.txt rather than expcus.txt1.
                            VersionFile = PathToFile + FileName + Version.ToString() + FileExtension;
                            UniqueFile = false;
                        }
                        else
                        {
                            UniqueFile = true;
                        }
                    } while (UniqueFile == false);
                    // The move must happen before the new file is created; otherwise creating it
                    // would overwrite the previous export instead of keeping it.
                    System.IO.File.Move(FileToMove, VersionFile);
                }
                    //Now create the new file.
                System.IO.File.WriteAllBytes(FileToMove, System.Text.Encoding.GetEncoding(0).GetBytes(FileData));
            }
            catch(Exception ex)
            {
                // Reported with code 190003, so this message can be told apart from the caller's
                // 190002.
                MessageBox.Show("Der opstod en fejl: (190003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }

        }
        //This function will read the file from disc and return the a byte array
        private byte[] ReadFromFile(string PathToFile)
        {
            // Lets the user pick an import file, starting in PathToFile, and returns its full
            // contents as bytes. It returns null when there is nothing to import, so callers only
            // need to test for null; errors are shown here.
            byte[] Data;
            System.IO.Stream FileToImport;
            System.Windows.Forms.OpenFileDialog OpenFileDialog;
            char[] CutePathAgain;
            string Filename = "";
            string FullPath;
            int LastSlash;
            long Length;

            try
            {
                OpenFileDialog = new OpenFileDialog();
                // The using block disposes the dialog on every return path, including the early
                // returns inside it.
                using (OpenFileDialog)
                {
                    // PathToFile comes from ImportFilePath after the folder check in
                    // PerformImportExport, so it names a folder that exists or one the user has
                    // just picked.
                    OpenFileDialog.InitialDirectory = PathToFile;
                    OpenFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects All files (*.*) rather than txt
                    // files.
                    OpenFileDialog.FilterIndex = 2;
                    // RestoreDirectory resets the process's current directory after the dialog
                    // closes, so where the user browsed does not change later relative paths.
                    OpenFileDialog.RestoreDirectory = true;

                    if(OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // OpenFile opens the selected file read-only and returns a stream over it.
                        if ((FileToImport = OpenFileDialog.OpenFile()) != null)
                        {
                            //Get filename
                            //Begin: Cut filename from complete path
                            Filename = "";
                            FullPath = OpenFileDialog.FileName.Trim();
                            LastSlash = FullPath.LastIndexOf(@"\");
                            if (LastSlash != -1)
                            {
                                CutePathAgain = FullPath.ToCharArray(LastSlash + 1, FullPath.Length - LastSlash - 1);
                                foreach (char C in CutePathAgain)
                                {
                                    Filename = Filename + C;
                                }
                            }
                            else
                            {
                                Filename = FullPath;
                            }
                            //End:
                            //Also control if the file is empty i.e. 0 bytes in size.
                            Length = FileToImport.Length;
                            // A zero-byte file is refused with a message and a null result, so the
                            // service is never sent an empty array.
                            if (Length == 0)
                            {
                                MessageBox.Show("Filen er tom!", "Filen er tom", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return null;
                            }
                            else
                            {
                                //Read content of file into byte array to be returned.
                                Data = new byte[Length];
                                // Stream.Read takes an int count, so the long length is converted
                                // before the whole file is read into Data in one call.
                                FileToImport.Read(Data, 0, Convert.ToInt32(Length));
                                //Close the stream finally
                                FileToImport.Close();
                                return Data;
                            }
                        }
                        else
                        {//Failed opening the file
                            return null;
                        }
                    }
                    else
                    {//User canceled operation so just return null
                       // Cancelling is not treated as an error, so no message is shown;
                       // PerformImportExport simply closes the form.
                       return null;
                    }
                }
            }
            catch (System.Exception Ex)
            {
                // Errors while opening or reading the file show code 190004 and return null, so
                // the import is skipped.
                MessageBox.Show("Der opstod en fejl: (190004): '" + Ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
        #endregion
    }
}
