/*
 * Shows a small dialog that asks for a reason for a deletion and hands the text back to the
 * caller. On Load the form is hidden while BuildForm replaces every tab page with one page holding
 * a header and a captioned text box, then UpdateForm runs and the form is shown with focus inside
 * that page. OK and Cancel record the choice in SelectedOkFlag and close. The caller then reads
 * DeletedStatusString, which finds the text box by its name on tab page 0, so that name must match
 * in BuildForm and in the property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Items.DeletedStatus
{
    public class FormDeletedStatus : FormBase
    {
        #region Fields
        /// <summary>
        /// Nothing here assigns it, so Dispose only disposes it when something else has set it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        public FormDeletedStatus()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion

        #region Overrides
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call, not from the finalizer;
            // the base form then releases its own resources.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        void FormDeletedStatusLoad(object sender, System.EventArgs e)
        {
            try {                                        // try #1
                // The wait cursor, suspended layout and hidden form keep the rebuild from being
                // drawn step by step, and all three are undone on both the success path and in the
                // catch.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // Build form
                BuildForm();
                // BuildForm runs first so the tab page and text box exist for UpdateForm and the
                // focus call. BuildForm reports its own errors and returns, so a failure there
                // does not stop this sequence.
                UpdateForm();

                // Finished loading
                LoadingFinished = true;

                this.ResumeLayout(false);
                // Focus then goes to control index 2 of the first tab page, which depends on how
                // many controls the two AddControlToForm calls add and in what order. An index
                // past the end throws into the catch, which closes the form.
                this.Visible = true;
                this.Cursor = Cursors.Default;

                // Set focus
                TabControlMain.TabPages[0].Controls[2].Focus();
            } catch (Exception exc) {                    // catch #1a
                // Layout, visibility and cursor are restored before the message box so the error
                // shows over a usable form, which is then closed.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0} (261001): '{1}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, exc.Message), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        void ButtonOkClick(object sender, System.EventArgs e)
        {
            // The caller checks this flag after the form closes, and true means the reason should
            // be used.
            SelectedOkFlag = true;
            Close();
        }

        void ButtonCancelClick(object sender, System.EventArgs e)
        {
            SelectedOkFlag = false;
            Close();
        }
        #endregion

        #region Methods
        void BuildForm()
        {
            try {                                        // try #1a
                // The fixed outer size and the title ("Reason for deletion") override the
                // designer's ClientSize.
                Size = new Size(420, 200);
                Text = "NetHire - Årsag til sletning";
                int i1 = 0;
                int i2 = 0;

                LabelHeader.Text = "";

                ShowHelpButtonFlag = false;

                // Add tabs
                TabControlMain.TabPages.Clear();
                // Clearing first leaves a single tab page, so index 0, used by the focus call and
                // by DeletedStatusString, is this page.
                TabControlMain.TabPages.Add(new TabPage("Årsag til sletning")); i1 = 0; i2 = 0;

                curVerticalPos = 0;
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelDeletedStatusHeader", "Angiv en årsag til sletningen", "", "", 0, 0, 0, false, true, i1, i2, true);
                // "textBoxDeletedStatus" is the control name that DeletedStatusString searches
                // for.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelDeletedStatusCaption", "Årsag til sletning:", "textBoxDeletedStatus", "", 256, 0, 50, false, true, i1, i2, true);
            } catch (Exception exc) {                    // catch #1a
                // The error is shown but not rethrown, so the Load handler goes on to UpdateForm
                // and the focus call.
                MessageBox.Show(string.Format("{0} (261002): '{1}'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, exc.Message), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads the live control found by name among the direct children of tab page 0, so a value
        /// exists only once BuildForm has added the text box.
        /// </summary>
        public string DeletedStatusString
        {
            get {
                // If no control has that name, the result is empty. If several do, the last match
                // wins.
                string tmpString = "";
                foreach (Control cont in TabControlMain.TabPages[0].Controls) {
                    if (cont.Name == "textBoxDeletedStatus") {
                        // Text is trimmed on read, so "  damaged  " comes back as "damaged", and
                        // input that is only spaces becomes an empty string.
                        tmpString = (cont.Text).Trim();
                    }
                }
                return tmpString;
            }
            set {
                foreach (Control cont in TabControlMain.TabPages[0].Controls) {
                    if (cont.Name == "textBoxDeletedStatus") {
                        // The setter writes the value untrimmed to every matching control.
                        cont.Text = value;
                    }
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(PictureBoxIcon)).BeginInit();
            this.SuspendLayout();

            //
            // buttonOk
            //
            ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            //
            // buttonCancel
            //
            ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            //
            // FormDeletedStatus
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormDeletedStatus";
            this.Load += new System.EventHandler(this.FormDeletedStatusLoad);

            ((System.ComponentModel.ISupportInitialize)(PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
