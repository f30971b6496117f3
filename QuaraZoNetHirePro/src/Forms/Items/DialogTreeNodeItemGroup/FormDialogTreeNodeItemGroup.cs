/*
 * Asks whether to create a new subcategory or a new item group, or to add an existing item group,
 * and returns the choice as a number. Load restyles the form through UpdateControlsOnForm using
 * CurrentLogonInfo. Each button sets SelectedYes and SelectedType and then closes the dialog. Both
 * properties have private setters, so only these click handlers change them and the caller reads
 * them after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Forms;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Items.DialogTreeNodeItemGroup
{
	public class FormDialogTreeNodeItemGroup : System.Windows.Forms.Form
    {
		#region Fields
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonItemGroup;
		/// <summary>
		/// buttonTreeNode is the top button even though it is declared after buttonItemGroup.
		/// </summary>
		private System.Windows.Forms.Button buttonTreeNode;
		private System.Windows.Forms.Button buttonItemGroup2;
		#endregion

        #region Constructor
		public FormDialogTreeNodeItemGroup()
		{
            // The default LogonInfo can be replaced by the caller before the form is shown,
            // because its colours are read only in Load.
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
		void FormDialogTreeNodeItemGroupLoad(object sender, System.EventArgs e)
		{
			UpdateControlsOnForm(this);
		}

        void ButtonTreeNodeClick(object sender, System.EventArgs e)
        {
            try {
                SelectedYes = true;
                // SelectedType 1 means a new subcategory, the top button.
                SelectedType = 1;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(117001): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ButtonItemGroupClick(object sender, System.EventArgs e)
        {
            try {
                SelectedYes = true;
                // SelectedType 2 means a new item group, the middle button.
                SelectedType = 2;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(117002): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void ButtonItemGroup2Click(object sender, System.EventArgs e)
        {
            try {
                SelectedYes = true;
                // SelectedType 3 means adding an existing item group, the bottom button.
                SelectedType = 3;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(117003): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Methods
		/// <summary>
		/// Designer layout places the buttons at y 24, 57 and 90. The last one is 46 pixels tall to
		/// fit its longer text, and the Flat style set here is replaced by System at Load.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogTreeNodeItemGroup));
			label1 = new System.Windows.Forms.Label();
			buttonItemGroup = new System.Windows.Forms.Button();
			buttonTreeNode = new System.Windows.Forms.Button();
			buttonItemGroup2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(136, 24);
			label1.TabIndex = 0;
			label1.Text = "Ønsker du at oprette:";
			// 
			// buttonItemGroup
			// 
			buttonItemGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonItemGroup.Location = new System.Drawing.Point(144, 57);
			buttonItemGroup.Name = "buttonItemGroup";
			buttonItemGroup.Size = new System.Drawing.Size(176, 23);
			buttonItemGroup.TabIndex = 1;
			buttonItemGroup.Text = "En ny varegruppe";
			buttonItemGroup.Click += new System.EventHandler(this.ButtonItemGroupClick);
			// 
			// buttonTreeNode
			// 
			buttonTreeNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonTreeNode.Location = new System.Drawing.Point(144, 24);
			buttonTreeNode.Name = "buttonTreeNode";
			buttonTreeNode.Size = new System.Drawing.Size(176, 23);
			buttonTreeNode.TabIndex = 0;
			buttonTreeNode.Text = "En ny underkategori";
			buttonTreeNode.Click += new System.EventHandler(this.ButtonTreeNodeClick);
			// 
			// buttonItemGroup2
			// 
			buttonItemGroup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonItemGroup2.Location = new System.Drawing.Point(144, 90);
			buttonItemGroup2.Name = "buttonItemGroup2";
			buttonItemGroup2.Size = new System.Drawing.Size(176, 46);
			buttonItemGroup2.TabIndex = 2;
			buttonItemGroup2.Text = "En tilføjelse af en eksistrende varegruppe";
			buttonItemGroup2.Click += new System.EventHandler(this.ButtonItemGroup2Click);
			// 
			// FormDialogTreeNodeItemGroup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(338, 151);
			this.Controls.Add(buttonItemGroup2);
			this.Controls.Add(buttonItemGroup);
			this.Controls.Add(buttonTreeNode);
			this.Controls.Add(label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogTreeNodeItemGroup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Oprettelse af ny underkategori / varegruppe";
			this.Load += new System.EventHandler(this.FormDialogTreeNodeItemGroupLoad);
			this.ResumeLayout(false);
		}
        #endregion

        #region Properties
        /// <summary>
        /// False and 0 mean the dialog closed without any button being clicked.
        /// </summary>
        public bool SelectedYes { get; private set; }
        public int SelectedType { get; private set; }
        public string ElementTitle {
            set {
            }
        }
        public LogonInfo CurrentLogonInfo { get; set; }
        #endregion

        #region SetupUpdate Methods
        /// <summary>
        /// Depth-first restyling recolours panels with FormTabColor, sets group boxes, radio
        /// buttons, check boxes and buttons to FlatStyle.System, and recurses into any control that
        /// has children.
        /// </summary>
        void UpdateControlsOnForm(Control parent)
        {
            try
            {
                // Because each call catches everything, a failure in a child walk ends only that
                // subtree. A null CurrentLogonInfo fails on this line and leaves every control
                // unstyled.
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
