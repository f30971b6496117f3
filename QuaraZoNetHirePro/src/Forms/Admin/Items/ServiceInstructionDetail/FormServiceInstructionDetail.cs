/*
 * Shows an edit dialog for a service instruction object that the caller assigns to the public
 * myServiceInstruction field before the form loads; nothing in this form fetches or saves it. On
 * load, only a franchise-giver logon gets past the rights check. The form is hidden while
 * BuildForm creates a General tab with title and description text boxes and a History tab, and the
 * fields and history control are then filled from the object. OK validates the title, writes both
 * values and the logon id back into the same object, sets SelectedOkFlag and closes, so the caller
 * reads the result from the object and the flag. Cancel asks before discarding edits recorded by
 * TextBoxTextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.ServiceInstructionDetail {
	/// <summary>
	/// Summary description for FormServiceInstructionDetail.
	/// </summary>
	public class FormServiceInstructionDetail : QuaraZo.NetHirePro.Forms.FormBase {

		//////////////////////////////////////////////////////////////////////
		#region Variables
		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// ServiceInstruction
		/// </summary>
		public  QuaraZo.NetHirePro.WebReferenceItem.ServiceInstruction  myServiceInstruction;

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
			// Standard dispose pattern: the designer container is released only on an explicit
			// Dispose(true), while the base form's cleanup runs in every case.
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
			// FormServiceInstructionDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormServiceInstructionDetail";
			this.Load += new System.EventHandler(this.FormServiceInstructionDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		//////////////////////////////////////////////////////////////////////
		#region CONSTRUCTORS AND DESTRUCTORS
		//////////////////////////////////////////////////////////////////////

		public FormServiceInstructionDetail() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion


		//////////////////////////////////////////////////////////////////////
		#region Events
		//////////////////////////////////////////////////////////////////////

		private void FormServiceInstructionDetail_Load(object sender, System.EventArgs e) {
			// Exceptions other than SoapException, whether raised here or inside the inner block,
			// reach the outer catch. That catch restores layout, visibility and cursor and shows
			// the message, but does not close the form.
			try {
				// Get form Resources
				SetResources();

				// Check if franchisegiver
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver) {

					// Declare variables
					int i = 0;

					// Update cursor
					this.Cursor = Cursors.WaitCursor;
					// Layout is suspended and the form hidden so the controls added by BuildForm
					// do not repaint one by one; the success path and both catch blocks resume
					// layout and make the form visible again.
					this.SuspendLayout();
					this.Visible = false;

					// BuildForm
					BuildForm();

					// Update form using classvariables CurrentElement
					UpdateForm();

					// Get data
					try {
						// Header
						if (this.ElementId > 0) {
							// Header number and title are copied only for a positive ElementId;
							// with zero or a negative id the header is not touched here.
							this.ElementNumber = this.myServiceInstruction.ElementNumber;
							this.ElementTitle  = this.myServiceInstruction.Title;
						}

						// Get form
						i = 0;
						// Tab page 0 is the General tab built by BuildForm, and its controls are
						// matched by the names given there, so renaming a control in BuildForm
						// also means changing these string checks.
						foreach (Control tempControl in TabControlMain.TabPages[i].Controls) {
							// Description line feeds are widened to carriage return plus line
							// feed, as a Windows TextBox needs for line breaks; for example "a\nb"
							// becomes "a\r\nb".
							if (tempControl.Name == "textBoxTitle") {									tempControl.Text = myServiceInstruction.Title;
							} else if (tempControl.Name == "textBoxDescription") {						tempControl.Text = myServiceInstruction.Description.Replace("\n", "\r\n");
							}
						}
						// The History tab shows the creator, the last modifier and their
						// timestamps as the preformatted strings carried by the object.
						this.HistoryControl.CreatedBy			= myServiceInstruction.CreatedByString;
						this.HistoryControl.CreatedTimeStamp	= myServiceInstruction.CreatedString;
						this.HistoryControl.LastModifiedBy		= myServiceInstruction.LastModifiedByString;
						this.HistoryControl.LastModifiedTimeStamp	= myServiceInstruction.LastModifiedString;

						// Loading
						this.LoadingFinished = true;

						// FormControl update
						this.ResumeLayout(false);
						// The text assignments above ran before LoadingFinished was set, so
						// TextBoxTextChanged does not count them as edits.
						this.Visible = true;
						this.Cursor = Cursors.Default;

						// Set focus
						TabControlMain.TabPages[0].Controls[1].Focus();

					} catch(SoapException ex) {
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						// The fault's reason is read from the Message child of the SOAP detail
						// node and mapped to a localized message; any text not listed gets the
						// unknown-error message.
						switch (ex.Detail["Message"].InnerText) {
							case "SystemClosed":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							// A locked object is reported with an information icon rather than an
							// error icon.
							case "ObjectLocked":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
								break;
							case "Error":
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectServiceInstructionTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
							default:
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								break;
						}
						// Whatever the fault text, the dialog closes after the message is shown.
						Close();
					}
				} else {
					this.Cursor = Cursors.Default;
					// Logons that are not franchise givers get a no-rights message, and the form
					// closes before anything is built or filled.
					System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					Close();
				}
			} catch(Exception ex) {
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233001): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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
			// BuildForm shows and swallows its own exceptions, so Load carries on to UpdateForm
			// and the data fill even if building stopped part way.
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
				// The same topic name feeds both the F1 keyword set on HelpProvider1 and the Help
				// button handler.
				this.HelpTopicTitle = "adm-serviceinstruks-detail.htm";
				this.HelpProvider1.SetHelpNavigator( this, HelpNavigator.Topic );
				this.HelpProvider1.SetHelpKeyword( this, this.HelpTopicTitle );

				// Clear TabControl
				this.TabControlMain.TabPages.Clear();

				// Add TabPages
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				// Tab order matters: index 0 is the General tab that Load and OK scan by control
				// name, and index 1 hosts the history control.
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

				// Description
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription", LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 200, 0, true, true, countTabPage, countGroup, true);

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
				// The control is added to tab page 1, so the scans of page 0 in Load and OK never
				// see it.
				this.TabControlMain.TabPages[countTabPage].Controls.Add(this.HistoryControl);
			} catch(Exception ex) {
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233002): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// TextBoxTextChanged
		/// </summary>
		public override void TextBoxTextChanged(object sender, System.EventArgs e) {
			try {
				// Changes count only once loading is finished, so filling the fields in Load does
				// not set ModifiedFlag and trigger the Cancel confirmation.
				if (LoadingFinished) {
					// Cast textbox
					System.Windows.Forms.TextBox modifiedTextBox = sender as System.Windows.Forms.TextBox;
					string modifiedTextBoxName = modifiedTextBox.Name;
				
					// Set modified flag
					ModifiedFlag = true;
				}
			} catch(Exception ex) {
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233003): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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

				// Collect values general
				foreach (Control tempControl in TabControlMain.TabPages[0].Controls) {
					// Every control on the General tab is visited, and one with an unrecognised
					// name is ignored.
					switch (tempControl.Name) {
						case "textBoxTitle":
							// The trimmed title must be non-empty: "  " trims to length 0, fails
							// validation and shows a message naming the field, while " Pump " is
							// stored as "Pump".
							if (tempControl.Text.Trim().Length > 0) {
								this.myServiceInstruction.Title = tempControl.Text.Trim();
							} else {
								// A failed check only clears the flag and the loop keeps going, so
								// the description is still written back to the object even though
								// the dialog stays open.
								validationCorrect = false;
								System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							}
							break;
						case "textBoxDescription":
							// The description is not checked, so an empty value is accepted.
							this.myServiceInstruction.Description = tempControl.Text.Trim();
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
					myServiceInstruction.ActiveAdmUserId = CurrentLogonInfo.LogonId;

					// Switch flag
					this.SelectedOkFlag = true;

					// Close
					Close();
				}
				// The cursor is reset on both outcomes, including after Close when validation
				// passed.
				this.Cursor = Cursors.Default;
			} catch(Exception ex) {
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233004): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// buttonCancel_Click
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			// SelectedOkFlag is cleared first, so it ends true only if a Yes answer leads to a
			// successful OK.
			try {
				// Switch flag
				this.SelectedOkFlag = false;

				// Ask for confirmation
				if (ModifiedFlag) {
					// With unsaved edits the user chooses: Yes runs the OK handler, which closes
					// only if validation passes; No closes and drops the edits; Cancel or
					// dismissing the box keeps the form open.
					switch (System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question)) {
						case DialogResult.Yes:
							buttonOk_Click(sender, e);
							break;
						case DialogResult.No:
							Close();
							break;
						default:
							break;
					}
				} else {
					// Without edits the form closes straight away.
					Close();
				}
			} catch(Exception ex) {
				this.Cursor = Cursors.Default;
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233005): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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
				System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (233006): '" + ex.Message + "'",  CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion
		#endregion
	}
}
