/*
 * Opens the window, report or action requested by the pending launch request held in
 * _formLauncher. LaunchWindow first splits a launch string of the form prefix:id into a window
 * type and an element id. It then switches on the window type, builds the matching form and copies
 * in the launcher's ids, flags and misc fields, plus, in most cases, the shared _currentLogonInfo.
 * ModalFlag chooses between ShowDialog followed by Dispose and a modeless Show. AdmUserDetail,
 * PersonalSettings, SystemInfo and TestResponse are always modal, and message case detail windows
 * are always modeless. After the switch the launch goes to AddToRecentList and the launcher is
 * reset; an exception skips both and is reported through ShowGeneralError.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Media;
using System.Web;
using System.Web.Services.Protocols;

using DevComponents.DotNetBar;

using FenveRix;



using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceItem;


using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using EnumBasicSystemTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBasicSystemTypes;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;
using EnumSpecificationTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes;



namespace QuaraZo.NetHirePro
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        #region Message case window handling

        #region LaunchWindow

        /// <summary>
        /// Takes no arguments: every input comes from fields the caller has already set on
        /// _formLauncher (LaunchString or WindowType, ElementId, FatherId, FatherTitle, MiscId1,
        /// MiscType, MiscText, ReadOnly, ModalFlag, CopyFlag) and from _currentLogonInfo. A modal
        /// window blocks this method until the user closes it. A modeless window returns at once,
        /// so only the Closed or FormClosing handlers subscribed below react when it closes later.
        /// </summary>
        private void LaunchWindow()
        {
            #region Unpack LaunchString

            // One try block covers parsing, building each form and the recent-list bookkeeping. A
            // malformed launch string or a failure while setting up any form therefore ends the
            // whole launch in the catch at the bottom, and neither AddToRecentList nor
            // ResetLaunchWindow runs.
            try
            {
                // Stays empty unless a case below fills it. Only the customer and order cases with
                // a positive ElementId build a non-empty text, and this variable is the title that
                // AddToRecentList receives after the switch.
                string recentListItemTitle = ""; //combination of the type of object and it's number

                // The launch string is parsed only when it is present and is not the
                // "AllowUnknownItemGroup" marker. In both skipped cases WindowType and ElementId
                // keep the values the caller put on _formLauncher. The marker itself is left
                // untouched, so the ItemMasterDetail case can still compare against it.
                if (!(string.IsNullOrEmpty(_formLauncher.LaunchString)) && !(_formLauncher.LaunchString == "AllowUnknownItemGroup"))
                {
                    // Position of the first colon, or -1 if there is none. Only the first colon
                    // counts: "ABC:42" gives 3, and "ABC:4:2" also gives 3, which leaves "4:2" as
                    // the id text.
                    int indexFound = string.IsNullOrEmpty(_formLauncher.LaunchString) ? -1 : _formLauncher.LaunchString.IndexOf(':');

                    if (indexFound != -1)
                    {
                        // The text before the colon names the window type, for example "ABC" from
                        // "ABC:42".
                        string sWindowType = _formLauncher.LaunchString.Substring(0, indexFound);

                        // The text after the colon must parse as a 64-bit integer. "ABC:42" gives
                        // 42 and "ABC:-7" gives -7. An empty tail ("ABC:") or a tail such as "4:2"
                        // throws FormatException, and a number beyond the range of long throws
                        // OverflowException. Both go to the catch before ElementId or WindowType
                        // is assigned.
                        _formLauncher.ElementId = Convert.ToInt64(_formLauncher.LaunchString.Substring(indexFound + 1));

                        // The launcher's own lookup turns the prefix into an EnumWindowTypes
                        // value, and the switch below dispatches on that result.
                        _formLauncher.WindowType = _formLauncher.GetWindowTypeFromString(sWindowType);
                    }
                    else
                    {
                        // A non-empty launch string without a colon resolves to None. The switch
                        // then opens nothing, but AddToRecentList and ResetLaunchWindow still run
                        // with whatever ElementId the launcher already held.
                        _formLauncher.WindowType = EnumWindowTypes.None;
                    }
                }
                #endregion Unpack LaunchString

                // Starts as true and is passed by reference to PrintInvoice and
                // PrintTransportOrder; the ref parameter lets those methods overwrite it.
                bool invoiceCreated = true;

                //---

                switch (_formLauncher.WindowType)
                {
                    //-------------------

                    case EnumWindowTypes.AccountDetail:

                        // The account list window needs more than an id. It also takes the
                        // launcher's MiscType, cast to int, as its object type and MiscText as its
                        // element title, so callers must set both for this window type.
                        Forms.Account.AccountList.FormAccountList accountDetailDialog = new Forms.Account.AccountList.FormAccountList();

                        accountDetailDialog.ElementId = _formLauncher.ElementId;
                        // MiscType is a plain cast, so whatever integer the caller stored reaches
                        // ObjectType unchanged.
                        accountDetailDialog.ObjectType = (int)_formLauncher.MiscType;
                        accountDetailDialog.ElementTitle = _formLauncher.MiscText;
                        accountDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        accountDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Pattern shared by most cases below. With ModalFlag the form runs as a
                        // modal dialog and is disposed here, because WinForms only hides a form
                        // closed after ShowDialog and does not dispose it. Without ModalFlag, Show
                        // returns at once and WinForms disposes the form itself when the user
                        // closes it.
                        if (_formLauncher.ModalFlag)
                        {
                            accountDetailDialog.ShowDialog();
                            accountDetailDialog.Dispose();
                        }
                        else
                        {
                            // The modeless form is referenced only by this local variable, so
                            // after this case the main form has no handle on it and learns of
                            // nothing that happens in it.
                            accountDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.AddItem:

                        // The add-item window starts a new order. It gets no element id from the
                        // launcher, only the logon info, the read-only flag, rental-only selection
                        // and a period covering the current day.
                        Forms.Orders.OrderAddItem.FormOrderAddItem orderAddItemDialog = new Forms.Orders.OrderAddItem.FormOrderAddItem();

                        orderAddItemDialog.CurrentLogonInfo = _currentLogonInfo;
                        orderAddItemDialog.ReadOnly = _formLauncher.ReadOnly;
                        orderAddItemDialog.SelectItemRentFlag = true; //for startup we allow only rentals, no sales
                        orderAddItemDialog.SelectItemSaleFlag = false;
                        // The period bounds come from the current local time as a Windows file
                        // time (100-nanosecond ticks since 1601 UTC), passed through
                        // ClientUtility's day-start and day-end helpers. PeriodStart and
                        // PeriodStartTimeStamp receive the same kind of value.
                        orderAddItemDialog.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
                        orderAddItemDialog.PeriodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
                        orderAddItemDialog.PeriodEndTimeStamp = ClientUtility.TimeStampStripToDayEnd(DateTime.Now.ToFileTime());
                        orderAddItemDialog.CreateNewOrder = true; //used to generate window type of the opened object
                        orderAddItemDialog.FooterTitle = ""; //to be overridden in derived forms

                        if (_formLauncher.ModalFlag)
                        {
                            orderAddItemDialog.ShowDialog();
                            orderAddItemDialog.Dispose();
                        }
                        else
                        {
                            orderAddItemDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.AdmUserDetail:

                        // The id is stored in _admUserLastSelectedId before the window opens, so
                        // it is already set when AdmUserDetailDialogFormClosing runs.
                        _admUserLastSelectedId = _formLauncher.ElementId;

                        Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail admUserDetailDialog = new Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail();

                        admUserDetailDialog.ElementId = _formLauncher.ElementId;
                        admUserDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        admUserDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Subscribed before the window is shown: ShowDialog blocks until the
                        // window has closed, so a handler added after it would never see this
                        // FormClosing event.
                        admUserDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(AdmUserDetailDialogFormClosing);

                        // Both branches call ShowDialog, so this window is modal whatever
                        // ModalFlag says, and the single Dispose after the if covers either path.
                        if (_formLauncher.ModalFlag)
                        {
                            admUserDetailDialog.ShowDialog();
                        }
                        else
                        {
                            admUserDetailDialog.ShowDialog();
                        }
                        admUserDetailDialog.Dispose();
                        // Puts the main form's cursor back to default once the dialog has closed;
                        // this case does not set a wait cursor itself.
                        this.Cursor = Cursors.Default;
                        break;

                    //-------------------

                    case EnumWindowTypes.AdmUserProfile:

                        // User profile detail. Unlike the user detail above, it follows ModalFlag
                        // and reports back through the Closed event rather than FormClosing.
                        Forms.Admin.Users.AdmUserProfileDetail.FormAdmUserProfileDetail admuserprofileDetailDialog = new Forms.Admin.Users.AdmUserProfileDetail.FormAdmUserProfileDetail();

                        admuserprofileDetailDialog.ElementId = _formLauncher.ElementId;
                        admuserprofileDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        admuserprofileDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Closed is raised after the form has already closed, later than
                        // FormClosing, so AdmuserprofileDetailDialogClosed can react to the close
                        // but cannot cancel it.
                        admuserprofileDetailDialog.Closed += new System.EventHandler(AdmuserprofileDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            admuserprofileDetailDialog.ShowDialog();
                            admuserprofileDetailDialog.Dispose();
                        }
                        else
                        {
                            admuserprofileDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ContractFranchiseDetail:

                        // The franchise-giver contract window is wired like the other admin detail
                        // windows: element id, logon info, read-only flag, a Closed handler, then
                        // modal or modeless display.
                        Forms.Admin.Contracts.ContractFranchiseGiverDetail.FormContractFranchiseGiverDetail contractfranchisegiverDetailDialog =
                            new Forms.Admin.Contracts.ContractFranchiseGiverDetail.FormContractFranchiseGiverDetail();

                        contractfranchisegiverDetailDialog.ElementId = _formLauncher.ElementId;

                        contractfranchisegiverDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        contractfranchisegiverDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // The handler must be attached before Show or ShowDialog so that closes in
                        // both the modal and the modeless path reach
                        // ContractfranchisegiverdetailDialogClosed.
                        contractfranchisegiverDetailDialog.Closed += new System.EventHandler(ContractfranchisegiverdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            contractfranchisegiverDetailDialog.ShowDialog();
                            contractfranchisegiverDetailDialog.Dispose();
                        }
                        else
                        {
                            contractfranchisegiverDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ContractItemHolderDetail:

                        // The contract report is built only for a positive ElementId. For zero or
                        // a negative id this case opens nothing, yet the launch is still passed to
                        // AddToRecentList after the switch.
                        if (_formLauncher.ElementId > 0)
                        {
                            Forms.Finance.Reports.ReportViewer.FormReportViewer reportViewerContractForm = new Forms.Finance.Reports.ReportViewer.FormReportViewer();

                            // The report viewer takes the element id as ItemObjectRentId and
                            // renders the ContractItemHolder report with header and footer.
                            // ToPrintFlag false puts it on screen rather than sending it to print.
                            reportViewerContractForm.ReportType = EnumReportTypes.ContractItemHolder;
                            reportViewerContractForm.ItemObjectRentId = _formLauncher.ElementId;
                            reportViewerContractForm.ShowHeaderFlag = true;
                            reportViewerContractForm.ShowFooterFlag = true;
                            reportViewerContractForm.FooterTitle = ""; //to be overridden in derived forms
                            reportViewerContractForm.ToPrintFlag = false;
                            reportViewerContractForm.CurrentLogonInfo = _currentLogonInfo;

                            if (_formLauncher.ModalFlag)
                            {
                                reportViewerContractForm.ShowDialog();
                                reportViewerContractForm.Dispose();
                            }
                            else
                            {
                                reportViewerContractForm.Show();
                            }
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ContractPartnerDetail:

                        // Contract partner detail. In the modeless path, its Closed handler is the
                        // only hook back into the main form once the user closes it.
                        Forms.Admin.Contracts.ContractPartnerDetail.FormContractPartnerDetail contractpartnerDetailDialog = new Forms.Admin.Contracts.ContractPartnerDetail.FormContractPartnerDetail();

                        contractpartnerDetailDialog.ElementId = _formLauncher.ElementId;
                        contractpartnerDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        contractpartnerDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Attached before display for the same reason as the other Closed
                        // handlers: the modal path would block past a later subscription.
                        contractpartnerDetailDialog.Closed += new System.EventHandler(ContractpartnerdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            contractpartnerDetailDialog.ShowDialog();
                            contractpartnerDetailDialog.Dispose();
                        }
                        else
                        {
                            contractpartnerDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ContractPortalDetail:

                        // Portal contract detail, set up like the partner contract window but with
                        // its own Closed handler.
                        Forms.Admin.Contracts.ContractPortalDetail.FormContractPortalDetail contractportalDetailDialog = new Forms.Admin.Contracts.ContractPortalDetail.FormContractPortalDetail();

                        contractportalDetailDialog.ElementId = _formLauncher.ElementId;
                        contractportalDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        contractportalDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ContractportaldetailDialogClosed receives the close of this window in
                        // both the modal and the modeless path.
                        contractportalDetailDialog.Closed += new System.EventHandler(ContractportaldetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            contractportalDetailDialog.ShowDialog();
                            contractportalDetailDialog.Dispose();
                        }
                        else
                        {
                            contractportalDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CountryDetail:

                        // Country master data window; ElementId picks the country record that the
                        // form loads.
                        Forms.Admin.General.CountryDetail.FormCountryDetail countryDetailDialog = new Forms.Admin.General.CountryDetail.FormCountryDetail();

                        countryDetailDialog.ElementId = _formLauncher.ElementId;
                        countryDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        countryDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // CountryDetailDialogClosed is attached before display so it also fires
                        // for a modal close.
                        countryDetailDialog.Closed += new System.EventHandler(CountryDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            countryDetailDialog.ShowDialog();
                            countryDetailDialog.Dispose();
                        }
                        else
                        {
                            countryDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CurrencyDetail:

                        // Currency master data window, built the same way as the country window
                        // with its own Closed handler.
                        Forms.Admin.General.CurrencyDetail.FormCurrencyDetail currencyDetailDialog = new Forms.Admin.General.CurrencyDetail.FormCurrencyDetail();

                        currencyDetailDialog.ElementId = _formLauncher.ElementId;
                        currencyDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        currencyDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // The handler is subscribed per form instance, so each launch attaches it
                        // to a new window.
                        currencyDetailDialog.Closed += new System.EventHandler(CurrencyDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            currencyDetailDialog.ShowDialog();
                            currencyDetailDialog.Dispose();
                        }
                        else
                        {
                            currencyDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CustomerDetail:

                        // A wait cursor covers building the customer window. In the modal path it
                        // stays on the main form until the dialog closes, because the reset below
                        // runs only after ShowDialog returns.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Recorded before the window opens, so the value is in place when
                        // MyFormCustomerDetailFormClosing runs.
                        _customerLastSelectedId = _formLauncher.ElementId;

                        Forms.Customers.CustomerDetail.FormCustomerDetail customerDetailDialog = new Forms.Customers.CustomerDetail.FormCustomerDetail();

                        customerDetailDialog.ElementId = _formLauncher.ElementId;
                        customerDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        customerDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // The customer window reports back through FormClosing, which is raised
                        // while the form is still closing and before Closed.
                        customerDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MyFormCustomerDetailFormClosing);

                        if (_formLauncher.ModalFlag)
                        {
                            customerDetailDialog.ShowDialog();
                            customerDetailDialog.Dispose();
                        }
                        else
                        {
                            customerDetailDialog.Show();
                        }

                        // In the modeless path this reset runs right after Show returns, so the
                        // wait cursor lasts only while the form is being constructed and shown.
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        // Only a launch with a positive id gets a recent-list title. An id of 0 or
                        // below leaves recentListItemTitle empty.
                        if (_formLauncher.ElementId > 0)
                        {
                            // The label resource depends on the license. BasicSystemType
                            // RentalSystem uses "ObjectCustomerTitle" and any other type uses
                            // "ObjectCustomerTitle_Asset". Number and name come from the dialog's
                            // ElementNumber and ElementTitle. With label text Customer, number
                            // 1001 and title North depot, the result is "Customer: 1001, North
                            // depot".
                            if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                            {
                                recentListItemTitle = string.Format("{0}: {1}, {2}",
                                    _myResourceManager.GetString("ObjectCustomerTitle"),
                                    customerDetailDialog.ElementNumber,
                                    customerDetailDialog.ElementTitle);
                            }
                            else
                            {
                                recentListItemTitle = string.Format("{0}: {1}, {2}",
                                    _myResourceManager.GetString("ObjectCustomerTitle_Asset"),
                                    customerDetailDialog.ElementNumber,
                                    customerDetailDialog.ElementTitle);
                            }
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CustomerDiscountDetail:

                        // Customer discounts are edited in the generic bulk-data form, keyed by a
                        // pair of business partners rather than by a single element id.
                        Forms.Common.BulkData.FormBulkData customerdiscountDialog =
                            new Forms.Common.BulkData.FormBulkData();

                        customerdiscountDialog.BulkDataType = EnumBulkDataTypes.CustomerDiscounts;
                        customerdiscountDialog.BusinessPartner1Type = EnumBusinessPartnerTypes.Renter;
                        // Partner one is the renter of the logged-on session, taken from
                        // _currentLogonInfo rather than from the launcher.
                        customerdiscountDialog.BusinessPartner1Id = _currentLogonInfo.BusinessPartnerId;
                        customerdiscountDialog.BusinessPartner2Type = EnumBusinessPartnerTypes.Customer;
                        // Partner two is the customer, whose id arrives as the launcher's
                        // ElementId. This case attaches no close handler.
                        customerdiscountDialog.BusinessPartner2Id = _formLauncher.ElementId;
                        customerdiscountDialog.CurrentLogonInfo = _currentLogonInfo;
                        customerdiscountDialog.ReadOnly = _formLauncher.ReadOnly;

                        if (_formLauncher.ModalFlag)
                        {
                            customerdiscountDialog.ShowDialog();
                            customerdiscountDialog.Dispose();
                        }
                        else
                        {
                            customerdiscountDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CustomerEnsuranceDetail:

                        // Customer ensurance detail window with its own Closed handler, following
                        // ModalFlag like the admin windows.
                        Forms.Admin.Customers.CustomerEnsuranceDetail.FormCustomerEnsuranceDetail customerEnsuranceDetailDialog =
                            new Forms.Admin.Customers.CustomerEnsuranceDetail.FormCustomerEnsuranceDetail();

                        customerEnsuranceDetailDialog.ElementId = _formLauncher.ElementId;
                        customerEnsuranceDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        customerEnsuranceDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // CustomerensuranceDetailDialogClosed is the main form's only notification
                        // when the modeless variant closes.
                        customerEnsuranceDetailDialog.Closed += new System.EventHandler(CustomerensuranceDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            customerEnsuranceDetailDialog.ShowDialog();
                            customerEnsuranceDetailDialog.Dispose();
                        }
                        else
                        {
                            customerEnsuranceDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CustomerGroupDetail:

                        // Customer group master data window, wired with id, logon info, read-only
                        // flag and a Closed handler.
                        Forms.Admin.Customers.CustomerGroupDetail.FormCustomerGroupDetail customerGroupDetailDialog =
                            new Forms.Admin.Customers.CustomerGroupDetail.FormCustomerGroupDetail();

                        customerGroupDetailDialog.ElementId = _formLauncher.ElementId;
                        customerGroupDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        customerGroupDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Attached before display so the close is seen on both paths.
                        customerGroupDetailDialog.Closed += new System.EventHandler(CustomergroupDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            customerGroupDetailDialog.ShowDialog();
                            customerGroupDetailDialog.Dispose();
                        }
                        else
                        {
                            customerGroupDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.CustomerTypeDetail:

                        // Customer type master data window, built the same way as the customer
                        // group window.
                        Forms.Admin.Customers.CustomerTypeDetail.FormCustomerTypeDetail customerTypeDetailDialog =
                            new Forms.Admin.Customers.CustomerTypeDetail.FormCustomerTypeDetail();

                        customerTypeDetailDialog.ElementId = _formLauncher.ElementId;
                        customerTypeDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        customerTypeDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // CustomertypeDetailDialogClosed runs once this window has closed.
                        customerTypeDetailDialog.Closed += new System.EventHandler(CustomertypeDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            customerTypeDetailDialog.ShowDialog();
                            customerTypeDetailDialog.Dispose();
                        }
                        else
                        {
                            customerTypeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.DataIntegrationAdapterDetail:

                        // Data integration adapter detail; the launcher's ElementId selects the
                        // adapter record.
                        Forms.Admin.General.DataIntegrationAdapterDetail.FormDataIntegrationAdapterDetail dataintegrationadapterDetailDialog =
                            new Forms.Admin.General.DataIntegrationAdapterDetail.FormDataIntegrationAdapterDetail();

                        dataintegrationadapterDetailDialog.ElementId = _formLauncher.ElementId;
                        dataintegrationadapterDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        dataintegrationadapterDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // DataIntegrationAdapterDetailDialogClosed fires after the window has
                        // closed, whichever way it was shown.
                        dataintegrationadapterDetailDialog.Closed += new System.EventHandler(DataIntegrationAdapterDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            dataintegrationadapterDetailDialog.ShowDialog();
                            dataintegrationadapterDetailDialog.Dispose();
                        }
                        else
                        {
                            dataintegrationadapterDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.DataIntegrationElementDetail:

                        // Data integration element detail, set up like the adapter window with its
                        // own Closed handler.
                        Forms.Admin.General.DataIntegrationElementDetail.FormDataIntegrationElementDetail dataintegrationelementDetailDialog =
                            new Forms.Admin.General.DataIntegrationElementDetail.FormDataIntegrationElementDetail();

                        dataintegrationelementDetailDialog.ElementId = _formLauncher.ElementId;
                        dataintegrationelementDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        dataintegrationelementDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Subscribed before display so modal and modeless closes both reach the
                        // handler.
                        dataintegrationelementDetailDialog.Closed += new System.EventHandler(DataIntegrationElementDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            dataintegrationelementDetailDialog.ShowDialog();
                            dataintegrationelementDetailDialog.Dispose();
                        }
                        else
                        {
                            dataintegrationelementDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.EnvironmentalTaxDetail:

                        // Environmental tax detail window for the record given by ElementId.
                        Forms.Admin.Items.EnvironmentalTaxDetail.FormEnvironmentalTaxDetail environmentaltaxDetailDialog =
                            new Forms.Admin.Items.EnvironmentalTaxDetail.FormEnvironmentalTaxDetail();

                        environmentaltaxDetailDialog.ElementId = _formLauncher.ElementId;
                        environmentaltaxDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        environmentaltaxDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // EnvironmentaltaxDetailDialogClosed is attached to this instance before
                        // it is shown.
                        environmentaltaxDetailDialog.Closed += new System.EventHandler(EnvironmentaltaxDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            environmentaltaxDetailDialog.ShowDialog();
                            environmentaltaxDetailDialog.Dispose();
                        }
                        else
                        {
                            environmentaltaxDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.FranchiseGiverDetail:

                        // Franchise giver business partner detail, wired like the other partner
                        // windows.
                        Forms.Admin.BusinessPartners.FranchiseGiverDetail.FormFranchiseGiverDetail franchisegiverDetailDialog =
                            new Forms.Admin.BusinessPartners.FranchiseGiverDetail.FormFranchiseGiverDetail();

                        franchisegiverDetailDialog.ElementId = _formLauncher.ElementId;
                        franchisegiverDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        franchisegiverDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // FranchisegiverdetailDialogClosed receives this window's close.
                        franchisegiverDetailDialog.Closed += new System.EventHandler(FranchisegiverdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            franchisegiverDetailDialog.ShowDialog();
                            franchisegiverDetailDialog.Dispose();
                        }
                        else
                        {
                            franchisegiverDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.Help:

                        // ElementId chooses the help target. 0 opens NetHireHelp.chm at its
                        // default page and 1 opens it at a named topic. Any other value shows
                        // nothing, although the launch still reaches AddToRecentList.
                        if (_formLauncher.ElementId == 0)
                        {
                            Help.ShowHelp(this, "NetHireHelp.chm");
                        }
                        else if (_formLauncher.ElementId == 1)
                        {
                            Help.ShowHelp(this, "NetHireHelp.chm", "komgodtigang.htm");
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.InvoiceDetail:

                        // Invoices are not opened in a detail form. PrintInvoice receives the
                        // element id, the fixed flags true, false, false, and the invoiceCreated
                        // reference.
                        PrintInvoice(_formLauncher.ElementId, true, false, false, ref invoiceCreated);

                        // Restores the cursor once PrintInvoice has returned.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemClassificationTypeDetail:

                        // Item classification types reuse the specification-set form in
                        // Classification mode. SpecificationTypeDetail further down opens the same
                        // form in Specification mode.
                        Forms.Admin.Items.SpecificationSetDetail.FormSpecificationSetDetail itemclassificationDetailDialog =
                            new Forms.Admin.Items.SpecificationSetDetail.FormSpecificationSetDetail();

                        itemclassificationDetailDialog.ElementId = _formLauncher.ElementId;
                        // This enum value is the only thing that separates this case from
                        // SpecificationTypeDetail.
                        itemclassificationDetailDialog.SpecificationType = EnumSpecificationTypes.Classification;
                        itemclassificationDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        itemclassificationDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        itemclassificationDetailDialog.Closed += new System.EventHandler(ItemclassificationDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            itemclassificationDetailDialog.ShowDialog();
                            itemclassificationDetailDialog.Dispose();
                        }
                        else
                        {
                            itemclassificationDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemGroupDetail:

                        // Item group detail receives its parent group through the launcher's
                        // FatherId and FatherTitle. No close handler is attached, so the main form
                        // is not told when this window closes.
                        Forms.Items.ItemGroupDetail.FormItemGroupDetail itemgroupDetailDialog = new Forms.Items.ItemGroupDetail.FormItemGroupDetail();

                        itemgroupDetailDialog.ElementId = _formLauncher.ElementId;
                        // FatherId and FatherTitle are copied as they stand; the caller must have
                        // set them for this window type.
                        itemgroupDetailDialog.FatherElementId = _formLauncher.FatherId;
                        itemgroupDetailDialog.FatherElementTitle = _formLauncher.FatherTitle;
                        itemgroupDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                        itemgroupDetailDialog.CurrentLogonInfo = _currentLogonInfo;

                        if (_formLauncher.ModalFlag)
                        {
                            itemgroupDetailDialog.ShowDialog();
                            itemgroupDetailDialog.Dispose();
                        }
                        else
                        {
                            itemgroupDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemHolderDetail:
                        // Item holder detail, reporting back through MyFormItemHolderDetailClosed.
                        Forms.Admin.BusinessPartners.ItemHolderDetail.FormItemHolderDetail itemholderDetailDialog = new Forms.Admin.BusinessPartners.ItemHolderDetail.FormItemHolderDetail();

                        itemholderDetailDialog.ElementId = _formLauncher.ElementId;
                        itemholderDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        itemholderDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // Attached before display so the handler also runs when the window is
                        // modal.
                        itemholderDetailDialog.Closed += new System.EventHandler(MyFormItemHolderDetailClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            itemholderDetailDialog.ShowDialog();
                            itemholderDetailDialog.Dispose();
                        }
                        else
                        {
                            itemholderDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemMasterDetail:

                        // Stored before the window opens, so ItemmasterdetailDialogFormClosing can
                        // already read it.
                        _itemMasterLastSelectedId = _formLauncher.ElementId;

                        // Item master detail draws on most launcher fields: MiscType as item type,
                        // FatherId and FatherTitle as item group, MiscId1 as item object id, plus
                        // CopyFlag and ReadOnly.
                        Forms.Items.ItemMasterDetail.FormItemMasterDetail itemmasterDetailDialog = new Forms.Items.ItemMasterDetail.FormItemMasterDetail();

                        itemmasterDetailDialog.ElementId = _formLauncher.ElementId;
                        itemmasterDetailDialog.ItemType = (EnumItemTypes)_formLauncher.MiscType;
                        itemmasterDetailDialog.AmountFlag = false;
                        itemmasterDetailDialog.ItemGroupId = _formLauncher.FatherId;
                        itemmasterDetailDialog.ItemGroupTitle = _formLauncher.FatherTitle;
                        itemmasterDetailDialog.ItemObjectId = _formLauncher.MiscId1;
                        itemmasterDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        // True only when the caller used the "AllowUnknownItemGroup" marker as the
                        // launch string. That marker skipped the parsing step above, so the caller
                        // must have set WindowType and ElementId directly.
                        itemmasterDetailDialog.AllowInitiallyUnknownItemGroup = (_formLauncher.LaunchString == "AllowUnknownItemGroup");
                        itemmasterDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                        // CopyFlag is passed through unchanged from the launcher.
                        itemmasterDetailDialog.CopyFlag = _formLauncher.CopyFlag;

                        itemmasterDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ItemmasterdetailDialogFormClosing);

                        if (_formLauncher.ModalFlag)
                        {
                            itemmasterDetailDialog.ShowDialog();
                            itemmasterDetailDialog.Dispose();
                        }
                        else
                        {
                            itemmasterDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemObjectDetail:
                        // Stored before the window opens, so ItemobjectdetailDialogFormClosing
                        // sees the id of the object just launched.
                        _itemObjectLastSelectedId = _formLauncher.ElementId;

                        // Item object detail takes its parent item from FatherId and its item type
                        // from MiscType, cast to the server-side EnumItemTypes alias declared at
                        // the top.
                        Forms.Items.ItemObjectDetail.FormItemObjectDetail itemobjectDetailDialog = new Forms.Items.ItemObjectDetail.FormItemObjectDetail();

                        itemobjectDetailDialog.ElementId = _formLauncher.ElementId;
                        itemobjectDetailDialog.ItemId = _formLauncher.FatherId;
                        itemobjectDetailDialog.ItemType = (EnumItemTypes)_formLauncher.MiscType;
                        itemobjectDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        itemobjectDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                        // The launcher's CopyFlag goes to the form unchanged, as for item master.
                        itemobjectDetailDialog.CopyFlag = _formLauncher.CopyFlag;
                        itemobjectDetailDialog.FooterTitle = "";

                        // FormClosing is used here, as for item master, so the handler runs while
                        // the window is still closing.
                        itemobjectDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ItemobjectdetailDialogFormClosing);

                        if (_formLauncher.ModalFlag)
                        {
                            itemobjectDetailDialog.ShowDialog();
                            itemobjectDetailDialog.Dispose();
                        }
                        else
                        {
                            itemobjectDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemObjectFinanceAccountDetail:

                        // Item object finance account detail for the record given by ElementId.
                        Forms.Admin.Items.ItemObjectFinanceAccountDetail.FormItemObjectFinanceAccountDetail itemobjectfinanceaccountDetailDialog =
                            new Forms.Admin.Items.ItemObjectFinanceAccountDetail.FormItemObjectFinanceAccountDetail();

                        itemobjectfinanceaccountDetailDialog.ElementId = _formLauncher.ElementId;
                        itemobjectfinanceaccountDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        itemobjectfinanceaccountDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ItemobjectfinanceaccountDetailDialogClosed is subscribed before display.
                        itemobjectfinanceaccountDetailDialog.Closed += new System.EventHandler(ItemobjectfinanceaccountDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            itemobjectfinanceaccountDetailDialog.ShowDialog();
                            itemobjectfinanceaccountDetailDialog.Dispose();
                        }
                        else
                        {
                            itemobjectfinanceaccountDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemProducerDetail:

                        // Producer business partner detail with its own Closed handler.
                        Forms.Admin.BusinessPartners.ProducerDetail.FormProducerDetail producerDetailDialog =
                                new Forms.Admin.BusinessPartners.ProducerDetail.FormProducerDetail();

                        producerDetailDialog.ElementId = _formLauncher.ElementId;
                        producerDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        producerDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ProducerdetailDialogClosed fires once the producer window has closed.
                        producerDetailDialog.Closed += new System.EventHandler(ProducerdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            producerDetailDialog.ShowDialog();
                            producerDetailDialog.Dispose();
                        }
                        else
                        {
                            producerDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ItemSupplierDetail:

                        // Item supplier business partner detail, wired like the producer window.
                        Forms.Admin.BusinessPartners.ItemSupplierDetail.FormItemSupplierDetail itemsupplierDetailDialog =
                                new Forms.Admin.BusinessPartners.ItemSupplierDetail.FormItemSupplierDetail();

                        itemsupplierDetailDialog.ElementId = _formLauncher.ElementId;
                        itemsupplierDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        itemsupplierDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ItemsupplierdetailDialogClosed receives this window's close on either
                        // display path.
                        itemsupplierDetailDialog.Closed += new System.EventHandler(ItemsupplierdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            itemsupplierDetailDialog.ShowDialog();
                            itemsupplierDetailDialog.Dispose();
                        }
                        else
                        {
                            itemsupplierDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.LanguageDetail:

                        // Language master data window for the record given by ElementId.
                        Forms.Admin.General.LanguageDetail.FormLanguageDetail languageDetailDialog = new Forms.Admin.General.LanguageDetail.FormLanguageDetail();

                        languageDetailDialog.ElementId = _formLauncher.ElementId;
                        languageDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        languageDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // LanguageDetailDialogClosed is attached before the window is shown.
                        languageDetailDialog.Closed += new System.EventHandler(LanguageDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            languageDetailDialog.ShowDialog();
                            languageDetailDialog.Dispose();
                        }
                        else
                        {
                            languageDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.MessageCase:

                        // A zero ElementId together with MiscType -1 means no existing case was
                        // given, so the user first picks a case type in a selector dialog. A zero
                        // id with any other MiscType falls to the else branch and opens the detail
                        // form directly with id 0.
                        if ((_formLauncher.ElementId == 0) && (_formLauncher.MiscType == -1))
                        {
                            Forms.Cases.DialogMessageCase.FormDialogMessageCase dialogMessageCaseForm = new Forms.Cases.DialogMessageCase.FormDialogMessageCase();

                            dialogMessageCaseForm.CurrentLogonInfo = _currentLogonInfo;

                            // The selector is modal whatever ModalFlag says, because its result is
                            // read right after it closes.
                            dialogMessageCaseForm.ShowDialog();

                            // The detail form opens only when the selector was confirmed and
                            // returned a case type of 0 or more. Cancelling, or a type of -1,
                            // opens nothing.
                            if (dialogMessageCaseForm.SelectedOk && (dialogMessageCaseForm.SelectedCaseType > -1))
                            {
                                // The new case keeps ElementId 0 from the launcher and takes its
                                // case type and rental object number from the selector.
                                Forms.Common.MessageCaseDetail.FormMessageCaseDetail messagecaseDetailDialog = new Forms.Common.MessageCaseDetail.FormMessageCaseDetail();

                                messagecaseDetailDialog.ElementId = _formLauncher.ElementId;
                                messagecaseDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                                messagecaseDetailDialog.MessageCaseType = dialogMessageCaseForm.SelectedCaseType;
                                messagecaseDetailDialog.ItemObjectRentNumber = dialogMessageCaseForm.SelectedItemObjectNumber; //this is empty then as it is a new message case
                                messagecaseDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                                messagecaseDetailDialog.FooterTitle = ""; //to be overridden in derived forms

                                messagecaseDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MessagecasedetailDialogFormClosing);
                                // The message case detail is modeless here even when ModalFlag is
                                // set, and this method never disposes it.
                                messagecaseDetailDialog.Show();
                            }
                            // Disposed only after SelectedCaseType and SelectedItemObjectNumber
                            // have been copied into the detail form.
                            dialogMessageCaseForm.Dispose();
                        }
                        else
                        {
                            // Which remembered id is updated depends on the list the main form
                            // currently shows. With any list view other than MessageCases or
                            // MessageCasesUpcomming, neither field changes.
                            switch (_listViewType)
                            {
                                case EnumListViewTypes.MessageCases: _messageCaseLastSelectedId = _formLauncher.ElementId; break;
                                case EnumListViewTypes.MessageCasesUpcomming: _messageCaseUpcommingLastSelectedId = _formLauncher.ElementId; break;
                            }

                            // For an existing case, MiscId1 supplies the rental object id,
                            // MiscType the case type and MiscText the rental object number, all
                            // taken straight from the launcher.
                            Forms.Common.MessageCaseDetail.FormMessageCaseDetail messagecaseDetailDialog = new Forms.Common.MessageCaseDetail.FormMessageCaseDetail();

                            messagecaseDetailDialog.ElementId = _formLauncher.ElementId;
                            messagecaseDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                            messagecaseDetailDialog.ItemObjectRentId = _formLauncher.MiscId1;
                            messagecaseDetailDialog.MessageCaseType = _formLauncher.MiscType;
                            messagecaseDetailDialog.ItemObjectRentNumber = _formLauncher.MiscText;
                            messagecaseDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                            messagecaseDetailDialog.FooterTitle = "";

                            // Both branches send the close to MessagecasedetailDialogFormClosing,
                            // so new and existing cases report back the same way.
                            messagecaseDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MessagecasedetailDialogFormClosing);
                            messagecaseDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.MessageCaseDelegationRule:

                        // The delegation rules window receives neither an element id nor the
                        // read-only flag; only the logon info is passed.
                        Forms.Cases.MessageCaseDelegationRules.FormMessageCaseDelegationRules messagecaseDelegationRuleForm = new Forms.Cases.MessageCaseDelegationRules.FormMessageCaseDelegationRules();

                        // No close handler is attached, so nothing in the main form reacts when
                        // this window closes.
                        messagecaseDelegationRuleForm.CurrentLogonInfo = _currentLogonInfo;

                        if (_formLauncher.ModalFlag)
                        {
                            messagecaseDelegationRuleForm.ShowDialog();
                            messagecaseDelegationRuleForm.Dispose();
                        }
                        else
                        {
                            messagecaseDelegationRuleForm.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.MessageMail:

                        // Mail detail for the message given by ElementId; no close handler is
                        // attached.
                        Forms.Messages.MessageMailDetail.FormMessageMailDetail mailDetailDialog = new Forms.Messages.MessageMailDetail.FormMessageMailDetail();

                        mailDetailDialog.ElementId = _formLauncher.ElementId;
                        mailDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        mailDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        if (_formLauncher.ModalFlag)
                        {
                            mailDetailDialog.ShowDialog();
                            mailDetailDialog.Dispose();
                        }
                        else
                        {
                            mailDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.MessageTask:

                        // Message tasks have no window. The user only sees the localized text
                        // stored under "messageBoxMessageTaskText".
                        MessageBox.Show(_myResourceManager.GetString("messageBoxMessageTaskText"));
                        break;

                    //-------------------

                    case EnumWindowTypes.NonPaymentDayDetail:
                        // Non-payment days detail for the record given by ElementId.
                        Forms.Admin.General.NonPaymentDaysDetail.FormNonPaymentDaysDetail nonpaymentdaysDetailDialog = new Forms.Admin.General.NonPaymentDaysDetail.FormNonPaymentDaysDetail();

                        nonpaymentdaysDetailDialog.ElementId = _formLauncher.ElementId;
                        nonpaymentdaysDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        nonpaymentdaysDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // NonPaymentDaysDetailDialogClosed is subscribed before display.
                        nonpaymentdaysDetailDialog.Closed += new System.EventHandler(NonPaymentDaysDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            nonpaymentdaysDetailDialog.ShowDialog();
                            nonpaymentdaysDetailDialog.Dispose();
                        }
                        else
                        {
                            nonpaymentdaysDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.OrderDetail:

                        // A wait cursor covers setting up the order window. It is cleared after
                        // Show returns or, for a modal dialog, after the dialog closes.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Stored before the window opens, so MyFormOrderDetailFormClosing sees the
                        // id of this order.
                        _orderLastSelectedId = _formLauncher.ElementId;

                        Forms.Orders.OrderDetail.FormOrderDetail orderDetailDialog = new Forms.Orders.OrderDetail.FormOrderDetail();

                        // Regular orders and quotations share FormOrderDetail. OrderType Default
                        // here, against Quotation in QuotationOrderDetail, is what tells them
                        // apart.
                        orderDetailDialog.OrderType = EnumOrderTypes.Default;

                        orderDetailDialog.ElementId = _formLauncher.ElementId;
                        orderDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        orderDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                        // MiscId1 and MiscType give the order a default starting object. MiscType
                        // is cast to the web-reference EnumObjectTypes chosen by the alias at the
                        // top of the file.
                        orderDetailDialog.DefaultStartObjectId = _formLauncher.MiscId1;
                        orderDetailDialog.DefaultStartObjectType = (EnumObjectTypes)_formLauncher.MiscType;
                        orderDetailDialog.FooterTitle = "";

                        // FormClosing, not Closed, carries the order window's close back to the
                        // main form.
                        orderDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MyFormOrderDetailFormClosing);

                        if (_formLauncher.ModalFlag)
                        {
                            orderDetailDialog.ShowDialog();
                            orderDetailDialog.Dispose();
                        }
                        else
                        {
                            orderDetailDialog.Show();
                        }

                        // Restores the cursor set at the start of this case.
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        // Same rule as for customers, but without the element title. With label
                        // Order and number 5001 the recent-list text is "Order: 5001". The label
                        // resource again depends on whether the license is RentalSystem.
                        if (_formLauncher.ElementId > 0)
                        {
                            if (_currentLogonInfo.License.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
                            {
                                recentListItemTitle = string.Format("{0}: {1}",
                                    _myResourceManager.GetString("ObjectOrderTitle"),
                                    orderDetailDialog.ElementNumber);
                            }
                            else
                            {
                                recentListItemTitle = string.Format("{0}: {1}",
                                    _myResourceManager.GetString("ObjectOrderTitle_Asset"),
                                    orderDetailDialog.ElementNumber);
                            }
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.PaymentMethodDetail:

                        // Payment method master data window, wired with a Closed handler.
                        Forms.Admin.General.PaymentMethodDetail.FormPaymentMethodDetail paymentmethodDetailDialog =
                            new Forms.Admin.General.PaymentMethodDetail.FormPaymentMethodDetail();

                        paymentmethodDetailDialog.ElementId = _formLauncher.ElementId;
                        paymentmethodDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        paymentmethodDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // PaymentmethodDetailDialogClosed is attached before the window is shown.
                        paymentmethodDetailDialog.Closed += new System.EventHandler(PaymentmethodDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            paymentmethodDetailDialog.ShowDialog();
                            paymentmethodDetailDialog.Dispose();
                        }
                        else
                        {
                            paymentmethodDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.PersonalSettings:

                        // Personal settings open the user detail form for the logged-on user. The
                        // id comes from _currentLogonInfo.LogonId rather than the launcher's
                        // ElementId, and it is also stored as the last selected admin user.
                        _admUserLastSelectedId = _currentLogonInfo.LogonId;

                        Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail personalSettingsDialog = new Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail();

                        // The launcher's ElementId plays no part in which user is shown.
                        personalSettingsDialog.ElementId = _currentLogonInfo.LogonId;
                        personalSettingsDialog.CurrentLogonInfo = _currentLogonInfo;

                        personalSettingsDialog.ReadOnly = _formLauncher.ReadOnly;

                        // As in AdmUserDetail, both branches are modal, so the lines after the if
                        // run only once the user has closed the window.
                        if (_formLauncher.ModalFlag)
                        {
                            personalSettingsDialog.ShowDialog();
                        }
                        else
                        {
                            personalSettingsDialog.ShowDialog();
                        }
                        personalSettingsDialog.Dispose();

                        //the possibility exists to change the name and or the form layout settings of the logged on user
                        //in the program settings window. Therefore we ned to update the display information here

                        _currentLogonInfo.UserName = personalSettingsDialog.ElementTitle;
                        _currentLogonInfo.UserFormularSetting = personalSettingsDialog.CurrentLogonInfo.UserFormularSetting;

                        personalSettingsDialog.Dispose();

                        //find the login button present on the status bar and update it :
                        ArrayList items = _dotNetBarManager1.GetItems("sbLogon");

                        // GetItems returns the bar items named "sbLogon". Only the first one is
                        // updated, and only if it is a ButtonItem, so a missing item or another
                        // item type leaves the status bar unchanged.
                        if ((items != null) && items.Count > 0)
                        {
                            // The as cast gives null rather than throwing when the first item is
                            // not a ButtonItem.
                            ButtonItem logonButton = items[0] as ButtonItem;

                            if (logonButton != null)
                            {
                                // The logon button on the status bar shows the possibly renamed
                                // user straight away.
                                logonButton.Text = _currentLogonInfo.UserName;
                            }
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.PortalDetail:

                        // Portal business partner detail with its own Closed handler.
                        Forms.Admin.BusinessPartners.PortalDetail.FormPortalDetail portalDetailDialog = new Forms.Admin.BusinessPartners.PortalDetail.FormPortalDetail();

                        portalDetailDialog.ElementId = _formLauncher.ElementId;
                        portalDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        portalDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // PortaldetailDialogClosed is subscribed before display.
                        portalDetailDialog.Closed += new System.EventHandler(PortaldetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            portalDetailDialog.ShowDialog();
                            portalDetailDialog.Dispose();
                        }
                        else
                        {
                            portalDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.QuotationOrderDetail:

                        // A wait cursor covers building the quotation window.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Quotations keep their own last-selected id, separate from
                        // _orderLastSelectedId, although they open in the same form class.
                        _quotationOrderLastSelectedId = _formLauncher.ElementId;

                        // Same form as OrderDetail. Quotations get no default start object and no
                        // recent-list title.
                        Forms.Orders.OrderDetail.FormOrderDetail quotationDetailDialog = new Forms.Orders.OrderDetail.FormOrderDetail();

                        // Quotation mode is the only order type this case sets.
                        quotationDetailDialog.OrderType = EnumOrderTypes.Quotation;

                        quotationDetailDialog.ElementId = _formLauncher.ElementId;
                        quotationDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        quotationDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // MyFormQuotationOrderDetailFormClosing is attached before display, as for
                        // orders.
                        quotationDetailDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MyFormQuotationOrderDetailFormClosing);

                        if (_formLauncher.ModalFlag)
                        {
                            quotationDetailDialog.ShowDialog();
                            quotationDetailDialog.Dispose();
                        }
                        else
                        {
                            quotationDetailDialog.Show();
                        }

                        // Restores the cursor after the window is shown or the dialog has closed.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;

                    //-------------------

                    case EnumWindowTypes.RenterDetail:

                        // A wait cursor covers building the renter window and is reset once Show
                        // returns or the modal dialog closes.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        Forms.Admin.BusinessPartners.RenterDetail.FormRenterDetail renterDetailDialog = new Forms.Admin.BusinessPartners.RenterDetail.FormRenterDetail();

                        renterDetailDialog.ElementId = _formLauncher.ElementId;
                        renterDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        renterDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // MyFormRenterDetailClosed receives the close of the renter window.
                        renterDetailDialog.Closed += new System.EventHandler(MyFormRenterDetailClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            renterDetailDialog.ShowDialog();
                            renterDetailDialog.Dispose();
                        }
                        else
                        {
                            renterDetailDialog.Show();
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;

                    //-------------------

                    case EnumWindowTypes.RenterOrganisationDetail:

                        // Renter organisation detail for the record given by ElementId.
                        Forms.Admin.BusinessPartners.RenterOrganisationDetail.FormRenterOrganisationDetail renterOrganisationDetailDialog =
                            new Forms.Admin.BusinessPartners.RenterOrganisationDetail.FormRenterOrganisationDetail();

                        renterOrganisationDetailDialog.ElementId = _formLauncher.ElementId;
                        renterOrganisationDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        renterOrganisationDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // RenterOrganisationdetailDialogClosed is subscribed before display.
                        renterOrganisationDetailDialog.Closed += new System.EventHandler(RenterOrganisationdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            renterOrganisationDetailDialog.ShowDialog();
                            renterOrganisationDetailDialog.Dispose();
                        }
                        else
                        {
                            renterOrganisationDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ReportDetail:

                        // Report selection uses ElementId as the report id and takes the business
                        // partner from the logged-on session, not from the launcher.
                        Forms.Finance.ReportSelection.FormReportSelection reportselectionDialog = new Forms.Finance.ReportSelection.FormReportSelection();

                        reportselectionDialog.ReportId = _formLauncher.ElementId;
                        reportselectionDialog.CurrentLogonInfo = _currentLogonInfo;
                        // The session's BusinessPartnerType is cast to the item web-reference
                        // EnumBusinessPartnerTypes alias declared at the top.
                        reportselectionDialog.BusinessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;
                        reportselectionDialog.BusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                        reportselectionDialog.BusinessPartnerTitle = _currentLogonInfo.BusinessPartnerTitle;
                        reportselectionDialog.FooterTitle = ""; //to be overridden in derived forms

                        if (_formLauncher.ModalFlag)
                        {
                            reportselectionDialog.ShowDialog();
                            reportselectionDialog.Dispose();
                        }
                        else
                        {
                            reportselectionDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ReportRenterStatistics:

                        // Shop statistics report. Here ElementId is not a record id but the period
                        // selector used by the inner switch below.
                        Forms.Finance.Reports.ReportViewer.FormReportViewer reportRenterStatisticsDialog = new Forms.Finance.Reports.ReportViewer.FormReportViewer();

                        reportRenterStatisticsDialog.ReportType = EnumReportTypes.RenterStatistics;
                        // Report number and title are fixed literals passed to the viewer as they
                        // stand.
                        reportRenterStatisticsDialog.ReportNumber = "500";
                        reportRenterStatisticsDialog.ReportTitle = "Omsætningsrapport for butik";
                        // The statistics cover the logged-on session's business partner, with the
                        // type cast as in the report selection case.
                        reportRenterStatisticsDialog.BusinessPartnerId = _currentLogonInfo.BusinessPartnerId;
                        reportRenterStatisticsDialog.BusinessPartnerType = (EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType;
                        reportRenterStatisticsDialog.ShowHeaderFlag = true;
                        reportRenterStatisticsDialog.ShowFooterFlag = true;
                        //see later setting of PeriodType which is depending on what
                        //type of report it is. The current switch finds the right type

                        reportRenterStatisticsDialog.FooterTitle = ""; //to be overridden in derived forms
                        // The report opens on screen, not for printing.
                        reportRenterStatisticsDialog.ToPrintFlag = false;
                        reportRenterStatisticsDialog.CurrentLogonInfo = _currentLogonInfo;

                        //Shop sales report

                        switch (_formLauncher.ElementId)
                        {
                            // Period mapping: 1 selects Day, 2 Week and 3 Month.
                            case 1:

                                reportRenterStatisticsDialog.PeriodType = EnumReportPeriodTypes.Day;
                                break;

                            case 2:

                                reportRenterStatisticsDialog.PeriodType = EnumReportPeriodTypes.Week;
                                break;

                            case 3:

                                reportRenterStatisticsDialog.PeriodType = EnumReportPeriodTypes.Month;
                                break;

                            // 0, negative values and anything above 3 fall here and also give Day.
                            default:

                                reportRenterStatisticsDialog.PeriodType = EnumReportPeriodTypes.Day;
                                break;
                        }

                        // The period has to be set before the viewer is shown, which is why the
                        // inner switch comes first.
                        if (_formLauncher.ModalFlag)
                        {
                            reportRenterStatisticsDialog.ShowDialog();
                            reportRenterStatisticsDialog.Dispose();
                        }
                        else
                        {
                            reportRenterStatisticsDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.SecurityLevelDetail:

                        // Security level detail for the record given by ElementId.
                        Forms.Admin.General.SecurityLevelDetail.FormSecurityLevelDetail securitylevelDetailDialog =
                            new Forms.Admin.General.SecurityLevelDetail.FormSecurityLevelDetail();

                        securitylevelDetailDialog.ElementId = _formLauncher.ElementId;
                        securitylevelDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        securitylevelDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // SecurityLevelDetailDialogClosed is attached before display.
                        securitylevelDetailDialog.Closed += new System.EventHandler(SecurityLevelDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            securitylevelDetailDialog.ShowDialog();
                            securitylevelDetailDialog.Dispose();
                        }
                        else
                        {
                            securitylevelDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ServiceControlDetail:

                        // Service control detail takes its control type from MiscType as well as
                        // the element id.
                        Forms.Admin.Items.ServiceControlDetail.FormServiceControlDetail servicecontroldetailDialog =
                            new Forms.Admin.Items.ServiceControlDetail.FormServiceControlDetail();

                        servicecontroldetailDialog.ElementId = _formLauncher.ElementId;
                        // MiscType is cast straight to EnumServiceControlTypes, so the caller must
                        // store a valid member.
                        servicecontroldetailDialog.ServiceControlType = (EnumServiceControlTypes)_formLauncher.MiscType;
                        // With this flag false, the form is not limited to local instructions.
                        servicecontroldetailDialog.ShowOnlyLocalInstructions = false;
                        servicecontroldetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        servicecontroldetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        servicecontroldetailDialog.Closed += new System.EventHandler(ServicecontroldetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            servicecontroldetailDialog.ShowDialog();
                            servicecontroldetailDialog.Dispose();
                        }
                        else
                        {
                            servicecontroldetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ServiceGroupDetail:

                        // Service group detail with its own Closed handler.
                        Forms.Admin.Items.ServiceGroupDetail.FormServiceGroupDetail servicegroupDetailDialog =
                            new Forms.Admin.Items.ServiceGroupDetail.FormServiceGroupDetail();

                        servicegroupDetailDialog.ElementId = _formLauncher.ElementId;
                        servicegroupDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        servicegroupDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ServicegroupdetailDialogClosed is subscribed before display.
                        servicegroupDetailDialog.Closed += new System.EventHandler(ServicegroupdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            servicegroupDetailDialog.ShowDialog();
                            servicegroupDetailDialog.Dispose();
                        }
                        else
                        {
                            servicegroupDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ServiceNote:

                        // A wait cursor covers building the service note viewer.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Service notes open in the report viewer on screen. The item holder comes
                        // from MiscId1, and ElementId is not passed to the viewer.
                        Forms.Finance.Reports.ReportViewer.FormReportViewer reportViewerServiceForm = new Forms.Finance.Reports.ReportViewer.FormReportViewer();

                        reportViewerServiceForm.ReportType = EnumReportTypes.ServiceNote;
                        // MiscId1, not ElementId, identifies the item holder here.
                        reportViewerServiceForm.ItemHolderId = _formLauncher.MiscId1;
                        reportViewerServiceForm.ToPrintFlag = false;
                        reportViewerServiceForm.CopyFlag = false;
                        reportViewerServiceForm.FooterTitle = ""; //to be overridden in derived forms
                        reportViewerServiceForm.CurrentLogonInfo = _currentLogonInfo;

                        if (_formLauncher.ModalFlag)
                        {
                            reportViewerServiceForm.ShowDialog();
                            reportViewerServiceForm.Dispose();
                        }
                        else
                        {
                            reportViewerServiceForm.Show();
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;

                    //-------------------

                    case EnumWindowTypes.ServiceSupplierDetail:

                        // Service supplier business partner detail, wired like the other supplier
                        // windows.
                        Forms.Admin.BusinessPartners.ServiceSupplierDetail.FormServiceSupplierDetail servicesupplierDetailDialog =
                                new Forms.Admin.BusinessPartners.ServiceSupplierDetail.FormServiceSupplierDetail();

                        servicesupplierDetailDialog.ElementId = _formLauncher.ElementId;
                        servicesupplierDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        servicesupplierDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ServicesupplierdetailDialogClosed fires once the window has closed.
                        servicesupplierDetailDialog.Closed += new System.EventHandler(ServicesupplierdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            servicesupplierDetailDialog.ShowDialog();
                            servicesupplierDetailDialog.Dispose();
                        }
                        else
                        {
                            servicesupplierDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.ServiceTypeDetail:

                        // Service type detail for the record given by ElementId.
                        Forms.Admin.Items.ServiceTypeDetail.FormServiceTypeDetail servicetypeDetailDialog = new Forms.Admin.Items.ServiceTypeDetail.FormServiceTypeDetail();

                        servicetypeDetailDialog.ElementId = _formLauncher.ElementId;
                        servicetypeDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        servicetypeDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // ServicetypedetailDialogClosed is attached before display.
                        servicetypeDetailDialog.Closed += new System.EventHandler(ServicetypedetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            servicetypeDetailDialog.ShowDialog();
                            servicetypeDetailDialog.Dispose();
                        }
                        else
                        {
                            servicetypeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.SpecificationTypeDetail:

                        // Same specification-set form as ItemClassificationTypeDetail, here in
                        // Specification mode.
                        Forms.Admin.Items.SpecificationSetDetail.FormSpecificationSetDetail specificationtypeDetailDialog =
                            new Forms.Admin.Items.SpecificationSetDetail.FormSpecificationSetDetail();

                        specificationtypeDetailDialog.ElementId = _formLauncher.ElementId;
                        // This enum value is what separates the case from the classification
                        // window above.
                        specificationtypeDetailDialog.SpecificationType = EnumSpecificationTypes.Specification;
                        specificationtypeDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        specificationtypeDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        specificationtypeDetailDialog.Closed += new System.EventHandler(SpecificationtypeDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            specificationtypeDetailDialog.ShowDialog();
                            specificationtypeDetailDialog.Dispose();
                        }
                        else
                        {
                            specificationtypeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.SystemInfo:

                        // System info is modal whatever ModalFlag says. The using block disposes
                        // the form once ShowDialog returns or throws.
                        using (Forms.Admin.General.SystemInfo.FormSystemInfo systeminfoDialog = new Forms.Admin.General.SystemInfo.FormSystemInfo())
                        {
                            systeminfoDialog.CurrentLogonInfo = _currentLogonInfo;
                            systeminfoDialog.ShowDialog();
                        }
                        // Cleared explicitly. The launch is still passed to AddToRecentList, just
                        // with an empty title.
                        recentListItemTitle = "";
                        break;

                    //-------------------

                    case EnumWindowTypes.TaxCodeDetail:

                        // Tax code detail for the record given by ElementId.
                        Forms.Admin.General.TaxCodeDetail.FormTaxCodeDetail taxcodeDetailDialog = new Forms.Admin.General.TaxCodeDetail.FormTaxCodeDetail();

                        taxcodeDetailDialog.ElementId = _formLauncher.ElementId;
                        taxcodeDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        taxcodeDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // TaxcodeDetailDialogClosed is subscribed before display.
                        taxcodeDetailDialog.Closed += new System.EventHandler(TaxcodeDetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            taxcodeDetailDialog.ShowDialog();
                            taxcodeDetailDialog.Dispose();
                        }
                        else
                        {
                            taxcodeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.TestResponse:
                        // Test response window, shown modally and disposed by the using block,
                        // like system info.
                        using (Forms.Admin.General.TestResponse.FormTestResponse testresponseDialog = new Forms.Admin.General.TestResponse.FormTestResponse())
                        {
                            testresponseDialog.CurrentLogonInfo = _currentLogonInfo;
                            testresponseDialog.ShowDialog();
                        }
                        // Leaves the recent-list title empty, as for system info.
                        recentListItemTitle = "";
                        break;

                    //-------------------

                    case EnumWindowTypes.TransportCodeDetail:

                        // Transport code detail for the record given by ElementId.
                        Forms.Admin.Items.TransportCodeDetail.FormTransportCodeDetail transportcodeDetailDialog = new Forms.Admin.Items.TransportCodeDetail.FormTransportCodeDetail();

                        transportcodeDetailDialog.ElementId = _formLauncher.ElementId;
                        transportcodeDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        transportcodeDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // TransportcodedetailDialogClosed is attached before the window is shown.
                        transportcodeDetailDialog.Closed += new System.EventHandler(TransportcodedetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            transportcodeDetailDialog.ShowDialog();
                            transportcodeDetailDialog.Dispose();
                        }
                        else
                        {
                            transportcodeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.TransportMatrixDetail:

                        // Transport matrix detail, wired like the transport code window.
                        Forms.Admin.Items.TransportMatrixDetail.FormTransportMatrixDetail transportmatrixDetailDialog = new Forms.Admin.Items.TransportMatrixDetail.FormTransportMatrixDetail();

                        transportmatrixDetailDialog.ElementId = _formLauncher.ElementId;
                        transportmatrixDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        transportmatrixDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // TransportmatrixdetailDialogClosed receives this window's close.
                        transportmatrixDetailDialog.Closed += new System.EventHandler(TransportmatrixdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            transportmatrixDetailDialog.ShowDialog();
                            transportmatrixDetailDialog.Dispose();
                        }
                        else
                        {
                            transportmatrixDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.TransportOrderDetail:
                        // Transport orders go to PrintTransportOrder with the element id, a false
                        // flag and the invoiceCreated reference instead of a detail form. The
                        // cursor is reset once it returns.
                        PrintTransportOrder(_formLauncher.ElementId, false, ref invoiceCreated);

                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        break;

                    //-------------------

                    case EnumWindowTypes.TransportSupplierDetail:

                        // Transport supplier business partner detail with its own Closed handler.
                        Forms.Admin.BusinessPartners.TransportSupplierDetail.FormTransportSupplierDetail transportsupplierDetailDialog =
                            new Forms.Admin.BusinessPartners.TransportSupplierDetail.FormTransportSupplierDetail();

                        transportsupplierDetailDialog.ElementId = _formLauncher.ElementId;
                        transportsupplierDetailDialog.CurrentLogonInfo = _currentLogonInfo;
                        transportsupplierDetailDialog.ReadOnly = _formLauncher.ReadOnly;

                        // TransportsupplierdetailDialogClosed is subscribed before display.
                        transportsupplierDetailDialog.Closed += new System.EventHandler(TransportsupplierdetailDialogClosed);

                        if (_formLauncher.ModalFlag)
                        {
                            transportsupplierDetailDialog.ShowDialog();
                            transportsupplierDetailDialog.Dispose();
                        }
                        else
                        {
                            transportsupplierDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.TreeNodeDetail:

                        // Tree node detail receives its parent node through FatherId and
                        // FatherTitle, like ItemGroupDetail, and has no close handler.
                        Forms.Items.TreeNodeDetail.FormTreeNodeDetail treenodeDetailDialog = new Forms.Items.TreeNodeDetail.FormTreeNodeDetail();

                        treenodeDetailDialog.ElementId = _formLauncher.ElementId;
                        // The launcher's FatherId and FatherTitle become the node's parent id and
                        // title unchanged.
                        treenodeDetailDialog.ParentElementId = _formLauncher.FatherId;
                        treenodeDetailDialog.ParentElementTitle = _formLauncher.FatherTitle;
                        treenodeDetailDialog.ReadOnly = _formLauncher.ReadOnly;
                        treenodeDetailDialog.CurrentLogonInfo = _currentLogonInfo;

                        if (_formLauncher.ModalFlag)
                        {
                            treenodeDetailDialog.ShowDialog();
                            treenodeDetailDialog.Dispose();
                        }
                        else
                        {
                            treenodeDetailDialog.Show();
                        }
                        break;

                    //-------------------

                    case EnumWindowTypes.None:

                        // Nothing to open. This case is also reached when a launch string had no
                        // colon.
                        break;

                    //-------------------

                    default:

                        // Window types without a case here open nothing but still reach the
                        // recent-list call and the reset.
                        break;
                }
                // Runs for every launch that gets this far, including None, Help and the cases
                // that set no title. It reads the launcher's window type, element id and read-only
                // flag for this launch before ResetLaunchWindow is called.
                AddToRecentList(recentListItemTitle, _formLauncher.WindowType, _formLauncher.ElementId, _formLauncher.ReadOnly);

                // Reached only when no exception occurred. After a failed launch, the launcher's
                // fields stay as they were when the error happened.
                _formLauncher.ResetLaunchWindow();
            }
            catch (Exception exc)
            {
                // Any exception from parsing, form setup or the recent-list call is reported
                // through ShowGeneralError with a fixed code and the exception object.
                ShowGeneralError("100004", exc);
            }
        }

        #endregion

        #endregion
    }
}
