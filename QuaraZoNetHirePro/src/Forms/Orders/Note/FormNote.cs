/*
 * Shows a single multiline note box in a small tool window and reports every edit to listeners
 * through the ButtonClicked event. Typing, or setting NoteText, fires TextChanged, which raises
 * ButtonClicked. Closing the window, by the close button or by Escape, is cancelled and turned
 * into a hide. This keeps the instance and its text for the next Show. The title, text and
 * background colour are exposed as properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Orders.Note
{
    public class FormNote : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox _textBoxNote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNote));
            this._textBoxNote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // _textBoxNote
            //
            this._textBoxNote.BackColor = System.Drawing.Color.LemonChiffon;
            this._textBoxNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textBoxNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textBoxNote.Location = new System.Drawing.Point(0, 0);
            this._textBoxNote.Multiline = true;
            this._textBoxNote.Name = "_textBoxNote";
            this._textBoxNote.Size = new System.Drawing.Size(292, 266);
            this._textBoxNote.TabIndex = 1;
            this._textBoxNote.TextChanged += new System.EventHandler(this.TextBoxNoteTextChanged);
            this._textBoxNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxNoteKeyDown);
            //
            // FormNote
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this._textBoxNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNote";
            this.ShowInTaskbar = false;
            this.Text = "Note";
            this.Closing += new CancelEventHandler(FormNoteClosing);
            this.Load += new System.EventHandler(this.FormNoteLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Initializes a new instance of FormNote.
        /// </summary>
        public FormNote()
        {
            this.InitializeComponent();
        }


        private void FormNoteLoad(object sender, EventArgs e)
        {
            try {
                _textBoxNote.Focus();
            } catch (Exception ex) {
                MessageBox.Show("Der opstod en fejl: " + "(513001): " + "'" + ex.Message + "'",
                                 "Fejl!",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The args carry only zeros and empty strings, so subscribers learn only that the note
        /// changed, not what changed.
        /// </summary>
        private void TextBoxNoteTextChanged(object sender, EventArgs e)
        {
            try {
                ButtonClickedEventArgs bce = new ButtonClickedEventArgs(0, 0, "", 0, 0, "", 0);
                OnButtonClicked(bce);
            } catch (Exception ex) {
                MessageBox.Show("Der opstod en fejl: " + "(513002): " + "'" + ex.Message + "'",
                                 "Fejl!",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
            }
        }


        public event ButtonClickedEventHandler ButtonClicked;

        /// <summary>
        /// Close goes through FormNoteClosing, so Escape hides the window rather than destroying
        /// it.
        /// </summary>
        private void TextBoxNoteKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) this.Close();
        }


        /// <summary>
        /// Exceptions thrown by subscribers are caught here and shown as an error box, so they
        /// never reach the caller.
        /// </summary>
        protected virtual void OnButtonClicked(ButtonClickedEventArgs e)
        {
            try {
                if (ButtonClicked != null) ButtonClicked(this, e);
            } catch (Exception ex) {
                MessageBox.Show("Der opstod en fejl: " + "(513003): " + "'" + ex.Message + "'",
                                 "Fejl!",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Because every close is cancelled, the window's text survives until it is shown again.
        /// </summary>
        void FormNoteClosing(object sender, CancelEventArgs e)
        {
            // cancel the event - the form won't close
            e.Cancel = true;
            // hide the form instead
            this.Hide();
        }


        public string NoteTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }


        /// <summary>
        /// Setting the text fires TextChanged and thus ButtonClicked, then focuses the box.
        /// </summary>
        public string NoteText
        {
            get { return _textBoxNote.Text; }
            set { _textBoxNote.Text = value;
                  _textBoxNote.Focus();
            }
        }


        public Color NoteBackColor
        {
            get { return _textBoxNote.BackColor; }
            set { _textBoxNote.BackColor = value; }
        }
    }
}
