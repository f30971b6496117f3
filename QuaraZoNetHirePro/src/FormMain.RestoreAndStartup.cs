/*
 * Deletes and restores server records for the main form through SOAP web service proxies, and
 * starts the program. Each data method checks for a positive id and shows a wait cursor. It then
 * calls one proxy with the session handle held in _currentLogonInfo, and turns a SOAP fault's
 * Message detail into a localized message box. Main builds the four proxies on background threads,
 * creates the hidden form, waits for three of the proxies and hands all four to the form's logon
 * info before Application.Run. SetVisibleCore runs FormMainPreLoad once to log on, and
 * FormMainLoad then builds the window or exits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Attributes;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Main.Splash;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceStat;

using DevComponents.DotNetBar;

using FenveRix;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro
{
	//This is the main menu, every function in the program is start here!
	public partial class FormMain : System.Windows.Forms.Form
	{

	#region DataPrivileged

		/// <summary>
		/// Deletes a specification set through the item service. The call runs only when the
		/// logged-on partner type is System and the id is above zero. Otherwise, for example with
		/// an id of 0 or a FranchiseGiver logon, the method returns without touching the cursor or
		/// the server.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		private void DataDeleteSpecificationType(long elementId)
		{
			try
			{
				if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System && elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						// The session's UniqueHandle is sent with the id. The server reports
						// refusals as a SoapException whose detail carries a Message element,
						// handled in the catch below.
						_currentLogonInfo.WsItem.DeleteSpecificationSet(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						// The cursor goes back to default before any dialog, so the box is not
						// shown under a wait cursor. The reset after the catch then runs as well,
						// which leaves the same state.
						Cursor = Cursors.Default;
						// The indexer returns the first child element named Message, or null when
						// there is none. In that case nothing is shown and the method ends
						// quietly. If the fault has no Detail node at all, the indexer throws and
						// the outer catch reports it through ShowGeneralError.
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							// Each known server code maps to its own text and title resource pair.
							// DeleteNotAllowed and ObjectLocked use the Asterisk icon as notices,
							// while the other codes use Error. Any text not listed falls to the
							// unknown-error message.
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "DeleteNotAllowed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorDeleteNotAllowedText"), _myResourceManager.GetString("messageErrorDeleteNotAllowedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				// Any exception other than the handled SoapException lands here. It is passed with
				// a code used only by this method, so reports from the different data methods can
				// be told apart.
				ShowGeneralError("100921", excp);
			}
		}

		/// <summary>
		/// Item classifications are removed through the same specification-set delete, so the
		/// System-only check, the positive-id rule and the fault mapping all carry over unchanged.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.System)]
		private void DataDeleteItemClassification(long ElementId)
		{
			DataDeleteSpecificationType(ElementId);
		}

		/// <summary>
		/// Guarded like the System-only delete above, but for FranchiseGiver partners with a
		/// positive id. Exceptions go to ShowGeneralError with this method's own code.
		/// </summary>
		[NetHireAuthorization(NetHireAuthorizationAttribute.AuthorizedBusinessPartners.FranchiseGiver)]
		private void DataDeleteEnvironmentalTax(long elementId)
		{
			try
			{
				if (_currentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver && elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100923", excp);
			}
		}

	#endregion

	#region Helper:

		/// <summary>
		/// Sweeps the user's temp folder for files whose names begin with
		/// ClientUtility.NetHireFileNamePrefix. For a prefix P the search pattern is "P*", so any
		/// name starting with P matches, whatever its extension.
		/// </summary>
		private void DataDeleteTemporaryFiles()
		{
			bool somethingFailed = false;

			try
			{
				string[] fileNames = Directory.GetFiles(Path.GetTempPath(), string.Format("{0}*", ClientUtility.NetHireFileNamePrefix));
				foreach (string sFileToDelete in fileNames)
				{
					bool deleteFileFailed = false;
					try
					{
						// Each delete has its own try, so a file that is locked or already gone is
						// skipped and the remaining files are still tried.
						File.Delete(sFileToDelete);
					}
					catch
					{
						deleteFileFailed = true;
					}
				}
			}
			catch
			{
				// A failure while listing the temp folder ends the sweep without any message to
				// the user.
				somethingFailed = true;
			}
		}

	#endregion

		
		/// <summary>
		/// Restores a customer through the NetHire service. Unlike the deletes, no partner-type
		/// check is made; only an id above zero is required. Zero or a negative id returns without
		/// any server call.
		/// </summary>
		public void DataRestoreCustomer(long elementId)
		{
			try
			{
				if (elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						_currentLogonInfo.WsNh.RestoreCustomer(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						Cursor = Cursors.Default;
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									// For the Error code the restore wording is used instead of
									// the delete one. There is no DeleteNotAllowed case here, so
									// that code would show the unknown-error message.
									MessageBox.Show(_myResourceManager.GetString("messageErrorRestoreText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100950", excp);
			}
		}
		/// <summary>
		/// Restores a rental item object through the item service. The id check, cursor handling
		/// and fault mapping are the same as in DataRestoreCustomer; only the proxy call and the
		/// error code passed to ShowGeneralError differ.
		/// </summary>
		public void DataRestoreItemObjectRent(long elementId)
		{
			try
			{
				if (elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						_currentLogonInfo.WsItem.RestoreItemObjectRent(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						Cursor = Cursors.Default;
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(_myResourceManager.GetString("messageErrorRestoreText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100951", excp);
			}
		}
		/// <summary>
		/// Restores a sale item object through the item service, with the same id check and fault
		/// mapping as the other restore methods and its own error code.
		/// </summary>
		public void DataRestoreItemObjectSale(long elementId)
		{
			try
			{
				if (elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						_currentLogonInfo.WsItem.RestoreItemObjectSale(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						Cursor = Cursors.Default;
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(_myResourceManager.GetString("messageErrorRestoreText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100952", excp);
			}
		}
		/// <summary>
		/// Restores a rental item through the item service. Only the proxy call and the error code
		/// differ from the other restore methods.
		/// </summary>
		public void DataRestoreItemRent(long elementId)
		{
			try
			{
				if (elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						_currentLogonInfo.WsItem.RestoreItemRent(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						Cursor = Cursors.Default;
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(_myResourceManager.GetString("messageErrorRestoreText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100953", excp);
			}
		}
		/// <summary>
		/// Restores a sale item through the item service, following the same pattern as the other
		/// restore methods.
		/// </summary>
		public void DataRestoreItemSale(long elementId)
		{
			try
			{
				if (elementId > 0)
				{
					Cursor = Cursors.WaitCursor;
					try
					{
						_currentLogonInfo.WsItem.RestoreItemSale(elementId, _currentLogonInfo.UniqueHandle);
					}
					catch (SoapException excp)
					{
						Cursor = Cursors.Default;
						XmlElement Detail = excp.Detail["Message"];
						if (Detail != null)
						{
							switch (Detail.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(_myResourceManager.GetString("messageErrorRestoreText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(_myResourceManager.GetString("messageErrorObjectLockedText"), _myResourceManager.GetString("messageErrorObjectLockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
								default:
									MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}
					}
					Cursor = Cursors.Default;
				}
			}
			catch (Exception excp)
			{
				ShowGeneralError("100954", excp);
			}
		}
		/// <summary>
		/// Every field below is set before InitializeComponent, so the logon info, menus, panels
		/// and views already exist by the time designer-generated code runs.
		/// </summary>
		public FormMain()
		{
			_currentLogonInfo = new LogonInfo();
			_formLauncher = new LaunchWindowParameters();
			_serverList = new ArrayList();

			// [Search params for last search]
			//
			_customerLastSearchType =					EnumCustomerSearchTypes.FindFastAll;
			_customerLastSearchText =					"";
			_orderLastSearchType =						EnumOrderSearchTypes.FindFastRunning;
			_orderLastSearchText =						"";
			// The remembered search scope starts at -1 rather than a real choice.
			_orderLastSearchAmongType =					-1;
			_quotationOrderLastSearchType =				EnumQuotationOrderSearchTypes.FindFastEnquiry;
			_invoiceLastSearchType =					EnumInvoiceSearchTypes.FindAll;
			_invoiceLastSearchText =					"";
			_itemObjectLastSearchType =					EnumItemObjectSearchTypes.FindFastAll;
			_itemObjectLastSearchText =					"";
			_messageCaseLastSearchType =				EnumMessageCaseSearchTypes.FindFastActiveService;
			_messageCaseLastSearchText =				"";
			_itemMasterLastSearchText =					"";
			// Casting -1 to an enum is legal in C# and yields a value that need not match any
			// named member. It serves here as the starting state for these remembered search
			// types.
			_itemMasterLastSearchType =					(EnumItemMasterSearchTypes)(-1);
			_messageCaseUpcommingLastSearchType =		(EnumMessageCaseUpcommingSearchTypes)(-1);
			_admUserLastSearchType =					(EnumAdmUserSearchTypes)(-1);
			_admUserLastSearchText =					"";
			//
			// [Search params for last search]

			// [Sort params for last listShow]
			//
			_orderLastSortColumnIndex =					-1;
			// Sort column indexes start at -1, below any real column index, with Ascending as the
			// starting direction.
			_orderLastSorting =							SortOrder.Ascending;
			_quotationOrderLastSortColumnIndex =		-1;
			_quotationOrderLastSorting =				SortOrder.Ascending;
			_customerLastSortColumnIndex =				-1;
			_customerLastSorting =						SortOrder.Ascending;
			_itemObjectLastSortColumnIndex =			-1;
			_itemObjectLastSorting =					SortOrder.Ascending;
			_itemMasterLastSortColumnIndex =			-1;
			_itemMasterLastSorting =					SortOrder.Ascending;
			_messageCaseLastSortColumnIndex =			-1;
			_messageCaseLastSorting =					SortOrder.Ascending;
			_messageCaseUpcommingLastSortColumnIndex =	-1;
			_messageCaseUpcommingLastSorting =			SortOrder.Ascending;
			_admUserLastSortColumnIndex =				-1;
			_admUserLastSorting =						SortOrder.Ascending;
			//
			// [Sort params for last listShow]

			// [Context Menues]
			//
			// Orders:
			_mnuContextMenuOrders = new ContextMenu();
			//
			// Customers:
			_mnuContextMenuCustomers = new ContextMenu();
			//
			// Itemobjects:
			_mnuContextMenuItemObjects = new ContextMenu();
			//
			// Itemmasters:
			_mnuContextMenuItemMasters = new ContextMenu();
			//
			// Cases:
			_mnuContextMenuCases = new ContextMenu();
			//
			// Messages mails:
			_mnuContextMenuMessageMails = new ContextMenu();
			//
			// Messages tasks:
			_mnuContextMenuMessageTasks = new ContextMenu();
			//
			// Invoices:
			_mnuContextMenuInvoices = new ContextMenu();
			//
			// Reports:
			_mnuContextMenuReports = new ContextMenu();
			//
			// Transportorders:
			_mnuContextMenuTransportOrders = new ContextMenu();
			//
			// Quotationorders:
			_mnuContextMenuQuotationOrders = new ContextMenu();
			//
			// Accounts:
			_mnuContextMenuAccounts = new ContextMenu();
			//
			// Default (blank):
			_mnuContextMenuDefault = new ContextMenu();
			//
			// Users Online:
			_mnuContextMenuUsersOnline = new ContextMenu();
			//
			// Treeview Items:
			_mnuContextMenuTreeViewItems = new ContextMenu();
			//
			// Cases Upcomming:
			_mnuContextMenuCasesUpcomming = new ContextMenu();
			//
			// [Context Menues]

			// [Create all seach panels]
			//
			// Orders:
			_panelAdvancedSearchOrders = new Panel();
			// Customers:
			_panelAdvancedSearchCustomers = new Panel();
			// Master-Items:
			_panelAdvancedSearchMasterItems = new Panel();
			// Invoices:
			_panelAdvancedSearchInvoices = new Panel();
			// Cases Upcomming:
			_panelAdvancedSearchCasesUpcomming = new Panel();
			// Cases:
			_panelAdvancedSearchCases = new Panel();
			// Users:
			_panelAdvancedSearchUsers = new Panel();
			//
			// [Create all seach panels]
			
			// [Create all listView`s]
			//
			// Recent:
			_listviewShortCutsRecent = new ListView();
			//
			// TreeView Items:
			_treeviewItems = new TreeView();
			SetDoubleBuffered(_treeviewItems);
			//
			// [Create all listView`s]
			
			// [Last TreeNode for position in tree]
			//
			_currentNode = new ItemTreeNode(0, "", "", WebReferenceItem.EnumTreeNodeStructureTypes.TreeNode, 0, 0, false);
			//
			// [Last TreeNode for position in tree]
			_helpTopicTitle = "";
			// The shared list-view sort column also starts at -1, and the opening menu and list
			// type are both Orders.
			_listViewSortColumn = -1;
			_mainMenuType = EnumMainMenuTypes.Orders;
			_listViewType = EnumListViewTypes.Orders;

			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();
			// UserPaint together with AllPaintingInWmPaint makes the form paint everything in
			// WM_PAINT. OptimizedDoubleBuffer draws that into an off-screen buffer first, which
			// avoids a separate background erase and the flicker it causes.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			// OnClosing is hooked to the Closing event, and FormMain_Shown to the first Shown
			// event.
			Closing += new CancelEventHandler(OnClosing);
			Shown += new EventHandler(FormMain_Shown);
			// Both flags start false. SetVisibleCore reads _preLoadExecuted to run the logon once,
			// and FormMainLoad exits while _logonSucces is still false.
			_preLoadExecuted = false;
			_logonSucces = false;
		}
		/// <summary>
		/// Raises the static splash dialog above the main window and gives it focus when the form
		/// is first shown.
		/// </summary>
		private void FormMain_Shown(object sender, EventArgs e)
		{
			_splashDialog.BringToFront();
			_splashDialog.Activate();
		}

		/// <summary>
		/// Handler registered in Main for exceptions nothing else catches; it writes the
		/// exception's message to the console.
		/// </summary>
		private static void MyHandler(Object sender, UnhandledExceptionEventArgs args)
		{
			Exception e = (Exception)args.ExceptionObject;
			Console.WriteLine("MyHandler caught : " + e.Message);
			StackTrace stackTrace = new System.Diagnostics.StackTrace();
			var callingMethod = stackTrace.GetFrame(1).GetMethod();
		}

		/// <summary>
		/// STAThread puts the UI thread in a single-threaded apartment, which Windows Forms needs
		/// for COM-based features such as the clipboard and common dialogs.
		/// </summary>
		[STAThread]
		[SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
		static void Main()
		{
			// Add the event handler for handling UI thread exceptions to the event.
			AppDomain currentDomain = AppDomain.CurrentDomain;
			// Subscribed before anything else starts, so exceptions on the proxy threads or during
			// startup reach MyHandler.
			currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

			Application.EnableVisualStyles();
			// Proxy construction starts now on background threads, so it overlaps the splash and
			// the form construction below.
			SpawnServiceInit();

			_splashDialog = new FormSplash();
			_splashDialog.ShowProgressBar = false;
			_splashDialog.MessageText = "NetHire Pro...";
			_splashDialog.Show();
			_splashDialog.Refresh();
			int cmdCount = Environment.GetCommandLineArgs().Length;
			// The constructor runs while the splash is on screen. Setting Visible to false goes
			// through SetVisibleCore, which is where FormMainPreLoad, and with it the logon, first
			// runs.
			FormMain FormMainLocal = new FormMain();
			FormMainLocal.Visible = false;
			_splashDialog.Close();

			// Only threads 1 to 3, for the NetHire, Item and Stat proxies, are joined here. The
			// logon proxy thread can be awaited on its own through WaitForLogonServicesInit.
			WaitForServicesInit();

			// The static proxies are copied into the form's logon info only after the joins, so
			// the three proxies from the joined threads are assigned once built.
			FormMainLocal._currentLogonInfo.WsItem = WsItem;
			FormMainLocal._currentLogonInfo.WsNh = WsNetHire;
			FormMainLocal._currentLogonInfo.WsLogon = WsLogon;
			FormMainLocal._currentLogonInfo.WsStat = WsStat;
			//
			// Main Loop
			//
			Application.Run(FormMainLocal);
		}
		
		/// <summary>
		/// Global Error Handler
		/// </summary>
		static void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
		{
			var callingMethod = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod();
		}
		/// <summary>
		/// Starts one background thread per proxy. Index 0 is Logon, 1 is NetHire, 2 is Item and 3
		/// is Stat. That index is what ProcessServiceInitResult switches on and what the Wait
		/// methods join by. IsBackground lets the process end even while a thread is still running.
		/// </summary>
		private static void SpawnServiceInit()
		{
			ServiceInitThread = new Thread[4];

			ServiceInitThread[0] = new Thread(() => { ProcessServiceInitResult(0); });
			ServiceInitThread[0].Name = "ServiceLogon";
			ServiceInitThread[0].IsBackground = true;
			ServiceInitThread[0].Start();

			ServiceInitThread[1] = new Thread(() => { ProcessServiceInitResult(1); });
			ServiceInitThread[1].Name = "ServiceNetHire";
			ServiceInitThread[1].IsBackground = true;
			ServiceInitThread[1].Start();

			ServiceInitThread[2] = new Thread(() => { ProcessServiceInitResult(2); });
			ServiceInitThread[2].Name = "ServiceItem";
			ServiceInitThread[2].IsBackground = true;
			ServiceInitThread[2].Start();
			
			ServiceInitThread[3] = new Thread(() => { ProcessServiceInitResult(3); });
			ServiceInitThread[3].Name = "ServiceStat";
			ServiceInitThread[3].IsBackground = true;
			ServiceInitThread[3].Start();
		}
		/// <summary>
		/// Holds the four init threads. It stays null until SpawnServiceInit runs, which both Wait
		/// methods check before joining.
		/// </summary>
		private static Thread[] ServiceInitThread { get; set; }
		/// <summary>
		/// Posts a hand-built SOAP 1.1 Ping envelope to ServiceLogon.asmx and discards the reply.
		/// The file name is appended directly to wsUrl, so wsUrl must end with a slash.
		/// </summary>
		private static void SimulateWebServiceCall(string wsUrl)
		{
			StringBuilder SoapData = new StringBuilder();

			SoapData.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>")
				.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">")
				.Append("<soap:Body>")
				.Append("<Ping xmlns=\"http://www.services.example/webservices/\" />")
				.Append("</soap:Body>")
				.Append("</soap:Envelope>");

			// The user agent carries ProgramVersion after the product name.
			string userAgent = string.Format("NetHire Pro/{0}", ProgramVersion);

			bool request5secExpired = false;
			try
			{
				HttpWebRequest http = (HttpWebRequest)WebRequest.Create(string.Format("{0}ServiceLogon.asmx", wsUrl));
				http.Method = "POST";
				http.ContentType = "text/xml; charset=utf-8";
				http.UserAgent = userAgent;
				http.Headers.Add("SOAPAction", "http://www.services.example/webservices/Ping");
				// Compressed replies are offered only when UseWebServiceCompression is set; the
				// server may then answer with gzip or deflate.
				if (UseWebServiceCompression)
				{
					http.Headers.Add("Accept-Encoding", "gzip, deflate");
				}
				// ContentLength is taken from the UTF-8 byte count, not the string length, because
				// the bytes written to the request stream must match it exactly.
				byte[] bytes = (new UTF8Encoding()).GetBytes(SoapData.ToString());
				http.ContentLength = bytes.Length;
				using (System.IO.Stream stream = http.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}
				// The answer is read and closed, so the request gives its connection back.
				http.Timeout = 5000;
				// Any failure, whether in connecting, writing or waiting up to 5000 ms for the
				// reply, is caught below and not reported.
				http.GetResponse().Close();
			}
			catch
			{
				request5secExpired = true;
			}
		}
		/// <summary>
		/// Blocks until the logon proxy thread has finished, and returns at once if the threads
		/// were never started.
		/// </summary>
		internal static void WaitForLogonServicesInit()
		{
			if (ServiceInitThread != null)
				ServiceInitThread[0].Join();
		}
		/// <summary>
		/// Joins the NetHire, Item and Stat threads in order. The total wait equals that of the
		/// slowest thread, because all three run at the same time.
		/// </summary>
		internal static void WaitForServicesInit()
		{
			if (ServiceInitThread != null)
			{
				ServiceInitThread[1].Join();
				ServiceInitThread[2].Join();
				ServiceInitThread[3].Join();
			}
		}
		/// <summary>
		/// Each thread writes exactly one static proxy field, so no two threads write the same
		/// field. Any index outside 0 to 3 does nothing.
		/// </summary>
		private static void ProcessServiceInitResult(int serviceToInit)
		{
			switch (serviceToInit)
			{
				case 0:
					WsLogon = new WebReferenceLogon.ServiceLogon();
					break;
				case 1:
					WsNetHire = new WebReferenceNetHire.ServiceNetHire();
					break;
				case 2:
					WsItem = new WebReferenceItem.ServiceItem();
					break;
				case 3:
					WsStat = new WebReferenceStat.ServiceStat();
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Windows Forms routes every Visible change and the first Show through this override,
		/// making it the earliest hook before the window appears. The preload runs once, and if it
		/// returns false the window is kept hidden for this call.
		/// </summary>
		protected override void SetVisibleCore(bool visible)
		{
			if (!_preLoadExecuted)
			{
				if (!FormMainPreLoad())
					visible = false;
				// Set even after a failed preload, so a later show does not repeat the logon.
				_preLoadExecuted = true;
			}

			try
			{
				base.SetVisibleCore(visible);
			}
			catch (ObjectDisposedException)
			{
				// Under Mono, Application.Exit in Load disposes the form while the base call still
				// reads its handle; the program is ending then.
				if (!IsDisposed)
					throw;
			}
		}
		// This function is called just before shown
		private bool FormMainPreLoad()
		{
			// Application settings load first, then the resource manager is created, so
			// _myResourceManager exists before PerformLogon runs.
			this.Cursor = Cursors.WaitCursor;

			LoadApplicationSettings();
			
			//Loading ResourceManager with Language objects
			//
			_myResourceManager = new ResourceManager("QuaraZo.NetHirePro.NetHireStrings", typeof(FormMain).Assembly);
			
			//Openings with login
			// [Get logon parameter from arguments]
			//
			string logonAutoUserId;
			string logonAutoPassword;
			string logonAutoCompany;
			// Company, user id and password for an automatic logon come from the command line
			// through ParseArguments, and are passed to PerformLogon in a different order.
			ParseArguments(out logonAutoCompany, out logonAutoUserId, out logonAutoPassword);
			//
			// [Get logon parameter from arguments]

			// [Make logon]
			//
			_logonSucces = PerformLogon(logonAutoUserId, logonAutoPassword, logonAutoCompany);
			// Minimizing the form and dropping its taskbar entry keeps the unused window out of
			// sight. FormMainLoad then sees the failed logon and calls Application.Exit.
			if (!_logonSucces) // The user wants out. :(
			{
				this.WindowState = FormWindowState.Minimized;
				this.ShowInTaskbar = false;
				return false;
			}

			// The resource manager is created again after a successful logon, and
			// LoadStringResources then applies its strings.
			_myResourceManager = new System.Resources.ResourceManager("QuaraZo.NetHirePro.NetHireStrings", typeof(FormMain).Assembly);
			LoadStringResources();

			this.Cursor = Cursors.WaitCursor;

			_currentLogonInfo.WsNh = WsNetHire;
			_currentLogonInfo.WsItem = WsItem;
			// The proxy URLs come from _currentLogonInfo.WebServiceNames, index 0 for the NetHire
			// proxy and 1 for the item proxy, so the list must hold at least two entries.
			_currentLogonInfo.WsNh.Url = _currentLogonInfo.WebServiceNames[0];
			_currentLogonInfo.WsItem.Url = _currentLogonInfo.WebServiceNames[1];

			return true;
		}
		// This function is called just after show
		private void FormMainLoad(object sender, EventArgs e)
		{
			try
			{
				// A failed logon still reaches this method, because the form is loaded even when
				// it stays hidden. Application.Exit then ends the message loop.
				if (!_logonSucces)
				{
					Application.Exit();
					this.Cursor = Cursors.Default;
					return;
				}

				// Without the NetHire Pro UI module flag in the license, a notice is shown and the
				// program exits before any main-window controls are built.
				if (!_currentLogonInfo.License.UIModuleNetHireProFlag)
				{
					MessageBox.Show(_myResourceManager.GetString("messageBoxNHPROLicenseText"), _myResourceManager.GetString("messageBoxNHPROLicenseTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Application.Exit();
					return;
				}

				// The form is hidden and layout is suspended while BuildMainForm and
				// UpdateRecentList add controls, so it appears only once fully built.
				this.Visible = false;
				this.SuspendLayout();
				BuildMainForm();
				UpdateRecentList();
				this.ResumeLayout();
				this.Visible = true;
				this.Cursor = Cursors.Default;
				// The splash is closed once the main window is visible.
				_splashDialog.Close();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				// Startup errors are shown with the fixed code 100001 in plain, unlocalized text,
				// so the box still works if the resources failed to load; the program then exits.
				MessageBox.Show(string.Format("Error (100001): '{0}'", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
		}
	}
}
