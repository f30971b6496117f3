/*
 * Shows a fixed dialog that asks whether to pick an existing item or create a new
 * bill-of-materials element, and reports the choice. On Load, UpdateControlsOnForm colours the
 * form from CurrentLogonInfo and switches controls to the system style. Each button sets
 * SelectedYes and a numeric SelectedType and then closes the dialog, and the caller reads both
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Items.DialogItemPart
{
	public class FormDialogItemPart : System.Windows.Forms.Form
    {
		#region Fields
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		#endregion

        #region Constructor
		public FormDialogItemPart()
		{
            // A default LogonInfo is created before InitializeComponent. A caller can replace
            // CurrentLogonInfo before showing the form, because its colours are read only in Load.
            CurrentLogonInfo = new LogonInfo();
			InitializeComponent();
		}
        #endregion

        #region Overrides
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Events
		void FormDialogItemPartLoad(object sender, System.EventArgs e)
		{
			UpdateControlsOnForm(this);
		}

        void Button1Click(object sender, System.EventArgs e)
        {
            try {
                // SelectedType 1 means picking an existing item. Closing the dialog without a
                // button leaves SelectedYes false and SelectedType 0.
                SelectedYes = true;
                SelectedType = 1;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(115001): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        void Button2Click(object sender, System.EventArgs e)
        {
            try {
                SelectedYes = true;
                // SelectedType 2 means creating a new element.
                SelectedType = 2;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(115002): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Methods
		/// <summary>
		/// Designer layout places a prompt label and two buttons at y 24 and 56, each wired to its
		/// Click handler. The Flat style set here is replaced by System at Load.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogItemPart));
			label1 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(88, 23);
			label1.TabIndex = 0;
			label1.Text = "Ønsker du at:";
			// 
			// button1
			// 
			button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button1.Location = new System.Drawing.Point(128, 24);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(192, 23);
			button1.TabIndex = 1;
			button1.Text = "Vælge en eksisterende vare";
			button1.Click += new System.EventHandler(Button1Click);
			// 
			// button2
			// 
			button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button2.Location = new System.Drawing.Point(128, 56);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(192, 23);
			button2.TabIndex = 2;
			button2.Text = "Oprette nyt stykliste-element";
			button2.Click += new System.EventHandler(Button2Click);
			// 
			// FormDialogItemPart
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 104);
			this.Controls.Add(button2);
			this.Controls.Add(button1);
			this.Controls.Add(label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogItemPart";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stykliste";
			this.Load += new System.EventHandler(this.FormDialogItemPartLoad);
			this.ResumeLayout(false);
		}
        #endregion

        #region Properties
        public bool SelectedYes { get; set; }
        /// <summary>
        /// This is 1 or 2 after a button click and 0 otherwise.
        /// </summary>
        public int SelectedType { get; set; }
        public LogonInfo CurrentLogonInfo { get; set;}
        #endregion

        #region SetupUpdate Methods
        /// <summary>
        /// Walks the control tree depth first. Panels get the tab colour, while group boxes, radio
        /// buttons, check boxes and buttons get FlatStyle.System. Any control with children is
        /// visited recursively, and the form back colour is set again at each level.
        /// </summary>
        void UpdateControlsOnForm(Control parent)
        {
            try
            {
                // Each recursive call has its own catch, so a failure inside a child's subtree
                // ends only that subtree. A failure in this loop skips the remaining controls at
                // this level, and a null CurrentLogonInfo stops the walk here with nothing
                // restyled.
                BackColor = CurrentLogonInfo.FormBackColor;
                foreach (Control control in parent.Controls)
                {
                    // Select control type
                    if (control is Panel)
                    {
                        control.BackColor = CurrentLogonInfo.FormTabColor;
                    }
                    else if (control is GroupBox)
                    {
                        GroupBox myGroupBox = (GroupBox)control;
                        myGroupBox.FlatStyle = FlatStyle.System;
                    }
                    else if (control is RadioButton)
                    {
                        RadioButton myRadioButton = (RadioButton)control;
                        myRadioButton.FlatStyle = FlatStyle.System;
                    }
                    else if (control is CheckBox)
                    {
                        CheckBox myCheckBox = (CheckBox)control;
                        myCheckBox.FlatStyle = FlatStyle.System;
                    }
                    else if (control is Button)
                    {
                        Button myButton = (Button)control;
                        myButton.FlatStyle = FlatStyle.System;
                    }

                    // Recusively call this method
                    if (control.Controls.Count > 0)
                        UpdateControlsOnForm(control);
                }
            }
            catch
            {
                // Ignore all errors!
            }
        }
        #endregion
    }
}
