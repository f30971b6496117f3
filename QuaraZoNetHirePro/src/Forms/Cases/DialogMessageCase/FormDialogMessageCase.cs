/*
 * Collects the user's choice of a new case type, with an item number for service and repair cases,
 * and hands it back to the caller through public properties. The caller sets CurrentLogonInfo
 * before showing the form, and reads SelectedOk, SelectedCaseType and SelectedItemObjectNumber
 * after it closes. On load the controls are restyled from the logon colours, and the enabled state
 * of the groups is set by partner type. Each create button validates its input, stores its result,
 * then closes the form; Luk and Esc close without a selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro.Forms.Cases.DialogMessageCase
{
	public partial class FormDialogMessageCase : System.Windows.Forms.Form
	{
		#region Variables

		/// <summary>
		/// Only a successful create button sets this to true; callers should check it before
		/// trusting the other two results.
		/// </summary>
		private bool						_SelectedOk				= false;
		private string					_SelectedItemObjectNumber	= "";
		/// <summary>
		/// Stays -1 until a button stores 0 for service, 1 for repair or 2 for general.
		/// </summary>
		private int						_SelectedCaseType		= -1;
		/// <summary>
		/// Load reads the colours and partner type from here, so assign the real instance before
		/// the form is shown.
		/// </summary>
		private LogonInfo				_currentLogonInfo		= new LogonInfo();

		#endregion

		#region Constructor

		public FormDialogMessageCase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// The repair and general groups start disabled in the designer and nothing here enables
		/// them. Renters therefore get only the service group enabled, and every other partner type
		/// gets none of the three.
		/// </summary>
		private void FormDialogMessageCase_Load(object sender, System.EventArgs e)
		{
			try
			{
				///Update controls on form
				UpdateControlsOnForm(this);
                
				///Update controls accessability for non-renters
				if(CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
				{
					this.groupBoxServiceCase.Enabled = false;
					this.groupBoxRepairCase.Enabled = false;
				}
			}
			catch(Exception exc)
			{
                // After a load failure the form closes with SelectedOk still false, so the caller
                // sees no selection.
                MessageBox.Show("Der opstod en fejl: (197001): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// The input needs at least 3 characters after trimming. For example, " AB " trims to "AB",
		/// whose length of 2 is rejected with a hint, and the form stays open.
		/// </summary>
		private void buttonNewServiceCase_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Unput validation
				if(this.textBoxItemObjectNumberServiceCase.Text.Trim().Length > 2)
				{
					SelectedOk = true;
					SelectedItemObjectNumber = this.textBoxItemObjectNumberServiceCase.Text.Trim();
					SelectedCaseType = 0;
					this.Close();
				}
				else
				{
					MessageBox.Show("Du skal skrive mindst 3 tegn i varenummer-feltet!", "Skriv varenummer", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception exc)
			{
                MessageBox.Show("Der opstod en fejl: (197002): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Uses the same 3-character rule as the service button, but stores case type 1.
		/// </summary>
		private void buttonNewRepairCase_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Unput validation
				if(this.textBoxItemObjectNumberRepairCase.Text.Trim().Length > 2)
				{
					SelectedOk = true;
					SelectedItemObjectNumber = this.textBoxItemObjectNumberRepairCase.Text.Trim();
					SelectedCaseType = 1;
					this.Close();
				}
				else
				{
					MessageBox.Show("Du skal skrive mindst 3 tegn i varenummer-feltet!", "Skriv varenummer", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception exc)
			{
                MessageBox.Show("Der opstod en fejl: (197003): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Needs no item number, so SelectedItemObjectNumber keeps its initial empty string.
		/// </summary>
		private void buttonNewGeneralCase_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectedOk = true;
				SelectedCaseType = 2;
				this.Close();
			}
			catch(Exception exc)
			{
                MessageBox.Show("Der opstod en fejl: (197004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}
		}

		/// <summary>
		/// Because this is the form's CancelButton, Esc also lands here.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			SelectedOk = false;
			this.Close();
		}

		#endregion

		#region Public properties

		public bool SelectedOk
		{
			get{ return _SelectedOk; }
			set{ _SelectedOk = value; }
		}

		public string SelectedItemObjectNumber
		{
			get{ return _SelectedItemObjectNumber; }
			set{ _SelectedItemObjectNumber = value; }
		}

		public int SelectedCaseType
		{
			get{ return _SelectedCaseType; }
			set{ _SelectedCaseType = value; }
		}

		public LogonInfo CurrentLogonInfo
		{
			get{ return _currentLogonInfo; }
			set{ _currentLogonInfo = value; }
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Walks the control tree depth-first, setting system flat style on group boxes, radio
		/// buttons, check boxes and buttons, and the tab colour on panels.
		/// </summary>
		private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
		{
			// Any exception silently ends the pass, so the controls after the failing one stay
			// unstyled.
			try
			{
				// This is reassigned with the same value on every recursive call.
				this.BackColor = CurrentLogonInfo.FormBackColor;
				foreach (System.Windows.Forms.Control ctrl in parent.Controls)
				{
					if(ctrl is System.Windows.Forms.Panel)
					{
						ctrl.BackColor = CurrentLogonInfo.FormTabColor;
					}
					else if(ctrl is System.Windows.Forms.GroupBox)
					{
						System.Windows.Forms.GroupBox grp = (System.Windows.Forms.GroupBox)ctrl;
						grp.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if(ctrl is System.Windows.Forms.RadioButton)
					{
						System.Windows.Forms.RadioButton optBtn = (System.Windows.Forms.RadioButton)ctrl;
						optBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if(ctrl is System.Windows.Forms.CheckBox)
					{
						System.Windows.Forms.CheckBox chkBtn = (System.Windows.Forms.CheckBox)ctrl;
						chkBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if(ctrl is System.Windows.Forms.Button)
					{
						System.Windows.Forms.Button btn = (System.Windows.Forms.Button)ctrl;
						if(btn.Name != "buttonAddress")
						{
							btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
						}
					}
					// The recursion reaches buttons nested inside the group boxes, which are not
					// direct children of the form.
					if(ctrl.Controls.Count > 0)
					{
						this.UpdateControlsOnForm(ctrl);
					}
				}
			}
			catch
			{}
		}

		#endregion
	}
}
