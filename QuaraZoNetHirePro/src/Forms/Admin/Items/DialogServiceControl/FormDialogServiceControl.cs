using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceItem;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.DialogServiceControl
{
	/// <summary>
	/// Definition of the Dialog Service Control form.
	/// </summary>
	public class FormDialogServiceControl : Form
	{
		private Container components;
		private Label label1;
		private Button buttonServiceControlPeriod;
		private Button buttonServiceControlUse;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Displays the layout and components on the form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDialogServiceControl));
			label1 = new Label();
			buttonServiceControlPeriod = new Button();
			buttonServiceControlUse = new Button();
			SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new Point(16, 28);
			label1.Name = "label1";
			label1.Size = new Size(136, 20);
			label1.TabIndex = 2;
			label1.Text = "Ønsker du at oprette en:";
			// 
			// buttonServiceControlPeriod
			// 
			buttonServiceControlPeriod.FlatStyle = FlatStyle.System;
			buttonServiceControlPeriod.Location = new Point(152, 24);
			buttonServiceControlPeriod.Name = "buttonServiceControlPeriod";
			buttonServiceControlPeriod.Size = new Size(192, 23);
			buttonServiceControlPeriod.TabIndex = 3;
			buttonServiceControlPeriod.Text = "Tidsbestemt servicekontrol  >>";
			buttonServiceControlPeriod.Click += new EventHandler(ButtonServiceControlPeriodClick);
			// 
			// buttonServiceControlUse
			// 
			buttonServiceControlUse.FlatStyle = FlatStyle.System;
			buttonServiceControlUse.Location = new Point(152, 64);
			buttonServiceControlUse.Name = "buttonServiceControlUse";
			buttonServiceControlUse.Size = new Size(192, 23);
			buttonServiceControlUse.TabIndex = 4;
			buttonServiceControlUse.Text = "Forbrugsbestemt servicekontrol  >>";
			buttonServiceControlUse.Click += new EventHandler(ButtonServiceControlUseClick);
			// 
			// FormDialogServiceControl
			// 
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(362, 104);
			Controls.Add(buttonServiceControlUse);
			Controls.Add(buttonServiceControlPeriod);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormDialogServiceControl";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Oprettelse af servicekontrol";
			Load += new EventHandler(FormDialogServiceControlLoad);
			ResumeLayout(false);

		}

		/// <summary>
		/// Constructor for the form.
		/// </summary>
		public FormDialogServiceControl()
		{
			// Created here so Load can read the colours even if no caller sets this property. A
			// caller that supplies its own LogonInfo must do so before the form is shown.
			CurrentLogonInfo = new LogonInfo();

			// These values remain as the result when the dialog is closed without pressing either
			// button.
			SelectedType = EnumServiceControlTypes.Undefined;
            SelectedYes = false;

			InitializeComponent();
		}

		/// <summary>
		/// Event handler that handles the Load event on the form.
		/// </summary>
		private void FormDialogServiceControlLoad(object sender, EventArgs e)
		{
			try
			{
				UpdateControlsOnForm(this);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(string.Format("{0}(232001): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

		/// <summary>
		/// Updates the controls that are on the form.
		/// </summary>
		/// <param name="parent">The control whose child controls are updated.</param>
		private void UpdateControlsOnForm(Control parent)
		{
			// Any failure is swallowed, leaving the remaining controls with their default look.
			try
			{
				// BackColor belongs to the form itself, so it is set again on every recursive
				// call. Only Panels get the tab colour.
				BackColor = CurrentLogonInfo.FormBackColor;
				foreach (Control control in parent.Controls)
				{
					if (control is Panel)
                        control.BackColor = CurrentLogonInfo.FormTabColor;
					else if (control is GroupBox)
					{
                        var groupBox = (GroupBox)control;
						groupBox.FlatStyle = FlatStyle.System;
					}
					else if (control is RadioButton)
					{
                        var radioButton = (RadioButton)control;
						radioButton.FlatStyle = FlatStyle.System;
					}
					else if (control is CheckBox)
					{
                        var checkBox = (CheckBox)control;
						checkBox.FlatStyle = FlatStyle.System;
					}
					else if (control is Button)
					{
                        var button = (Button)control;
						button.FlatStyle = FlatStyle.System;
					}
					// Recurses into containers so nested controls get the same styling.
					if (control.Controls.Count > 0)
						UpdateControlsOnForm(control);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Work flow when the Service Control Period button has been clicked.
		/// </summary>
		private void ButtonServiceControlPeriodClick(object sender, EventArgs e)
		{
			try
			{
                // Both results are set before Close so the caller can read them once the dialog
                // returns.
                SelectedYes = true;
				SelectedType = EnumServiceControlTypes.Period;
				Close();
			}
			catch (Exception exception)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(string.Format("{0}(232002): '{1}'", "Der opstod en fejl: ", exception.Message), "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

        /// <summary>
        /// Work flow when the Service Control Use button has been clicked.
        /// </summary>
        private void ButtonServiceControlUseClick(object sender, EventArgs e)
		{
			try
			{
                SelectedYes = true;
                SelectedType = EnumServiceControlTypes.Use;
				Close();
			}
			catch (Exception exception)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(string.Format("{0}(232003): '{1}'", "Der opstod en fejl: ", exception.Message), "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Returns whether a choice has been made to create a Service Control.
        /// </summary>
        public bool SelectedYes { get; set; }

        /// <summary>
        /// Returns which type of Service Control has been chosen.
        /// </summary>
        public EnumServiceControlTypes SelectedType { get; set; }

        /// <summary>
        /// Returns logon information like Logon Id, User Name, BusinessParterId, BusinessPartnerType and so on.
		/// </summary>
        public LogonInfo CurrentLogonInfo { get; set; }
	}
}
