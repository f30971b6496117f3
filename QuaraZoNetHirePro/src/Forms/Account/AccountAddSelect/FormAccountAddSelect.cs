/*
 * Lists the logged-on business partner's accounts, fetched from the stat web service, and lets the
 * user pick one to open in FormAccountAddDetail. After that dialog closes, the list is reloaded.
 * The Load handler first builds named controls on the first tab page. DataGetAccounts then fills
 * AccountArray, and UpdateListBoxAccounts writes one list row per element, so list index i always
 * matches AccountArray[i]. Controls are found later by looping over the first tab page's Controls
 * and matching the names given in BuildForm. A double-click on the list presses the select button,
 * so both gestures share one path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.Forms.Account.AccountAddDetail;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceStat;

namespace QuaraZo.NetHirePro.Forms.Account.AccountAddSelect {
	public partial class FormAccountAddSelect : FormBase {
		/// <summary>
		/// Holds the accounts in the same order as the list box rows. Each successful fetch
		/// replaces it. A fetch that fails with a non-SOAP exception leaves it unchanged, because
		/// DataGetAccounts catches that error and returns.
		/// </summary>
		private WebReferenceStat.AccountElementStruct[] AccountArray;

		//Constructor
		public FormAccountAddSelect() {
			//Required for Windows Form Designer support
			InitializeComponent();
		}//FormAccountAddSelect

		/// <summary>
		/// The form is hidden and layout is suspended while it is built. The success path, the
		/// SOAP-fault path and the outer catch each resume layout, show the form and reset the
		/// cursor.
		/// </summary>
		private void FormAccountAddSelect_Load(object sender, EventArgs e) {
			try {
				//Show the hour-glass
				this.Cursor = Cursors.WaitCursor;
				this.SuspendLayout();
				this.Visible = false;
				//Build the form
				this.BuildForm();
				//Update the form
				this.UpdateForm();
				//Update records from database
				try {
					// DataGetAccounts lets SoapException through through its exception filter, so
					// server faults arrive at the catch below. Any other fetch error is shown
					// there, and loading carries on.
					this.DataGetAccounts();
					//Update form
					this.UpdateListBoxAccounts();
					//Enable flag that indicate end of load
					this.LoadingFinished = true;
					// LoadingFinished is set only when both the fetch and the list fill raised
					// nothing out to this point.
					this.ResumeLayout(false);
					this.Visible = true;
					//Undo the hour-glass
					this.Cursor = Cursors.Default;
				} catch (SoapException SoapExcep) {
					this.ResumeLayout(false);
					this.Visible = true;
					//Undo the hour-glass
					this.Cursor = Cursors.Default;
					// The fault detail's Message text chooses the text shown. Every case closes
					// the form. Only NoResult uses an information icon; unknown texts fall to
					// default.
					switch (SoapExcep.Detail["Message"].InnerText) {
						case "SystemClosed": {
								MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
								Close();
								break;
							}
						case "NotLoggedOn": {
								MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
								Close();
								break;
							}
						case "ObjectLocked": {
								MessageBox.Show("Konti er i brug af en anden bruger!", "Er i brug!",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
								Close();
								break;
							}
						case "Error": {
								MessageBox.Show("Kontoen findes ikke længere i systemet!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
								Close();
								break;
							}
						case "NoResult": {
								MessageBox.Show("Der blev ikke fundet nogle konti.", "Ikke fundet konti",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
								Close();
								break;
							}
						default: {
								MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								Close();
								break;
							}
					}
				}
			} catch (Exception Excep) {
				// Unlike the SOAP cases, this catch leaves the form open after showing the error.
				this.ResumeLayout(false);
				this.Visible = true;
				//Undo the hour-glass
				this.Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (236001): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//FormAccountAddSelect_Load

		/// <summary>
		/// Sets the window size, which replaces the ClientSize set by InitializeComponent. It also
		/// rebuilds the tab pages and sets the help keyword so that F1 opens the accountaddselect
		/// topic.
		/// </summary>
		private void BuildForm() {
			try {
				//Build GUI...
				this.Size = new Size(440, 400);
				this.Text = "NetHire - Vælg konto";
				this.SelectOnlyFlag = true;
				this.CloseOnlyFlag = true;
				int IndexTabMain = 0;
				int IndexTabDetail = 0;
				//Set caption of header
				this.LabelHeader.Text = "";
				//Set help context
				this.ShowHelpButtonFlag = true;
				this.HelpTopicTitle = "accountaddselect.htm";
				this.HelpProvider1.SetHelpNavigator((Control)this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword((Control)this, this.HelpTopicTitle);
				//-------------------------------------------
				//Create pages on tab-control
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage("Vælg konto"));
				//-------------------------------------------
				IndexTabMain = 0; IndexTabDetail = 0; this.curVerticalPos = 0;
				// curVerticalPos is reset just above, so these three controls are placed from the
				// top of tab 0. The names listBoxAccounts and buttonAccountSelect are the ones the
				// lookups later search for.
				this.AddControlToForm(EnumFormControlTypes.Label    , "labelAccountHeaderCaption", "", "labelAccountHeader", "Vælg konto som du vil foretage regulering for.", 0, 0, 0, false, true, IndexTabMain, IndexTabDetail, true);
				this.AddControlToForm(EnumFormControlTypes.ListBox  , "labelAccountsCaption"     , "Konti:"        , "listBoxAccounts"  , ""                                  , 256, 160, 0, false, true, IndexTabMain, IndexTabDetail, true);
				this.AddControlToForm(EnumFormControlTypes.Button   , ""                         , ""              , "buttonAccountSelect", "Vælg", 96, 0, 0, false, true, IndexTabMain, IndexTabDetail, true);
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236002): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//BuildForm

		/// <summary>
		/// Sets ModifiedFlag for any button. Only buttonAccountSelect has an action, and a sender
		/// that is not a Button makes the lookup throw into the catch.
		/// </summary>
		public override void ButtonClick(object sender, EventArgs e) {
			try {
				//Set flag that indicate that form has been modified
				this.ModifiedFlag = true;
				//Get sender
				Button ButtonTemp = sender as Button;
				//Values
				string SenderName = ButtonTemp.Name;

				//Handle cliks to button click
				switch (SenderName) {
					//--------------------------------------
					case "buttonAccountSelect": {
							// Stays -1 when no row is selected, or when the list box is not found.
							// In that case nothing opens.
							int IndexSelected = -1;
							//Get account-id
							foreach (Control DynamicControl in this.TabControlMain.TabPages[0].Controls) {
								if (DynamicControl.Name == "listBoxAccounts") {
									ListBox DynamicControlP = (ListBox)DynamicControl;
									IndexSelected = DynamicControlP.SelectedIndex;
								}
							}

							// For example, picking the third row gives IndexSelected 2. The detail
							// form then gets AccountArray[2].Id and its currency title.
							if (IndexSelected > -1) {
								//Create new instance af child-form
								FormAccountAddDetail SubForm = new FormAccountAddDetail {
									ElementId          = this.AccountArray[IndexSelected].Id,
									CurrentLogonInfo   = this.CurrentLogonInfo,
									CurrencyTitle = this.AccountArray[IndexSelected].CurrencyTitle
								};
								//Show the child-form as a dialog-box
								try { SubForm.ShowDialog(); } finally { if (SubForm != null) ((IDisposable) SubForm).Dispose(); }

								//Refresh data
								this.DataGetAccounts();
								// Refetching after the dialog shows any balance change it made.
								// Because the items are cleared, the previous selection is lost.
								this.UpdateListBoxAccounts();
							}							
							break;
						}
					//--------------------------------------
				}
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236003): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//ButtonClick

		/// <summary>
		/// Forwards a double-click on the account list to the select button's PerformClick. The
		/// same selection check and dialog therefore apply.
		/// </summary>
		public override void ListBoxDoubleClick(object sender, EventArgs e) {
			try {
				//Get sender
				ListBox ListBoxTemp = sender as ListBox;
				//Values
				string SenderName = ListBoxTemp.Name;

				//Handle doubleclicks to listView-items
				switch (SenderName) {
					//--------------------------------------
					case "listBoxAccounts": {
							//Loop foreach tabpage
							foreach (Control DynamicControl in this.TabControlMain.TabPages[0].Controls) {
								if (DynamicControl.Name == "buttonAccountSelect") {
									Button DynamicControlP = (Button)DynamicControl;
									DynamicControlP.PerformClick();
								}
							}
							break;
						}
						//--------------------------------------
				}
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236004): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//ListBoxDoubleClick
		#region Data handling functions
		/// <summary>
		/// The URL comes from WebServiceNames[3]. Logon and password are sent with each call, and
		/// the object type is derived from the partner's BusinessPartnerType.
		/// </summary>
		public void DataGetAccounts() {
			try {
				ServiceStat DynamicWebService = new ServiceStat { Url = this.CurrentLogonInfo.WebServiceNames[3] };
				this.AccountArray = DynamicWebService.GetListOfAccounts("", "", this.CurrentLogonInfo.BusinessPartnerId,
				(int)ClientUtility.GetObjectTypeFromBusinessPartnerType_Logon(this.CurrentLogonInfo.BusinessPartnerType), false, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "");
			} catch (Exception Excep) when (!(Excep is SoapException)) {
				// Only non-SOAP errors are shown here. SOAP faults go up to the caller: the Load
				// handler turns them into messages, while ButtonClick shows them through its
				// generic catch.
				MessageBox.Show("Der opstod en fejl: (236005): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//DataGetAccounts
		#endregion
		#region Update functions
		/// <summary>
		/// Rebuilds the list from AccountArray. Each row has the form "type title (saldo: balance
		/// currency)".
		/// </summary>
		public void UpdateListBoxAccounts() {
			try {
				foreach (Control DynamicControl in this.TabControlMain.TabPages[0].Controls) {
					if (DynamicControl.Name == "listBoxAccounts") {
						ListBox DynamicControlP = (ListBox)DynamicControl;
						//Clear list
						DynamicControlP.Items.Clear();
						//Loop through a elements
						for (int i = 0; i < this.AccountArray.Length; i++) {
							// Decimal.Round(x, 2) rounds a midpoint to even, so 1234.565 becomes
							// 1234.56 and 1234.567 becomes 1234.57. The separator follows the
							// current culture, for example "1234,57" under Danish settings.
							DynamicControlP.Items.Add($"{ClientUtility.GetAccountTypeTitle((EnumAccountTypes)this.AccountArray[i].AccountType)} (saldo: {Decimal.Round(this.AccountArray[i].Balance, 2).ToString(CultureInfo.CurrentCulture)} {this.AccountArray[i].CurrencyShortTitle})");
						}
					}
				}
			} catch (Exception Excep) {
				MessageBox.Show($"{"Der opstod en fejl: "}(236006): '{Excep.Message}'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//UpdateListBoxAccounts
		#endregion
		#region OK, Cancel and Help button functions
		/// <summary>
		/// OK and Cancel both just close the form, and neither sets a DialogResult here.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e) {
			try {
				Close();
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236007): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//buttonOk_Click

		private void buttonCancel_Click(object sender, EventArgs e) {
			try {
				Close();
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236008): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//buttonCancel_Click

		private void buttonHelp_Click(object sender, EventArgs e) {
			try {
				// Opens the HelpNamespace file held by the base form, at the topic set in
				// BuildForm.
				System.Windows.Forms.Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
			} catch (Exception Excep) {
				MessageBox.Show("Der opstod en fejl: (236009): '" + Excep.Message + "'", "Fejl!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//buttonHelp_Click
		#endregion
	}//FormAccountAddSelect
}//QuaraZo.NetHirePro.Forms.Account.AccountAddSelect
