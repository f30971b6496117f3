/*
 * Each method rebuilds the shared _listViewContent list view for one screen of the main form, and
 * every method follows the same order. It first empties the columns and rows. It then adds headers
 * whose captions come from _myResourceManager and whose widths are fixed pixel counts. Next it
 * calls ListViewContentResizeColumns and SetContextMenusForListView, makes the list visible, and
 * points _helpProvider1 at a help page stored in _helpTopicTitle. The first column always uses
 * ConstMaxNumberOfRecent as its width. Only the invoice layout varies: it changes with the
 * logged-on partner type and keeps placeholder columns at zero width. Any exception stops the
 * build where it occurred and is reported through ShowGeneralError with a code that is unique to
 * each method.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using DevComponents.DotNetBar;

using Syncfusion.Windows.Forms.Grid;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;

namespace QuaraZo.NetHirePro
{
	#region Class FormMain
	public partial class FormMain : Form
	{
		#region Methods
		#region Instance methods
		#region Private methods
		#region Build of main screen's columns
		#region BuildListViewColumnsMessageMails
		/// <summary>
		/// Builds listview columns for message mail's screen
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsMessageMails()
		{
            // Everything inside the try runs in order, so a throw part way through leaves the
            // columns added so far in place. It also skips the resize, the context menu, the
            // Visible flag and the help setup. Columns.Clear removes only the headers; the old
            // rows stay until Items.Clear runs. Without that second call, the previous screen's
            // subitems would appear under the new headers.
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered messages
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // ResourceManager.GetString resolves the key for the current UI culture. It
                // returns null, and does not throw, when the key is missing, so a wrong key shows
                // up as a blank caption rather than an error.
                columnHeader1.Text = _myResourceManager.GetString("contentListMessageMailCol1");
                // Every builder in this file gives its first column this same constant as its
                // width. Changing the constant therefore shifts the first column on every screen
                // at once.
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
            
                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListMessageMailCol2");
                // The three widths after the first column add up to 200 + 430 + 120 = 750 pixels,
                // before ListViewContentResizeColumns runs.
                columnHeader2.Width = 200;
                _listViewContent.Columns.Add(columnHeader2);

                //Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListMessageMailCol3");
                columnHeader3.Width = 430;
                _listViewContent.Columns.Add(columnHeader3);
            
                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListMessageMailCol4");
                columnHeader4.Width = 120;
                _listViewContent.Columns.Add(columnHeader4);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "messages-list.htm";
                // The Topic navigator makes the help provider treat the keyword as a page inside
                // its help file. Both calls register on the form itself, so each builder replaces
                // the previous screen's page by setting the same two properties again.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100032 marks a failure while building the received-mail layout. The
                // exception goes to ShowGeneralError, and the list view stays half built.
                ShowGeneralError("100032", ex);
            }
		} 
		#endregion BuildListViewColumnsMessageMails
		
		#region BuildListViewColumnsMessageMailsSend
		/// <summary>
		/// Builds listview columns for message mail in sendbox's screen
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsMessageMailsSend()
		{
            // This is the same four-column layout and widths as BuildListViewColumnsMessageMails,
            // and it also uses the "messages-list.htm" help page. Only the resource keys and the
            // error code differ.
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered messages
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The keys carry "Send" in their names, so the sent-mail headers can be translated
                // apart from the received-mail headers even though the widths match.
                columnHeader1.Text = _myResourceManager.GetString("contentListMessageMailSendCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);
            
                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListMessageMailSendCol2");
                columnHeader2.Width = 200;
                _listViewContent.Columns.Add(columnHeader2);

                //Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListMessageMailSendCol3");
                columnHeader3.Width = 430;
                _listViewContent.Columns.Add(columnHeader3);
            
                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListMessageMailSendCol4");
                columnHeader4.Width = 120;
                _listViewContent.Columns.Add(columnHeader4);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "messages-list.htm";
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100033 separates sent-mail failures from the received-mail code 100032.
                ShowGeneralError("100033", ex);
            }
		} 
		#endregion BuildListViewColumnsMessageMailsSend

		#region BuildListViewColumnsMessageTasks
		/// <summary>
		/// Builds listview columns for message task's screen
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsMessageTasks()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered messages
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The task layout has ten columns, the most of any layout in this file apart from
                // the eleven columns for invoices.
                columnHeader1.Text = _myResourceManager.GetString("contentListMessageTaskCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListMessageTaskCol2");
                // Columns 2 to 10 are 70, 180, 80, 80, 80, 70, 70, 70 and 70 pixels wide, which
                // totals 770 pixels.
                columnHeader2.Width = 70;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListMessageTaskCol3");
                columnHeader3.Width = 180;
                _listViewContent.Columns.Add(columnHeader3);

                // Columns 4 to 7 are added the same way as the numbered columns around them. Their
                // key suffixes Col4 to Col7 keep them in sequence.
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListMessageTaskCol4");
                columnHeader4.Width = 80;
                _listViewContent.Columns.Add(columnHeader4);

                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListMessageTaskCol5");
                columnHeader5.Width = 80;
                _listViewContent.Columns.Add(columnHeader5);

                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader6.Text = _myResourceManager.GetString("contentListMessageTaskCol6");
                columnHeader6.Width = 80;
                _listViewContent.Columns.Add(columnHeader6);

                ColumnHeader columnHeader7 = new ColumnHeader();
                columnHeader7.Text = _myResourceManager.GetString("contentListMessageTaskCol7");
                columnHeader7.Width = 70;
                _listViewContent.Columns.Add(columnHeader7);

                // Column 8
                ColumnHeader columnHeader8 = new ColumnHeader();
                columnHeader8.Text = _myResourceManager.GetString("contentListMessageTaskCol8");
                columnHeader8.Width = 70;
                _listViewContent.Columns.Add(columnHeader8);

                // Column 9
                ColumnHeader columnHeader9 = new ColumnHeader();
                columnHeader9.Text = _myResourceManager.GetString("contentListMessageTaskCol9");
                columnHeader9.Width = 70;
                _listViewContent.Columns.Add(columnHeader9);

                // Column 10
                ColumnHeader columnHeader10 = new ColumnHeader();
                columnHeader10.Text = _myResourceManager.GetString("contentListMessageTaskCol10");
                columnHeader10.Width = 70;
                _listViewContent.Columns.Add(columnHeader10);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "nohelp.html";
                // "nohelp.html" is also the page set for portals and partner contracts. All three
                // screens share that one help page.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100034 identifies failures while building the task layout.
                ShowGeneralError("100034", ex);
            }
		} 
		#endregion

		#region BuildListViewColumnsInvoices
		/// <summary>
		/// Builds listview columns for invoices
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsInvoices()
		{
            // Both switch statements below read _currentLogonInfo.BusinessPartnerType, so
            // _currentLogonInfo must be set before this runs. If it is null, the resulting
            // exception is caught and reported as 100035, and only columns 1 and 2 are left in
            // place.
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered invoices
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListInvoiceCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListInvoiceCol2");
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListInvoiceCol3");

				// Any partner type other than RenterOrganisation, including Renter, falls into the
				// wider 190-pixel case.
				switch (_currentLogonInfo.BusinessPartnerType)	// Decide width
				{
					case EnumBusinessPartnerTypes.Renter: // Me as a renter,  => I see a bigger displayba name
					default:
						columnHeader3.Width = 190;
						break;

					// A renter organisation gets a 100-pixel third column instead of 190, which
					// narrows the layout by 90 pixels.
					case EnumBusinessPartnerTypes.RenterOrganisation: // Me as a renter organisation,  => I see a smaller displayba name
						columnHeader3.Width = 100;
						break;
				}
				
                // Column 3 is added only after the switch, so its width is already fixed when the
                // list view receives it.
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListInvoiceCol4");
                columnHeader4.Width = 106;
                _listViewContent.Columns.Add(columnHeader4);

                // Column 5
                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListInvoiceCol5");
                columnHeader5.Width = 120;
                _listViewContent.Columns.Add(columnHeader5);

                // Column 6
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader6.Text = _myResourceManager.GetString("contentListInvoiceCol6");
                columnHeader6.Width = 90;
                _listViewContent.Columns.Add(columnHeader6);

                // Column 7
                ColumnHeader columnHeader7 = new ColumnHeader();

				// Only a Renter sees a caption and width for column 7. Every other type,
				// RenterOrganisation included, takes the default branch.
				switch (_currentLogonInfo.BusinessPartnerType)
				{
					case EnumBusinessPartnerTypes.Renter: // Me as a renter
						columnHeader7.Text = _myResourceManager.GetString("contentListInvoiceCol7");
						columnHeader7.Width = 90;
						break;
					
					default:
						// The column is still added, with an empty caption and zero width, so that
						// columns 8 to 11 keep the same index for every partner type. Code that
						// fills rows by subitem position depends on these fixed indexes.
						columnHeader7.Text = "";
						columnHeader7.Width = 0;
						break;
				}
					
				_listViewContent.Columns.Add(columnHeader7);

                // Column 8
                ColumnHeader columnHeader8 = new ColumnHeader();
                // Column 8 is zero width for every partner type. It keeps its slot in the column
                // order but is never visible by default.
                columnHeader8.Text = "";
                columnHeader8.Width = 0;
                _listViewContent.Columns.Add(columnHeader8);

                // Column 9
                ColumnHeader columnHeader9 = new ColumnHeader();
                columnHeader9.Text = _myResourceManager.GetString("contentListInvoiceCol9");
                columnHeader9.Width = 90;
                // Column 9 is the only right-aligned header in this file. Its subitem text is laid
                // out against the right edge.
                columnHeader9.TextAlign = HorizontalAlignment.Right;
                _listViewContent.Columns.Add(columnHeader9);

                // Column 10
                ColumnHeader columnHeader10 = new ColumnHeader();
                columnHeader10.Text = _myResourceManager.GetString("contentListInvoiceCol10");
                columnHeader10.Width = 90;
                _listViewContent.Columns.Add(columnHeader10);

                // Column 11 (not visible)
                ColumnHeader columnHeader11 = new ColumnHeader();
                // Column 11 is a second hidden slot at the end. With it, the invoice layout always
                // has eleven columns.
                columnHeader11.Text = "";
                columnHeader11.Width = 0;
                _listViewContent.Columns.Add(columnHeader11);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "invoice-list.htm";
                // Traced widths after the first column: a Renter gets 90 + 190 + 106 + 120 + 90 +
                // 90 + 0 + 90 + 90 + 0 = 866 pixels. A renter organisation gets 90 + 100 + 106 +
                // 120 + 90 + 0 + 0 + 90 + 90 + 0 = 686 pixels.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100035 is reported for any invoice layout failure, including a missing
                // logon info object.
                ShowGeneralError("100035", ex);
            }
		}
		#endregion BuildListViewColumnsInvoices

		#region BuildListViewColumnsReports
		/// <summary>
		/// Builds listview columns for reports
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsReports()
		{
            // The report layout has five columns and no dependency on the logon state.
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered reports
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                columnHeader1.Text = _myResourceManager.GetString("contentListReportCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListReportCol2");
                // After the first column, the widths 60 + 210 + 400 + 100 total 770 pixels. The
                // 400-pixel fourth column takes most of the room.
                columnHeader2.Width = 60;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListReportCol3");
                columnHeader3.Width = 210;
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListReportCol4");
                columnHeader4.Width = 400;
                _listViewContent.Columns.Add(columnHeader4);

                // Column 5
                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListReportCol5");
                columnHeader5.Width = 100;
                _listViewContent.Columns.Add(columnHeader5);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "rapports-list.htm";
                // The report list uses "rapports-list.htm", the file name exactly as it is stored
                // for the help provider.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100036 identifies failures while building the report layout.
                ShowGeneralError("100036", ex);
            }
		}
		#endregion BuildListViewColumnsReports

		#region BuildListViewColumnsRenters
		/// <summary>
		/// Builds listview columns for renters
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsRenters()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered renters
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The renter layout has seven columns, and its keys follow the
                // contentListRenterCol1 to Col7 pattern.
                columnHeader1.Text = _myResourceManager.GetString("contentListRenterCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListRenterCol2");
                // The widths after the first column are 200 + 210 + 90 + 100 + 96 + 80, which
                // totals 776 pixels.
                columnHeader2.Width = 200;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListRenterCol3");
                columnHeader3.Width = 210;
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListRenterCol4");
                columnHeader4.Width = 90;
                _listViewContent.Columns.Add(columnHeader4);

                // Column 5
                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListRenterCol5");
                columnHeader5.Width = 100;
                _listViewContent.Columns.Add(columnHeader5);

                // Column 6
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader6.Text = _myResourceManager.GetString("contentListRenterCol6");
                columnHeader6.Width = 96;
                _listViewContent.Columns.Add(columnHeader6);

                // Column 7
                ColumnHeader columnHeader7 = new ColumnHeader();
                columnHeader7.Text = _myResourceManager.GetString("contentListRenterCol7");
                columnHeader7.Width = 80;
                _listViewContent.Columns.Add(columnHeader7);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "renters-renter-list.htm";
                // The renter help page is registered on the form the same way as for the other
                // screens, replacing whichever page was set before.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100038 identifies failures while building the renter layout.
                ShowGeneralError("100038", ex);
            }
		}
		#endregion BuildListViewColumnsRenters

		#region BuildListViewColumnsRenterOrganisation
		/// <summary>
		/// Builds listview columns for renter organisations
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsRenterOrganisations()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered renters
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The renter organisation layout has four columns, and its keys use the
                // contentListRenterOrganisation prefix.
                columnHeader1.Text = _myResourceManager.GetString("contentListRenterOrganisationCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListRenterOrganisationCol2");
                // A 500-pixel second column plus 190 and 80 totals 770 pixels after the first
                // column.
                columnHeader2.Width = 500;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListRenterOrganisationCol3");
                columnHeader3.Width = 190;
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListRenterOrganisationCol4");
                columnHeader4.Width = 80;
                _listViewContent.Columns.Add(columnHeader4);

                // Resize listview columns
                ListViewContentResizeColumns();

                // Set context  menu
                SetContextMenusForListView();

                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "koncerns-koncern-list.htm";
                // The renter organisation help topic is "koncerns-koncern-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100039 identifies failures while building the renter organisation layout.
                ShowGeneralError("100039", ex);
            }
		} 
		#endregion BuildListViewColumnsRenterOrganisations
		
		#region BuildListViewColumnsItemHolders
		/// <summary>
		/// Builds listview columns for item holders
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsItemHolders()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The item holder layout has only two columns: the first uses the shared constant
                // width and the second is 770 pixels.
                columnHeader1.Text = _myResourceManager.GetString("contentListItemHolderCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListItemHolderCol2");
                // A single 770-pixel column matches the 770-pixel total that several multi-column
                // layouts reach after their first column.
                columnHeader2.Width = 770;
                _listViewContent.Columns.Add(columnHeader2);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "inventoryowner-list.htm";
                // The item holder help topic is "inventoryowner-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100040 identifies failures while building the item holder layout.
                ShowGeneralError("100040", ex);
            }
		} 
		#endregion BuildListViewColumnsItemHolders

		#region BuildListViewColumnsItemSuppliers
		/// <summary>
		/// Builds listview columns for item suppliers
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsItemSuppliers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The item supplier layout is three columns. The service supplier, transport
                // supplier and franchise giver layouts repeat the same widths, each with its own
                // key prefix.
                columnHeader1.Text = _myResourceManager.GetString("contentListItemSupplierCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListItemSupplierCol2");
                // The widths 570 + 200 make 770 pixels after the first column.
                columnHeader2.Width = 570;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListItemSupplierCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "supplier-list.htm";
                // The item supplier help topic is "supplier-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100041 identifies failures while building the item supplier layout.
                ShowGeneralError("100041", ex);
            }
		} 
		#endregion BuildListViewColumnsItemSuppliers

		#region BuildListViewColumnsItemProducers
		/// <summary>
		/// Builds listview columns for item producers
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsItemProducers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The item producer layout is two columns, with the same widths as the item holder
                // and portal layouts.
                columnHeader1.Text = _myResourceManager.GetString("contentListItemProducerCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListItemProducerCol2");
                // The 770-pixel second column fills the same span as the 570 + 200 pair in the
                // supplier layouts.
                columnHeader2.Width = 770;
                _listViewContent.Columns.Add(columnHeader2);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "item-producer-list.htm";
                // The item producer help topic is "item-producer-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100042 identifies failures while building the item producer layout.
                ShowGeneralError("100042", ex);
            }
		} 
		#endregion BuildListViewColumnsItemProducers
		
		#region BuildListViewColumnsServiceSuppliers
		/// <summary>
		/// Builds listview columns for service suppliers
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsServiceSuppliers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The service supplier headers come from the contentListServiceSupplierCol1 to
                // Col3 keys.
                columnHeader1.Text = _myResourceManager.GetString("contentListServiceSupplierCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListServiceSupplierCol2");
                // The service supplier widths are 570 and 200 pixels, matching the item supplier
                // layout column for column.
                columnHeader2.Width = 570;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListServiceSupplierCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "service-%20supplier-list.htm";
                // The "%20" sequence stays in the topic string exactly as written, and the help
                // provider receives it unchanged.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100043 identifies failures while building the service supplier layout.
                ShowGeneralError("100043", ex);
            }
		} 
		#endregion BuildListViewColumnsServiceSuppliers
		
		#region BuildListViewColumnsTransportSuppliers
		/// <summary>
		/// Builds listview columns for transport suppliers
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsTransportSuppliers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The transport supplier headers come from the contentListTransportSupplier keys,
                // with the same three-column shape as the other supplier lists.
                columnHeader1.Text = _myResourceManager.GetString("contentListTransportSupplierCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListTransportSupplierCol2");
                // The transport supplier widths, 570 + 200 after the first column, total 770
                // pixels.
                columnHeader2.Width = 570;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListTransportSupplierCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "transport-supplier-list.htm";
                // The transport supplier help topic is "transport-supplier-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100044 identifies failures while building the transport supplier layout.
                ShowGeneralError("100044", ex);
            }
		} 
		#endregion BuildListViewColumnsTransportSuppliers
		
		#region BuildListViewColumnsFranchiseGivers
		/// <summary>
		/// Builds listview columns for franchise givers
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsFranchiseGivers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The franchise giver layout uses the contentListFranchiseGiver keys and the same
                // three-column widths as the supplier lists.
                columnHeader1.Text = _myResourceManager.GetString("contentListFranchiseGiverCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListFranchiseGiverCol2");
                // The franchise giver widths are 570 and 200 pixels, totalling 770 after the first
                // column.
                columnHeader2.Width = 570;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListFranchiseGiverCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "franchisegivers-franchisegiver-list.htm";
                // The franchise giver list points to the same page name family as the franchise
                // giver contract list set further down.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100045 identifies failures while building the franchise giver layout.
                ShowGeneralError("100045", ex);
            }
		} 
		#endregion BuildListViewColumnsFranchiseGivers
		
		#region BuildListViewColumnsPortals
		/// <summary>
		/// Builds listview columns for portals
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsPortals()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The portal layout is two columns, built from the contentListPortalCol1 and Col2
                // keys.
                columnHeader1.Text = _myResourceManager.GetString("contentListPortalCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListPortalCol2");
                // The 770-pixel second column matches the item holder and item producer layouts.
                columnHeader2.Width = 770;
                _listViewContent.Columns.Add(columnHeader2);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "nohelp.html";
                // The portal list shares the "nohelp.html" page with the task and partner contract
                // lists.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100046 identifies failures while building the portal layout.
                ShowGeneralError("100046", ex);
            }
		} 
		#endregion BuildListViewColumnsPortals
		
		#region BuildListViewColumnsContractFranchiseGivers
		/// <summary>
		/// Builds listview columns for franchise giver contracts
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsContractFranchiseGivers()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The franchise giver contract layout has seven columns, and its keys use the
                // contentListContractFranchise prefix.
                columnHeader1.Text = _myResourceManager.GetString("contentListContractFranchiseCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListContractFranchiseCol2");
                // Columns 2 to 7 are 90, 200, 150, 150, 90 and 90 pixels wide, which totals 770
                // pixels.
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListContractFranchiseCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListContractFranchiseCol4");
                columnHeader4.Width = 150;
                _listViewContent.Columns.Add(columnHeader4);

                // Column 5
                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListContractFranchiseCol5");
                columnHeader5.Width = 150;
                _listViewContent.Columns.Add(columnHeader5);

                // Column 6
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader6.Text = _myResourceManager.GetString("contentListContractFranchiseCol6");
                columnHeader6.Width = 90;
                _listViewContent.Columns.Add(columnHeader6);

                // Column 7
                ColumnHeader columnHeader7 = new ColumnHeader();
                columnHeader7.Text = _myResourceManager.GetString("contentListContractFranchiseCol7");
                columnHeader7.Width = 90;
                _listViewContent.Columns.Add(columnHeader7);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "franchisegivers-franchisegiver-contrakt-list.htm";
                // The franchise giver contract help topic is
                // "franchisegivers-franchisegiver-contrakt-list.htm".
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100047 identifies failures while building the franchise giver contract
                // layout.
                ShowGeneralError("100047", ex);
            }
		} 
		#endregion BuildListViewColumnsContractFranchiseGivers
		
		#region BuildListViewColumnsContractPartners
		/// <summary>
		/// Builds listview columns for Partner contracts
		/// </summary>                                  
		/// <returns>
        /// nothing
        /// </returns>
		private void BuildListViewColumnsContractPartners()
		{
            // Build up column headers
            try
            {
                // Clean listview columns
                _listViewContent.Columns.Clear();

                // Clean listview from registered items
                _listViewContent.Items.Clear();

                // Add listview columns

                // Column 1
                ColumnHeader columnHeader1 = new ColumnHeader();
                // The partner contract layout repeats the franchise giver contract widths exactly.
                // Only its contentListContractPartner keys, help page and error code differ.
                columnHeader1.Text = _myResourceManager.GetString("contentListContractPartnerCol1");
                columnHeader1.Width = ConstMaxNumberOfRecent;
                _listViewContent.Columns.Add(columnHeader1);

                // Column 2
                ColumnHeader columnHeader2 = new ColumnHeader();
                columnHeader2.Text = _myResourceManager.GetString("contentListContractPartnerCol2");
                // The same 90, 200, 150, 150, 90 and 90 pixel widths give a 770-pixel total after
                // the first column.
                columnHeader2.Width = 90;
                _listViewContent.Columns.Add(columnHeader2);

                // Column 3
                ColumnHeader columnHeader3 = new ColumnHeader();
                columnHeader3.Text = _myResourceManager.GetString("contentListContractPartnerCol3");
                columnHeader3.Width = 200;
                _listViewContent.Columns.Add(columnHeader3);

                // Column 4
                ColumnHeader columnHeader4 = new ColumnHeader();
                columnHeader4.Text = _myResourceManager.GetString("contentListContractPartnerCol4");
                columnHeader4.Width = 150;
                _listViewContent.Columns.Add(columnHeader4);

                // Column 5
                ColumnHeader columnHeader5 = new ColumnHeader();
                columnHeader5.Text = _myResourceManager.GetString("contentListContractPartnerCol5");
                columnHeader5.Width = 150;
                _listViewContent.Columns.Add(columnHeader5);

                // Column 6
                ColumnHeader columnHeader6 = new ColumnHeader();
                columnHeader6.Text = _myResourceManager.GetString("contentListContractPartnerCol6");
                columnHeader6.Width = 90;
                _listViewContent.Columns.Add(columnHeader6);

                // Column 7
                ColumnHeader columnHeader7 = new ColumnHeader();
                columnHeader7.Text = _myResourceManager.GetString("contentListContractPartnerCol7");
                columnHeader7.Width = 90;
                _listViewContent.Columns.Add(columnHeader7);

                // Resize listview columns
                ListViewContentResizeColumns();
                
                // Set context  menu
                SetContextMenusForListView();
                
                // Set _listViewContent visible
                _listViewContent.Visible = true;
                
                // Init help topic
                _helpTopicTitle = "nohelp.html";
                // Partner contracts register the shared "nohelp.html" page with the Topic
                // navigator, like the other screens.
                _helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                _helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
            }
            catch(Exception ex)
            {
                // Code 100048 identifies failures while building the partner contract layout. It
                // is the highest code used in this file.
                ShowGeneralError("100048", ex);
            }
		} 
		#endregion BuildListViewColumnsContractPartners
		#endregion Build of main screen's columns
		#endregion Private methods
		#endregion Instance methods
		#endregion Methods
	}	
	#endregion Class FormMain
}
