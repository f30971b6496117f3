using System;
using System.Windows.Forms;
namespace QuaraZo.NetHirePro
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Rebuilds the shared content list as the transport order view. Every BuildListViewColumns
		/// method reuses the same _listViewContent control, so each one must clear it before adding
		/// its own headers.
		/// </summary>
		private void BuildListViewColumnsTransportOrders()
		{
			try
			{
				// purpose   : Build the Listview for the TransportOrder. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				// Clearing the columns does not remove the rows. Clearing the items as well keeps
				// rows from the previous view from showing under the new headers.
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				// All headers are created up front, but only the ones passed to Columns.Add
				// appear. Their order of adding sets the column index, so every subitem filled
				// into a row lands in the column at that position.
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				ColumnHeader clmn4 = new ColumnHeader();
				ColumnHeader clmn5 = new ColumnHeader();
				ColumnHeader clmn6 = new ColumnHeader();
				ColumnHeader clmn7 = new ColumnHeader();
				ColumnHeader clmn8 = new ColumnHeader();
				ColumnHeader clmn9 = new ColumnHeader();
				ColumnHeader clmn10 = new ColumnHeader();
				ColumnHeader clmn11 = new ColumnHeader();
				ColumnHeader clmn12 = new ColumnHeader();
				ColumnHeader clmn13 = new ColumnHeader();
				ColumnHeader clmn14 = new ColumnHeader();
				ColumnHeader clmn15 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListTransportOrderCol1");
				// The visible widths add up to 790 pixels: 20+60+80+70+80+80+50+80+55+80+55+80.
				// Every simple view below keeps the same total, so a width changed here should be
				// balanced in another column.
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListTransportOrderCol2");
				clmn2.Width = 60;
				this._listViewContent.Columns.Add(clmn2);
				// The license type only picks the caption keys for columns 3 and 4. The widths and
				// positions are the same in both branches, so rows keep the same layout under
				// either license type.
				if (this._currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
				{
					clmn3.Text = this._myResourceManager.GetString("contentListTransportOrderCol3");
					clmn3.Width = 80;
					this._listViewContent.Columns.Add(clmn3);
					clmn4.Text = this._myResourceManager.GetString("contentListTransportOrderCol4");
					clmn4.Width = 70;
					this._listViewContent.Columns.Add(clmn4);
				}
				else
				{
					clmn3.Text = this._myResourceManager.GetString("contentListTransportOrderCol3_Asset");
					clmn3.Width = 80;
					this._listViewContent.Columns.Add(clmn3);
					clmn4.Text = this._myResourceManager.GetString("contentListTransportOrderCol4_Asset");
					clmn4.Width = 70;
					this._listViewContent.Columns.Add(clmn4);
				}
				clmn5.Text = this._myResourceManager.GetString("contentListTransportOrderCol5");
				clmn5.Width = 80;
				this._listViewContent.Columns.Add(clmn5);
				clmn6.Text = this._myResourceManager.GetString("contentListTransportOrderCol6");
				clmn6.Width = 80;
				this._listViewContent.Columns.Add(clmn6);
				clmn7.Text = this._myResourceManager.GetString("contentListTransportOrderCol7");
				clmn7.Width = 50;
				this._listViewContent.Columns.Add(clmn7);
				clmn8.Text = this._myResourceManager.GetString("contentListTransportOrderCol8");
				// Columns 8 to 11 are right-aligned, unlike the text columns around them.
				clmn8.TextAlign = HorizontalAlignment.Right;
				clmn8.Width = 80;
				this._listViewContent.Columns.Add(clmn8);
				clmn9.Text = this._myResourceManager.GetString("contentListTransportOrderCol9");
				clmn9.TextAlign = HorizontalAlignment.Right;
				clmn9.Width = 55;
				this._listViewContent.Columns.Add(clmn9);
				clmn10.Text = this._myResourceManager.GetString("contentListTransportOrderCol10");
				clmn10.TextAlign = HorizontalAlignment.Right;
				clmn10.Width = 80;
				this._listViewContent.Columns.Add(clmn10);
				clmn11.Text = this._myResourceManager.GetString("contentListTransportOrderCol11");
				clmn11.TextAlign = HorizontalAlignment.Right;
				clmn11.Width = 55;
				this._listViewContent.Columns.Add(clmn11);
				clmn12.Text = this._myResourceManager.GetString("contentListTransportOrderCol12");
				clmn12.Width = 80;
				this._listViewContent.Columns.Add(clmn12);
				// Columns 13 to 15 have no caption and zero width, so they are not shown. They
				// still take index positions 12 to 14, so any visible column added must go before
				// them or the hidden positions shift.
				clmn13.Text = "";
				clmn13.Width = 0;
				this._listViewContent.Columns.Add(clmn13);
				clmn14.Text = "";
				clmn14.Width = 0;
				this._listViewContent.Columns.Add(clmn14);
				clmn15.Text = "";
				clmn15.Width = 0;
				this._listViewContent.Columns.Add(clmn15);
				// This runs only after the last Columns.Add, so it sees the complete column set
				// for this view.
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				// The list is made visible only after the columns and context menus are in place.
				this._listViewContent.Visible = true;
				// Views without their own help page share the topic nohelp.html.
				this._helpTopicTitle = "nohelp.html";
				// With HelpNavigator.Topic, the keyword set on the next line is used as the topic
				// name in the help file. The navigator is set first and the keyword second, with
				// the same pair repeated in every view.
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Every view reports failures under its own code, here 100066. Because the columns
				// were cleared first, a failure partway through leaves the list with only some of
				// its headers.
				this.ShowGeneralError("100066", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the quotation order view. It clears the list and
		/// adds its headers the same way as the transport order view.
		/// </summary>
		private void BuildListViewColumnsQuotationOrders()
		{
			try
			{
				// purpose   : Build the ListView for the QuotationOrder. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				// Clearing the items as well as the columns keeps stale rows from another view
				// from being shown.
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				ColumnHeader clmn4 = new ColumnHeader();
				ColumnHeader clmn5 = new ColumnHeader();
				ColumnHeader clmn6 = new ColumnHeader();
				ColumnHeader clmn7 = new ColumnHeader();
				ColumnHeader clmn8 = new ColumnHeader();
				ColumnHeader clmn9 = new ColumnHeader();
				ColumnHeader clmn10 = new ColumnHeader();
				ColumnHeader clmn11 = new ColumnHeader();
				ColumnHeader clmn12 = new ColumnHeader();
				ColumnHeader clmn13 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListQuotationOrderCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListQuotationOrderCol2");
				clmn2.Width = 70;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListQuotationOrderCol3");
				// The visible widths here add up to 792 pixels: 20+70+52+80+90+80+80+80+80+80+80.
				clmn3.Width = 52;
				this._listViewContent.Columns.Add(clmn3);
				// Only the caption keys for columns 4 and 5 depend on the license type. The widths
				// are the same in both branches.
				if (this._currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
				{
					clmn4.Text = this._myResourceManager.GetString("contentListQuotationOrderCol4");
					clmn4.Width = 80;
					this._listViewContent.Columns.Add(clmn4);
					clmn5.Text = this._myResourceManager.GetString("contentListQuotationOrderCol5");
					clmn5.Width = 90;
					this._listViewContent.Columns.Add(clmn5);
				}
				else
				{
					clmn4.Text = this._myResourceManager.GetString("contentListQuotationOrderCol4_Asset");
					clmn4.Width = 80;
					this._listViewContent.Columns.Add(clmn4);
					clmn5.Text = this._myResourceManager.GetString("contentListQuotationOrderCol5_Asset");
					clmn5.Width = 90;
					this._listViewContent.Columns.Add(clmn5);
				}
				clmn6.Text = this._myResourceManager.GetString("contentListQuotationOrderCol6");
				clmn6.Width = 80;
				this._listViewContent.Columns.Add(clmn6);
				clmn7.Text = this._myResourceManager.GetString("contentListQuotationOrderCol7");
				clmn7.Width = 80;
				this._listViewContent.Columns.Add(clmn7);
				clmn8.Text = this._myResourceManager.GetString("contentListQuotationOrderCol8");
				// Columns 8 and 9 are right-aligned.
				clmn8.TextAlign = HorizontalAlignment.Right;
				clmn8.Width = 80;
				this._listViewContent.Columns.Add(clmn8);
				clmn9.Text = this._myResourceManager.GetString("contentListQuotationOrderCol9");
				clmn9.TextAlign = HorizontalAlignment.Right;
				clmn9.Width = 80;
				this._listViewContent.Columns.Add(clmn9);
				clmn10.Text = this._myResourceManager.GetString("contentListQuotationOrderCol10");
				clmn10.Width = 80;
				this._listViewContent.Columns.Add(clmn10);
				// The license type is checked a second time for column 11. Only the caption key
				// changes, and the width stays at 80.
				if (this._currentLogonInfo.License.BasicSystemType == WebReferenceLogon.EnumBasicSystemTypes.RentalSystem)
				{
					clmn11.Text = this._myResourceManager.GetString("contentListQuotationOrderCol11");
					clmn11.Width = 80;
					this._listViewContent.Columns.Add(clmn11);
				}
				else
				{
					clmn11.Text = this._myResourceManager.GetString("contentListQuotationOrderCol11_Asset");
					clmn11.Width = 80;
					this._listViewContent.Columns.Add(clmn11);
				}
				// Columns 12 and 13 have no caption and zero width, so they are not shown. They
				// take index positions 11 and 12 after all visible columns.
				clmn12.Text = "";
				clmn12.Width = 0;
				this._listViewContent.Columns.Add(clmn12);
				clmn13.Text = "";
				clmn13.Width = 0;
				this._listViewContent.Columns.Add(clmn13);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100067.
				this.ShowGeneralError("100067", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the currency view with three columns.
		/// </summary>
		private void BuildListViewColumnsCurrencies()
		{
			try
			{
				// purpose   : Build the Listview for the Currency. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListCurrencyCol1");
				// The widths add up to 790 pixels: 20+570+200.
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListCurrencyCol2");
				clmn2.Width = 570;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListCurrencyCol3");
				clmn3.Width = 200;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				// Unlike most views, this one points help at its own topic page.
				this._helpTopicTitle = "generel-currencys.htm";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100068.
				this.ShowGeneralError("100068", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the language view. Its layout is the same as the
		/// currency view's: 20+570+200 pixels.
		/// </summary>
		private void BuildListViewColumnsLanguages()
		{
			try
			{
				// purpose   : Build the Listview for the Language. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListLanguageCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListLanguageCol2");
				clmn2.Width = 570;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListLanguageCol3");
				clmn3.Width = 200;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100069.
				this.ShowGeneralError("100069", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the country view with two columns.
		/// </summary>
		private void BuildListViewColumnsCountries()
		{
			try
			{
				// purpose   : Build the Listview for the Country. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListCountryCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListCountryCol2");
				// The second column takes the rest of the 790 pixel total: 20+770.
				clmn2.Width = 770;
				this._listViewContent.Columns.Add(clmn2);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100070.
				this.ShowGeneralError("100070", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the payment method view. Its layout is the same as
		/// the country view's: 20+770 pixels.
		/// </summary>
		private void BuildListViewColumnsPaymentMethods()
		{
			try
			{
				// purpose   : Build the Listview for the PaymentMethod. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListPaymentMethodCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListPaymentMethodCol2");
				clmn2.Width = 770;
				this._listViewContent.Columns.Add(clmn2);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				// The topic name keeps the URL-encoded space (%20) because it is passed to the
				// help provider as written.
				this._helpTopicTitle = "generel-means%20of%20payment.htm";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100071.
				this.ShowGeneralError("100071", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the tax code view: 20+570+200 pixels.
		/// </summary>
		private void BuildListViewColumnsTaxCodes()
		{
			try
			{
				// purpose   : Build the Listview for the TaxCode. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListTaxCodeCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListTaxCodeCol2");
				clmn2.Width = 570;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListTaxCodeCol3");
				clmn3.Width = 200;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "generel-VAT-codes.htm";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100072.
				this.ShowGeneralError("100072", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the non-payment day view: 20+570+200 pixels.
		/// </summary>
		private void BuildListViewColumnsNonPaymentDays()
		{
			try
			{
				// purpose   : Build the Listview for the NonPaymentDay. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListNonPaymentDayCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListNonPaymentDayCol2");
				clmn2.Width = 570;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListNonPaymentDayCol3");
				clmn3.Width = 200;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "holidays.htm";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100073.
				this.ShowGeneralError("100073", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the data integration element view with five columns.
		/// </summary>
		private void BuildListViewColumnsDataIntegrationElements()
		{
			try
			{
				// purpose   : Build the Listview for the Data integration element. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				ColumnHeader clmn4 = new ColumnHeader();
				ColumnHeader clmn5 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListDataIntegrationElementCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListDataIntegrationElementCol2");
				// The widths add up to 790 pixels: 20+370+150+150+100.
				clmn2.Width = 370;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListDataIntegrationElementCol3");
				clmn3.Width = 150;
				this._listViewContent.Columns.Add(clmn3);
				clmn4.Text = this._myResourceManager.GetString("contentListDataIntegrationElementCol4");
				clmn4.Width = 150;
				this._listViewContent.Columns.Add(clmn4);
				clmn5.Text = this._myResourceManager.GetString("contentListDataIntegrationElementCol5");
				clmn5.Width = 100;
				this._listViewContent.Columns.Add(clmn5);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100074.
				this.ShowGeneralError("100074", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the data integration adapter view. The widths add up
		/// to 790 pixels: 20+200+570.
		/// </summary>
		private void BuildListViewColumnsDataIntegrationAdapters()
		{
			try
			{
				// purpose   : Build the Listview for the Data integration adapter. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListDataIntegrationAdapterCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListDataIntegrationAdapterCol2");
				clmn2.Width = 200;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListDataIntegrationAdapterCol3");
				clmn3.Width = 570;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100075.
				this.ShowGeneralError("100075", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the customer discount view. The widths add up to 790
		/// pixels: 20+300+470.
		/// </summary>
		private void BuildListViewColumnsCustomerDiscounts()
		{
			try
			{
				// purpose   : Build the Listview for the Customer discount. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListCustomerDiscountCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListCustomerDiscountCol2");
				clmn2.Width = 300;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListCustomerDiscountCol3");
				clmn3.Width = 470;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures are reported under code 100076.
				this.ShowGeneralError("100076", exc);
			} // catch
		} // BuildListViewColumns

		/// <summary>
		/// Rebuilds the shared content list as the security level view. Its layout is the same as
		/// the customer discount view's: 20+300+470 pixels.
		/// </summary>
		private void BuildListViewColumnsSecurityLevels()
		{
			try
			{
				// purpose   : Build the Listview for the Security level. The ListView
				//             component is part of control ListViewContent.
				// assumption: ListView component exists already
				// effect    : Creates a ListView with predefined columns and header
				// Build the ListView. You need the control and the columns.
				// 1. clear the Listview and delete the items
				this._listViewContent.Columns.Clear();
				this._listViewContent.Items.Clear();
				// 2. Create the columns and their captions
				ColumnHeader clmn1 = new ColumnHeader();
				ColumnHeader clmn2 = new ColumnHeader();
				ColumnHeader clmn3 = new ColumnHeader();
				clmn1.Text = this._myResourceManager.GetString("contentListSecurityLevelCol1");
				clmn1.Width = 20;
				this._listViewContent.Columns.Add(clmn1);
				clmn2.Text = this._myResourceManager.GetString("contentListSecurityLevelCol2");
				clmn2.Width = 300;
				this._listViewContent.Columns.Add(clmn2);
				clmn3.Text = this._myResourceManager.GetString("contentListSecurityLevelCol3");
				clmn3.Width = 470;
				this._listViewContent.Columns.Add(clmn3);
				this.ListViewContentResizeColumns();
				this.SetContextMenusForListView();
				this._listViewContent.Visible = true;
				this._helpTopicTitle = "nohelp.html";
				this._helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this._helpProvider1.SetHelpKeyword(this, this._helpTopicTitle);
			} // try
			catch (Exception exc)
			{
				// Failures here are reported under code 100076.
				this.ShowGeneralError("100076", exc);
			} // catch
		} // BuildListViewColumns
	} // FormMain class
}
