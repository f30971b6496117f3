/*
 * Edits a service type record that a franchise-giver logon fetches through WsItem.GetServiceType
 * by ElementId. The record fills a General tab, with a title text box and a hidden yes/no combo
 * box, and a History tab. BuildForm must run before the fill, because it creates the controls by
 * name and loads the combo box items whose index order encodes HiddenFlag. OK validates the title,
 * copies the values, the franchise giver id and the logon id into the same object and sends it
 * back with UpdateServiceType, closing only when that call returns. SOAP faults become localized
 * messages chosen by their detail text, and Cancel asks before discarding edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.ServiceTypeDetail {
	/// <summary>
	/// Summary description for FormServiceTypeDetail.
	/// </summary>
	public class FormServiceTypeDetail : QuaraZo.NetHirePro.Forms.FormBase {

		//////////////////////////////////////////////////////////////////////
		#region Variables
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// ServiceType
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceItem.ServiceType myServiceType;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		//////////////////////////////////////////////////////////////////////
		#region initialization & settings
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Designer components are disposed only when called from Dispose(true); the base class
			// cleanup runs in every case.
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();

			// 
			// ButtonOK
			// 
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
	
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

			// 
			// buttonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

			// 
			// FormServiceTypeDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormServiceTypeDetail";
			this.Load += new System.EventHandler(this.FormServiceTypeDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		//////////////////////////////////////////////////////////////////////
		#region CONSTRUCTORS AND DESTRUCTORS
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Initial
		/// </summary>
		public FormServiceTypeDetail() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		//////////////////////////////////////////////////////////////////////
		#region Events
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// FormServiceTypeDetail_Load
		/// </summary>
		private void FormServiceTypeDetail_Load(object sender, System.EventArgs e) {
			// The outer catch handles anything other than a SOAP fault, such as a failure in
			// SetResources or while filling the controls. After restoring layout, visibility and
			// cursor, it leaves the form open.
			try {
				// Get form Resources
				SetResources();

				// Check if franchisegiver
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver) {

					// Declare variables
					int countTabPage;

					// Activate cursor
					this.Cursor = Cursors.WaitCursor;

					// Pause layout
					this.SuspendLayout();
					// The form is hidden with layout suspended while controls are created and
					// filled; the success path and both catch blocks undo this.
					this.Visible = false;

					// Build form
					BuildForm();

					// Update form using classvariables CurrentElement
					UpdateForm();

					// Retrieve data
					try {
						// The record is fetched with the current session handle and kept in
						// myServiceType. OK later modifies this same object and sends it back, so
						// fields this dialog never touches keep their fetched values.
						this.myServiceType = CurrentLogonInfo.WsItem.GetServiceType(this.ElementId, CurrentLogonInfo.UniqueHandle);
						// Header number and title come from the record only for a positive
						// ElementId.
						if (this.ElementId > 0) {
							this.ElementNumber = this.myServiceType.ElementNumber;
							this.ElementTitle = this.myServiceType.Title;
						}
						countTabPage = 0;
						// Controls on the General tab are found by the names BuildForm gave them,
						// so those names and these checks must stay in step.
						foreach (Control tempControl in TabControlMain.TabPages[countTabPage].Controls) {
							if (tempControl.Name == "textBoxTitle") {
								tempControl.Text = this.myServiceType.Title;
							} else if (tempControl.Name == "comboBoxHidden") {
								ComboBox myComboBox = (ComboBox)tempControl;
								// HiddenFlag maps to the combo box index: BuildForm adds the No
								// item first and Yes second, so true selects index 1 and false
								// selects index 0.
								if (myServiceType.HiddenFlag) {
									myComboBox.SelectedIndex = 1;
								} else {
									myComboBox.SelectedIndex = 0;
								}
							}
						}
						// The History tab shows the creator, the last modifier and their
						// timestamps as preformatted strings from the record.
						this.HistoryControl.CreatedBy				= this.myServiceType.CreatedByString;
						this.HistoryControl.CreatedTimeStamp		= this.myServiceType.CreatedString;
						this.HistoryControl.LastModifiedBy			= this.myServiceType.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp	= this.myServiceType.LastModifiedString;

						// Loading
						this.LoadingFinished = true;

						// Release layout
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;

						// Set focus
						TabControlMain.TabPages[0].Controls[1].Focus();

					} catch(SoapException ex) {
						// Release layout
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;

						// Switch detail message
						switch (ex.Detail["Message"].InnerText) {
							// The fault's Message detail text picks the message shown.
							// ObjectLocked uses an information icon, and any text not listed falls
							// to the unknown-error message.
							case "SystemClosed":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "Error":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectServiceTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							default:
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
						}
						// The dialog closes after any SOAP fault here; when the fault came from
						// GetServiceType, myServiceType was never assigned.
						Close();
					}
				} else {
					// End of cursor action
					this.Cursor = Cursors.Default;
					// Logons that are not franchise givers get a no-rights message, and the form
					// closes before anything is built or fetched.
					System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					Close();
				}
			} catch(Exception ex) {
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (229001): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		//////////////////////////////////////////////////////////////////////
		#region Routines
		//////////////////////////////////////////////////////////////////////
		
		/// <summary>
		/// BuildForm
		/// </summary>
		private void BuildForm() {
			// Exceptions inside BuildForm are shown and swallowed here, so Load continues to
			// UpdateForm and the fetch with whatever controls were created.
			try {
				// Set window size
				this.Size = new System.Drawing.Size(440, 400);

				// Set title
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				// Declarations
				int countTabPage = 0;
				int countGroup = 0;

				// Header
				this.LabelHeader.Text = "";

				// Help
				this.ShowHelpButtonFlag = true;
				// The same topic name is used for the F1 keyword on HelpProvider1 and by the Help
				// button handler.
				this.HelpTopicTitle = "adm-servicetype-detail.htm";
				this.HelpProvider1.SetHelpNavigator( this, HelpNavigator.Topic );
				this.HelpProvider1.SetHelpKeyword( this, this.HelpTopicTitle );

				// Clear TabControl
				this.TabControlMain.TabPages.Clear();

				// Add TabPages
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				// Index 0 is the General tab that Load and OK scan by control name; index 1 holds
				// the history control.
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));
	
				// ----------------------------------
				// Tab 0 (General)
				// ----------------------------------
				countTabPage = 0;
				countGroup = 0;
				// The vertical position is reset so the General tab's controls start at the top;
				// it is reset again before the History tab.
				this.curVerticalPos = 0;

				// Title
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, countTabPage, countGroup, true);

				// Separator blank
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0 , 0, false, true, countTabPage, countGroup, true);

				// Hidden
				this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelHidden", LocalResourceManager.GetString("LabelHidden"), "comboBoxHidden", "", 256, 0, 0, false, true, countTabPage, countGroup, true);

				// ----------------------------------
				// Tab 1 (History)
				// ----------------------------------
				countTabPage = 1;
				countGroup = 0;
				this.curVerticalPos = 0;

				// UserControlHistory
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new System.Drawing.Point(6, 16);
				this.HistoryControl.Size = new System.Drawing.Size(384, 232);
				// The history control takes the current TabIndexCounter value, and the counter is
				// then incremented.
				this.HistoryControl.TabIndex = TabIndexCounter++;
				this.HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				// Placed on tab page 1, the history control is never visited by the page 0 scans
				// in Load and OK.
				this.TabControlMain.TabPages[countTabPage].Controls.Add(this.HistoryControl);

				// Get formcontrols
				foreach (Control tempControl in TabControlMain.TabPages[0].Controls) {
					// The combo box created above is found by name and given its two items; the
					// order No then Yes is what Load and OK rely on when mapping HiddenFlag true
					// to index 1.
					if (tempControl.Name == "comboBoxHidden") {
						//Cast sender
						ComboBox myComboBox = (ComboBox)tempControl;

						// Fill combobox
						myComboBox.Items.Clear();
						myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenNo"));
						myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxHiddenYes"));
						// No is preselected, so the combo box shows a value even before Load
						// applies the record's flag.
						myComboBox.SelectedIndex = 0;
					}
				}
			} catch(Exception ex) {
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (229002): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		//////////////////////////////////////////////////////////////////////
		#region BUTTON ROUTINES
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Called when the OK button is clicked
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			try {
				// Declarartions
				bool validationCorrect = true;

				// Collect values
				foreach (Control tempControl in TabControlMain.TabPages[0].Controls) {
					switch (tempControl.Name) {
						case "textBoxTitle":
							// The trimmed title must be non-empty: "  " trims to length 0, fails
							// validation and shows a message naming the field, while " Drain " is
							// stored as "Drain".
							if (tempControl.Text.Trim().Length > 0) {
								myServiceType.Title = tempControl.Text.Trim();
							} else {
								// A failed check only clears the flag and the loop continues, so
								// HiddenFlag is still copied into the object even though nothing
								// is sent and the dialog stays open.
								validationCorrect = false;
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							}
							break;
						case "comboBoxHidden":
							// Index 1 (Yes) sets HiddenFlag; index 0, or no selection at all (-1),
							// clears it.
							if (((ComboBox)tempControl).SelectedIndex == 1) {
								myServiceType.HiddenFlag = true;
							} else {
								myServiceType.HiddenFlag = false;
							}
							break;
						default:
							break;
					}
				}

				// Update data
				if (validationCorrect) {
					// Activate cursor
					this.Cursor = Cursors.WaitCursor;

					// Set values
					myServiceType.FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId;
					// Besides the franchise giver id taken from the logon's business partner, the
					// active logon id is stamped on the object just before it is sent.
					myServiceType.ActiveAdmUserId = CurrentLogonInfo.LogonId;
					try {
						// The whole object is sent with the session handle, and only a normal
						// return from this call reaches the Close below.
						CurrentLogonInfo.WsItem.UpdateServiceType(myServiceType, CurrentLogonInfo.UniqueHandle);
					} catch(SoapException ex) {
						this.Cursor = Cursors.Default;
						// Error and SavingToDatabaseException share one update-failed message,
						// while InvalidFranchiseGiverIdException uses a form-specific resource
						// text with an information icon.
						switch (ex.Detail["Message"].InnerText) {
							case "SystemClosed":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "Error":
							case "SavingToDatabaseException":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectServiceTypeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "InvalidFranchiseGiverIdException":
								System.Windows.Forms.MessageBox.Show(this.LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							default:
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
						}
						// Returning keeps the dialog open with the user's edits, so OK can be
						// tried again or the dialog cancelled.
						return;
					}

					// Close
					this.Cursor = Cursors.Default;
					// Close runs only after the update; a SoapException returns above.
					Close();
				}
				// Reached when validation failed, so the wait cursor is never left showing.
				this.Cursor = Cursors.Default;
			} catch(Exception ex) {
				// Non-SOAP failures, including ones thrown by UpdateServiceType, end here and
				// leave the dialog open.
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (229003): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// buttonCancel_Click
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			try {
				// Ask for confirmation
				if (ModifiedFlag && !ReadOnly) {
					// Confirmation is asked only when edits were made and the form is not
					// read-only; otherwise Cancel closes at once.
					DialogResult myResult = System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
					switch (myResult) {
						case DialogResult.Yes:
							// Yes runs the full OK path, so a failed validation or update keeps
							// the dialog open instead of closing it.
							buttonOk_Click(sender, e);
							break;
						case DialogResult.No:
							Close();
							break;
						// Cancel or any other result leaves the dialog open.
						default:
							break;
					}
				} else {
					Close();
				}
			} catch(Exception ex) {
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (229004): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// buttonHelp_Click
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e) {
			try {
				// Opens the topic set in BuildForm from the location held in HelpNamespace.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			} catch(Exception ex) {
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (229005): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion
		#endregion
	}
}
