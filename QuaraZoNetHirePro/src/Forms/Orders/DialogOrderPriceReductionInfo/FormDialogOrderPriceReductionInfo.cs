/*
 * Fills a single read-only tab at load time from public fields the caller sets before showing it.
 * myOrderLine must be set, since every row reads from it. currencyTitle is appended to amounts.
 * HasPartner, RenterPartnerId and the two titles decide whether a responsible-renter row is added.
 * Rows are appended one after another through the FormBase helper AddControlToForm, starting with
 * curVerticalPos at 0. Any failure while building resumes layout and reports code 278001 through
 * ShowGeneralError.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceReductionInfo;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceNetHire;

/// <summary>
/// Shows, read-only, how the price reduction of an order line came about: its kind (manual,
/// period, customer or combination), its value (percentage, amount or fixed price), the reduction
/// it gives, and which renter granted it when the order has a partner.
/// </summary>
public partial class FormDialogOrderPriceReductionInfo : FormBase
{
  public OrderLine myOrderLine;
  public string currencyTitle = "";
  public bool HasPartner;
  public long RenterId;
  public string RenterTitle = "";
  /// <summary>
  /// Compared with the line's PriceReductionResponsibleRenterId; any other id shows RenterTitle.
  /// </summary>
  public long RenterPartnerId;
  public string RenterPartnerTitle = "";

  public FormDialogOrderPriceReductionInfo()
  { InitializeComponent(); }

  private void InitializeComponent()
  {
    ((ISupportInitialize)PictureBoxIcon).BeginInit();
    SuspendLayout();
    ButtonOk.Click += new EventHandler(buttonOk_Click);
    ClientSize = new Size(292, 266);
    Name = "FormDialogOrderPriceReductionInfo";
    Load += new EventHandler(FormDialogOrderPriceReductionInfo_Load);
    ((ISupportInitialize)PictureBoxIcon).EndInit();
    ResumeLayout(false);
  }

  private void FormDialogOrderPriceReductionInfo_Load(object sender, EventArgs e)
  {
    try
    {
      SetResources();
      SuspendLayout();
      Size = new Size(460, 330);
      Text = LocalResourceManager.GetString("DialogTitle");
      LabelHeader.Text = "";
      ShowLanguagesFlag = false;
      ShowHelpButtonFlag = false;
      TabControlMain.TabPages.Clear();
      TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
      curVerticalPos = 0;

      AddControlToForm(EnumFormControlTypes.TextBox, "labelItemCaption", LocalResourceManager.GetString("LabelItem"), "textBoxItem", myOrderLine.ItemObjectNumber + ", " + myOrderLine.Title, 256, 0, 0, false, false, 0, 0, true);
      // The resource key is PriceReductionType followed by the text of the line's
      // PriceReductionType value, so each value needs its own resource entry.
      AddControlToForm(EnumFormControlTypes.TextBox, "labelTypeCaption", LocalResourceManager.GetString("LabelType"), "textBoxType", LocalResourceManager.GetString("PriceReductionType" + myOrderLine.PriceReductionType), 256, 0, 0, false, false, 0, 0, true);
      string value;
      // Percent shows the percentage and Fixed shows the line's actual price. Every other value
      // type falls to the reduction amount. decimal.Round rounds halves to even, so 12.345 shows
      // as 12.34 %, written with the current culture's decimal separator.
      switch (myOrderLine.PriceReductionValueType)
      {
        case EnumPriceReductionValueType.Percent:
          value = decimal.Round(myOrderLine.PriceReductionPercentage, 2).ToString(CultureInfo.CurrentCulture) + " %";
          break;
        case EnumPriceReductionValueType.Fixed:
          value = LocalResourceManager.GetString("TextFixedPrice") + " " + decimal.Round(myOrderLine.PriceActual, 2).ToString(CultureInfo.CurrentCulture) + " " + currencyTitle;
          break;
        default:
          value = decimal.Round(myOrderLine.PriceReductionAmount, 2).ToString(CultureInfo.CurrentCulture) + " " + currencyTitle;
          break;
      }
      AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", LocalResourceManager.GetString("LabelValue"), "textBoxValue", value, 256, 0, 0, false, false, 0, 0, true);
      // Whatever the value type, this row shows the computed reduction, rounded the same way.
      AddControlToForm(EnumFormControlTypes.TextBox, "labelReductionCaption", LocalResourceManager.GetString("LabelReduction"), "textBoxReduction", decimal.Round(myOrderLine.PriceReductionCalculated, 2).ToString(CultureInfo.CurrentCulture) + " " + currencyTitle, 256, 0, 0, false, false, 0, 0, true);
      if (HasPartner)
      {
        // The granting renter is the order's renter or its partner.
        var responsible = myOrderLine.PriceReductionResponsibleRenterId == RenterPartnerId ? RenterPartnerTitle : RenterTitle;
        AddControlToForm(EnumFormControlTypes.TextBox, "labelResponsibleCaption", LocalResourceManager.GetString("LabelResponsibleRenter"), "textBoxResponsible", responsible, 256, 0, 0, false, false, 0, 0, true);
      }
      ButtonOk.Text = CurrentLogonInfo.GeneralResources.ButtonCloseText;
      // Only one closing action is offered: OK, relabelled with the general close text.
      ButtonCancel.Visible = false;
      LoadingFinished = true;
      ResumeLayout(false);
    }
    catch (Exception error)
    {
      // Undoes the SuspendLayout of the try before the error is reported.
      ResumeLayout(false);
      ShowGeneralError("278001", error);
    }
  }

  /// <summary>
  /// Sets the flag and closes; nothing on the order line is changed here.
  /// </summary>
  private void buttonOk_Click(object sender, EventArgs e)
  {
    SelectedOkFlag = true;
    Close();
  }
}
