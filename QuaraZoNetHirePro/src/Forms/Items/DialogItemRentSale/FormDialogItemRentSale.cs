/*
 * Asks whether to create a rental item, a rental accessory or a sale item, and returns the answer
 * as a number. Load restyles the form through UpdateControlsOnForm using the colours in
 * CurrentLogonInfo. Each of the three buttons sets SelectedYes and SelectedType and then closes
 * the dialog. The numbers follow the buttons' top-to-bottom order on screen rather than their
 * field order: rent is 1, accessory (buttonItemAmount) is 2 and sale is 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Items.DialogItemRentSale
{
	public class FormDialogItemRentSale : System.Windows.Forms.Form
    {
		#region Fields
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonItemRent;
        /// <summary>
        /// buttonItemSale is the bottom button at y 104, below buttonItemAmount at y 64.
        /// </summary>
        private System.Windows.Forms.Button buttonItemSale;
		private System.Windows.Forms.Button buttonItemAmount;
		#endregion

        #region Constructor
		public FormDialogItemRentSale()
		{
            // A default LogonInfo exists from construction, and a caller may swap it before
            // showing the form because it is read only in Load.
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
        void FormDialogItemRentSaleLoad(object sender, System.EventArgs e)
        {
            try {
                UpdateControlsOnForm(this);
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(116001): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        void ButtonItemRentClick(object sender, System.EventArgs e)
        {
            try {
                // SelectedType 1 means a rental item. The caller reads both properties after
                // closing, and they stay false and 0 if the dialog is closed without a button.
                SelectedYes = true;
                SelectedType = 1;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(116001): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        void ButtonItemAmountClick(object sender, System.EventArgs e)
        {
            try {
                // SelectedType 2 means a rental accessory, the middle button.
                SelectedYes = true;
                SelectedType = 2;
                Close();
            } catch (Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(116002): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void ButtonItemSaleClick(object sender, System.EventArgs e)
        {
            try
            {
                SelectedYes = true;
                // SelectedType 3 means a sale item, the bottom button.
                SelectedType = 3;
                Close();
            }catch(Exception exc) {       // Catch #1
                Cursor = Cursors.Default;
                MessageBox.Show(string.Format("{0}(116003): '{1}'", "Der opstod en fejl: ",exc.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Methods
		/// <summary>
		/// Designer layout places three 168-pixel buttons at y 24, 64 and 104, with tab indexes 0,
		/// 1 and 2 matching that vertical order. Their Flat style is replaced by System at Load.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogItemRentSale));
			label1 = new System.Windows.Forms.Label();
			buttonItemRent = new System.Windows.Forms.Button();
            buttonItemSale = new System.Windows.Forms.Button();
            buttonItemAmount = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 28);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(136, 24);
			label1.TabIndex = 1;
			label1.Text = "Ønsker du at oprette en:";
			// 
			// buttonItemRent
			// 
			buttonItemRent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonItemRent.Location = new System.Drawing.Point(152, 24);
			buttonItemRent.Name = "buttonItemRent";
			buttonItemRent.Size = new System.Drawing.Size(168, 23);
			buttonItemRent.TabIndex = 0;
			buttonItemRent.Text = "Udlejningsvare";
			buttonItemRent.Click += new System.EventHandler(this.ButtonItemRentClick);
			// 
			// buttonItemSale
			// 
            buttonItemSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonItemSale.Location = new System.Drawing.Point(152, 104);
            buttonItemSale.Name = "buttonItemSale";
            buttonItemSale.Size = new System.Drawing.Size(168, 23);
            buttonItemSale.TabIndex = 2;
            buttonItemSale.Text = "Salgsvare";
            buttonItemSale.Click += new System.EventHandler(this.ButtonItemSaleClick);
			// 
			// buttonItemAmount
			// 
            buttonItemAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonItemAmount.Location = new System.Drawing.Point(152, 64);
            buttonItemAmount.Name = "buttonItemAmount";
            buttonItemAmount.Size = new System.Drawing.Size(168, 23);
            buttonItemAmount.TabIndex = 1;
            buttonItemAmount.Text = "Lejetilbehør";
            buttonItemAmount.Click += new System.EventHandler(this.ButtonItemAmountClick);
			// 
			// FormDialogItemRentSale
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(344, 144);
            Controls.Add(buttonItemAmount);
            Controls.Add(buttonItemSale);
            Controls.Add(buttonItemRent);
            Controls.Add(label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormDialogItemRentSale";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Oprettelse af udlejnings- eller salgsvare";
			Load += new System.EventHandler(this.FormDialogItemRentSaleLoad);
			ResumeLayout(false);
		}
        #endregion

        #region Properties
        public bool SelectedYes { get; set; }
        /// <summary>
        /// This is 1, 2 or 3 after a button click and 0 otherwise.
        /// </summary>
        public int SelectedType { get; set; }
        public LogonInfo CurrentLogonInfo { get; set; }
        #endregion

        #region SetupUpdate Methods
        /// <summary>
        /// Recursively restyles the controls under parent. Panels take FormTabColor, while group
        /// boxes, radio buttons, check boxes and buttons take FlatStyle.System. Any control that
        /// has children is walked in turn.
        /// </summary>
        void UpdateControlsOnForm(Control parent)
        {
            try
            {
                // Errors are swallowed per level. A failing child walk ends only that subtree,
                // while a failure here, such as a null CurrentLogonInfo, skips the rest of this
                // level.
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
