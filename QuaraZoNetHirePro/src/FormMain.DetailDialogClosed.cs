/*
 * Reloads the main form's list after a detail dialog closes. Handlers with an EventArgs signature
 * ignore their arguments: each compares the shared field _listViewType with the list kind its
 * dialog edits and calls the matching DataGetListOf loader only when that list is the one on view,
 * however the dialog was closed. The two FormClosing handlers instead cast the sender to their
 * dialog type and refresh only when its SelectedOkFlag is set. Every method wraps its work in a
 * try block and hands any exception to ShowGeneralError together with a code string written in
 * that method.
 */
using System;
using System.Windows.Forms;

using QuaraZo.NetHirePro;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads whenever the franchise giver list is on view, whether the dialog was confirmed
        /// or dismissed, because neither sender nor e is read.
        /// </summary>
        private void FranchisegiverdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED FRANCHISEGIVER DETAILS
            try
            {
                // Testing the current list kind keeps the reload from replacing a different list:
                // if _listViewType is Renters when this dialog closes, the test fails and nothing
                // is loaded.
                if (_listViewType == EnumListViewTypes.FranchiseGivers)
                {
                    // REFRESH LIST OF FRANCHISEGIVERS
                    DataGetListOfFranchiseGivers();
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps an exception from the loader from leaving the event handler;
                // the report carries the code string written on this line.
                ShowGeneralError("100600", ex);
            }
        }

        /// <summary>
        /// FormClosing runs before the dialog has finished closing, so its SelectedOkFlag can still
        /// be read; e.Cancel is left untouched, so the close goes ahead.
        /// </summary>
        private void AdmUserDetailDialogFormClosing(System.Object sender, FormClosingEventArgs e)
        {
            try
            {
                // The cast assumes this handler is attached only to FormAdmUserDetail instances; a
                // sender of any other type throws InvalidCastException, which the catch below
                // reports.
                QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail myForm =
                    (QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserDetail.FormAdmUserDetail)sender;
                // Unlike the Closed handlers, this one checks how the dialog ended: a dialog
                // closed without the flag set leaves the user list as it is.
                if (myForm.SelectedOkFlag)
                {
                    // RefreshListOfAdmUsers catches its own exceptions, so this handler's catch
                    // mainly covers the cast and the flag read.
                    RefreshListOfAdmUsers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100601", ex);
            }
        }

        /// <summary>
        /// Called from AdmUserDetailDialogFormClosing once the dialog's flag is set; any exception
        /// inside is reported here instead of being passed back to that handler.
        /// </summary>
        private void RefreshListOfAdmUsers()
        {
            // REFRESH LIST OF ADMUSERS
            try
            {
                switch (_listViewType)
                {
                    default:

                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100601", ex);
            }
        }

        /// <summary>
        /// Same pattern for the user profile dialog, keyed to the UserProfiles list kind.
        /// </summary>
        private void AdmuserprofileDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ADMUSERPROFILE DETAILS
            try
            {
                // Example: with _listViewType set to UserProfiles the profiles are reloaded; with
                // Currencies on view the close changes nothing.
                if (_listViewType == EnumListViewTypes.UserProfiles)
                {
                    // REFRESH LIST OF ADMUSERPROFILES
                    DataGetListOfUserProfiles();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100602", ex);
            }
        }

        /// <summary>
        /// Handler for the customer group dialog; the reload depends only on which list is on view,
        /// not on the dialog's outcome.
        /// </summary>
        private void CustomergroupDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CUSTOMERGROUP DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.CustomerGroups)
                {
                    // REFRESH LIST OF CUSTOMERGROUPS
                    DataGetListOfCustomerGroups();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100603", ex);
            }
        }

        /// <summary>
        /// Customer type dialog: reloads only while CustomerTypes is the current list kind.
        /// </summary>
        private void CustomertypeDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CUSTOMERTYPE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.CustomerTypes)
                {
                    // REFRESH LIST OF CUSTOMERTYPES
                    DataGetListOfCustomerTypes();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100604", ex);
            }
        }

        /// <summary>
        /// Customer ensurance dialog: the CustomerEnsurances list is reloaded only while it is on
        /// view.
        /// </summary>
        private void CustomerensuranceDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CUSTOMERENSURANCE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.CustomerEnsurances)
                {
                    // REFRESH LIST OF CUSTOMERENSURANCES
                    DataGetListOfCustomerEnsurances();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100605", ex);
            }
        }

        /// <summary>
        /// Specification type dialog, following the same test-then-load pattern keyed to
        /// SpecificationTypes.
        /// </summary>
        private void SpecificationtypeDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SPECIFICATIONTYPE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.SpecificationTypes)
                {
                    // REFRESH LIST OF SPECIFICATIONSETS
                    DataGetListOfSpecificationSets();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100606", ex);
            }
        }

        /// <summary>
        /// Item classification dialog: reloads only while ItemClassifications is on view.
        /// </summary>
        private void ItemclassificationDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ITEMCLASSIFICATION DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ItemClassifications)
                {
                    // REFRESH LIST OF ITEMCLASSIFICATIONS
                    DataGetListOfItemClassifications();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100607", ex);
            }
        }

        /// <summary>
        /// Environmental tax dialog: the comparison against EnvironmentalTaxes decides whether
        /// DataGetListOfEnvironmentalTaxes runs.
        /// </summary>
        private void EnvironmentaltaxDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ENVIRONMENTALTAX DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.EnvironmentalTaxes)
                {
                    // REFRESH LIST OF ENVIRONMENTALTAXES
                    DataGetListOfEnvironmentalTaxes();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100608", ex);
            }
        }

        /// <summary>
        /// Handler for the item object finance account dialog; its list kind is
        /// ItemObjectFinanceAccounts and its loader is DataGetListOfItemFinanceAccounts.
        /// </summary>
        private void ItemobjectfinanceaccountDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ITEMFINANCEACCOUNT DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ItemObjectFinanceAccounts)
                {
                    // REFRESH LIST OF ITEMFINANCEACCOUNTS
                    DataGetListOfItemFinanceAccounts();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100609", ex);
            }
        }

        /// <summary>
        /// Renter detail dialog: the renter list reloads only while Renters is the current list
        /// kind, so closing this dialog over another list leaves that list untouched.
        /// </summary>
        private void MyFormRenterDetailClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED RENTER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.Renters)
                {
                    // REFRESH LIST OF RENTERS
                    DataGetListOfRenters();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100610", ex);
            }
        }

        /// <summary>
        /// Currency dialog: reloads only while Currencies is on view.
        /// </summary>
        private void CurrencyDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CURRENCY DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.Currencies)
                {
                    // REFRESH LIST OF CURRENCIES
                    DataGetListOfCurrencies();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100611", ex);
            }
        }

        /// <summary>
        /// Language dialog: reloads only while Languages is on view.
        /// </summary>
        private void LanguageDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED LANGUAGE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.Languages)
                {
                    // REFRESH LIST OF LANGUAGES
                    DataGetListOfLanguages();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100612", ex);
            }
        }

        /// <summary>
        /// Item holder dialog: reloads only while ItemHolders is on view.
        /// </summary>
        private void MyFormItemHolderDetailClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ITEMHOLDER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ItemHolders)
                {
                    // REFRESH LIST OF ITEMHOLDERS
                    DataGetListOfItemHolders();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100613", ex);
            }
        }

        /// <summary>
        /// Item producer dialog, keyed to the ItemProducers list kind.
        /// </summary>
        private void ProducerdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ITEMPRODUCER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ItemProducers)
                {
                    // REFRESH LIST OF ITEMPRODUCERS
                    DataGetListOfItemProducers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100614", ex);
            }
        }

        /// <summary>
        /// Portal dialog, keyed to the Portals list kind.
        /// </summary>
        private void PortaldetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED PORTAL DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.Portals)
                {
                    // REFRESH LIST OF PORTALS
                    DataGetListOfPortals();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100615", ex);
            }
        }

        /// <summary>
        /// Non-payment day dialog, keyed to the NonPaymentDays list kind.
        /// </summary>
        private void NonPaymentDaysDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED NONPAYMENTDAY DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.NonPaymentDays)
                {
                    // REFRESH LIST OF NONPAYMENTDAYS
                    DataGetListOfNonPaymentDays();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100616", ex);
            }
        }

        /// <summary>
        /// Data integration element dialog: reloads only while DataIntegrationElements is on view.
        /// </summary>
        private void DataIntegrationElementDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED DATAINTEGRATIONELEMENT DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.DataIntegrationElements)
                {
                    // REFRESH LIST OF DATAINTEGRATIONELEMENTS
                    DataGetListOfDataIntegrationElements();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100617", ex);
            }
        }

        /// <summary>
        /// Data integration adapter dialog: reloads only while DataIntegrationAdapters is on view.
        /// </summary>
        private void DataIntegrationAdapterDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED DATAINTEGRATIONADAPTER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.DataIntegrationAdapters)
                {
                    // REFRESH LIST OF DATAINTEGRATIONADAPTERS
                    DataGetListOfDataIntegrationAdapters();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100618", ex);
            }
        }

        /// <summary>
        /// Franchise giver contract dialog, kept apart from the franchise giver handler above
        /// because it matches ContractFranchiseGivers, a separate list kind.
        /// </summary>
        private void ContractfranchisegiverdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED FRANCHISEGIVERCONTRACT DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ContractFranchiseGivers)
                {
                    // REFRESH LIST OF FRANCHISEGIVERSCONTRACTS
                    DataGetListOfContractFranchiseGivers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100619", ex);
            }
        }

        /// <summary>
        /// Contract partner dialog, keyed to ContractPartners.
        /// </summary>
        private void ContractpartnerdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CONTRACTPARTNER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ContractPartners)
                {
                    // REFRESH LIST OF CONTRACTPARTNERS
                    DataGetListOfContractPartners();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100620", ex);
            }
        }

        /// <summary>
        /// Contract portal dialog, keyed to ContractPortals, separate from the Portals handler.
        /// </summary>
        private void ContractportaldetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED CONTRACTPORTAL DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ContractPortals)
                {
                    // REFRESH LIST OF CONTRACTPORTALS
                    DataGetListOfContractPortals();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100621", ex);
            }
        }

        /// <summary>
        /// Tax code dialog: reloads only while TaxCodes is on view.
        /// </summary>
        private void TaxcodeDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED TAXCODE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.TaxCodes)
                {
                    // REFRESH LIST OF TAXCODES
                    DataGetListOfTaxCodes();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("1006222", ex);
            }
        }

        /// <summary>
        /// Payment method dialog: reloads only while PaymentMethods is on view.
        /// </summary>
        private void PaymentmethodDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED PAYMENTMETHOD DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.PaymentMethods)
                {
                    // REFRESH LIST OF PAYMENTMETHODS
                    DataGetListOfPaymentMethods();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100623", ex);
            }
        }

        /// <summary>
        /// Renter organisation dialog, keyed to RenterOrganisations, a separate kind from Renters.
        /// </summary>
        private void RenterOrganisationdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED RENTERORGANISATION DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.RenterOrganisations)
                {
                    // REFRESH LIST OF RENTERORGANISATIONS
                    DataGetListOfRenterOrganisations();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100624", ex);
            }
        }

        /// <summary>
        /// Item supplier dialog, keyed to ItemSuppliers.
        /// </summary>
        private void ItemsupplierdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED ITEMSUPPLIER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ItemSuppliers)
                {
                    // REFRESH LIST OF ITEMSUPPLIERS
                    DataGetListOfItemSuppliers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100625", ex);
            }
        }

        /// <summary>
        /// Service supplier dialog, keyed to ServiceSuppliers.
        /// </summary>
        private void ServicesupplierdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SERVICESUPPLIER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ServiceSuppliers)
                {
                    // REFRESH LIST OF SERVICESUPPLIERS
                    DataGetListOfServiceSuppliers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100626", ex);
            }
        }

        /// <summary>
        /// Transport supplier dialog, keyed to TransportSuppliers.
        /// </summary>
        private void TransportsupplierdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED TRANSPORTSUPPLIER DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.TransportSuppliers)
                {
                    // REFRESH LIST OF TRANSPORTSUPPLIERS
                    DataGetListOfTransportSuppliers();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100627", ex);
            }
        }

        /// <summary>
        /// Service group dialog: reloads only while ServiceGroups is on view.
        /// </summary>
        private void ServicegroupdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SERVICEGROUP DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ServiceGroups)
                {
                    // REFRESH LIST OF SERVICEGROUPS
                    DataGetListOfServiceGroups();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100628", ex);
            }
        }

        /// <summary>
        /// Service control dialog: reloads only while ServiceControls is on view.
        /// </summary>
        private void ServicecontroldetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SERVICECONTROL DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ServiceControls)
                {
                    // REFRESH LIST OF SERVICECONTROLS
                    DataGetListOfServiceControls();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100629", ex);
            }
        }

        /// <summary>
        /// Service type dialog: reloads only while ServiceTypes is on view.
        /// </summary>
        private void ServicetypedetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SERVICETYPE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.ServiceTypes)
                {
                    // REFRESH LIST OF SERVICETYPES
                    DataGetListOfServiceTypes();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100630", ex);
            }
        }

        /// <summary>
        /// Transport code dialog, keyed to TransportCodes.
        /// </summary>
        private void TransportcodedetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED TRANSPORTCODE DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.TransportCodes)
                {
                    // REFRESH LIST OF TRANSPORTCODES
                    DataGetListOfTransportCodes();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100631", ex);
            }
        }

        /// <summary>
        /// Transport matrix dialog, keyed to TransportMatrices.
        /// </summary>
        private void TransportmatrixdetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED TRANSPORTMATRIX DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.TransportMatrices)
                {
                    // REFRESH LIST OF TRANSPORTMATRICES
                    DataGetListOfTransportMatrices();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100632", ex);
            }
        }

        /// <summary>
        /// Country dialog: reloads only while Countries is on view.
        /// </summary>
        private void CountryDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED COUNTRY DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.Countries)
                {
                    // REFRESH LIST OF COUNTRIES
                    DataGetListOfCountries();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100633", ex);
            }
        }

        /// <summary>
        /// Security level dialog: reloads only while SecurityLevels is on view.
        /// </summary>
        private void SecurityLevelDetailDialogClosed(object sender, EventArgs e)
        {
            // EVENT: DIALOG CLOSED SECURITYLEVEL DETAILS
            try
            {
                if (_listViewType == EnumListViewTypes.SecurityLevels)
                {
                    // REFRESH LIST OF SECURITYLEVELS
                    DataGetListOfSecurityLevels();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("100633", ex);
            }
        }

        /// <summary>
        /// Second FormClosing handler, for the order detail dialog; it uses the same
        /// confirm-then-refresh steps as the user detail handler, with RefreshListOfOrders doing
        /// the reload.
        /// </summary>
        private void MyFormOrderDetailFormClosing(System.Object sender, FormClosingEventArgs e)
        {
            try
            {
                // The cast holds only for FormOrderDetail senders; any other type throws
                // InvalidCastException, which ends up in the catch below.
                QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail myForm =
                    (QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail)sender;
                // Orders are refreshed only when the dialog set SelectedOkFlag; a close without it
                // leaves the order list unchanged.
                if (myForm.SelectedOkFlag)
                {
                    RefreshListOfOrders();
                }
            }
            catch (Exception ex)
            {
                // Reports a failure from the cast, the flag read or RefreshListOfOrders with this
                // handler's code, so the close itself is not interrupted by the exception.
                ShowGeneralError("100636", ex);
            }
        }
    }
}
