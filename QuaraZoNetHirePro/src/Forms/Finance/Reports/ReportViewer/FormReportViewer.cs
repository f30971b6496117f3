/*
 * Builds one report when the viewer form loads, chosen by ReportType, from data fetched through
 * the shared web service clients in CurrentLogonInfo, and then prints it, exports it to files or
 * previews it in viewer1. The load handler first sets up the printer, logs most report runs to the
 * server, and then enters a switch. In most cases the switch fetches data step by step behind a
 * local successFlag, fills the matching report object's properties, attaches that object's
 * Document to viewer1 and runs it. Each fetch turns its own service faults into message boxes,
 * while any other exception reaches one outer handler that closes the form. The handler also
 * writes back into form and client state: PeriodStart and PeriodEnd are recomputed for
 * period-based reports, the order and invoice list fields are cleared and refilled, and one-hour
 * timeouts stay set on the shared clients.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Finance.Reports.CashRegister;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ContractItemHolder;
using QuaraZo.NetHirePro.Forms.Finance.Reports.Document;
using QuaraZo.NetHirePro.Forms.Finance.Reports.GeneralItemObjectRentStat;
using QuaraZo.NetHirePro.Forms.Finance.Reports.Invoice;
using QuaraZo.NetHirePro.Forms.Finance.Reports.OrderSimulationCalculation;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceCaseList;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceCosts;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ServiceNote;
using QuaraZo.NetHirePro.Forms.Finance.Reports.SimulateTurnover;
using QuaraZo.NetHirePro.Helpers;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes;
using Utilities = QuaraZo.NetHirePro.Helpers.ClientUtility;
using PeriodTypes = QuaraZo.NetHirePro.Enums.Client.EnumReportPeriodTypes;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer
{
	public partial class FormReportViewer : Form
	{
		#region Est. Code form load

		/// <summary>
		/// Runs on the form's Load event, so all fetching happens before the form is first shown,
		/// and so does the whole render in print or export mode. Every branch reads ReportType, the
		/// partner and item ids, the period values and the print, export and filter flags only
		/// here. The caller must therefore set all of them before showing the form; changing them
		/// afterwards does not affect a report that has already been built.
		/// </summary>
		private void FormReportViewerLoad(object sender, EventArgs e)
		{
			// The inner catches handle only SoapException, each around a single fetch. Anything
			// else thrown below unwinds straight to the handler at the end of this method and
			// skips the rest of the case, and that includes an exception raised inside one of
			// those inner catches.
			try
			{
				// This check only matters when printing. If the printer setup fails during a
				// preview or an export, loading goes on anyway.
				if (!SetupPrinterSettings() && ToPrintFlag)
				{
					// Close only starts closing the form and does not leave the method. The return
					// below is what stops the log entry and the report switch from running after a
					// failed print setup.
					Close();
					return;
				}

				// This ServiceStat client takes its URL from slot 3 of WebServiceNames. It
				// authenticates with Logon/Password, not with UniqueHandle, as the later calls
				// show.
				var serviceStat = new QuaraZo.NetHirePro.WebReferenceStat.ServiceStat {Url = CurrentLogonInfo.WebServiceNames[3]};

				// These are empty placeholders. Report classes receive these objects even when a
				// branch never fetched them, for example renterPartner when RenterPartnerId is 0,
				// or franchiseGiver for a renter invoice.
				var invoice = new WebReferenceNetHire.Invoice();
				var renter = new WebReferenceNetHire.Renter();
				var renterPartner = new WebReferenceNetHire.Renter();
				var franchiseGiver = new WebReferenceNetHire.FranchiseGiver();
				var customer = new WebReferenceNetHire.Customer();
				// successFlag is a shared gate. Each fetch that fails clears it, every later step
				// checks it, and once it is false nothing in the current case runs again.
				var successFlag = true;

				// Every report except Document, type 0 and ContractItemHolder is logged to the
				// server before it runs. A failure of this call is caught by the outer handler,
				// which closes the form before any report is built.
				if (ReportType != EnumReportTypes.Document && ReportType != 0 && ReportType != EnumReportTypes.ContractItemHolder)
				{
					// Placeholder {1} is reused for the line breaks, so the log entry gets one
					// field group per line. The date and time use the client's short local
					// formats.
					var logString = String.Format("Report : {0}{1}AdmUser (Id, Username): {2}, {3}{1}BusinessPartner (Id, Title, Type): {4}, {5}, {6}{1}Date and time: {7}, {8}", 
						ReportTitle, Environment.NewLine, CurrentLogonInfo.LogonId, CurrentLogonInfo.UserName, CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.BusinessPartnerTitle, 
						ClientUtility.GetBusinessPartnerTitle_Logon(CurrentLogonInfo.BusinessPartnerType, CurrentLogonInfo.GeneralResources), 
						DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
					// The entry goes through WsNh with the session's UniqueHandle, the same client
					// and handle that the later fetches use. Nothing the call returns is used, and
					// the 0 argument is passed as it stands.
					CurrentLogonInfo.WsNh.LogToDB("NHPRO", "Running Report", logString, 0, CurrentLogonInfo.LogonId, CurrentLogonInfo.UniqueHandle);
				}

				// Each case follows the same pattern: fetch data, fill a report object, attach it
				// to viewer1, then print, export or preview. Inside a case, successFlag keeps the
				// steps in order.
				switch (ReportType)
				{
					#region Document

					// A Document report shows caller-supplied text rather than fetched records. It
					// is not logged and never reads the export flags. A failed renter fetch leaves
					// the form open and empty, because no Close is reached on that path.
					case EnumReportTypes.Document:

						// The caption carries the caller's ReportTitle, where most other cases use
						// a fixed caption.
						Text = String.Format("NetHire - {0}", ReportTitle);
						// Only Renter is fetched for a Document. For any other partner type, the
						// default empty Renter is used, including its FormularSetting for the
						// colours below.
						switch (BusinessPartnerType)
						{
							// A renter target loads its own record, so that its print colours and
							// header data appear on the document.
							case EnumBusinessPartnerTypes.Renter:
								// The try wraps only this one fetch. A fault here is handled
								// locally, while any other exception type still goes to the outer
								// handler.
								try
								{
									// BusinessPartnerId is used as the renter id. Any fault from
									// this call ends in the catch below and stops the document.
									renter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									// The cursor is reset before the message box so that the
									// dialog does not show a wait cursor.
									Cursor = Cursors.Default;
									// Server faults carry a code in Detail["Message"].
									// SystemClosed, NotLoggedOn, Error and, for lists, NoResult
									// are mapped to messages. Anything else falls to the generic
									// text. A fault with no Message element would make this
									// indexer return null and throw inside the catch.
									switch (ex.Detail["Message"].InnerText)
									{
										// The four branches only choose the text. Whichever branch
										// runs, control then falls through to clearing successFlag
										// after the switch.
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									// With the flag cleared, the build below is skipped and no
									// Close runs. The user is left with an open, empty viewer
									// after dismissing the message, whatever the print and export
									// flags were.
									successFlag = false;
								}
								// This break ends the partner-type switch, not the report switch,
								// so the build check below runs next.
								break;
						}
						// The flag is still true here for every partner type except a renter whose
						// fetch failed.
						if (successFlag)
						{
							// Info2Caption and Info2Text are always blank here, so only the first
							// info pair reaches the document. Each colour takes three
							// FormularSetting components cast to int. The three-argument
							// Color.FromArgb gives a fully opaque colour.
							var reportDocument = new ReportDocument
								{
									myRenter = renter,
									TextString = TextString,
									ShowHeaderFlag = ShowHeaderFlag,
									ShowFooterFlag = ShowFooterFlag,
									ShowGroupHeaderFlag = ShowGroupHeaderFlag,
									Title = ReportTitle,
									Info1Caption = Info1Caption,
									Info1Text = Info1Text,
									Info2Caption = "",
									Info2Text = "",
									DocumentTextFontName = DocumentTextFontName,
									DocumentTextFontSize = DocumentTextFontSize,
									BoxColor = Color.FromArgb((int)renter.FormularSetting.PrintColorFillR, (int)renter.FormularSetting.PrintColorFillG, (int)renter.FormularSetting.PrintColorFillB),
									LineColor = Color.FromArgb((int)renter.FormularSetting.PrintColorLineR, (int)renter.FormularSetting.PrintColorLineG, (int)renter.FormularSetting.PrintColorLineB),
									FontColor = Color.FromArgb((int)renter.FormularSetting.PrintColorFontR, (int)renter.FormularSetting.PrintColorFontG, (int)renter.FormularSetting.PrintColorFontB),
									myPageSettings = _myPageSettings,
									FooterTitle = FooterTitle
								};
							// The viewer is given the document before Run, so a preview fills in
							// the viewer as pages are produced.
							viewer1.Document = reportDocument.Document;
							// When ToPrintFlag is set, the document is printed and the form is
							// closed, and the preview branch is never reached.
							if (ToPrintFlag)
							{
								reportDocument.Run(false);
								// Run(false) renders synchronously, so all pages exist before
								// Print is called. The plain Run() used for preview may render in
								// the background while the viewer shows pages.
								reportDocument.Document.Print(true, false, false);
								// In print mode the form closes right after printing and never
								// shows a preview.
								Close();
							}
							else
								reportDocument.Run();
						}
						break;

					#endregion

					#region Invoice

					// The invoice record is fetched first because it carries everything the later
					// lookups need: the issuer's partner type and id, the partner renter id and
					// the customer id. Each later block checks successFlag, so the first failure
					// ends the chain.
					case EnumReportTypes.Invoice:
						Text = "NetHire - Faktura";

						// Only a SoapException is caught here. A failure raised as any other
						// exception type, for example from the transport, goes to the outer
						// handler and closes the form.
						try
						{
							// InvoiceId is read from the form. An id the server rejects ends in
							// the catch, which shows the invoice message.
							invoice = CurrentLogonInfo.WsNh.GetInvoice(InvoiceId, CurrentLogonInfo.UniqueHandle);
						}
						catch (SoapException ex)
						{
							Cursor = Cursors.Default;
							// The invoice case maps the same four codes as the other fetches; only
							// the Error text differs and names the invoice.
							switch (ex.Detail["Message"].InnerText)
							{
								case "SystemClosed":
									MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(String.Format("Fakturaen{0}", " findes ikke længere i systemet!"), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								default:
									MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
							// A failed invoice fetch skips the issuer block, the customer block
							// and the build. No Close runs here, so the form remains open and
							// empty.
							successFlag = false;
						}

						if (successFlag)
						{
							// The issuer is a renter or a franchise giver, chosen by the invoice's
							// partner type. Any other type leaves both as empty placeholders, and
							// the customer is still fetched.
							if (invoice.BusinessPartnerType == (int)EnumBusinessPartnerTypes.Renter)
							{
								// The main renter and the partner renter share this try, so the
								// second call runs only after the first one succeeded.
								try
								{
									// The issuer id comes from the invoice, not from the form's
									// BusinessPartnerId, so the invoice alone decides whose header
									// prints.
									renter = CurrentLogonInfo.WsNh.GetRenter(invoice.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);

									// A partner renter is fetched only when the invoice references
									// one, which means an id above 0.
									if (invoice.RenterPartnerId > 0)
										renterPartner = CurrentLogonInfo.WsNh.GetRenter(invoice.RenterPartnerId, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									// A fault from either renter call lands here and shows the
									// shop message, even when only the partner renter failed,
									// because both calls share one try.
									successFlag = false;
								}
							}
							else if (invoice.BusinessPartnerType == (int)EnumBusinessPartnerTypes.FranchiseGiver)
							{
								try
								{
									// The franchise giver is loaded with the invoice's
									// BusinessPartnerId. On this path, renter and renterPartner
									// stay as the empty placeholders.
									franchiseGiver = CurrentLogonInfo.WsNh.GetFranchiseGiver(invoice.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Franchisegiveren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
						}

						// This block runs for every issuer type that got this far, including types
						// that matched neither branch above.
						if (successFlag)
						{
							try
							{
								// The customer is fetched without the extra detail flag (false). A
								// failure here stops the invoice from printing even though the
								// issuer loaded.
								customer = CurrentLogonInfo.WsNh.GetCustomer(invoice.CustomerId, false, CurrentLogonInfo.UniqueHandle);
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Kunden på fakturaen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// Clearing the flag here means the invoice is not shown, even
								// though the invoice and its issuer loaded.
								successFlag = false;
							}
						}

						if (successFlag)
						{
							// renterPartner and franchiseGiver may still be the empty placeholders
							// from the top, depending on the issuer type and on RenterPartnerId.
							// The report receives them either way.
							var reportInvoice = new ReportInvoice {FooterTitle = FooterTitle};
							reportInvoice.myInvoice = invoice;
							reportInvoice.myRenter = renter;
							reportInvoice.myRenterPartner = renterPartner;
							reportInvoice.myFranchiseGiver = franchiseGiver;
							reportInvoice.myCustomer = customer;
							// CopyFlag is passed through so that the report can mark a reprint.
							reportInvoice.CopyFlag = CopyFlag;
							// _myPageSettings is the page setup handed to every report in this
							// method. In each case it is assigned before the document is attached
							// to viewer1 and run.
							reportInvoice.myPageSettings = _myPageSettings;
							// The export flags are not read for invoices. A run with only export
							// flags set therefore falls through to the preview.
							viewer1.Document = reportInvoice.Document;
							if (ToPrintFlag)
							{
								reportInvoice.Run(false);
								reportInvoice.Document.Print(true, false, false);
								Close();
							}
							else
								reportInvoice.Run();
						}
						break;

					#endregion

					#region ContractItemHolder

					// This report is not logged and needs four dependent lookups, in order: the
					// item-object rent with its contracts, the current contract among them, the
					// item holder named on that contract, and the franchise giver reached through
					// the renter's franchise contracts. Each later lookup uses an id found by the
					// one before.
					case EnumReportTypes.ContractItemHolder:
						Text = "NetHire - Vareejerkontrakt";

						// This is the only report object in the method that receives
						// GeneralResources. Both it and FooterTitle are set before any data
						// arrives.
						var reportContractItemHolder = new ReportContractItemHolder { FooterTitle = FooterTitle, GeneralResources = CurrentLogonInfo.GeneralResources};

						// renterId lives outside the try because the franchise lookup further down
						// needs it. It keeps its 0 only when the rent fetch throws, and
						// successFlag is then already false, so the 0 is never sent.
						long renterId = 0;


						// One try covers the rent fetch, the contract search and the ElementId
						// check. Any fault from GetItemObjectRent therefore shows the
						// item-holder-contract message.
						try
						{
							// The zeros, false and -1 are passed exactly as they stand. The renter
							// id taken from the result is needed later to find the franchise
							// contract.
							var tempItemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRent(ItemObjectRentId, 0, 0, false, -1, CurrentLogonInfo.UniqueHandle);
							// The rent record is attached to the report straight away, before the
							// contract search, so the report holds it even when no current
							// contract is matched.
							reportContractItemHolder.myItemObjectRent = tempItemObjectRent;
							// The renter id is read from the Renter embedded in the rent record,
							// not from any form property.
							renterId = tempItemObjectRent.Renter.ElementId;

							// InsertRange at index 0 of the empty list copies the contracts in
							// array order, so index i here is index i in Contracts.
							var tempContractsArrayList = new ArrayList();
							tempContractsArrayList.InsertRange(0, tempItemObjectRent.Contracts);
							for (var i = 0; i < tempContractsArrayList.Count; i++)
							{
								// Each element is cast back from object, because ArrayList stores
								// its items untyped.
								var temp = ((WebReferenceItem.ContractItemHolder)tempContractsArrayList[i]);
								// This picks the contract whose ElementId equals
								// CurrentItemHolderContractId. If more than one matches, the last
								// match wins. The ArrayList copy exists only to iterate the array
								// by index.
								if (tempItemObjectRent.CurrentItemHolderContractId == temp.ElementId)
									reportContractItemHolder.myContractItemHolder = (WebReferenceItem.ContractItemHolder)tempContractsArrayList[i];
							}

							// An ElementId of 0 is read as "no current contract found". The report
							// is then silently skipped with no message. This check assumes
							// myContractItemHolder is already non-null before the loop.
							if (reportContractItemHolder.myContractItemHolder.ElementId == 0)
								successFlag = false;
						}
						catch (SoapException ex)
						{
							Cursor = Cursors.Default;
							switch (ex.Detail["Message"].InnerText)
							{
								case "SystemClosed":
									MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show("Vareejerkontrakten findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								default:
									MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
							successFlag = false;
						}

						// This block is skipped both after a fault and when no current contract
						// was matched.
						if (successFlag)
						{
							try
							{
								// The wait cursor is shown only around this call. The catch resets
								// it too, so the cursor returns to the default on either path.
								Cursor = Cursors.WaitCursor;
								// Part1Id of the contract identifies the item holder that is
								// loaded for the contract.
								reportContractItemHolder.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(reportContractItemHolder.myContractItemHolder.Part1Id, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// When the item holder cannot be loaded, the contract stops here,
								// before the franchise lookup.
								successFlag = false;
							}
						}

						if (successFlag)
						{
							try
							{
								// The franchise lookup uses the renterId saved from the rent
								// record, not an id taken from the form.
								Cursor = Cursors.WaitCursor;
								// Only the first franchise contract of the renter is used to find
								// the franchise giver. An empty result throws
								// IndexOutOfRangeException, which is not a SoapException. It
								// reaches the outer catch, which shows the generic error and
								// closes the form.
								WebReferenceNetHire.ContractFranchiseElement[] listOfContractFranchiseElement = CurrentLogonInfo.WsNh.GetListOfContractFranchises("", 0, renterId, false, CurrentLogonInfo.UniqueHandle);
								long franchiseGiverId = listOfContractFranchiseElement[0].Part1Id;
								// The giver is loaded only to read its contract text. The
								// franchiseGiver local is not attached to this report object.
								franchiseGiver = CurrentLogonInfo.WsNh.GetFranchiseGiver(franchiseGiverId, CurrentLogonInfo.UniqueHandle);
								// The contract text printed on the item-holder contract comes from
								// the franchise giver, not from the item holder or the renter.
								reportContractItemHolder.TextForItemHolderContract = franchiseGiver.TextForItemHolderContract;
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Franchisegiveren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}

						if (successFlag)
						{
							// Page settings are set last, after all four lookups have succeeded.
							reportContractItemHolder.myPageSettings = _myPageSettings;
							viewer1.Document = reportContractItemHolder.Document;
							if (ToPrintFlag)
							{
								reportContractItemHolder.Run(false);
								// Unlike every other report, this one prints without the printer
								// dialog: the first argument is false. Print-only runs go straight
								// to the configured printer.
								reportContractItemHolder.Document.Print(false, false, false);
								// The form closes right after the print job is sent. The export
								// flags are never read in this case.
								Close();
							}
							else
								reportContractItemHolder.Run();
						}
						break;

					#endregion

					#region StatisticsOrderCalculation

					case EnumReportTypes.OrderSimulateCalculation:
						// The logged-on partner type, not the report's BusinessPartnerType,
						// decides access. Non-renters get an information message and the form
						// closes.
						if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
						{
							// The caption is set only after the access check passes, so a refused
							// user never sees it.
							Text = "NetHire - Priseksempel";

							// The report object is created before the target check, so it also
							// exists on the path where nothing is built; on that path it is simply
							// dropped.
							var reportOrderSimulationCalculation = new ReportOrderSimulationCalculation {FooterTitle = FooterTitle};
							// If the target is not a renter with a positive id, nothing is built
							// and the form stays open and empty.
							if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
							{
								// The try covers only the renter call, and the build below runs
								// outside it.
								try
								{
									// Only the renter header is fetched. The calculation data
									// comes from OrderSimulateCalculationStruct, which the caller
									// fills, so this is the only service call in this case.
									reportOrderSimulationCalculation.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}

								if (successFlag)
								{
									// Header and footer flags come from the caller here, unlike
									// the service note, where both are forced on.
									reportOrderSimulationCalculation.myPageSettings = _myPageSettings;
									reportOrderSimulationCalculation.ShowHeaderFlag = ShowHeaderFlag;
									reportOrderSimulationCalculation.ShowFooterFlag = ShowFooterFlag;
									// The struct is passed on as the caller left it; nothing in
									// this method checks or changes it.
									reportOrderSimulationCalculation.myOrderSimulateCalculationStruct = OrderSimulateCalculationStruct;
									viewer1.Document = reportOrderSimulationCalculation.Document;
									if (ToPrintFlag)
									{
										reportOrderSimulationCalculation.Run(false);
										reportOrderSimulationCalculation.Document.Print(true, false, false);
										Close();
									}
									else
									{
										// Preview keeps the form open. The export flags are not
										// read in this case either.
										reportOrderSimulationCalculation.Run();
									}
								}
							}
						}
						else
						{
							// The cursor is reset before the message so that the refusal does not
							// show under a wait cursor. Close then ends the form without any
							// service call for this report.
							Cursor = Cursors.Default;
							MessageBox.Show("Kun butikker kan se denne rapport.", "Ikke tilstrækkelige rettigheder", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Close();
						}
						break;

					#endregion

					#region ServiceNote

					case EnumReportTypes.ServiceNote:

						// Only a logged-on service supplier may open a service note. Its own
						// record is loaded from CurrentLogonInfo.BusinessPartnerId.
						if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier)
						{
							Text = "NetHire - Serviceseddel";

							// The note is filled from three sources in turn: the logged-on
							// supplier, the item holder given by ItemHolderId, and that holder's
							// message cases for this supplier. The export flags are not read here.
							var reportServiceNote = new ReportServiceNote {FooterTitle = FooterTitle};

							//Henter service supplier oplysninger
							try
							{
								// The cursor is set around each fetch. On a fault, the catch
								// resets it before showing the message.
								Cursor = Cursors.WaitCursor;
								// The supplier is looked up with the logon's own
								// BusinessPartnerId, so the form's BusinessPartnerId plays no part
								// in a service note.
								reportServiceNote.myServiceSupplier = CurrentLogonInfo.WsNh.GetServiceSupplier(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// If the supplier fetch fails, the note stops before the item
								// holder or the cases are fetched, and the form stays open and
								// empty.
								successFlag = false;
							}

							//Henter item holder oplysninger
							if (successFlag)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// ItemHolderId comes from the form and is sent as it stands,
									// with no check for 0 before the call.
									reportServiceNote.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(ItemHolderId, CurrentLogonInfo.UniqueHandle);
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}

							if (successFlag)
							{
								try
								{
									// The message cases are filtered by ItemHolderId and by the
									// logged-on supplier. NoResult counts as a failure, so a note
									// with no cases is never printed.
									reportServiceNote.myMessageCaseArray = CurrentLogonInfo.WsNh.GetListOfMessageCases(0, "", "", "", "", 0, false, true, false, ItemHolderId, CurrentLogonInfo.BusinessPartnerId, true, false, null, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NoResult":
											MessageBox.Show("Der blev ikke fundet nogle servicesager!");
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
								// This reset runs after the list call, whether that call succeeded
								// or failed.
								Cursor = Cursors.Default;
							}

							if (successFlag)
							{
								reportServiceNote.myPageSettings = _myPageSettings;
								// ReportNumber and ReportTitle go straight to the report.
								// ReportNumber is not trimmed here, unlike in the export file
								// names.
								reportServiceNote.ReportNumber = ReportNumber;
								reportServiceNote.ReportTitle = ReportTitle;
								// Header and footer are forced on for service notes. The caller's
								// ShowHeaderFlag/ShowFooterFlag are ignored here.
								reportServiceNote.ShowHeaderFlag = true;
								reportServiceNote.ShowFooterFlag = true;
								
								viewer1.Document = reportServiceNote.Document;
								if (ToPrintFlag)
								{
									reportServiceNote.Run(false);
									reportServiceNote.Document.Print(true, false, false);
									Close();
								}
								else
								{
									reportServiceNote.Run();
								}
							}
						}
						else
						{
							Cursor = Cursors.Default;
							// A logon that is not a service supplier gets the rights message, and
							// the form closes without any service call for this report.
							MessageBox.Show("Kun serviceleverandører kan se denne rapport.", "Ikke tilstrækkelige rettigheder", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Close();
						}
						break;

					#endregion

					#region Report for MessageCases

					// The service-case list can run for a renter, an item-holder or a
					// service-supplier target. The case first loads that partner's header record,
					// then runs one list query keyed by the logged-on partner id. The result can
					// be printed, exported or previewed.
					case EnumReportTypes.ServiceCases:

						Text = "NetHire - Rapport";
						var reportServiceCase = new ReportServiceCaseList { FooterTitle = FooterTitle };
						// The header partner is loaded by type. A type with no branch, or an id of
						// 0, skips the header load and still goes on to the list query.
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// Only one of myRenter, myItemHolder or myServiceSupplier is
								// filled, the one matching the target type. The other two keep the
								// report object's defaults.
								reportServiceCase.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}
						else if (BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder && BusinessPartnerId > 0)
						{
							// An item-holder target loads the holder record with
							// BusinessPartnerId.
							try
							{
								Cursor = Cursors.WaitCursor;
								reportServiceCase.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}
						else if (BusinessPartnerType == EnumBusinessPartnerTypes.ServiceSupplier && BusinessPartnerId > 0)
						{
							// A supplier target loads the supplier record in the same way.
							try
							{
								Cursor = Cursors.WaitCursor;
								reportServiceCase.myServiceSupplier = CurrentLogonInfo.WsNh.GetServiceSupplier(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Serviceleverandøren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}

						// The list query runs unless a header fetch failed. A target type with no
						// header branch reaches this point with the flag still true.
						if (successFlag)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// All three ids start at 0, and exactly one of them is filled
								// below, so the query filters on a single partner role. For
								// example, with BusinessPartnerType ItemHolder and a logon partner
								// id of 42, the call gets renter 0, holder 42 and supplier 0.
								long m_renterid = 0;
								long m_itemholderid = 0;
								long m_supplierid = 0;
								// The list query is keyed by the logged-on partner id, placed in
								// the renter, item-holder or supplier slot according to
								// BusinessPartnerType. Every type not listed falls into the
								// supplier slot.
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
									m_renterid = CurrentLogonInfo.BusinessPartnerId;
								else if (BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder)
									m_itemholderid = CurrentLogonInfo.BusinessPartnerId;
								else
									m_supplierid = CurrentLogonInfo.BusinessPartnerId;

								// The timeout is one hour (3,600,000 ms) because these list
								// queries can run long. It is set on the shared client, so later
								// calls through WsNh keep this timeout.
								CurrentLogonInfo.WsNh.Timeout = 3600000;
								// Compared with the service-note query, the three flags after the
								// first 0 read true, false, false instead of false, true, false.
								// The flag after the supplier id is false instead of true. All
								// arguments are passed as they stand.
								var messageCaseElement = CurrentLogonInfo.WsNh.GetListOfMessageCases(m_renterid, "", "", "", "", 0, true, false, false, m_itemholderid, m_supplierid, false, false, null, CurrentLogonInfo.UniqueHandle);
								// The array is handed to the report as returned, with no copying
								// or filtering.
								reportServiceCase.myMessageCaseList = messageCaseElement;
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Service findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NoResult":
										MessageBox.Show("Der blev ikke fundet noget service for den valgte periode!");
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// NoResult is treated like any other fault here. The list is not
								// shown, and the form stays open and empty after the message.
								successFlag = false;
							}

						}

						if (successFlag)
						{
							reportServiceCase.myPageSettings = _myPageSettings;
							// The report object is given CurrentLogonInfo, which it may use while
							// rendering.
							reportServiceCase.CurrentLogonInfo = CurrentLogonInfo;
							// Service-case reports use fixed colours instead of the renter's
							// FormularSetting, so their look does not depend on which partner type
							// was loaded.
							reportServiceCase.BoxColor = Color.WhiteSmoke;
							reportServiceCase.LineColor = Color.Black;
							reportServiceCase.FontColor = Color.Black;
							reportServiceCase.ReportNumber = ReportNumber;
							reportServiceCase.ReportTitle = ReportTitle;
							reportServiceCase.ShowHeaderFlag = ShowHeaderFlag;
							reportServiceCase.ShowFooterFlag = ShowFooterFlag;
							viewer1.Document = reportServiceCase.Document;
							// Printing wins over exporting: when ToPrintFlag is set, the export
							// flags are never read. With neither printing nor any export flag set,
							// the last branch shows a preview.
							if (ToPrintFlag)
							{
								// Print mode never reaches the folder lookup, so no dialog appears
								// when printing.
								reportServiceCase.Run(false);
								reportServiceCase.Document.Print(true, false, false);
								Close();
							}
							else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
							{
								// The wait cursor covers both the folder lookup and the exports.
								// Every exit from this branch resets it.
								Cursor = Cursors.WaitCursor;
								var continueExportFlag = true;
								// The path starts empty and is then replaced by the renter's
								// stored path or by the user's folder choice.
								var exportFileLocationName = "";


								//find filnavn
								exportFileLocationName = reportServiceCase.myRenter.ExportFilePath;
								// With an empty path, the user must pick a folder. Cancelling ends
								// the export and closes the form.
								if (exportFileLocationName.Length == 0)
								{
									// ShowNewFolderButton lets the user create the target folder
									// inside the dialog. A folder picked here is used for this
									// export only; no code here stores it back on the renter.
									using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
									{
										// Only OK continues the export. Cancel or closing the
										// dialog clears continueExportFlag.
										if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											exportFileLocationName = folderBrowserDialog.SelectedPath;
										else
											continueExportFlag = false;
									}
								}
								else
								{
									// A trailing backslash is added before the existence check.
									// Substring on the last character is safe here because Length
									// is known to be above 0.
									if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
										exportFileLocationName += @"\";
									// A stored path that no longer exists makes the user pick
									// another folder. The stored path is not changed.
									if (!Directory.Exists(exportFileLocationName))
									{
										// This second dialog differs only in its description,
										// which tells the user that the stored location is not
										// reachable.
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
								}

								if (continueExportFlag)
								{
									// Run(false) must finish before any exporter reads the
									// document. Every format is exported from the same run.
									// The file names here and below carry the date as dd-MM-yyyy:
									// a short date may hold '/' (13/12/2026), which no file name can.
									reportServiceCase.Run(false);
									// The HTML name is built with String.Format. The other formats
									// in this branch concatenate the same parts and give the same
									// pattern.
									if (ExportHtmlFlag)
										htmlExport1.Export(reportServiceCase.Document, String.Format(@"{0}\Rapport{1}Export{2}.html", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									// For ReportNumber " 7 ", the trimmed number gives a file
									// named Rapport7Export, followed by the day in dd-MM-yyyy form
									// and the extension.
									if (ExportPdfFlag)
										pdfExport1.Export(reportServiceCase.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

									// Two exports with the same report number on the same day
									// produce the same file names.
									if (ExportRtfFlag)
										rtfExport1.Export(reportServiceCase.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

									if (ExportTextFlag)
										textExport1.Export(reportServiceCase.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

									if (ExportTiffFlag)
										tiffExport1.Export(reportServiceCase.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

									if (ExportXlsFlag)
									{
										// Both XLS options are set right before each XLS export
										// because xlsExport1 is a shared component.
										xlsExport1.RemoveVerticalSpace = true;
										xlsExport1.UseCellMerging = true;
										xlsExport1.Export(reportServiceCase.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
									}
									// The form closes first and the confirmation shows after it,
									// so the user sees the result without a leftover empty viewer.
									Cursor = Cursors.Default;
									Close();
									MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									// Cancelling the folder choice closes the form with no export
									// and no message.
									Cursor = Cursors.Default;
									Close();
								}
							}
							else
								reportServiceCase.Run();
						}
						break;

					#endregion

					#region Report for ItemObjectStat

					// Service costs are built only for a renter target. The rent's service
					// statistics are added only when ItemObjectRentId is positive. This case has
					// no export branch, so the export flags are ignored.
					case EnumReportTypes.ItemObjectServiceCosts:

						Text = "NetHire - Rapport";
						var reportServiceCosts = new ReportServiceCosts {FooterTitle = FooterTitle};
						// Non-renter partners get no report and no message for this type. The form
						// stays open and empty.
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								// The renter record is the header source for the report, and its
								// id comes from the form's BusinessPartnerId.
								reportServiceCosts.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							// Service costs are fetched only for a positive ItemObjectRentId.
							// Otherwise, the report runs with the renter header alone.
							if (successFlag && ItemObjectRentId > 0)
							{
								try
								{
									// The -1 after ItemObjectRentId is passed as it stands. This
									// call goes through WsItem, the item service client, and no
									// timeout is changed before it.
									reportServiceCosts.myServiceStat = CurrentLogonInfo.WsItem.GetServiceStatForItemObjectRent(ItemObjectRentId, -1, CurrentLogonInfo.UniqueHandle);
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Lejevaren's servicestatistik findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}

							// When ItemObjectRentId is 0 or less, the report runs with the renter
							// alone, and myServiceStat keeps the report object's default.
							if (successFlag)
							{
								reportServiceCosts.myPageSettings = _myPageSettings;
								reportServiceCosts.ReportNumber = ReportNumber;
								reportServiceCosts.ReportTitle = ReportTitle;
								reportServiceCosts.ShowHeaderFlag = ShowHeaderFlag;
								reportServiceCosts.ShowFooterFlag = ShowFooterFlag;
								viewer1.Document = reportServiceCosts.Document;
								if (ToPrintFlag)
								{
									reportServiceCosts.Run(false);
									reportServiceCosts.Document.Print(true, false, false);
									// Print mode closes the form. Otherwise the preview runs,
									// because there is no export branch here.
									Close();
								}
								else
									reportServiceCosts.Run();
							}
						}
						break;

					#endregion

					#region Report for Order

					// The order report loads the renter header, then either one order by OrderId
					// or the order list for the target partner. It can then be printed, exported
					// or previewed.
					case EnumReportTypes.ActiveOrders:

						Text = "NetHire - Rapport";
						// For a single order, r1's own order list is filled directly. The list
						// path replaces that list with the form's _myOrderList.
						var r1 = new ActiveOrders.ReportActiveOrders {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								// The renter fetched here is also the source of the print colours
								// and of the export path further down.
								r1.MyRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// If the renter fetch fails, both order lookups and the build are
								// skipped, and the form stays open and empty.
								successFlag = false;
							}

							if (successFlag)
							{
							    // A positive OrderId limits the report to that single order and
							    // skips the list query. Otherwise, CustomerId (when it is
							    // positive) loads the customer header, and the list query is
							    // filtered by the same CustomerId. A CustomerId of 0 there means
							    // all customers.
							    if (OrderId > 0)
							    {
							        try
							        {
							            // The false after OrderId is passed as it stands. The
							            // returned order becomes the report's only row.
							            var mOrder = CurrentLogonInfo.WsNh.GetOrder(OrderId, false, CurrentLogonInfo.UniqueHandle);
							            // OrderId is copied onto r1 only on this path, so
							            // r1.OrderId keeps its default for list runs.
							            r1.OrderId = OrderId;
							            // Clear before Add keeps the list at exactly one entry,
							            // even if r1 arrived with items in it.
							            r1.MyOrderList.Clear();
							            r1.MyOrderList.Add(mOrder);
							        }
							        catch (SoapException ex)
							        {
							            Cursor = Cursors.Default;
							            switch (ex.Detail["Message"].InnerText)
							            {
							                case "SystemClosed":
							                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                    break;
							                case "NotLoggedOn":
							                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                    break;
							                case "Error":
							                    MessageBox.Show("Fakturaen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                    break;
							                default:
							                    MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                    break;
							            }
							            successFlag = false;
							        }
							    }
                                else
                                {
                                    if (CustomerId > 0)
                                    {
                                        try
                                        {
                                            // The customer header is loaded only for a positive
                                            // CustomerId. A failure here clears successFlag, but
                                            // the list query below still runs.
                                            r1.MyCustomer = CurrentLogonInfo.WsNh.GetCustomer(CustomerId, false, CurrentLogonInfo.UniqueHandle);
                                            // CustomerId is copied onto r1 only after the customer
                                            // has loaded, so the report's CustomerId and
                                            // MyCustomer agree.
                                            r1.CustomerId = CustomerId;
                                        }
                                        catch (SoapException ex)
                                        {
                                            Cursor = Cursors.Default;
                                            switch (ex.Detail["Message"].InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "Error":
                                                    MessageBox.Show("Fakturaen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                default:
                                                    MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                            }
                                            successFlag = false;
                                        }
                                    }

                                    try
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        // The one-hour timeout is set on the shared WsNh client
                                        // before the long active-order query.
                                        CurrentLogonInfo.WsNh.Timeout = 3600000;

									    // An OrderBy of 0 selects list type 3, and any other value
									    // selects 1. The number goes straight to
									    // GetListOfOrderObjects as the active-order list type.
									    var activeOrderListType = OrderBy == 0 ? 3 : 1;
						                
									    // The target's partner type, cast to int, and
									    // BusinessPartnerId near the end of the call narrow the
									    // list to that partner. For example, OrderBy 0 with
									    // CustomerId 0 asks for list type 3 across every customer
									    // of that partner.
									    var orderElement = CurrentLogonInfo.WsNh.GetListOfOrderObjects(CustomerId, "", "", "", "", "", 0, -1, 0, 0, 0, false, true, false, true, activeOrderListType, false, 0, false, false, "", 0, -1, "", -1, 0, (int)BusinessPartnerType, BusinessPartnerId, "", "", false, 0, CurrentLogonInfo.UniqueHandle);
										    
										    // _myOrderList is a field, so it is cleared before it
										    // is refilled. It is then assigned to r1 as the whole
										    // list, not appended.
										    _myOrderList.Clear();

										    // The copy keeps the rows in the order the server
										    // returned them. With an empty array, the list stays
										    // empty.
										    for (var i = 0; i < orderElement.Length; i++)
										    {
											    _myOrderList.Add(orderElement[i]);
										    }

										    r1.MyOrderList = _myOrderList;
									    }
                                        catch (SoapException ex)
                                        {
                                            Cursor = Cursors.Default;
                                            switch (ex.Detail["Message"].InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "Error":
                                                    MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                case "NoResult":
                                                    MessageBox.Show("Der blev ikke fundet nogle lejeaftaler!");
                                                    break;
                                                default:
                                                    MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                            }
                                        }

                                        Cursor = Cursors.Default;
                                    }
                                }

							if (successFlag)
							{	
								r1.MyPageSettings = _myPageSettings;
								// The colours come from the renter's FormularSetting, cast from
								// the service's numeric fields to int. Color.FromArgb throws
								// ArgumentException for a component outside 0–255. The outer catch
								// then shows the generic error and closes the form.
								r1.BoxColor = Color.FromArgb((int)r1.MyRenter.FormularSetting.PrintColorFillR, (int)r1.MyRenter.FormularSetting.PrintColorFillG, (int)r1.MyRenter.FormularSetting.PrintColorFillB);
								r1.LineColor = Color.FromArgb((int)r1.MyRenter.FormularSetting.PrintColorLineR, (int)r1.MyRenter.FormularSetting.PrintColorLineG, (int)r1.MyRenter.FormularSetting.PrintColorLineB);
								r1.FontColor = Color.FromArgb((int)r1.MyRenter.FormularSetting.PrintColorFontR, (int)r1.MyRenter.FormularSetting.PrintColorFontG, (int)r1.MyRenter.FormularSetting.PrintColorFontB);
								r1.ReportNumber = ReportNumber;
								r1.ReportTitle = ReportTitle;
								// Filter1Flag to Filter5Flag switch optional content in this
								// report: item parts, prices, notes, remarks and the delivery
								// address. The same flags mean other things in other cases, for
								// example payment filters in the invoice list and list switches in
								// the turnover report.
								r1.ShowItemPartsFlag = Filter1Flag;
								r1.ShowPriceFlag = Filter2Flag;
								r1.ShowNoteFlag = Filter3Flag;
								r1.ShowRemarksFlag = Filter4Flag;
								r1.ShowDeliveryAddressFlag = Filter5Flag;
								r1.ShowHeaderFlag = ShowHeaderFlag;
								r1.ShowFooterFlag = ShowFooterFlag;
								viewer1.Document = r1.Document;

								if (ToPrintFlag)
								{
									r1.Run(false);
									r1.Document.Print(true, false, false);
									Close();
								}
								else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
								{
									// This export branch works like the service-case one. The path
									// comes from r1.MyRenter, the header loaded at the top of this
									// case.
									Cursor = Cursors.WaitCursor;
									var continueExportFlag = true;
									var exportFileLocationName = "";

									//find filnavn
									exportFileLocationName = r1.MyRenter.ExportFilePath;
									if (exportFileLocationName.Length == 0)
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
									else
									{
										if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
											exportFileLocationName += @"\";
										if (!Directory.Exists(exportFileLocationName))
										{
											using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
											{
												if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
													exportFileLocationName = folderBrowserDialog.SelectedPath;
												else
													continueExportFlag = false;
											}
										}
									}

									if (continueExportFlag)
									{
										// The formats are written in a fixed order: HTML, PDF,
										// RTF, text, TIFF, then XLS. An exporter that throws stops
										// the later formats, because its exception goes to the
										// outer handler.
										r1.Run(false);
										if (ExportHtmlFlag)
											htmlExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

										if (ExportPdfFlag)
											pdfExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

										if (ExportRtfFlag)
											rtfExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

										if (ExportTextFlag)
											textExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

										if (ExportTiffFlag)
											tiffExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

										if (ExportXlsFlag)
										{
											xlsExport1.RemoveVerticalSpace = true;
											xlsExport1.UseCellMerging = true;
											xlsExport1.Export(r1.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
										}
										Cursor = Cursors.Default;
										// Close does not stop this method, so the confirmation
										// still shows after the form has started to close.
										Close();
										MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										Cursor = Cursors.Default;
										Close();
									}
								}
								else
									r1.Run();
							}
						}
						break;

					#endregion

					#region ItemObjectStatus

					// The status report covers today only. It needs a renter or an item-holder
					// target, loads the matching headers, and then lists the item-object rents for
					// the current day.
					case EnumReportTypes.ItemObjectStatus:

						Text = "NetHire - Rapport";
						var r2 = new ItemObjectStatus.ReportItemObjectStatus {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								r2.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							// This runs even when the renter load failed. Its success or failure
							// is then the only thing that decides whether the status query runs.
							if (ItemHolderId > 0)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// For a renter, a positive ItemHolderId adds that holder's
									// header, and the same id also narrows the rent list below.
									r2.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(ItemHolderId, CurrentLogonInfo.UniqueHandle);
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
						}
						else
						{
							if (BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder && BusinessPartnerId > 0)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// An item-holder target loads its own record from
									// BusinessPartnerId. ItemHolderId is not used for this header
									// fetch.
									r2.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
							else
							{
								// A partner that is neither a renter nor an item holder (with a
								// positive id) stops the report with no message.
								successFlag = false;
							}
						}

						// This is reached only with a renter or an item-holder target whose header
						// loaded, together with the optional holder header for a renter.
						if (successFlag)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// The one-hour timeout is set on WsItem, the client that serves
								// the item lists.
								CurrentLogonInfo.WsItem.Timeout = 3600000;
								// Despite their names, itemHolderId and itemRenterId hold FILETIME
								// stamps for the start and the end of today. Both are passed as
								// the date window to GetListOfItemObjectRents, so the status
								// report covers the current day only.
								long itemHolderId = DateTime.Now.ToFileTime();
								// TimeStampStripToDayStart turns the current FILETIME into the
								// start of today, and the next two lines do the same for the end
								// of today.
								itemHolderId = Utilities.TimeStampStripToDayStart((long)itemHolderId);
								// itemRenterId gets the end of today. Together with the start
								// above it covers the whole day, and the two are sent as a pair
								// below.
								long itemRenterId = DateTime.Now.ToFileTime();
								itemRenterId = Utilities.TimeStampStripToDayEnd((long)itemRenterId);
								QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement[] itemObjectArray;
								// Only two target types reach this point. A renter fills the
								// renter slot with BusinessPartnerId and the holder slot with
								// ItemHolderId. An item holder fills the holder slot with
								// BusinessPartnerId and sends 0 as the renter.
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
									itemObjectArray = CurrentLogonInfo.WsItem.GetListOfItemObjectRents("", "", "", "", "", "", 0, BusinessPartnerId, ItemHolderId, 0, "", 0, "", false, itemHolderId, itemRenterId, "", 0, null, "", false, 0, 0, false, 0, false, -1, CurrentLogonInfo.UniqueHandle);
								else
									itemObjectArray = CurrentLogonInfo.WsItem.GetListOfItemObjectRents("", "", "", "", "", "", 0, 0, BusinessPartnerId, 0, "", 0, "", false, itemHolderId, itemRenterId, "", 0, null, "", false, 0, 0, false, 0, false, -1, CurrentLogonInfo.UniqueHandle);

								// Results are appended to r2's own list. A fresh r2 is created on
								// every load, so nothing accumulates across runs.
								for (int i = 0; i < itemObjectArray.Length; i++)
								{
									r2.myItemObjectRentList.Add(itemObjectArray[i]);
								}
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Varen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NoResult":
										MessageBox.Show("Der blev ikke fundet nogle varer!");
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// NoResult counts as a failure. A day with no rents shows the
								// message and leaves the form open and empty, rather than printing
								// an empty report.
								successFlag = false;
							}
						}
						if (successFlag)
						{
							// Status reports use the same fixed colours as the other list reports.
							r2.myPageSettings = _myPageSettings;
							r2.BoxColor = Color.WhiteSmoke;
							r2.LineColor = Color.Black;
							r2.FontColor = Color.Black;
							r2.ReportNumber = ReportNumber;
							r2.ReportTitle = ReportTitle;
							// The partner and holder ids are copied onto r2 so the report can show
							// them in its header.
							r2.BusinessPartnerType = BusinessPartnerType;
							r2.BusinessPartnerId = BusinessPartnerId;
							r2.ItemHolderId = ItemHolderId;
							r2.ShowHeaderFlag = ShowHeaderFlag;
							r2.ShowFooterFlag = ShowFooterFlag;

							viewer1.Document = r2.Document;

							if (ToPrintFlag)
							{
								r2.Run(false);
								r2.Document.Print(true, false, false);
								Close();
							}
							else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
							{
								Cursor = Cursors.WaitCursor;
								var continueExportFlag = true;
								var exportFileLocationName = "";

								//find filnavn
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
								{
									exportFileLocationName = r2.myRenter.ExportFilePath;
								}
								// An item-holder target never sets a stored path, so it always
								// gets the folder dialog.
								if (exportFileLocationName.Length == 0)
								{
									using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
									{
										if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											exportFileLocationName = folderBrowserDialog.SelectedPath;
										else
											continueExportFlag = false;
									}
								}
								else
								{
									if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
										exportFileLocationName += @"\";
									if (!Directory.Exists(exportFileLocationName))
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
								}

								if (continueExportFlag)
								{
									r2.Run(false);
									if (ExportHtmlFlag)
										htmlExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

									if (ExportPdfFlag)
										pdfExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

									if (ExportRtfFlag)
										rtfExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

									if (ExportTextFlag)
										textExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

									if (ExportTiffFlag)
										tiffExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

									if (ExportXlsFlag)
									{
										xlsExport1.RemoveVerticalSpace = true;
										xlsExport1.UseCellMerging = true;
										xlsExport1.Export(r2.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
									}
									Cursor = Cursors.Default;
									Close();
									MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									Cursor = Cursors.Default;
									Close();
								}
							}
							else
								r2.Run();
						}
						break;

					#endregion

					#region ItemObjectStatistics

					// Item statistics can run for a renter, optionally narrowed to one item
					// holder, or for an item holder, optionally narrowed to one renter. The period
					// is turned into a FILETIME range, and both the query and the report receive
					// it.
					case EnumReportTypes.ItemObjectStatistics:

						Text = "NetHire - Rapport";
						var r3 = new ItemObjectStatistics.ReportItemObjectStatistics {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								r3.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							// For a renter, a positive ItemHolderId adds that holder's header and
							// narrows the statistics query to that holder.
							if (ItemHolderId > 0)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// The holder header is loaded even if the renter header
									// failed; in that case the flag stays false whatever this call
									// does.
									r3.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(ItemHolderId, CurrentLogonInfo.UniqueHandle);
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
						}
						else
						{
							if (BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder && BusinessPartnerId > 0)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									r3.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}

								// An item holder can narrow its statistics to one renter. Without
								// a RenterId, r3.myRenter keeps its default value.
								if (RenterId > 0)
								{
									try
									{
										Cursor = Cursors.WaitCursor;
										// RenterId supplies both this renter header and the renter
										// slot of the statistics query.
										r3.myRenter = CurrentLogonInfo.WsNh.GetRenter(RenterId, CurrentLogonInfo.UniqueHandle);
										Cursor = Cursors.Default;
									}
									catch (SoapException ex)
									{
										Cursor = Cursors.Default;
										switch (ex.Detail["Message"].InnerText)
										{
											case "SystemClosed":
												MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
												break;
											case "NotLoggedOn":
												MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
												break;
											case "Error":
												MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
												break;
											default:
												MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
												break;
										}
										successFlag = false;
									}
								}
							}
							else
							{
								// Any other target type, or an id of 0 or less, ends the report
								// with no message and no Close.
								successFlag = false;
							}
						}

						if (successFlag)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// The one-hour timeout is set on WsItem before the statistics list
								// is fetched.
								CurrentLogonInfo.WsItem.Timeout = 3600000;

								// This turns PeriodType into a FILETIME range that is inclusive of
								// both end days. Each bound is first taken from DateTime.Now
								// (local time) and then clamped with TimeStampStripToDayStart or
								// TimeStampStripToDayEnd. The same block is repeated for every
								// period-based report. A change here must be copied to the other
								// switches, or the reports will disagree on their ranges.
								switch (PeriodType)
								{
									case PeriodTypes.Day:
										// The computed values overwrite the PeriodStart and
										// PeriodEnd properties, not locals. That is why the report
										// object below receives the same range the service was
										// queried with.
										PeriodStart = DateTime.Now.ToFileTime();
										// Stripping the same moment to the start and to the end of
										// its day gives the whole of today, from 00:00 to the end
										// of the day.
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										PeriodEnd = DateTime.Now.ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									case PeriodTypes.Week:
										// Weeks run Monday to Sunday. The offsets walk back to
										// Monday and forward to Sunday. For example, on a
										// Wednesday the range is Now-2 days through Now+4 days,
										// which is Monday 00:00 to Sunday end of day. On a Sunday
										// it is Now-6 through Now.
										switch (DateTime.Now.DayOfWeek)
										{
											// Monday needs no step back. The range runs from the
											// start of today to the end of Now+6 days, which is
											// Sunday.
											case DayOfWeek.Monday:
												PeriodStart = DateTime.Now.ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(6).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											// Tuesday steps back one day and forward five. On
											// every weekday the two offsets add up to six.
											case DayOfWeek.Tuesday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(1)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(5).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Wednesday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(2)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(4).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Thursday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(3)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(3).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Friday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(4)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(2).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Saturday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(5)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(1).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Sunday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(6)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
										}
										break;
									case PeriodTypes.Month:
										// new DateTime with only a date is midnight with an
										// unspecified kind, which ToFileTime treats as local time.
										// This matches the DateTime.Now bounds used by the other
										// periods.
										PeriodStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToFileTime();
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										// DaysInMonth gives the last day, so February in a leap
										// year ends on the 29th. Both dates use the local calendar
										// of DateTime.Now.
										PeriodEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)).ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									case PeriodTypes.Year:
										PeriodStart = new DateTime(DateTime.Now.Year, 1, 1).ToFileTime();
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										// The end is the last day of the last month, then stripped
										// to the end of that day, so the range spans the whole
										// current year.
										PeriodEnd = new DateTime(DateTime.Now.Year, 12, 31).ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									// A UserPeriod keeps the PeriodStart and PeriodEnd the caller
									// supplied. The self-assignments change nothing. Any
									// PeriodType not listed also leaves both values as they are.
									case PeriodTypes.UserPeriod:
										PeriodStart = PeriodStart;
										PeriodEnd = PeriodEnd;
										break;
								}

								// The two date pairs sit in different argument positions. The
								// status query fills the first pair and sends zeros in the second.
								// This query sends zeros in the first pair, fills the second, and
								// sets the true flag just before it.
								QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement[] itemObjectArray;
								// A renter target fills the renter slot with BusinessPartnerId and
								// the holder slot with ItemHolderId. An item-holder target fills
								// the holder slot with BusinessPartnerId and the renter slot with
								// RenterId.
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
									itemObjectArray = CurrentLogonInfo.WsItem.GetListOfItemObjectRents("", "", "", "", "", "", 0, BusinessPartnerId, ItemHolderId, 0, "", 0, "", false, 0, 0, "", 0, null, "", true, PeriodStart, PeriodEnd, false, 2, false, -1, CurrentLogonInfo.UniqueHandle);
								else
									itemObjectArray = CurrentLogonInfo.WsItem.GetListOfItemObjectRents("", "", "", "", "", "", 0, RenterId, BusinessPartnerId, 0, "", 0, "", false, 0, 0, "", 0, null, "", true, PeriodStart, PeriodEnd, false, 2, false, -1, CurrentLogonInfo.UniqueHandle);

								for (int i = 0; i < itemObjectArray.Length; i++)
								{
									r3.myItemObjectRentList.Add(itemObjectArray[i]);
								}
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Varen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NoResult":
										MessageBox.Show("Der blev ikke fundet nogle varer!");
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// NoResult for the period ends the report with its message, as in
								// the status case, and no Close runs.
								successFlag = false;
							}
						}
						if (successFlag)
						{
							r3.myPageSettings = _myPageSettings;
							r3.BoxColor = Color.WhiteSmoke;
							r3.LineColor = Color.Black;
							r3.FontColor = Color.Black;
							r3.ReportNumber = ReportNumber;
							r3.ReportTitle = ReportTitle;
							r3.BusinessPartnerType = BusinessPartnerType;
							r3.BusinessPartnerId = BusinessPartnerId;
							r3.ItemHolderId = ItemHolderId;
							r3.RenterId = RenterId;
							r3.PeriodType = PeriodType;
							r3.PeriodStart = PeriodStart;
							r3.PeriodEnd = PeriodEnd;
							r3.ShowHeaderFlag = ShowHeaderFlag;
							r3.ShowFooterFlag = ShowFooterFlag;

							viewer1.Document = r3.Document;

							if (ToPrintFlag)
							{
								r3.Run(false);
								r3.Document.Print(true, false, false);
								Close();
							}
							else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
							{
								Cursor = Cursors.WaitCursor;
								var continueExportFlag = true;
								var exportFileLocationName = "";

								//find filnavn
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
								{
									exportFileLocationName = r3.myRenter.ExportFilePath;
								}
								// As in the status report, only a renter target can supply a
								// stored path.
								if (exportFileLocationName.Length == 0)
								{
									using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
									{
										if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											exportFileLocationName = folderBrowserDialog.SelectedPath;
										else
											continueExportFlag = false;
									}
								}
								else
								{
									if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
										exportFileLocationName += @"\";
									if (!Directory.Exists(exportFileLocationName))
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
								}

								if (continueExportFlag)
								{
									r3.Run(false);
									if (ExportHtmlFlag)
										htmlExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

									if (ExportPdfFlag)
										pdfExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

									if (ExportRtfFlag)
										rtfExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

									if (ExportTextFlag)
										textExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

									if (ExportTiffFlag)
										tiffExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

									if (ExportXlsFlag)
									{
										xlsExport1.RemoveVerticalSpace = true;
										xlsExport1.UseCellMerging = true;
										xlsExport1.Export(r3.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
									}
									Cursor = Cursors.Default;
									Close();
									MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									Cursor = Cursors.Default;
									Close();
								}
							}
							else
								r3.Run();
						}
						break;

					#endregion

					#region GeneralItemObjectStatistics

					// General rent statistics need a renter target. The case loads the renter
					// header, turns the period into a range, and fetches the renter's general rent
					// statistics for that range.
					case EnumReportTypes.GeneralItemObjectStatistics:

						Text = "NetHire - Rapport";
						var r4 = new ReportGeneralIORStat {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								r4.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}
						else
						{
							// General statistics are for renters only. Any other partner stops the
							// report silently.
							successFlag = false;
						}

						if (successFlag)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// The timeout is raised on serviceStat, but the data below is
								// fetched through WsNh, which keeps its current timeout.
								serviceStat.Timeout = 3600000;
	
								// This is the same period table as in the item statistics case.
								// The range computed here is both sent to the service and stored
								// on r4.
								switch (PeriodType)
								{
									case PeriodTypes.Day:
										PeriodStart = DateTime.Now.ToFileTime();
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										PeriodEnd = DateTime.Now.ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									case PeriodTypes.Week:
										switch (DateTime.Now.DayOfWeek)
										{
											case DayOfWeek.Monday:
												PeriodStart = DateTime.Now.ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(6).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Tuesday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(1)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(5).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Wednesday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(2)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(4).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Thursday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(3)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(3).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Friday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(4)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(2).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Saturday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(5)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.AddDays(1).ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
											case DayOfWeek.Sunday:
												PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(6)).ToFileTime();
												PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
												PeriodEnd = DateTime.Now.ToFileTime();
												PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                break;
										}
										break;
									case PeriodTypes.Month:
										PeriodStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToFileTime();
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										PeriodEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)).ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									case PeriodTypes.Year:
										PeriodStart = new DateTime(DateTime.Now.Year, 1, 1).ToFileTime();
										PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
										PeriodEnd = new DateTime(DateTime.Now.Year, 12, 31).ToFileTime();
										PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
										break;
									case PeriodTypes.UserPeriod:
										PeriodStart = PeriodStart;
										PeriodEnd = PeriodEnd;
										break;
								}

								// The renter's general rent statistics for the computed range feed
								// this report.
								r4.myStatisticsGeneralRent = CurrentLogonInfo.WsNh.GetRenterStatisticsGeneralRent(BusinessPartnerId, PeriodStart, PeriodEnd, CurrentLogonInfo.UniqueHandle);

								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Varen findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NoResult":
										MessageBox.Show("Der blev ikke fundet nogle varer!");
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								// Every fault, NoResult included, leaves the form open and empty
								// with no Close.
								successFlag = false;
							}
						}
						if (successFlag)
						{
							// r4 is given CurrentLogonInfo so the report can make its own calls
							// while rendering.
							r4.myPageSettings = _myPageSettings;
							r4.BoxColor = Color.WhiteSmoke;
							r4.LineColor = Color.Black;
							r4.FontColor = Color.Black;
							r4.ReportNumber = ReportNumber;
							r4.ReportTitle = ReportTitle;
							r4.CurrentLogonInfo = CurrentLogonInfo;
							r4.PeriodType = PeriodType;
							r4.PeriodStart = PeriodStart;
							r4.PeriodEnd = PeriodEnd;
							r4.ShowHeaderFlag = ShowHeaderFlag;
							r4.ShowFooterFlag = ShowFooterFlag;

							viewer1.Document = r4.Document;

							if (ToPrintFlag)
							{
								r4.Run(false);
								r4.Document.Print(true, false, false);
								Close();
							}
							else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
							{
								Cursor = Cursors.WaitCursor;
								var continueExportFlag = true;
								var exportFileLocationName = "";

								//find filnavn
								if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
								{
									exportFileLocationName = r4.myRenter.ExportFilePath;
								}
								if (exportFileLocationName.Length == 0)
								{
									using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
									{
										if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											exportFileLocationName = folderBrowserDialog.SelectedPath;
										else
											continueExportFlag = false;
									}
								}
								else
								{
									if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
										exportFileLocationName += @"\";
									if (!Directory.Exists(exportFileLocationName))
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
								}

								if (continueExportFlag)
								{
									r4.Run(false);
									if (ExportHtmlFlag)
										htmlExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

									if (ExportPdfFlag)
										pdfExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

									if (ExportRtfFlag)
										rtfExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

									if (ExportTextFlag)
										textExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

									if (ExportTiffFlag)
										tiffExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

									if (ExportXlsFlag)
									{
										xlsExport1.RemoveVerticalSpace = true;
										xlsExport1.UseCellMerging = true;
										xlsExport1.Export(r4.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
									}
									Cursor = Cursors.Default;
									Close();
									MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									Cursor = Cursors.Default;
									Close();
								}
							}
							else
								r4.Run();
						}
						break;

					#endregion

					#region RenterStatistics

					case EnumReportTypes.RenterStatistics:

						Text = "NetHire - Rapport";
						// Renter statistics use two clients: WsNh for the renter header, and the
						// statistics client created at the top of this method for the figures.
						var r4a = new RenterStatistics.ReportRenterStatistics {FooterTitle = FooterTitle};
						// Renter statistics require a renter target. Otherwise, a rights message
						// is shown and the form closes.
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								r4a.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							// Statistics are only requested once the renter header has loaded.
							if (successFlag)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// The one-hour timeout is set on serviceStat, the client used
									// for renter statistics below.
									serviceStat.Timeout = 3600000;
					
									// This period table matches the other statistics cases. The
									// resulting range is sent to GetRenterStatistics as
									// PeriodStart and PeriodEnd.
									switch (PeriodType)
									{
										case PeriodTypes.Day:
											PeriodStart = DateTime.Now.ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = DateTime.Now.ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.Week:
											switch (DateTime.Now.DayOfWeek)
											{
												case DayOfWeek.Monday:
													PeriodStart = DateTime.Now.ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(6).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Tuesday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(1)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(5).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Wednesday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(2)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(4).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Thursday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(3)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(3).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Friday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(4)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(2).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Saturday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(5)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(1).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Sunday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(6)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
											}
											break;
										case PeriodTypes.Month:
											PeriodStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)).ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.Year:
											PeriodStart = new DateTime(DateTime.Now.Year, 1, 1).ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = new DateTime(DateTime.Now.Year, 12, 31).ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.UserPeriod:
											PeriodStart = PeriodStart;
											PeriodEnd = PeriodEnd;
											break;
									}

                                    // This is the only call here that authenticates with the logon
                                    // name and password instead of UniqueHandle. The three empty
                                    // strings are passed as they stand.
                                    r4a.myStatisticsRenter = serviceStat.GetRenterStatistics(BusinessPartnerId, PeriodStart,
                                        PeriodEnd, CurrentLogonInfo.Logon, CurrentLogonInfo.Password, "", "", "");
                                    
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Statistikoplysninger findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NoResult":
											MessageBox.Show("Der blev ikke fundet statistikoplysninger!");
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
							if (successFlag)
							{
								r4a.myPageSettings = _myPageSettings;
								r4a.BoxColor = Color.WhiteSmoke;
								r4a.LineColor = Color.Black;
								r4a.FontColor = Color.Black;
								r4a.ReportNumber = ReportNumber;
								r4a.ReportTitle = ReportTitle;
								// Partner, period and range are copied onto r4a so that its header
								// matches the query.
								r4a.BusinessPartnerType = BusinessPartnerType;
								r4a.BusinessPartnerId = BusinessPartnerId;
								r4a.PeriodType = PeriodType;
								r4a.PeriodStart = PeriodStart;
								r4a.PeriodEnd = PeriodEnd;
								r4a.ShowHeaderFlag = ShowHeaderFlag;
								r4a.ShowFooterFlag = ShowFooterFlag;

								viewer1.Document = r4a.Document;

								if (ToPrintFlag)
								{
									r4a.Run(false);
									r4a.Document.Print(true, false, false);
									Close();
								}
								else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
								{
									Cursor = Cursors.WaitCursor;
									var continueExportFlag = true;
									var exportFileLocationName = "";

									//find filnavn
									if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
									{
										exportFileLocationName = r4a.myRenter.ExportFilePath;
									}
									if (exportFileLocationName.Length == 0)
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
									else
									{
										if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
											exportFileLocationName += @"\";
										if (!Directory.Exists(exportFileLocationName))
										{
											using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
											{
												if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
													exportFileLocationName = folderBrowserDialog.SelectedPath;
												else
													continueExportFlag = false;
											}
										}
									}

									if (continueExportFlag)
									{
										r4a.Run(false);
										if (ExportHtmlFlag)
											htmlExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

										if (ExportPdfFlag)
											pdfExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

										if (ExportRtfFlag)
											rtfExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

										if (ExportTextFlag)
											textExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

										if (ExportTiffFlag)
											tiffExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

										if (ExportXlsFlag)
										{
											xlsExport1.RemoveVerticalSpace = true;
											xlsExport1.UseCellMerging = true;
											xlsExport1.Export(r4a.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
										}
										Cursor = Cursors.Default;
										Close();
										MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										Cursor = Cursors.Default;
										Close();
									}
								}
								else
									r4a.Run();
							}
						}
						else
						{
							Cursor = Cursors.Default;
							// The refusal reuses the shops-only message and closes the form, as
							// the order-simulation case does.
							MessageBox.Show("Kun butikker kan se denne rapport.", "Ikke tilstrækkelige rettigheder", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Close();
						}
						break;

					#endregion

					#region CashRegister

					// The cash report needs a renter target. Other types do nothing and show no
					// message.
					case EnumReportTypes.CashRegister:

						Text = "NetHire - Kasserapport";
						// The cash report loads the renter, finds its cash account through the
						// statistics client, and then fetches that account for the caller's start
						// value.
						var rCR = new ReportCashRegister {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								rCR.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							// The account search runs only after the renter has loaded.
							if (successFlag)
							{
							    try
							    {
							        Cursor = Cursors.WaitCursor;
							        // The one-hour timeout covers both the account list and the
							        // account fetch on serviceStat.
							        serviceStat.Timeout = 3600000;

							        long itemHolderId = 0;

									// This lists the renter's accounts and keeps the Id of the
									// last one whose AccountType is Cash. If several cash accounts
									// exist, the later one in the array wins. If none exist, the
									// Id stays 0 and the branch below shows a message instead of
									// building the report. The filter argument 57 is passed
									// exactly as it stands.
									QuaraZo.NetHirePro.WebReferenceStat.AccountElementStruct[] accountArray = serviceStat.GetListOfAccounts("", "", BusinessPartnerId, 57, false, CurrentLogonInfo.Logon, CurrentLogonInfo.Password, "");
									for (int i = 0; i < accountArray.Length; i++)
									{
										// The server-side account type enum is cast to int so it
										// can be compared with each element's AccountType.
										if (accountArray[i].AccountType == (int)Enums.Server.EnumAccountTypes.CashRegisterAccount)
											itemHolderId = accountArray[i].Id;
									}

									// A zero Id here means no cash account was found in the list.
									// The report is then skipped with an information message. The
									// form is not closed on this path, so the viewer stays open
									// and empty.
									if (itemHolderId == 0)
									{
										// The cursor is reset here because this path shows its
										// message outside any catch.
										Cursor = Cursors.Default;
										// Unlike the fault messages, this message has no caption
										// and no icon.
										MessageBox.Show("Udlejningsbutikken har ingen kasserapport!");
										successFlag = false;
									}
									else
									{
										// PeriodEnd is set to zero before the account is fetched.
										// That zero is passed to GetAccount and is also copied to
										// rCR.PeriodEnd further down, so the report shows the same
										// end value the service was asked for. Whatever PeriodType
										// or PeriodEnd the caller set, this report always runs
										// with an end of zero.
										PeriodEnd = 0;
					                    // PeriodStart is sent exactly as the caller set it. This
					                    // case has no period table, so PeriodType does not change
					                    // the range. The -1 and the zeros are passed as they
					                    // stand, and, like the other statistics-client calls, this
					                    // call authenticates with the logon name and password.
					                    rCR.myCashRegisterAccount = serviceStat.GetAccount(itemHolderId, -1, 0, "", 0, "", PeriodStart, PeriodEnd, CurrentLogonInfo.Logon, CurrentLogonInfo.Password, "", "", "");
										Cursor = Cursors.Default;
									}

							    }
							    catch (SoapException ex)
							    {
							        Cursor = Cursors.Default;
							        switch (ex.Detail["Message"].InnerText)
							        {
							            case "SystemClosed":
							                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                break;
							            case "NotLoggedOn":
							                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                break;
							            case "Error":
							                MessageBox.Show("Kassekonto findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                break;
							            case "NoResult":
							                MessageBox.Show("Der blev ikke fundet en kassekonto!");
							                break;
							            default:
							                MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							                break;
							        }
							        successFlag = false;
							    }
							}

							if (successFlag)
							{
								rCR.myPageSettings = _myPageSettings;
								rCR.BoxColor = Color.WhiteSmoke;
								rCR.LineColor = Color.Black;
								rCR.FontColor = Color.Black;
								rCR.ReportNumber = ReportNumber;
								rCR.ReportTitle = ReportTitle;
								rCR.BusinessPartnerType = BusinessPartnerType;
								rCR.BusinessPartnerId = BusinessPartnerId;
								// PeriodType goes to the report unchanged, even though it played
								// no part in the query.
								rCR.PeriodType = PeriodType;
								rCR.PeriodStart = PeriodStart;
								rCR.PeriodEnd = PeriodEnd;
								rCR.ShowHeaderFlag = ShowHeaderFlag;
								rCR.ShowFooterFlag = ShowFooterFlag;
								viewer1.Document = rCR.Document;

								if (ToPrintFlag)
								{
									rCR.Run(false);
									rCR.Document.Print(true, false, false);
									Close();
								}
								else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
								{
									Cursor = Cursors.WaitCursor;
									var continueExportFlag = true;
									var exportFileLocationName = "";

									//find filnavn
									if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
									{
										// Only renters supply a stored export path. Other partners
										// must pick a folder.
										exportFileLocationName = rCR.myRenter.ExportFilePath;
									}
									if (exportFileLocationName.Length == 0)
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
									else
									{
										if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
											exportFileLocationName += @"\";
										if (!Directory.Exists(exportFileLocationName))
										{
											using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
											{
												if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
													exportFileLocationName = folderBrowserDialog.SelectedPath;
												else
													continueExportFlag = false;
											}
										}
									}

									if (continueExportFlag)
									{
										rCR.Run(false);
										if (ExportHtmlFlag)
											htmlExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".html");

										if (ExportPdfFlag)
											pdfExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");

										if (ExportRtfFlag)
											rtfExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".rtf");

										if (ExportTextFlag)
											textExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".txt");

										if (ExportTiffFlag)
											tiffExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".tiff");

										if (ExportXlsFlag)
										{
											xlsExport1.RemoveVerticalSpace = true;
											xlsExport1.UseCellMerging = true;
											xlsExport1.Export(rCR.Document, exportFileLocationName + @"\Rapport" + ReportNumber.Trim() + "Export" + Convert.ToString(DateTime.Now.ToString("dd-MM-yyyy")) + ".xls");
										}
										Cursor = Cursors.Default;
										Close();
										MessageBox.Show(@"Eksport til fil (til lokationen '" + exportFileLocationName + @"') er udført", "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										Cursor = Cursors.Default;
										Close();
									}
								}
								else
									rCR.Run();
							}
						}
						break;

					#endregion

					#region InvoiceArray

					case EnumReportTypes.InvoiceList:

						Text = "NetHire - Rapport";
						// The invoice list is built only for renter targets. Other partner types
						// leave the form empty with no message.
						var rInvoiceList = new Reports.InvoiceList.ReportInvoiceList {FooterTitle = FooterTitle};

						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								rInvoiceList.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							if (successFlag)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// The one-hour timeout is set on the shared WsNh client before
									// the invoice query.
									CurrentLogonInfo.WsNh.Timeout = 3600000;

									// The same period table again. Its range is what
									// GetListOfInvoices filters by.
									switch (PeriodType)
									{
										case PeriodTypes.Day:
											PeriodStart = DateTime.Now.ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = DateTime.Now.ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.Week:
											switch (DateTime.Now.DayOfWeek)
											{
												case DayOfWeek.Monday:
													PeriodStart = DateTime.Now.ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(6).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Tuesday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(1)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(5).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Wednesday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(2)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(4).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Thursday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(3)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(3).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Friday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(4)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(2).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Saturday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(5)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.AddDays(1).ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
												case DayOfWeek.Sunday:
													PeriodStart = DateTime.Now.Subtract(TimeSpan.FromDays(6)).ToFileTime();
													PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
													PeriodEnd = DateTime.Now.ToFileTime();
													PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
                                                    break;
											}
											break;
										case PeriodTypes.Month:
											PeriodStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)).ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.Year:
											PeriodStart = new DateTime(DateTime.Now.Year, 1, 1).ToFileTime();
											PeriodStart = Utilities.TimeStampStripToDayStart(PeriodStart);
											PeriodEnd = new DateTime(DateTime.Now.Year, 12, 31).ToFileTime();
											PeriodEnd = Utilities.TimeStampStripToDayEnd(PeriodEnd);
											break;
										case PeriodTypes.UserPeriod:
											PeriodStart = PeriodStart;
											PeriodEnd = PeriodEnd;
											break;
									}

									// The filter flags are copied to the report before filtering,
									// so the report can show which payment groups were included.
									rInvoiceList.Filter1Flag = Filter1Flag;
									rInvoiceList.Filter2Flag = Filter2Flag;

									// helpType is the same value as BusinessPartnerType. It is
									// passed a second time as a separate argument, next to the
									// Booking list type.
									var helpType = BusinessPartnerType;
									// The list is requested for the period and the target partner.
									// The long run of empty strings, zeros and false values is
									// passed as it stands.
									var myInvoiceElementArray = CurrentLogonInfo.WsNh.GetListOfInvoices(0, PeriodStart, PeriodEnd, (int)BusinessPartnerType, BusinessPartnerId, 0, "", "", "", "", "", "", "", "", 0, -1, 0, "", 0, "", "", false, false, false, (int)helpType, (int)EnumInvoiceListTypes.Booking, false, 0, CurrentLogonInfo.UniqueHandle);

									// _myInvoiceList is a form field that is cleared first.
									// Without the clear, rows from an earlier load of this form
									// would be printed again.
									_myInvoiceList.Clear();

									for (int i = 0; i < myInvoiceElementArray.Length; i++)
									{
										// This filters on payment method after the fetch. With
										// both flags set, every invoice is kept. Filter1 alone
										// keeps PayNow and BankTransfer. Filter2 alone keeps
										// Invoice and InvoiceCustomAmount. With neither flag set,
										// the loop adds nothing and the report runs on an empty
										// list.
										if (rInvoiceList.Filter1Flag && rInvoiceList.Filter2Flag)
										{
											// With both flags set, every invoice is kept, whatever
											// its payment method.
											_myInvoiceList.Add(myInvoiceElementArray[i]);
										}
										else if (rInvoiceList.Filter1Flag)
										{
											// For example, with only Filter1 set, an invoice paid
											// by BankTransfer is kept and one with
											// InvoiceCustomAmount is dropped.
											if (myInvoiceElementArray[i].PaymentMethodMethod == (int)EnumPaymentMethodMethods.PayNow || myInvoiceElementArray[i].PaymentMethodMethod == (int)EnumPaymentMethodMethods.BankTransfer)
												_myInvoiceList.Add(myInvoiceElementArray[i]);
										}
										else if (rInvoiceList.Filter2Flag)
										{
											// With only Filter2 set, it is the other way round:
											// Invoice and InvoiceCustomAmount are kept, and PayNow
											// and BankTransfer are dropped. Any other payment
											// method is kept only when both flags are set.
											if (myInvoiceElementArray[i].PaymentMethodMethod == (int)EnumPaymentMethodMethods.Invoice || myInvoiceElementArray[i].PaymentMethodMethod == (int)EnumPaymentMethodMethods.InvoiceCustomAmount)
												_myInvoiceList.Add(myInvoiceElementArray[i]);
										}
									}

									rInvoiceList.myInvoiceList = _myInvoiceList;
									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show("Fakturaer findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NoResult":
											MessageBox.Show("Der blev ikke fundet nogle fakturaer for den valgte periode!");
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
							if (successFlag)
							{
								rInvoiceList.myPageSettings = _myPageSettings;
								rInvoiceList.BoxColor = Color.WhiteSmoke;
								rInvoiceList.LineColor = Color.Black;
								rInvoiceList.FontColor = Color.Black;
								rInvoiceList.ReportNumber = ReportNumber;
								rInvoiceList.ReportTitle = ReportTitle;
								rInvoiceList.BusinessPartnerType = BusinessPartnerType;
								rInvoiceList.BusinessPartnerId = BusinessPartnerId;
								rInvoiceList.PeriodType = PeriodType;
								rInvoiceList.PeriodStart = PeriodStart;
								rInvoiceList.PeriodEnd = PeriodEnd;
								rInvoiceList.ShowHeaderFlag = ShowHeaderFlag;
								rInvoiceList.ShowFooterFlag = ShowFooterFlag;
								
								viewer1.Document = rInvoiceList.Document;

								if (ToPrintFlag)
								{
									rInvoiceList.Run(false);
									rInvoiceList.Document.Print(true, false, false);
									Close();
								}
								else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
								{
									Cursor = Cursors.WaitCursor;
									var continueExportFlag = true;
									var exportFileLocationName = "";

									//find filnavn
									exportFileLocationName = rInvoiceList.myRenter.ExportFilePath;
									
									// Invoice-list exports always read the renter's path. A loaded
									// renter is present here because only renter targets reach
									// this point.
									if (exportFileLocationName.Length == 0)
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
									else
									{
										if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
											exportFileLocationName += @"\";
										if (!Directory.Exists(exportFileLocationName))
										{
											using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
											{
												if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
													exportFileLocationName = folderBrowserDialog.SelectedPath;
												else
													continueExportFlag = false;
											}
										}
									}

									if (continueExportFlag)
									{
										rInvoiceList.Run(false);
										if (ExportHtmlFlag)
											htmlExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.html", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportPdfFlag)
                                            pdfExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.pdf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportRtfFlag)
                                            rtfExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.rtf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportTextFlag)
                                            textExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.txt", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportTiffFlag)
                                            tiffExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.tiff", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));
									
                                        if (ExportXlsFlag)
										{
											xlsExport1.RemoveVerticalSpace = true;
											xlsExport1.UseCellMerging = true;
                                            xlsExport1.Export(rInvoiceList.Document, String.Format(@"{0}\Rapport{1}Export{2}.xls", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));
										}

										Cursor = Cursors.Default;
										Close();
                                        MessageBox.Show(String.Format(@"Eksport til fil (til lokationen '{0}') er udført", exportFileLocationName), "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										Cursor = Cursors.Default;
										Close();
									}
								}
								else
									rInvoiceList.Run();
							}
						}
						break;

					#endregion

					#region SimulateTurnover

					case EnumReportTypes.SimulateTurnover:
					// Both turnover types share one setup. The inner switch picks the service
					// method, and any other ReportType reaching it would leave the result struct
					// unset.
					case EnumReportTypes.SimulateTurnoverNEW:
						Text = "NetHire - Rapport";
						// Turnover reports need a renter target. The case loads the renter, runs
						// one of two simulation calls on the caller's period, and can print,
						// export or preview.
						var rST = new ReportSimulateTurnover {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								rST.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}

							if (successFlag)
							{
								try
								{
									Cursor = Cursors.WaitCursor;
									// The one-hour timeout goes on WsNh, the client that serves
									// both simulation calls.
									CurrentLogonInfo.WsNh.Timeout = 3600000;
									// The same flags both control the service query and tell the
									// report which lists to print.
									rST.CustomerListFlag = Filter1Flag;
									rST.OrderListFlag = Filter2Flag;

									switch (ReportType)
									{
										case EnumReportTypes.SimulateTurnover:
											// The caller's PeriodStart/PeriodEnd are sent as
											// given. No PeriodType conversion is done for
											// turnover.
											rST.mySimulateTurnoverReturnStruct = CurrentLogonInfo.WsNh.SimulateTurnover(BusinessPartnerId, PeriodStart, PeriodEnd, Filter1Flag, Filter2Flag, CurrentLogonInfo.UniqueHandle);
											break;
										case EnumReportTypes.SimulateTurnoverNEW:
											// SimulateTurnover_New takes the same arguments as the
											// other call; only the service method differs.
											rST.mySimulateTurnoverReturnStruct = CurrentLogonInfo.WsNh.SimulateTurnover_New(BusinessPartnerId, PeriodStart, PeriodEnd, Filter1Flag, Filter2Flag, CurrentLogonInfo.UniqueHandle);
											break;
									}

									Cursor = Cursors.Default;
								}
								catch (SoapException ex)
								{
									Cursor = Cursors.Default;
									switch (ex.Detail["Message"].InnerText)
									{
										case "SystemClosed":
											MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											// In this case an Error code and an unknown code show
											// the same generic message.
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										default:
											MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
									successFlag = false;
								}
							}
							if (successFlag)
							{
								rST.myPageSettings = _myPageSettings;
								rST.BoxColor = Color.WhiteSmoke;
								rST.LineColor = Color.Black;
								rST.FontColor = Color.Black;
								rST.ReportNumber = ReportNumber;
								rST.ReportTitle = ReportTitle;
								rST.BusinessPartnerType = BusinessPartnerType;
								rST.BusinessPartnerId = BusinessPartnerId;
								// PeriodType is passed to the report, although the query used the
								// raw PeriodStart and PeriodEnd.
								rST.PeriodType = PeriodType;
								rST.PeriodStart = PeriodStart;
								rST.PeriodEnd = PeriodEnd;
								rST.ShowHeaderFlag = ShowHeaderFlag;
								rST.ShowFooterFlag = ShowFooterFlag;

								viewer1.Document = rST.Document;

								if (ToPrintFlag)
								{
									rST.Run(false);
									rST.Document.Print(true, false, false);
									Close();
								}
								else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
								{
									Cursor = Cursors.WaitCursor;
									var continueExportFlag = true;
									var exportFileLocationName = "";

									//find filnavn
									exportFileLocationName = rST.myRenter.ExportFilePath;
									if (exportFileLocationName.Length == 0)
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
									else
									{
										if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
											exportFileLocationName += @"\";
										if (!Directory.Exists(exportFileLocationName))
										{
											using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
											{
												if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
													exportFileLocationName = folderBrowserDialog.SelectedPath;
												else
													continueExportFlag = false;
											}
										}
									}

									if (continueExportFlag)
									{
										rST.Run(false);
										if (ExportHtmlFlag)
											htmlExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.html", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportPdfFlag)
											pdfExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.pdf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportRtfFlag)
											rtfExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.rtf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportTextFlag)
											textExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.txt", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportTiffFlag)
											tiffExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.tiff", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

										if (ExportXlsFlag)
										{
											xlsExport1.RemoveVerticalSpace = true;
											xlsExport1.UseCellMerging = true;
											xlsExport1.Export(rST.Document, String.Format(@"{0}\Rapport{1}Export{2}.xls", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));
										}
										Cursor = Cursors.Default;
										Close();
										MessageBox.Show(String.Format(@"Eksport til fil (til lokationen '{0}') er udført", exportFileLocationName), "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										Cursor = Cursors.Default;
										Close();
									}
								}
								else
									rST.Run();
							}
						}
						break;

					#endregion

					#region ServiceControls

					// The service-control report lists what is due for service. Like the
					// service-case report, it loads a header for a renter, item-holder or supplier
					// target. It then queries by the logged-on partner id, placed in the slot that
					// matches the target type.
					case EnumReportTypes.ServiceControls:

						Text = "NetHire - Rapport";

						var reportUpForService = new QuaraZo.NetHirePro.Forms.Finance.Reports.UpForService.ReportUpForService {FooterTitle = FooterTitle};
						if (BusinessPartnerType == EnumBusinessPartnerTypes.Renter && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								reportUpForService.myRenter = CurrentLogonInfo.WsNh.GetRenter(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Udlejningsbutikken findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}
						else if (BusinessPartnerType == EnumBusinessPartnerTypes.ItemHolder && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								reportUpForService.myItemHolder = CurrentLogonInfo.WsNh.GetItemHolder(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Vareejeren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}
						else if (BusinessPartnerType == EnumBusinessPartnerTypes.ServiceSupplier && BusinessPartnerId > 0)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								reportUpForService.myServiceSupplier = CurrentLogonInfo.WsNh.GetServiceSupplier(BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Serviceleverandøren findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}

						if (successFlag)
						{
							try
							{
								Cursor = Cursors.WaitCursor;
								// For example, a supplier target with a logon partner id of 15
								// sends renter 0, holder 0 and supplier 15.
								long pRenterId = 0;
								long pItemHolderId = 0;
								long pSupplierId = 0;

							    // As with service cases, the logged-on partner's id goes into the
							    // slot that matches BusinessPartnerType. Every type not listed
							    // counts as a supplier.
							    switch (BusinessPartnerType)
						        {
						            case EnumBusinessPartnerTypes.Renter:
						                pRenterId = CurrentLogonInfo.BusinessPartnerId;
						                break;
						            case EnumBusinessPartnerTypes.ItemHolder:
						                pItemHolderId = CurrentLogonInfo.BusinessPartnerId;
						                break;
						            default:
						                pSupplierId = CurrentLogonInfo.BusinessPartnerId;
						                break;
						        }

								// The one-hour timeout is set on WsItem, which serves the
								// service-due list.
								CurrentLogonInfo.WsItem.Timeout = 3600000;
								// The two trailing zeros are passed exactly as they stand. A
								// NoResult from the service stops the report with a message.
								var upForServiceStructArray = CurrentLogonInfo.WsItem.GetListUpForService(pRenterId, pItemHolderId, pSupplierId, 0, 0, CurrentLogonInfo.UniqueHandle);
								// The returned array becomes the report's list without any change.
								reportUpForService.myUpForServiceList = upForServiceStructArray;
								Cursor = Cursors.Default;
							}
							catch (SoapException ex)
							{
								Cursor = Cursors.Default;
								switch (ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "Error":
										MessageBox.Show("Service findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
									case "NoResult":
										MessageBox.Show("Der blev ikke fundet noget service for den valgte periode!");
										break;
									default:
										MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
										break;
								}
								successFlag = false;
							}
						}

						if (successFlag)
						{
							reportUpForService.myPageSettings = _myPageSettings;
							// As with the service-case report, CurrentLogonInfo is handed to the
							// report object.
							reportUpForService.CurrentLogonInfo = CurrentLogonInfo;
							reportUpForService.BoxColor = Color.WhiteSmoke;
							reportUpForService.LineColor = Color.Black;
							reportUpForService.FontColor = Color.Black;
							reportUpForService.ReportNumber = ReportNumber;
							reportUpForService.ReportTitle = ReportTitle;
							reportUpForService.ShowHeaderFlag = ShowHeaderFlag;
							reportUpForService.ShowFooterFlag = ShowFooterFlag;
							viewer1.Document = reportUpForService.Document;

							if (ToPrintFlag)
							{
								reportUpForService.Run(false);
								reportUpForService.Document.Print(true, false, false);
								Close();
							}
							else if (ExportHtmlFlag || ExportPdfFlag || ExportRtfFlag || ExportTextFlag || ExportTiffFlag || ExportXlsFlag)
							{
								Cursor = Cursors.WaitCursor;
								bool continueExportFlag = true;
								string exportFileLocationName = "";

								//find filnavn
								exportFileLocationName = reportUpForService.myRenter.ExportFilePath;
								if (exportFileLocationName.Length == 0)
								{
									using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Vælg hvor eksport-filer skal placeres." })
									{
										if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											exportFileLocationName = folderBrowserDialog.SelectedPath;
										else
											continueExportFlag = false;
									}
								}
								else
								{
									if (exportFileLocationName.Substring(exportFileLocationName.Length - 1, 1) != @"\")
										exportFileLocationName += @"\";
									if (!Directory.Exists(exportFileLocationName))
									{
										using (var folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = true, Description = "Lokationen til eksport af filer er ikke tilgængelig. Vælg et andet sted, hvor eksport-filer skal placeres." })
										{
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
												exportFileLocationName = folderBrowserDialog.SelectedPath;
											else
												continueExportFlag = false;
										}
									}
								}

								if (continueExportFlag)
								{
									reportUpForService.Run(false);
									if (ExportHtmlFlag)
										htmlExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.html", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									if (ExportPdfFlag)
										pdfExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.pdf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									if (ExportRtfFlag)
										rtfExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.rtf", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									if (ExportTextFlag)
										textExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.txt", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									if (ExportTiffFlag)
										tiffExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.tiff", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));

									if (ExportXlsFlag)
									{
										xlsExport1.RemoveVerticalSpace = true;
										xlsExport1.UseCellMerging = true;
										xlsExport1.Export(reportUpForService.Document, String.Format(@"{0}\Rapport{1}Export{2}.xls", exportFileLocationName, ReportNumber.Trim(), DateTime.Now.ToString("dd-MM-yyyy")));
									}
									Cursor = Cursors.Default;
									Close();
									MessageBox.Show(String.Format(@"Eksport til fil (til lokationen '{0}') er udført", exportFileLocationName), "Eksport af fil udført", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									Cursor = Cursors.Default;
									Close();
								}
							}
							else
								reportUpForService.Run();
						}
						break;

					#endregion

				}
			}
			catch (Exception ex)
			{
				// This catch-all covers non-SOAP failures, such as network errors, bad colour
				// values, an empty contract list or a null ExportFilePath. It shows the message
				// with code 201001 and closes the form, so a half-built report is never left open.
				MessageBox.Show(String.Format("{0}({1}): '{2}'", "Der opstod en fejl: ", "201001", ex.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Close runs only after the user dismisses the message, because MessageBox.Show
				// blocks until then.
				Close();
			}
		}
		#endregion
	}
}
