/*
 * Shows read-only system settings and object counts to a logon whose business partner type is
 * System, and closes at once for any other logon. On load, BuildForm lays out two tab pages of
 * caption and value label pairs. Two web service calls on the logon's handle then fetch the system
 * settings and the per-type object counts. A loop over each tab page's controls fills every value
 * label whose Name matches a known string, so the names passed to AddControlToForm and the names
 * tested in the load handler must stay in step. OK and Cancel both just close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Forms.Admin.General.SystemInfo
{
	/// <summary>
	/// Summary description for FormSystemInfo.
	/// </summary>
	public class FormSystemInfo : FormBase
	{
		/// <summary>
		/// Holds the settings returned by GetSystemInfo during load; the first tab page's value
		/// labels read from it, and it stays null if the form closes for a non-System logon or the
		/// call throws.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.SystemInfo mySystemInfo;
		/// <summary>
		/// Holds the counts returned by GetSystemInfoObjectCount; every value label on the second
		/// tab page is filled from one of its members via ToString.
		/// </summary>
		private QuaraZo.NetHirePro.WebReferenceNetHire.ObjectCountStruct myObjectCountStruct;
		
		#region Private variables

		/// <summary>
		/// Stays null unless something assigns it, which is why Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor and destructor

		/// <summary>
		/// Wires the OK, Cancel and Help click handlers and the Load handler; the tab pages and
		/// labels are created later, in the Load handler, not here.
		/// </summary>
		public FormSystemInfo()
		{
			// Must run first so the Load event is hooked up; without it FormSystemInfo_Load would
			// never fire and the form would open empty.
			InitializeComponent();
		}
		
		/// <summary>
		/// Disposes the components container only on an explicit dispose (disposing true), then
		/// lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check matters because components is initialised to null and may never be
			// assigned.
			if (disposing && (components != null))
				components.Dispose();
			// Always called, whether or not components existed, so the base class cleanup is never
			// skipped.
			base.Dispose(disposing);
		}

		#endregion

		#region Form Load, Create and Update

		/// <summary>
		/// Called when the form is loaded.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormSystemInfo_Load(object sender, System.EventArgs e)
		{
			// Any exception from building, fetching or filling lands in the single catch below,
			// which makes the form visible again and reports the message with code 255001.
			try
			{
				// Only a System partner type gets the data; every other type takes the else branch
				// and the form closes without calling either service method.
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.System)
				{
					// Setter markøren for at indikere, at systemet er travelt
					this.Cursor = Cursors.WaitCursor;

					// Layout is suspended and the form hidden while dozens of labels are added and
					// filled, so the user does not see them appear one by one.
					this.SuspendLayout();
					this.Visible = false;

					// BuildForm must run before the fill loops, because those loops can only set
					// text on labels that already sit on the tab pages.
					this.BuildForm();
					this.UpdateForm();
			
					// Henter data
					mySystemInfo = CurrentLogonInfo.WsNh.GetSystemInfo(CurrentLogonInfo.UniqueHandle);
					// Both service calls complete before any label is touched, so if either
					// throws, the catch runs with every value label still empty.
					myObjectCountStruct = CurrentLogonInfo.WsNh.GetSystemInfoObjectCount(CurrentLogonInfo.UniqueHandle);
			
					// Sætter værdierne i GUI'en
					int curTabPageIndex = 0;
					// Index 0 is the "Generelt" page, the first one added in BuildForm; Controls
					// holds only the page's direct children, so a value label nested in another
					// container would not be found.
					foreach (Control curControl in this.TabControlMain.TabPages[curTabPageIndex].Controls)
					{
						// Caption labels, the separator and the header have names that match none
						// of these strings and are passed over; a value label whose name is
						// misspelled on either side is simply left blank. If Language is null,
						// reading its Title throws and the catch reports it.
						if (curControl.Name == "labelSystemInitialized")
							curControl.Text = mySystemInfo.SystemInitializedTimeStampString;
						else if (curControl.Name == "labelCurrency")
							curControl.Text = mySystemInfo.CurrencyTitle;
						else if (curControl.Name == "labelLanguage")
							curControl.Text = mySystemInfo.Language.Title;
						else if (curControl.Name == "labelLatestClientVersion")
							curControl.Text = mySystemInfo.LatestClientVersion;
						else if (curControl.Name == "labelTreeNodeRootIdForItems")
							curControl.Text = mySystemInfo.TreeNodeRootIdForItemsTitle;
						else if (curControl.Name == "labelNextAvailableItemElementNumber")
							curControl.Text = mySystemInfo.NextAvailableItemElementNumber;
						else if (curControl.Name == "labelNextAvailableItemObjectElementNumber")
							curControl.Text = mySystemInfo.NextAvailableItemObjectElementNumber;
						else if (curControl.Name == "labelNextAvailableTreeNodeElementNumber")
							curControl.Text = mySystemInfo.NextAvailableTreeNodeElementNumber;
						else if (curControl.Name == "labelNextAvailableItemGroupElementNumber")
							curControl.Text = mySystemInfo.NextAvailableItemGroupElementNumber;
						else if (curControl.Name == "labelNextAvailableContractItemHolderElementNumber")
							curControl.Text = mySystemInfo.NextAvailableContractItemHolderElementNumber;
						else if (curControl.Name == "labelSystemClosed")
						{
							// The flag is shown as "Ja" when true and "Nej" when false.
							if (mySystemInfo.SystemClosedFlag == true)
								curControl.Text = "Ja";
							else
								curControl.Text = "Nej";
						}
						else if (curControl.Name == "labelSystemClosedText")
							curControl.Text = mySystemInfo.SystemClosedText;

					}

					// Index 1 is the "Antal objekter i systemet" page, the second one added in
					// BuildForm.
					curTabPageIndex = 1;
					foreach (Control curControl in this.TabControlMain.TabPages[curTabPageIndex].Controls)
					{
				
						// Matching is by label name, not by member name; several labels read a
						// member with a different name, for example labelNumberOfNonPaymentDays
						// reads FranchiseGiverNonPaymentDays and labelNumberOfMasterItemRents
						// reads ItemRents, so renaming either side means updating the pair here.
						if (curControl.Name == "labelNumberOfRenters")
							curControl.Text = myObjectCountStruct.Renters.ToString();
						else if (curControl.Name == "labelNumberOfRenterOrganisations")
							curControl.Text = myObjectCountStruct.RenterOrganisations.ToString();
						else if (curControl.Name == "labelNumberOfFranchiseGivers")
							curControl.Text = myObjectCountStruct.FranchiseGivers.ToString();
						else if (curControl.Name == "labelNumberOfItemHolders")
							curControl.Text = myObjectCountStruct.ItemHolders.ToString();
						else if (curControl.Name == "labelNumberOfItemSuppliers")
							curControl.Text = myObjectCountStruct.ItemSuppliers.ToString();
						else if (curControl.Name == "labelNumberOfItemProducers")
							curControl.Text = myObjectCountStruct.ItemProducers.ToString();
						else if (curControl.Name == "labelNumberOfServiceSuppliers")
							curControl.Text = myObjectCountStruct.ServiceSuppliers.ToString();
						else if (curControl.Name == "labelNumberOfTransportSuppliers")
							curControl.Text = myObjectCountStruct.TransportSuppliers.ToString();
						else if (curControl.Name == "labelNumberOfPortals")
							curControl.Text = myObjectCountStruct.Portals.ToString();
						else if (curControl.Name == "labelNumberOfContractFranchises")
							curControl.Text = myObjectCountStruct.ContractFranchises.ToString();
						else if (curControl.Name == "labelNumberOfContractItemHolders")
							curControl.Text = myObjectCountStruct.ContractItemHolders.ToString();
						else if (curControl.Name == "labelNumberOfContractPartners")
							curControl.Text = myObjectCountStruct.ContractPartners.ToString();
						else if (curControl.Name == "labelNumberOfContractPortals")
							curControl.Text = myObjectCountStruct.ContractPortals.ToString();
						else if (curControl.Name == "labelNumberOfCustomers")
							curControl.Text = myObjectCountStruct.Customers.ToString();
						else if (curControl.Name == "labelNumberOfCustomerTypes")
							curControl.Text = myObjectCountStruct.CustomerTypes.ToString();
						else if (curControl.Name == "labelNumberOfCustomerGroups")
							curControl.Text = myObjectCountStruct.CustomerGroups.ToString();
						else if (curControl.Name == "labelNumberOfCustomerEnsurances")
							curControl.Text = myObjectCountStruct.CustomerEnsurances.ToString();
						else if (curControl.Name == "labelNumberOfCustomerActivities")
							curControl.Text = myObjectCountStruct.CustomerActivities.ToString();
						else if (curControl.Name == "labelNumberOfAdmUsers")
							curControl.Text = myObjectCountStruct.AdmUsers.ToString();
						else if (curControl.Name == "labelNumberOfAdmUserProfiles")
							curControl.Text = myObjectCountStruct.AdmUserProfiles.ToString();
						else if (curControl.Name == "labelNumberOfAddresses")
							curControl.Text = myObjectCountStruct.Addresses.ToString();
						else if (curControl.Name == "labelNumberOfTaxCodes")
							curControl.Text = myObjectCountStruct.TaxCodes.ToString();
						else if (curControl.Name == "labelNumberOfPaymentMethods")
							curControl.Text = myObjectCountStruct.PaymentMethods.ToString();
						else if (curControl.Name == "labelNumberOfCurrencies")
							curControl.Text = myObjectCountStruct.Currencies.ToString();
						else if (curControl.Name == "labelNumberOfCountries")
							curControl.Text = myObjectCountStruct.Countries.ToString();
						else if (curControl.Name == "labelNumberOfLanguages")
							curControl.Text = myObjectCountStruct.Languages.ToString();
						else if (curControl.Name == "labelNumberOfZipCodes")
							curControl.Text = myObjectCountStruct.ZipCodes.ToString();
						else if (curControl.Name == "labelNumberOfNonPaymentDays")
							curControl.Text = myObjectCountStruct.FranchiseGiverNonPaymentDays.ToString();
						else if (curControl.Name == "labelNumberOfOrders")
							curControl.Text = myObjectCountStruct.Orders.ToString();
						else if (curControl.Name == "labelNumberOfOrderLines")
							curControl.Text = myObjectCountStruct.OrderLines.ToString();
						else if (curControl.Name == "labelNumberOfInvoices")
							curControl.Text = myObjectCountStruct.Invoices.ToString();
						else if (curControl.Name == "labelNumberOfInvoiceLines")
							curControl.Text = myObjectCountStruct.InvoiceLines.ToString();
						else if (curControl.Name == "labelNumberOfAccounts")
							curControl.Text = myObjectCountStruct.Accounts.ToString();
						else if (curControl.Name == "labelNumberOfAccountElements")
							curControl.Text = myObjectCountStruct.AccountElements.ToString();
						else if (curControl.Name == "labelNumberOfTreeNodes")
							curControl.Text = myObjectCountStruct.TreeNodes.ToString();
						else if (curControl.Name == "labelNumberOfItemGroups")
							curControl.Text = myObjectCountStruct.ItemGroups.ToString();
						else if (curControl.Name == "labelNumberOfMasterItemRents")
							curControl.Text = myObjectCountStruct.ItemRents.ToString();
						else if (curControl.Name == "labelNumberOfMasterItemSales")
							curControl.Text = myObjectCountStruct.ItemSales.ToString();
						else if (curControl.Name == "labelNumberOfItemObjectRents")
							curControl.Text = myObjectCountStruct.ItemObjectRents.ToString();
						else if (curControl.Name == "labelNumberOfItemObjectSales")
							curControl.Text = myObjectCountStruct.ItemObjectSales.ToString();
						else if (curControl.Name == "labelNumberOfItemAccessories")
							curControl.Text = myObjectCountStruct.ItemAccessories.ToString();
						else if (curControl.Name == "labelNumberOfItemParts")
							curControl.Text = myObjectCountStruct.ItemParts.ToString();
						else if (curControl.Name == "labelNumberOfReturnControls")
							curControl.Text = myObjectCountStruct.ReturnControls.ToString();
						else if (curControl.Name == "labelNumberOfItemClassifications")
							curControl.Text = myObjectCountStruct.ItemClassifications.ToString();
						else if (curControl.Name == "labelNumberOfEnvironmentalTaxes")
							curControl.Text = myObjectCountStruct.EnvironmentalTaxes.ToString();
						else if (curControl.Name == "labelNumberOfSpecificationTypes")
							curControl.Text = myObjectCountStruct.SpecificationSets.ToString();
						else if (curControl.Name == "labelNumberOfFinanceAccounts")
							curControl.Text = myObjectCountStruct.ItemObjectFinanceAccounts.ToString();
						else if (curControl.Name == "labelNumberOfServiceTypes")
							curControl.Text = myObjectCountStruct.ServiceTypes.ToString();
						else if (curControl.Name == "labelNumberOfServiceControls")
							curControl.Text = myObjectCountStruct.ServiceControls.ToString();
						else if (curControl.Name == "labelNumberOfServiceInstructions")
							curControl.Text = myObjectCountStruct.ServiceInstructions.ToString();
						else if (curControl.Name == "labelNumberOfServiceGroups")
							curControl.Text = myObjectCountStruct.ServiceGroups.ToString();
						else if (curControl.Name == "labelNumberOfMessageCases")
							curControl.Text = myObjectCountStruct.MessageCases.ToString();
						else if (curControl.Name == "labelNumberOfMessageTasks")
							curControl.Text = myObjectCountStruct.MessageTasks.ToString();
						else if (curControl.Name == "labelNumberOfMessageMails")
							curControl.Text = myObjectCountStruct.MessageMails.ToString();
						else if (curControl.Name == "labelNumberOfDataIntegrationElements")
							curControl.Text = myObjectCountStruct.DataIntegrationElements.ToString();
						else if (curControl.Name == "labelNumberOfLogs")
							curControl.Text = myObjectCountStruct.Logs.ToString();
					}

					// Resumes layout without forcing an immediate pass, then shows the finished
					// form and restores the normal cursor.
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = Cursors.Default;
				}
				else
				{
					// Restores the cursor and closes the form from inside its own Load handler, so
					// a non-System logon never sees any content.
					this.Cursor = Cursors.Default;
					this.Close();
				}

			}
			catch (Exception ex)
			{
				// Undoes the busy state set in the try block so a failure never leaves the form
				// hidden with a wait cursor; the form stays open with whatever labels were filled
				// before the exception.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				
				// The 255001 code is used only by the load handler here, so the message shows
				// which method of this form threw.
				MessageBox.Show("Der opstod en fejl: (255001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Replaces the base form's tab pages with two new pages and adds every caption and value
		/// label pair to them; failures are reported with code 255002 and swallowed, so the load
		/// handler still goes on to fetch and fill whatever labels exist.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				// Constructs the form
				Size = new Size(820,820);
				// Size set above replaces the 292 by 266 client size from InitializeComponent,
				// giving room for two columns of labels.
				this.Text = "NetHire - Systeminfo";
				
				// curTabPageIndex and curColIndex are passed to each AddControlToForm call to pick
				// the page and column the next control goes to.
				int curTabPageIndex = 0;
				int curColIndex = 0;

				// Adds the tabpages
				this.ShowHelpButtonFlag = false;
				// Clearing first means the page indexes 0 and 1 used below and in the load handler
				// refer exactly to the two pages added next, in this order.
				this.TabControlMain.TabPages.Clear();
				// Becomes page 0, which holds the settings and next-number labels.
				this.TabControlMain.TabPages.Add(new TabPage("Generelt"));
				// Becomes page 1, which holds the object counts in two columns.
				this.TabControlMain.TabPages.Add(new TabPage("Antal objekter i systemet"));


				#region Add controls to tab page Generelt

				// curVerticalPos is a member outside this file; it is zeroed together with
				// curColIndex at each new page and column.
				curTabPageIndex = 0;
				curColIndex = 0;
				curVerticalPos = 0;

				// The fourth argument is the value label's name, which the load handler compares
				// against; here "labelSystemInitialized" receives
				// SystemInitializedTimeStampString.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelSystemInitializedCaption", "System initialiseret:", "labelSystemInitialized", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelCurrencyCaption", "System valuta:", "labelCurrency", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelLanguageCaption", "System sprog:", "labelLanguage", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelLatestClientVersionCaption", "NetHirePro version:", "labelLatestClientVersion", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelTreeNodeRootIdForItemsCaption", "Varestruktur-root:", "labelTreeNodeRootIdForItems", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);

				// The blank separator has no value name, so the fill loop never matches it.
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0,
					false, true, curTabPageIndex, curColIndex, true);
		
				// The header has no value name either, so its text is fixed and the fill loop
				// skips it.
				this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelNextAvailableHeader", "Næste ledige løbenummer", "", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);

				// The next-available values are assigned straight to Text without ToString, unlike
				// the counts on page 1.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNextAvailableItemElementNumberCaption", "Mastervarer:", "labelNextAvailableItemElementNumber", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNextAvailableItemObjectElementNumberCaption", "Vareobjekter:", "labelNextAvailableItemObjectElementNumber", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNextAvailableTreeNodeElementNumberCaption", "Varekategorier:", "labelNextAvailableTreeNodeElementNumber", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNextAvailableItemGroupElementNumberCaption", "Varegruppe:", "labelNextAvailableItemGroupElementNumber", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNextAvailableContractItemHolderElementNumberCaption", "Vareejerkontrakt:", "labelNextAvailableContractItemHolderElementNumber", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);

				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0,
					false, true, curTabPageIndex, curColIndex, true);

				// The value label named here is filled with "Ja" or "Nej" from SystemClosedFlag
				// rather than copied text.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelSystemClosedCaption", "System lukket:", "labelSystemClosed", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// Receives SystemClosedText unchanged.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelSystemClosedTextCaption", "Årsag til lukning:", "labelSystemClosedText", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);

				curColIndex = 1;
				curVerticalPos = 0;

				#endregion
				#region Add controls to tab page Antal objekter i systemet

				// Switches to page 1 and restarts at column 0; the left column takes 28 caption
				// and value pairs, from Renters through NonPaymentDays.
				curTabPageIndex = 1;
				curColIndex = 0;
				curVerticalPos = 0;

				// Each value name on this page starts with "labelNumberOf" and is matched in the
				// second fill loop; caption names here are never looked up, so only the value name
				// has to match.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfRentersCaption", "Butikker:", "labelNumberOfRenters", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfRenterOrganisationsCaption", "Koncerner:", "labelNumberOfRenterOrganisations", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfFranchiseGiversCaption", "Franchisegivere:", "labelNumberOfFranchiseGivers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfItemHoldersCaption", "Vareejere:", "labelNumberOfItemHolders", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfItemSuppliersCaption", "Vareleverandører:", "labelNumberOfItemSuppliers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfItemProducersCaption", "Vareproducenter:", "labelNumberOfItemProducers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfServiceSuppliersCaption", "Serviceleverandører:", "labelNumberOfServiceSuppliers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfTransportSuppliersCaption", "Transportlev.:", "labelNumberOfTransportSuppliers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfPortalsCaption", "Portaler:", "labelNumberOfPortals", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfContractFranchisesCaption", "Franch.kontrakter:", "labelNumberOfContractFranchises", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfContractItemHoldersCaption", "Vareejerkontrakter:", "labelNumberOfContractItemHolders", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfContractPartnersCaption", "Partnerkontrakter:", "labelNumberOfContractPartners", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfContractPortalsCaption", "Portalkontrakter:", "labelNumberOfContractPortals", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCustomersCaption", "Kunder:", "labelNumberOfCustomers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCustomerTypesCaption", "Kundetyper:", "labelNumberOfCustomerTypes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCustomerGroupsCaption", "Kundegrupper:", "labelNumberOfCustomerGroups", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// Filled from CustomerEnsurances in the load handler.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCustomerEnsurancesCaption", "Kunderforsikinger:", "labelNumberOfCustomerEnsurances", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCustomerActivitiesCaption", "Kunderaktiviteter:", "labelNumberOfCustomerActivities", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfAdmUsersCaption", "Brugere:", "labelNumberOfAdmUsers", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfAdmUserProfilesCaption", "Brugerprofiler:", "labelNumberOfAdmUserProfiles", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfAddressesCaption", "Adresser:", "labelNumberOfAddresses", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfTaxCodesCaption", "Momskoder:", "labelNumberOfTaxCodes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfPaymentMethodsCaption", "Betalingsformer:", "labelNumberOfPaymentMethods", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCurrenciesCaption", "Valutaer:", "labelNumberOfCurrencies", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfCountriesCaption", "Lande:", "labelNumberOfCountries", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfLanguagesCaption", "Sprog:", "labelNumberOfLanguages", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfZipCodesCaption", "Postnumre:", "labelNumberOfZipCodes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// This value label is filled from FranchiseGiverNonPaymentDays, not from a member
				// named NonPaymentDays.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfNonPaymentDaysCaption", "Fri- og helligdage:", "labelNumberOfNonPaymentDays", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);

				// Starts the right column at the top; it also takes 28 pairs, from Orders through
				// Logs.
				curColIndex = 1;
				curVerticalPos = 0;
			
				// Filled from Orders in the second fill loop.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfOrdersCaption", "Lejeaftaler:", "labelNumberOfOrders", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfOrderLinesCaption", "Lejeaftalelinier:", "labelNumberOfOrderLines", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfInvoicesCaption", "Fakturaer:", "labelNumberOfInvoices", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfInvoiceLinesCaption", "Fakturalinier:", "labelNumberOfInvoiceLines", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfAccountsCaption", "Konti:", "labelNumberOfAccounts", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfAccountElementsCaption", "Konti-posteringer:", "labelNumberOfAccountElements", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfTreeNodesCaption", "Varekategorier:", "labelNumberOfTreeNodes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfItemGroupsCaption", "Varegrupper:", "labelNumberOfItemGroups", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// Filled from ItemRents; the next label likewise reads ItemSales.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfMasterItemRentsCaption", "Mastervarer, leje:", "labelNumberOfMasterItemRents", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfMasterItemSalesCaption", "Mastervarer, salg:", "labelNumberOfMasterItemSales", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// The caption name here drops "Of" but the value name keeps it, and only the value
				// name is matched during load.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberItemObjectRentsCaption", "Vareobj, leje:", "labelNumberOfItemObjectRents", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberItemObjectSalesCaption", "Vareobj, salg:", "labelNumberOfItemObjectSales", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberItemAccessoriesCaption", "Tilbehør:", "labelNumberOfItemAccessories", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberItemPartsCaption", "Styklister:", "labelNumberOfItemParts", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberReturnControlsCaption", "Returkontroller:", "labelNumberOfReturnControls", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberItemClassificationsCaption", "Varesværhedsgrader:", "labelNumberOfItemClassifications", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberEnvironmentalTaxesCaption", "Miljøafgifter:", "labelNumberOfEnvironmentalTaxes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// This value label reads SpecificationSets, not a member named SpecificationTypes.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberSpecificationTypesCaption", "Specifikationstyper:", "labelNumberOfSpecificationTypes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// This value label reads ItemObjectFinanceAccounts.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberFinanceAccountsCaption", "Finanskonti:", "labelNumberOfFinanceAccounts", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfServiceTypesCaption", "Servicetyper:", "labelNumberOfServiceTypes", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfServiceControlsCaption", "Servicekontroller:", "labelNumberOfServiceControls", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfServiceInstructionsCaption", "Serviceinstruktioner:", "labelNumberOfServiceInstructions", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfServiceGroupsCaption", "Servicegrupper:", "labelNumberOfServiceGroups", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfMessageCasesCaption", "Sager:", "labelNumberOfMessageCases", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfMessageTasksCaption", "Opgaver:", "labelNumberOfMessageTasks", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfMessageMailsCaption", "Beskeder:", "labelNumberOfMessageMails", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfDataIntegrationElementsCaption", "Dataintegrationsel.:", "labelNumberOfDataIntegrationElements", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				// Last pair in the right column; it must stay in step with the final else-if of
				// the second fill loop.
				this.AddControlToForm(EnumFormControlTypes.Label, "labelNumberOfLogsCaption", "Logninger:", "labelNumberOfLogs", "", 0, 0, 0, 
					false, true, curTabPageIndex, curColIndex, true);
				#endregion

			}
			catch (Exception ex)
			{
				// Shown with code 255002; control returns to the load handler, which still runs
				// UpdateForm and both service calls.
				MessageBox.Show("Der opstod en fejl: (255002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Sets ModifiedFlag to true for any button click routed here, then reads the sender's
		/// name; if the sender is not a Button, the as-cast gives null, reading Name throws, and
		/// the catch reports code 255003.
		/// </summary>
		public override void ButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				// Indikerer, at formen skal gemmes
				this.ModifiedFlag = true;

				// The as-cast yields null instead of throwing when the sender is not a Button.
				Button ctrButton = sender as Button;
				string ctrButtonName = ctrButton.Name;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (255003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Nothing on this form can be edited, so OK has nothing to save and just closes.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closes the form the same way OK does, since there are no changes to discard.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Wired to the Help button but does nothing; BuildForm also sets ShowHelpButtonFlag to
        /// false.
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
        }

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			//
			// ButtonOk
			//
			ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			//
			// ButtonCancel
			//
			ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			//
			// ButtonHelp
			//
			ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			//
			// FormSystemInfo
			//
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormSystemInfo";
			this.Load += new System.EventHandler(this.FormSystemInfo_Load);
			((System.ComponentModel.ISupportInitialize)(PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
