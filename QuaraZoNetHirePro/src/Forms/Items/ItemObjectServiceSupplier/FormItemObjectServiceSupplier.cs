/*
 * Lets a caller set whether an item object's service is internal or external and pick a default
 * service supplier. The caller fills the public fields before showing the form. On load, BuildForm
 * creates the controls on a single tab page, and the load handler then copies those fields into
 * the labels and combo box. The supplier button opens a selection list and stores the chosen id
 * and title. The reset button clears the supplier and closes the form. OK writes the combo choice
 * back into InternalFlag and refuses to close when external service has no supplier, so the caller
 * reads the fields after the dialog ends.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Enums = QuaraZo.NetHirePro.Enums;
using Forms = QuaraZo.NetHirePro.Forms;

#endregion

namespace QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceSupplier
{
	/// <summary>
	/// A form to view and edit a item object service supplier connection
	/// </summary>
	public class FormItemObjectServiceSupplier : FormBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Serves as both input and output: true selects combo index 0 ("Intern service") and false
		/// selects index 1 on load, and only ButtonOkClick writes the user's choice back.
		/// </summary>
		public bool InternalFlag = true;
		public string ItemObjectTitle = "";
		public string ServiceControlTitle = "";
		public string ServiceSupplierTitle = "";

		/// <summary>
		/// NoLocalFlag is set only by the reset button. A ServiceSupplierId of 0 means no supplier
		/// is chosen, which ButtonOkClick rejects when external service is selected.
		/// </summary>
		public bool NoLocalFlag = false;
		public long ServiceSupplierId = 0;

		/// <summary>
		/// Indicates whether we call this form for buliding a message case to some employee
		/// </summary>
		public bool ForMessageCaseFlag = false;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FormItemObjectServiceSupplier()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the managed path disposes the container; the base class always gets its own
			// Dispose call.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		#region Windows Form Designer generated code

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
			// FormItemObjectServiceSupplier
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormItemObjectServiceSupplier";
			this.Load += new System.EventHandler(this.FormItemObjectServiceSupplierLoad);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion


		#region Form Events

		/// <summary>
		/// Eventhandler: Form Load: Build and updates controls.
		/// </summary>
		private void FormItemObjectServiceSupplierLoad(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				SuspendLayout();
				// The form stays hidden with layout suspended while controls are created, and both
				// the success and error paths restore visibility, layout and cursor.
				Visible = false;

				// Builds the form and updates controls
				BuildForm();
				UpdateForm();

				// Update extra controls
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					// Controls are matched by the names given in BuildForm, so renaming a control
					// there silently stops it being filled here. Only page 0 is searched, which is
					// the only page BuildForm leaves.
					if (control.Name == "labelItemObject") 
					{
						control.Text = this.ItemObjectTitle;
					}
					else if (control.Name == "labelServiceControl") 
					{
						control.Text = this.ServiceControlTitle;
					}
					else if (control.Name == "comboBoxServiceInternalFlag") 
					{
						ComboBox cb = (ComboBox) control;
						// This runs after BuildForm has set index 0, so the caller's value wins
						// over that default.
						cb.SelectedIndex = this.InternalFlag ? 0 : 1;
					}
					else if (control.Name == "labelServiceSupplier") 
					{
						control.Text = this.ServiceSupplierTitle;
					}
				}

				// Flags the Form Loading Procedure as finished
				LoadingFinished = true;

				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;

			}
			catch (Exception err)
			{
				// On failure LoadingFinished is never set to true, but the form is still shown so
				// the user can close it.
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (253001): '" + err.Message + "'",
					"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion


		#region Subroutines

		/// <summary>
		/// Build the form
		/// </summary>
		private void BuildForm()
		{
			try
			{
				// Form
				this.Size = new System.Drawing.Size(680, 400);
				this.Text = "NetHire - Service for vareobjekt";
				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = false;

				// TabPageMain
				TabControlMain.TabPages.Clear();
				// The tab caption depends on ForMessageCaseFlag, so that flag has to be set before
				// the form loads.
				TabControlMain.TabPages.Add(
					this.ForMessageCaseFlag ? 
					new System.Windows.Forms.TabPage("Vælg serviceoplysninger for sagen") : 
					new System.Windows.Forms.TabPage("Service for vareobjekt"));
				// curVerticalPos is reset to 0 before the AddControlToForm calls below.
				curVerticalPos = 0;

				AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelItemObjectCaption", "Vare:", "labelItemObject", "", 0, 0, 0, false, true, 0,0 , true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelServiceControlCaption", "Servicekontrol:", "labelServiceControl", "", 0, 0, 0, false, true, 0,0 , true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0,0 , true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.ComboBox, "labelServiceInternalFlag", "Service:", "comboBoxServiceInternalFlag", "", 256, 0, 0, false, true, 0,0 , true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Label, "labelServiceSupplierCaption", "Default servicelev.:", "labelServiceSupplier", "", 0, 0, 0, false, true, 0,0 , true);
				AddControlToForm(Enums.Client.EnumFormControlTypes.Button, "", "", "buttonServiceSupplier", "Skift default serviceleverandør...", 256, 0, 0, false, true, 0,0 , true);
				// The reset button exists only outside message cases, so the "buttonReset" branch
				// in ButtonClick is reachable only then.
				if (!ForMessageCaseFlag)
				{
					AddControlToForm(Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0,0 , true);
					AddControlToForm(Enums.Client.EnumFormControlTypes.Button, "", "", "buttonReset", "Nulstil lokale oplysninger", 256, 0, 0, false, true, 0,0 , true);
				}

				// Internal combobox
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					if (control.Name == "comboBoxServiceInternalFlag")
					{
						ComboBox cb = (ComboBox) control;
						cb.Items.Clear();
						cb.Items.Add("Intern service");
						cb.Items.Add("Ekstern service");
						// A placeholder selection that the load handler replaces with the
						// InternalFlag value.
						cb.SelectedIndex = 0;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("Der opstod en fejl: (253002): '" + err.Message + "'",
					"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Eventhandler: Button Click
		/// </summary>
		public override void ButtonClick(Object sender, EventArgs e)
		{
			try
			{
				// Set before the sender check, so any click routed here marks the form modified,
				// even one from a non-Button sender.
				this.ModifiedFlag = true;

				Button button = sender as Button;
				if (button == null)
				{
					return;
				}

				switch (button.Name)
				{
					case "buttonServiceSupplier":

						using (Forms.Common.List.FormList dlg = new Forms.Common.List.FormList())
						{
							dlg.CurrentLogonInfo = CurrentLogonInfo;
							dlg.ListType = Enums.Client.EnumFormListTypes.ServiceSuppliers;
							dlg.SelectOnlyFlag = true;
							dlg.AllowNewFlag = false;
							dlg.AllowModifyFlag = false;
							dlg.AllowDeleteFlag = false;
							dlg.ShowDialog();
							// If the list is cancelled, the existing supplier id and title stay
							// unchanged.
							if (dlg.SelectedOkFlag)
							{
								this.ServiceSupplierId = dlg.ElementId;
								this.ServiceSupplierTitle = dlg.ElementTitle;
								foreach (Control control in TabControlMain.TabPages[0].Controls)
								{
									if (control.Name == "labelServiceSupplier") 
									{
										Label label = (Label) control;
										label.Text = ServiceSupplierTitle;
									}
								}
							}
						}

						break;

					case "buttonReset":

						this.ServiceSupplierId = 0;
						this.ServiceSupplierTitle = "";
						// Reset counts as an accepted result: the caller sees SelectedOkFlag true,
						// NoLocalFlag true, id 0 and an empty title. InternalFlag is not read from
						// the combo on this path and keeps its previous value.
						this.SelectedOkFlag = true;
						this.NoLocalFlag = true;
						Close();

						break;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("Der opstod en fejl: (253003): '" + err.Message + "'",
					"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region ButtonClicks

		/// <summary>
		/// Eventhandler: Button OK Click
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				// Internal
				foreach (Control control in TabControlMain.TabPages[0].Controls)
				{
					switch (control.Name)
					{
						case "comboBoxServiceInternalFlag":
						{
							ComboBox cb = (ComboBox) control;
							// Index 0 means internal; any other index, including -1 for no
							// selection, is treated as external.
							this.InternalFlag = (cb.SelectedIndex == 0);
							break;
						}
					}
				}

				// For example, external with id 0 shows the message and leaves the form open,
				// while internal with id 0 is accepted.
				if ((!this.InternalFlag) && (this.ServiceSupplierId == 0))
				{
					MessageBox.Show("Du skal vælge en serviceleverandør, når du har valgt 'Ekstern service'",
						"Vælg serviceleverandør",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				SelectedOkFlag = true;
				Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("Der opstod en fejl: (253006): '" + err.Message + "'",
					"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}



		/// <summary>
		/// Eventhandler: Button Cancel Click
		/// </summary>
		private void ButtonCancelClick(object sender, EventArgs e)
		{
			try
			{
				// Cancel does not undo a supplier already picked with the supplier button, because
				// ServiceSupplierId and ServiceSupplierTitle were changed at that moment. Only
				// InternalFlag stays untouched.
				SelectedOkFlag = false;
				Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("Der opstod en fejl: (253007): '" + err.Message + "'",
					"Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}



		/// <summary>
		/// Eventhandler: Button Help Click
		/// </summary>
		private void ButtonHelpClick(object sender, EventArgs e)
		{
		}

		#endregion

	}
}
