/*
 * Lets the user search item objects and returns the chosen one. The caller sets the flags, period,
 * partner list and preset search values before showing it. Load builds all controls on one tab and
 * searches at once when a preset value is given. Search rereads the number and title boxes and,
 * for rentals, the pickers. It queries the item web service for rentals and/or sales across the
 * renter ids from GetRenters and fills the list view, tagging each row with its id and item type.
 * OK or a double click reads that tag into the Selected properties, may open a new order form, and
 * closes.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.OrderAddItem;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;
using PartnerStruct = QuaraZo.NetHirePro.WebReferenceNetHire.PartnerStruct;

/// <summary>
/// Finds an item object to add to an order: the user searches the renter's rental and/or sale
/// item objects by number and title (the partners' items too, where the partner lets them be
/// seen), may change the period, and picks one. After OK, SelectedItemId is the item object's id
/// and SelectedItemType its kind (EnumItemTypes: Rent or Sale); otherwise SelectedItemId is 0.
/// With CreateNewOrder a new order is opened with the chosen item.
/// </summary>
public partial class FormOrderAddItem : FormBase
{
  public FormOrderAddItem()
  { InitializeComponent(); }

  #region Properties

  /// <summary>
  /// Passed unchanged to the order form opened when CreateNewOrder is set.
  /// </summary>
  public string FooterTitle { get; set; }
  /// <summary>
  /// Decides both whether rentals are searched and whether the period pickers exist; code reading
  /// the pickers runs only under this flag.
  /// </summary>
  public bool SelectItemRentFlag { get; set; }
  /// <summary>
  /// With both flags false no query runs and the list stays empty.
  /// </summary>
  public bool SelectItemSaleFlag { get; set; }
  /// <summary>The earliest day the period may start on (Windows file time).</summary>
  public long PeriodStart { get; set; }
  /// <summary>The period searched for free rental items; passed in and returned as chosen.</summary>
  public long PeriodStartTimeStamp { get; set; }
  public long PeriodEndTimeStamp { get; set; }
  /// <summary>
  /// Honoured only when the form is not ReadOnly.
  /// </summary>
  public bool CreateNewOrder { get; set; }
  /// <summary>
  /// Initialised to empty because load reads Length on all three strings; setting one to null makes
  /// load fail with code 279001.
  /// </summary>
  public string PredefinedSearchItemObjectNumber { get; set; } = "";
  public string PredefinedSearchItemObjectTitle { get; set; } = "";
  /// <summary>
  /// Shown in no box; it goes unchanged to every rental and sale query.
  /// </summary>
  public string PredefinedSearchItemMasterNumber { get; set; } = "";
  /// <summary>
  /// A value above 0 starts a search at load on its own, like a non-empty preset string.
  /// </summary>
  public long PredefinedSearchItemGroupId { get; set; }
  /// <summary>Order.OrderType of the order the item is for.</summary>
  public int OrderType { get; set; }
  /// <summary>Partners whose items may be offered (ContractPartnerAllowPart2ViewItemsFlag).</summary>
  public PartnerStruct[] PartnerList { get; set; }
  /// <summary>
  /// Reset to 0 at load and on cancel and set only from the chosen row's tag in the OK handler, so
  /// closing the window any other way leaves 0.
  /// </summary>
  public long SelectedItemId { get; private set; }
  public int SelectedItemType { get; private set; }

  #endregion

  #region Form Methods

  private void InitializeComponent()
  {
    ((ISupportInitialize)PictureBoxIcon).BeginInit();
    SuspendLayout();
    ButtonOk.Click += new EventHandler(buttonOk_Click);
    ButtonCancel.Click += new EventHandler(buttonCancel_Click);
    ClientSize = new Size(292, 266);
    Name = "FormOrderAddItem";
    Load += new EventHandler(FormOrderAddItem_Load);
    ((ISupportInitialize)PictureBoxIcon).EndInit();
    ResumeLayout(false);
  }

  private void FormOrderAddItem_Load(object sender, EventArgs e)
  {
    try
    {
      SetResources();
      Cursor = Cursors.WaitCursor;
      SuspendLayout();
      // Hidden while controls are built and shown again after layout resumes, in the error path as
      // well.
      Visible = false;
      BuildForm();
      SelectedItemId = 0;
      SelectedOkFlag = false;
      LoadingFinished = true;
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
      // A preset number, title, master number or group searches at once.
      if (PredefinedSearchItemObjectNumber.Length > 0 || PredefinedSearchItemObjectTitle.Length > 0 ||
          PredefinedSearchItemMasterNumber.Length > 0 || PredefinedSearchItemGroupId > 0)
      { Search(); }
    }
    catch (Exception error)
    {
      // Restores layout, visibility and cursor before the error is shown, so a failed load still
      // leaves a usable window.
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
      ShowGeneralError("279001", error);
    }
  }

  private void BuildForm()
  {
    Size = new Size(640, 520);
    Text = LocalResourceManager.GetString("DialogTitle");
    LabelHeader.Text = "";
    ShowLanguagesFlag = false;
    ShowHelpButtonFlag = false;
    TabControlMain.TabPages.Clear();
    TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
    // Reset before the first AddControlToForm call so the rows start from the top of the new tab.
    curVerticalPos = 0;
    AddControlToForm(EnumFormControlTypes.TextBox, "labelNumberCaption", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", PredefinedSearchItemObjectNumber, 128, 0, 50, false, true, 0, 0, true);
    AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", PredefinedSearchItemObjectTitle, 256, 0, 50, false, true, 0, 0, true);
    // Without these pickers, FindControl returns null for their names, which is why every picker
    // read checks SelectItemRentFlag first.
    if (SelectItemRentFlag)
    {
      AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelPeriodStartCaption", LocalResourceManager.GetString("LabelPeriodStart"), "dateTimePickerPeriodStart", "", 128, 0, 0, false, true, 0, 0, true);
      AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelPeriodEndCaption", LocalResourceManager.GetString("LabelPeriodEnd"), "dateTimePickerPeriodEnd", "", 128, 0, 0, false, true, 0, 0, true);
    }
    AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonSearch", LocalResourceManager.GetString("LabelButtonSearch"), 128, 23, 0, false, true, 0, 0, true);
    AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewItems", "", 600, 280, 0, false, true, 0, 0, true);

    // Pickers and list view are adjusted after creation by finding them by name among the first
    // tab's controls.
    foreach (Control c in TabControlMain.TabPages[0].Controls)
    {
      if (c.Name == "dateTimePickerPeriodStart")
      {
        var picker = (DateTimePicker)c;
        // MinDate is set before Value, so a PeriodStartTimeStamp earlier than PeriodStart's date
        // makes the Value assignment raise ArgumentOutOfRangeException, reported as 279001.
        // FromFileTime turns the file time into local time and Date drops the time of day.
        if (PeriodStart > 0) { picker.MinDate = DateTime.FromFileTime(PeriodStart).Date; }
        if (PeriodStartTimeStamp > 0) { picker.Value = DateTime.FromFileTime(PeriodStartTimeStamp); }
      }
      else if (c.Name == "dateTimePickerPeriodEnd" && PeriodEndTimeStamp > 0)
      {
        ((DateTimePicker)c).Value = DateTime.FromFileTime(PeriodEndTimeStamp);
      }
      else if (c.Name == "listViewItems")
      {
        var listView = (ListView)c;
        // Column order matches the array built in AddListItem: number, title, renter, price, type.
        listView.Columns.Add(LocalResourceManager.GetString("ColumnNumber"), 100, HorizontalAlignment.Left);
        listView.Columns.Add(LocalResourceManager.GetString("ColumnTitle"), 220, HorizontalAlignment.Left);
        listView.Columns.Add(LocalResourceManager.GetString("ColumnRenter"), 140, HorizontalAlignment.Left);
        listView.Columns.Add(LocalResourceManager.GetString("ColumnPrice"), 70, HorizontalAlignment.Right);
        listView.Columns.Add(LocalResourceManager.GetString("ColumnType"), 60, HorizontalAlignment.Left);
      }
    }
    ButtonOk.Text = CurrentLogonInfo.GeneralResources.ButtonOkText;
    ButtonCancel.Text = CurrentLogonInfo.GeneralResources.ButtonCancelText;
  }

  /// <summary>
  /// Searches only the first tab page, where BuildForm puts every control; a name not found gives
  /// null.
  /// </summary>
  private Control FindControl(string name)
  {
    foreach (Control c in TabControlMain.TabPages[0].Controls)
    { if (c.Name == name) { return c; } }
    return null;
  }

  /// <summary>
  /// The renter's own id and, when partners are given, the ids of the partners that let their
  /// items be seen; null when there are no partners.
  /// </summary>
  private long[] GetRenters()
  {
    if (PartnerList == null || PartnerList.Length == 0) { return null; }
    var renters = new List<long> { CurrentLogonInfo.BusinessPartnerId };
    // For example, two partners of which only one allows viewing give the own id and that
    // partner's id; if none allows it, the array holds only the own id.
    foreach (var partner in PartnerList)
    {
      if (partner != null && partner.ContractPartnerAllowPart2ViewItemsFlag) { renters.Add(partner.Id); }
    }
    return renters.ToArray();
  }

  private void Search()
  {
    var number = FindControl("textBoxNumber").Text.Trim();
    var title = FindControl("textBoxTitle").Text.Trim();
    var listView = (ListView)FindControl("listViewItems");
    if (SelectItemRentFlag)
    {
      // Both dates are cut to local midnight and stored, so the properties hold the last searched
      // period even if OK is never pressed.
      PeriodStartTimeStamp = ((DateTimePicker)FindControl("dateTimePickerPeriodStart")).Value.Date.ToFileTime();
      PeriodEndTimeStamp = ((DateTimePicker)FindControl("dateTimePickerPeriodEnd")).Value.Date.ToFileTime();
    }
    var renters = GetRenters();
    try
    {
      Cursor = Cursors.WaitCursor;
      listView.BeginUpdate();
      // Each search starts from an empty list, but if the sale query fails the rental rows already
      // added stay.
      listView.Items.Clear();
      if (SelectItemRentFlag)
      {
        // Only the rental query is given the period and the renter list's own id as
        // BusinessPartnerId; the sale query below gets no period.
        var rents = CurrentLogonInfo.WsItem.GetListOfItemObjectRents(number, title, "", "", "", "", 0, CurrentLogonInfo.BusinessPartnerId, 0, 0,
          PredefinedSearchItemMasterNumber, PredefinedSearchItemGroupId, "", false, PeriodStartTimeStamp, PeriodEndTimeStamp, "", 0, renters, "",
          false, 0, 0, false, 0, false, -1, CurrentLogonInfo.UniqueHandle);
        foreach (var item in rents)
        { AddListItem(listView, item.Id, (int)EnumItemTypes.Rent, item.No, item.Tit, item.RenTit, item.Prc, LocalResourceManager.GetString("TextRent")); }
      }
      if (SelectItemSaleFlag)
      {
        var sales = CurrentLogonInfo.WsItem.GetListOfItemObjectSales(number, title, "", "", "", "", 0, PredefinedSearchItemMasterNumber, 0,
          CurrentLogonInfo.BusinessPartnerId, PredefinedSearchItemGroupId, "", 0, renters, "", false, -1, CurrentLogonInfo.UniqueHandle);
        foreach (var item in sales)
        { AddListItem(listView, item.Id, (int)EnumItemTypes.Sale, item.No, item.Tit, item.RenTit, item.Prc, LocalResourceManager.GetString("TextSale")); }
      }
    }
    catch (SoapException exception)
    {
      Cursor = Cursors.Default;
      // The outcome is read from the Message element of the SOAP fault detail. NoResult is silent,
      // but because both queries share this try, a NoResult from the rental query also skips the
      // sale query. Exceptions other than SoapException pass on to the caller's handler.
      switch (exception.Detail["Message"].InnerText)
      {
        case "NoResult":
          break;
        case "SystemClosed":
          MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "NotLoggedOn":
          MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case "Error":
          MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        default:
          MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
      }
    }
    finally
    {
      // Runs after every outcome, so the list always redraws and the wait cursor is cleared.
      listView.EndUpdate();
      Cursor = Cursors.Default;
    }
  }

  /// <summary>
  /// Fills one row and tags it with a KeyValuePair of item id and EnumItemTypes value, which the OK
  /// handler unboxes. The price is rounded halves-to-even, so 10.005 shows as 10.00 and 10.015 as
  /// 10.02, in the current culture.
  /// </summary>
  private static void AddListItem(ListView listView, long id, int itemType, string number, string title, string renterTitle, decimal price, string typeText)
  {
    var listViewItem = new ListViewItem(new[] { number, title, renterTitle, decimal.Round(price, 2).ToString(CultureInfo.CurrentCulture), typeText })
    { Tag = new KeyValuePair<long, int>(id, itemType) };
    listView.Items.Add(listViewItem);
  }

  /// <summary>
  /// Overrides the shared FormBase button handler; only the search button acts here, and any search
  /// failure is reported as 279002.
  /// </summary>
  public override void ButtonClick(object sender, EventArgs e)
  {
    try
    {
      if (((Control)sender).Name == "buttonSearch") { Search(); }
    }
    catch (Exception error)
    {
      Cursor = Cursors.Default;
      ShowGeneralError("279002", error);
    }
  }

  /// <summary>
  /// A double click on a row acts exactly like OK.
  /// </summary>
  public override void ListViewDoubleClick(object sender, EventArgs e)
  {
    buttonOk_Click(sender, e);
  }

  private void buttonOk_Click(object sender, EventArgs e)
  {
    try
    {
      var listView = (ListView)FindControl("listViewItems");
      // Without a selection the dialog stays open and nothing is set.
      if (listView.SelectedItems.Count == 0)
      {
        MessageBox.Show(LocalResourceManager.GetString("messageNoItemSelected"));
        return;
      }
      // Only the first selected row counts.
      var selected = (KeyValuePair<long, int>)listView.SelectedItems[0].Tag;
      SelectedItemId = selected.Key;
      SelectedItemType = selected.Value;
      // Reread here because the user may change the dates after the last search.
      if (SelectItemRentFlag)
      {
        PeriodStartTimeStamp = ((DateTimePicker)FindControl("dateTimePickerPeriodStart")).Value.Date.ToFileTime();
        PeriodEndTimeStamp = ((DateTimePicker)FindControl("dateTimePickerPeriodEnd")).Value.Date.ToFileTime();
      }
      SelectedOkFlag = true;
      // Sale rows open the order on ItemObjectSale and every other type on ItemObjectRent, with
      // the chosen period as its default start and end.
      if (CreateNewOrder && !ReadOnly)
      {
        var form = new OrderDetail.FormOrderDetail
        {
          OrderType = EnumOrderTypes.Default,
          ElementId = 0,
          DefaultStartObjectId = SelectedItemId,
          DefaultStartObjectType = SelectedItemType == (int)EnumItemTypes.Sale ? EnumObjectTypes.ItemObjectSale : EnumObjectTypes.ItemObjectRent,
          DefaultStartTimeStamp = PeriodStartTimeStamp,
          DefaultEndTimeStamp = PeriodEndTimeStamp,
          FooterTitle = FooterTitle,
          CurrentLogonInfo = CurrentLogonInfo
        };
        // Show is not modal and the form has no owner, so it stays open after this dialog closes
        // below.
        form.Show();
      }
      Close();
    }
    catch (Exception error)
    {
      // If opening the order form fails, SelectedItemId and SelectedOkFlag are already set but the
      // dialog stays open.
      ShowGeneralError("279003", error);
    }
  }

  private void buttonCancel_Click(object sender, EventArgs e)
  {
    // Clears the result so the caller sees no choice after cancel.
    SelectedItemId = 0;
    SelectedOkFlag = false;
    Close();
  }

  #endregion
}
