/*
 * Rebuilds the main form's shared content list view for one admin list type at a time. Each
 * builder clears the old columns and rows, adds localized column headers in a fixed order, runs
 * the shared resize and context-menu setup, shows the list and points F1 help at a topic for that
 * list. All builders write to the same _listViewContent, _helpTopicTitle and _helpProvider1, so
 * whichever builder ran last decides the layout and the help keyword. The order of the Add calls
 * fixes the column index that each later row's subitems must match. Any exception inside a builder
 * goes to ShowGeneralError with a code unique to that builder and is not rethrown.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace QuaraZo.NetHirePro
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Builds seven columns titled from contentListContractItemHolderCol1 to Col7. After the
		/// first column the widths are 90, 200, 150, 150, 90 and 90, which add up to 770. Every
		/// builder in this file gives its columns after the first this same 770 total, so the lists
		/// line up at the same overall width before resizing.
		/// </summary>
		private void BuildListViewColumnsContractItemHolders()
		{
//buld listview type contract itemholders
			try
			{
				// Columns are cleared first so that headers from the previously shown list type
				// never stack with these, and the seven Add calls below land at indexes 0 to 6.
				_listViewContent.Columns.Clear();
				// Rows from the previous list are dropped because their subitems were laid out for
				// other columns; this method adds no rows, so the list is empty when it returns.
				_listViewContent.Items.Clear();

				// Each header is added to the list only after its Text and Width are set, so its
				// position in Columns follows the order of the Add calls below.
				ColumnHeader myOrderNoColumnHeader = new ColumnHeader ();
				ColumnHeader myDeliveryDateColumnHeader = new ColumnHeader ();
				ColumnHeader myItemNameColumnHeader = new ColumnHeader ();
				ColumnHeader myItemIdColumnHeader = new ColumnHeader ();
				ColumnHeader myStatusNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRefColumnHeader = new ColumnHeader ();
				ColumnHeader myInternalNoColumnHeader = new ColumnHeader ();
	
				// GetString resolves the key against the current UI culture, so a new column needs
				// its key added to every resource set in use.
				myOrderNoColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol1");
				// The first column of every builder takes this shared constant rather than a
				// literal, so changing the constant widens or narrows the first column of all
				// these lists at once.
				myOrderNoColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myOrderNoColumnHeader);

				myDeliveryDateColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol2");
				myDeliveryDateColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myDeliveryDateColumnHeader);
	
				myItemNameColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol3");
				myItemNameColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myItemNameColumnHeader);
	
				myItemIdColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol4");
				myItemIdColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myItemIdColumnHeader);
	
				myStatusNameColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol5");
				myStatusNameColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myStatusNameColumnHeader);

				myRefColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol6");
				myRefColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myRefColumnHeader);
	
				myInternalNoColumnHeader.Text = _myResourceManager.GetString("contentListContractItemHolderCol7");
				myInternalNoColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myInternalNoColumnHeader);
	
				// Called only after the last Add, so the shared resize step sees all seven columns
				// with the widths set above.
				ListViewContentResizeColumns();
				// Menus are attached after the columns exist, and every builder makes this same
				// call at this same point.
				SetContextMenusForListView();
				// The list is shown only on the success path; if an earlier step throws, Visible
				// keeps whatever value it had before.
				_listViewContent.Visible = true;

				// The shared field is overwritten by every builder, so it always holds the keyword
				// of the list built most recently.
				_helpTopicTitle = "inventoryowner-contrakt-list.htm";
				// With HelpNavigator.Topic the keyword is treated as a topic name inside the help
				// file; both calls register on the form itself rather than on the list view.
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// If a step throws after the clears, only the columns added so far remain, and the
				// help keyword keeps its old value. Code 100049 identifies this builder; the
				// builders in this file use the codes 100049 to 100065 in order.
				ShowGeneralError("100049", exp);
			}
		}

		/// <summary>
		/// Same seven-column layout and widths as the contract item holders list: the shared first
		/// width, then 90, 200, 150, 150, 90 and 90. The headers come from the
		/// contentListContractPortalCol1 to Col7 keys, so the two lists can carry different labels
		/// over identical column positions.
		/// </summary>
		private void BuildListViewColumnsContractPortals()
		{
//buld listview type contract portals
			try
			{
				// Clearing both collections first makes the result independent of which list was
				// shown before this one.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myOrderNoColumnHeader = new ColumnHeader ();
				ColumnHeader myDeliveryDateColumnHeader = new ColumnHeader ();
				ColumnHeader myItemNameColumnHeader = new ColumnHeader ();
				ColumnHeader myItemIdColumnHeader = new ColumnHeader ();
				ColumnHeader myStatusNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRefColumnHeader = new ColumnHeader ();
				ColumnHeader myInternalNoColumnHeader = new ColumnHeader ();
	
				myOrderNoColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol1");
				// Uses the same shared first-column constant as every other builder.
				myOrderNoColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myOrderNoColumnHeader);

				myDeliveryDateColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol2");
				myDeliveryDateColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myDeliveryDateColumnHeader);
	
				myItemNameColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol3");
				myItemNameColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myItemNameColumnHeader);
	
				myItemIdColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol4");
				myItemIdColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myItemIdColumnHeader);
	
				myStatusNameColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol5");
				myStatusNameColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myStatusNameColumnHeader);

				myRefColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol6");
				myRefColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myRefColumnHeader);
	
				myInternalNoColumnHeader.Text = _myResourceManager.GetString("contentListContractPortalCol7");
				myInternalNoColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myInternalNoColumnHeader);

				// Called after the seventh column is added, matching the order used by every
				// builder.
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// Eight builders assign this same keyword: portals, users online, customer groups,
				// customer types, customer ensurances, environmental taxes, transport codes and
				// transport matrices.
				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100050 tells a failure here apart from the otherwise identical item holders
				// builder.
				ShowGeneralError("100050", exp);
			}
		}

		/// <summary>
		/// Builds six columns titled from contentListUserCol1 to Col6. After the first column the
		/// widths are 200, 120, 100, 150 and 200, again adding up to 770.
		/// </summary>
		private void BuildListViewColumnsUsers()
		{
//buld listview type users
			try
			{
				// Columns and rows are reset together, so the six headers below start at index 0
				// and no stale rows remain.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myUserNameColumnHeader = new ColumnHeader ();
				ColumnHeader myUserFullNameColumnHeader = new ColumnHeader ();
				ColumnHeader myUserEmailColumnHeader = new ColumnHeader ();
				ColumnHeader myUserProfileColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginFromIPColumnHeader = new ColumnHeader ();
	
				myUserNameColumnHeader.Text = _myResourceManager.GetString("contentListUserCol1");
				// The first column again takes the shared constant; the remaining widths below are
				// literals.
				myUserNameColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myUserNameColumnHeader);

				myUserFullNameColumnHeader.Text = _myResourceManager.GetString("contentListUserCol2");
				myUserFullNameColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myUserFullNameColumnHeader);
	
				myUserEmailColumnHeader.Text = _myResourceManager.GetString("contentListUserCol3");
				myUserEmailColumnHeader.Width = 120;
				_listViewContent.Columns.Add (myUserEmailColumnHeader);
	
				myUserProfileColumnHeader.Text = _myResourceManager.GetString("contentListUserCol4");
				myUserProfileColumnHeader.Width = 100;
				_listViewContent.Columns.Add (myUserProfileColumnHeader);
	
				myUserLastLoginColumnHeader.Text = _myResourceManager.GetString("contentListUserCol5");
				myUserLastLoginColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myUserLastLoginColumnHeader);
	
				myUserLastLoginFromIPColumnHeader.Text = _myResourceManager.GetString("contentListUserCol6");
				// The last header sits at index 5, so a fully filled row for this list carries
				// five subitems after its main text.
				myUserLastLoginFromIPColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myUserLastLoginFromIPColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// This keyword is used only by this builder in the file.
				_helpTopicTitle = "users-user-list.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100051 marks a failure in the users list builder.
				ShowGeneralError("100051", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListUserProfileCol1 to Col3: the shared first
		/// width, then 570 and 200 (770 in total).
		/// </summary>
		private void BuildListViewColumnsUserProfiles()
		{
//buld listview type user profiles
			try
			{
				// Both collections are cleared, so the previous list's extra columns, up to nine
				// of them, are removed before these three are added.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myProfileCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myUserTypeColumnHeader = new ColumnHeader ();
				ColumnHeader myUserMenuLevel1ColumnHeader = new ColumnHeader ();
  
				myProfileCodeColumnHeader.Text = _myResourceManager.GetString("contentListUserProfileCol1");
				myProfileCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myProfileCodeColumnHeader);

				myUserTypeColumnHeader.Text = _myResourceManager.GetString("contentListUserProfileCol2");
				// The 570 / 200 split used here is repeated by customer groups, customer
				// ensurances, item specification types, item classifications, environmental taxes
				// and service controls.
				myUserTypeColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myUserTypeColumnHeader);
	
				myUserMenuLevel1ColumnHeader.Text = _myResourceManager.GetString("contentListUserProfileCol3");
				myUserMenuLevel1ColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myUserMenuLevel1ColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// This keyword appears only in the user profiles builder.
				_helpTopicTitle = "users-security-system.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100052 marks a failure in the user profiles builder.
				ShowGeneralError("100052", exp);
			}
		}

		/// <summary>
		/// The widest layout in the file, with nine columns titled from contentListUsersOnlineCol1
		/// to Col9. The eight widths after the first are 70, 110, 110, 90, 115, 115, 90 and 70,
		/// which add up to 770. To fit that total, each column is narrower than its counterpart in
		/// the six-column users list.
		/// </summary>
		private void BuildListViewColumnsUsersOnline()
		{
//buld listview type users online
			try
			{
				// Clearing comes first here as in every builder, so the nine Add calls below
				// produce indexes 0 to 8.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();
				ColumnHeader myUserNameColumnHeader = new ColumnHeader ();
				ColumnHeader myUserFullNameColumnHeader = new ColumnHeader ();
				ColumnHeader myUserEmailColumnHeader = new ColumnHeader ();
				ColumnHeader myUserProfileColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginFromIPColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginToColumnHeader = new ColumnHeader ();
				ColumnHeader myUserLastLoginFromMachineColumnHeader = new ColumnHeader ();
				ColumnHeader myIsLoggedInColumnHeader = new ColumnHeader ();
	
				myUserNameColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol1");
				myUserNameColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myUserNameColumnHeader);

				myUserFullNameColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol2");
				// At 70 this second column is far narrower than the 200 that the users list gives
				// its second column; that is what keeps the nine-column total at 770.
				myUserFullNameColumnHeader.Width = 70;
				_listViewContent.Columns.Add (myUserFullNameColumnHeader);
	
				myUserEmailColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol3");
				myUserEmailColumnHeader.Width = 110;
				_listViewContent.Columns.Add (myUserEmailColumnHeader);
	
				myUserProfileColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol4");
				myUserProfileColumnHeader.Width = 110;
				_listViewContent.Columns.Add (myUserProfileColumnHeader);
	
				myUserLastLoginColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol5");
				myUserLastLoginColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myUserLastLoginColumnHeader);
	
				myUserLastLoginFromIPColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol6");
				myUserLastLoginFromIPColumnHeader.Width = 115;
				_listViewContent.Columns.Add (myUserLastLoginFromIPColumnHeader);

				myUserLastLoginToColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol7");
				myUserLastLoginToColumnHeader.Width = 115;
				_listViewContent.Columns.Add (myUserLastLoginToColumnHeader);
	
				myUserLastLoginFromMachineColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol8");
				myUserLastLoginFromMachineColumnHeader.Width = 90;
				_listViewContent.Columns.Add (myUserLastLoginFromMachineColumnHeader);
	
				// The ninth header fills index 8, so rows for this list need eight subitems after
				// the main text to fill every column.
				myIsLoggedInColumnHeader.Text = _myResourceManager.GetString("contentListUsersOnlineCol9");
				myIsLoggedInColumnHeader.Width = 70;
				_listViewContent.Columns.Add (myIsLoggedInColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100053 marks a failure in the users online builder.
				ShowGeneralError("100053", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListCustomerGroupCol1 to Col3, with the shared
		/// first width followed by 570 and 200.
		/// </summary>
		private void BuildListViewColumnsCustomerGroups()
		{
//buld listview type customer group
			try
			{
				// Both collections are reset so that only the three customer group columns remain.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListCustomerGroupCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListCustomerGroupCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListCustomerGroupCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100054 marks a failure in the customer groups builder.
				ShowGeneralError("100054", exp);
			}
		}

		/// <summary>
		/// Builds only two columns, titled by contentListCustomerTypeCol1 and Col2.
		/// </summary>
		private void BuildListViewColumnsCustomerTypes()
		{
//buld listview type customer
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListCustomerTypeCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListCustomerTypeCol2");
				// A single 770 column takes the whole width that other builders split across
				// several columns; the service groups and service types builders use the same
				// single 770 column.
				myNameColumnHeader.Width = 770;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100055 marks a failure in the customer types builder.
				ShowGeneralError("100055", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListCustomerEnsuranceCol1 to Col3, using the
		/// shared first width and then 570 and 200.
		/// </summary>
		private void BuildListViewColumnsCustomerEnsurances()
		{
//buld listview type customer ensurance
			try
			{
				// Both collections are reset before the three headers are added.
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListCustomerEnsuranceCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListCustomerEnsuranceCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListCustomerEnsuranceCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);

				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100056 marks a failure in the customer ensurances builder.
				ShowGeneralError("100056", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListItemSpecificationTypeCol1 to Col3, using the
		/// shared first width and then 570 and 200.
		/// </summary>
		private void BuildListViewColumnsItemSpecificationTypes()
		{
//buld listview type item specificationType
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListItemSpecificationTypeCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListItemSpecificationTypeCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListItemSpecificationTypeCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);

				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// This keyword is used only by this builder in the file.
				_helpTopicTitle = "item-specification.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100057 marks a failure in the item specification types builder.
				ShowGeneralError("100057", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListItemClassificationCol1 to Col3, using the
		/// shared first width and then 570 and 200.
		/// </summary>
		private void BuildListViewColumnsItemClassifications()
		{
//buld listview type item classification
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListItemClassificationCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListItemClassificationCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListItemClassificationCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);

				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// The keyword here is assigned only by this builder in the file.
				_helpTopicTitle = "item-complexity.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100058 marks a failure in the item classifications builder.
				ShowGeneralError("100058", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListEnvironmentalTaxCol1 to Col3, using the
		/// shared first width and then 570 and 200.
		/// </summary>
		private void BuildListViewColumnsEnvironmentalTaxes()
		{
//buld listview type environmental tax
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListEnvironmentalTaxCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListEnvironmentalTaxCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListEnvironmentalTaxCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100059 marks a failure in the environmental taxes builder.
				ShowGeneralError("100059", exp);
			}
		}

		/// <summary>
		/// Builds five columns titled from contentListItemFinanceAccountCol1 to Col5. After the
		/// first column the widths are 320, 150, 150 and 150, which add up to 770.
		/// </summary>
		private void BuildListViewColumnsItemFinanceAccounts()
		{
//buld listview type item finance accounts
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myItemNoColumnHeader = new ColumnHeader ();
				ColumnHeader myItemNameColumnHeader = new ColumnHeader ();
				ColumnHeader myItemCustomerColumnHeader = new ColumnHeader ();
				ColumnHeader myItemManufacturerColumnHeader = new ColumnHeader ();
				ColumnHeader myItemStatusColumnHeader = new ColumnHeader ();
 
				myItemNoColumnHeader.Text = _myResourceManager.GetString("contentListItemFinanceAccountCol1");
				myItemNoColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myItemNoColumnHeader);

				myItemNameColumnHeader.Text = _myResourceManager.GetString("contentListItemFinanceAccountCol2");
				// At 320 this second column is the widest in the list, taking the share that the
				// three 150 columns after it leave of the 770.
				myItemNameColumnHeader.Width = 320;
				_listViewContent.Columns.Add (myItemNameColumnHeader);
	
				myItemCustomerColumnHeader.Text = _myResourceManager.GetString("contentListItemFinanceAccountCol3");
				myItemCustomerColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myItemCustomerColumnHeader);

				myItemManufacturerColumnHeader.Text = _myResourceManager.GetString("contentListItemFinanceAccountCol4");
				myItemManufacturerColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myItemManufacturerColumnHeader);
	
				myItemStatusColumnHeader.Text = _myResourceManager.GetString("contentListItemFinanceAccountCol5");
				myItemStatusColumnHeader.Width = 150;
				_listViewContent.Columns.Add (myItemStatusColumnHeader);

				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;
				// Help is registered right after the list is shown, in the same order as the other
				// builders.
				_helpTopicTitle = "item-finance-account.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100060 marks a failure in the item finance accounts builder.
				ShowGeneralError("100060", exp);
			}
		}

		/// <summary>
		/// Builds two columns titled by contentListServiceGroupCol1 and Col2, with the second
		/// column taking the full 770.
		/// </summary>
		private void BuildListViewColumnsServiceGroups()
		{
//build list service group
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader();
				ColumnHeader myNameColumnHeader = new ColumnHeader();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListServiceGroupCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add(myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListServiceGroupCol2");
				myNameColumnHeader.Width = 770;
				_listViewContent.Columns.Add(myNameColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				// This keyword is shared by the three service builders (groups, controls and
				// types), so all three register the same topic.
				_helpTopicTitle = "service-generel.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100061 marks a failure in the service groups builder.
				ShowGeneralError("100061", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListServiceControlCol1 to Col3, using the shared
		/// first width and then 570 and 200.
		/// </summary>
		private void BuildListViewColumnsServiceControls()
		{
//build list service control
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myRemarkColumnHeader = new ColumnHeader ();

				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListServiceControlCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListServiceControlCol2");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myRemarkColumnHeader.Text = _myResourceManager.GetString("contentListServiceControlCol3");
				myRemarkColumnHeader.Width = 200;
				_listViewContent.Columns.Add (myRemarkColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "service-generel.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100062 marks a failure in the service controls builder.
				ShowGeneralError("100062", exp);
			}
		}

		/// <summary>
		/// Builds two columns titled by contentListServiceTypeCol1 and Col2, with the same single
		/// 770 second column as service groups.
		/// </summary>
		private void BuildListViewColumnsServiceTypes()
		{
//buld list service type
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
	
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListServiceTypeCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListServiceTypeCol2");
				myNameColumnHeader.Width = 770;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "service-generel.htm";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100063 marks a failure in the service types builder.
				ShowGeneralError("100063", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListTransportCodeCol1 to Col3.
		/// </summary>
		private void BuildListViewColumnsTransportCodes()
		{
//buld listview type transport code
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myCodeColumnHeader2 = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListTransportCodeCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myCodeColumnHeader2.Text = _myResourceManager.GetString("contentListTransportCodeCol2");
				// The 200 / 570 widths here are the reverse of the 570 / 200 split used elsewhere,
				// but they still add up to 770.
				myCodeColumnHeader2.Width = 200;
				_listViewContent.Columns.Add (myCodeColumnHeader2);
	
				myNameColumnHeader.Text = _myResourceManager.GetString("contentListTransportCodeCol3");
				myNameColumnHeader.Width = 570;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100064 marks a failure in the transport codes builder.
				ShowGeneralError("100064", exp);
			}
		}

		/// <summary>
		/// Builds three columns titled from contentListTransportMatrixCol1 to Col3, using the
		/// shared first width and then 400 and 370 (770 in total).
		/// </summary>
		private void BuildListViewColumnsTransportMatrices()
		{
//buld listview type transport matrix
			try
			{
				_listViewContent.Columns.Clear();
				_listViewContent.Items.Clear();

				ColumnHeader myCodeColumnHeader = new ColumnHeader ();
				ColumnHeader myNameColumnHeader = new ColumnHeader ();
				ColumnHeader myName2ColumnHeader = new ColumnHeader ();
 
				myCodeColumnHeader.Text = _myResourceManager.GetString("contentListTransportMatrixCol1");
				myCodeColumnHeader.Width = FormMain.ConstMaxNumberOfRecent;
				_listViewContent.Columns.Add (myCodeColumnHeader);

				myNameColumnHeader.Text = _myResourceManager.GetString("contentListTransportMatrixCol2");
				// The 400 / 370 split divides the 770 nearly evenly between the last two columns.
				myNameColumnHeader.Width = 400;
				_listViewContent.Columns.Add (myNameColumnHeader);
	
				myName2ColumnHeader.Text = _myResourceManager.GetString("contentListTransportMatrixCol3");
				myName2ColumnHeader.Width = 370;
				_listViewContent.Columns.Add (myName2ColumnHeader);

				ListViewContentResizeColumns();
				SetContextMenusForListView();
				_listViewContent.Visible = true;

				_helpTopicTitle = "nohelp.html";
				_helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				_helpProvider1.SetHelpKeyword(this, _helpTopicTitle);
			}
			catch (Exception exp)
			{
				// Code 100065 is the last in this file's sequence of error codes.
				ShowGeneralError("100065", exp);
			}
		}
	}
}
