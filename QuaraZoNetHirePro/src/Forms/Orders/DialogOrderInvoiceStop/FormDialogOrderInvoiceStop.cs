/*
 * A modal dialog that asks for a single date, optionally bounded by a period, and hands the
 * outcome back through its public fields and SelectedOkFlag. The caller fills ReturnedRequestFlag,
 * the timestamps, ServiceFlag and the item properties before showing it. On load, BuildForm lays
 * out the controls, and the date picker and release checkbox are then found by name on the first
 * tab page and preset. OK reads those same named controls back into the fields, and Cancel leaves
 * them untouched. All timestamps are Windows file times, where 0 means unset.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.DialogOrderInvoiceStop;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;

/// <summary>
/// FormDialogOrderInvoiceStop
/// </summary>
public partial class FormDialogOrderInvoiceStop: FormBase
{
  /// <summary>
  /// Chooses between two layouts when the dialog is built: true adds a release checkbox, false adds
  /// a hint and, with ServiceFlag, a service checkbox. After OK it is true when a date was kept and
  /// false when release was checked.
  /// </summary>
  public bool ReturnedRequestFlag;
  public long ReturnedRequestTimeStamp;
  public long PeriodStartTimeStamp;
  public long PeriodEndTimeStamp;

  public FormDialogOrderInvoiceStop()
  { InitializeComponent(); }

  #region Properties

  public string FooterTitle { get; set; }
  public bool ServiceFlag { get; set; }
  public long ItemObjectId { get; set; }
  public string ItemObjectNumber { get; set; }

  #endregion

  #region Form Methods

  /// <summary>
  /// The form is hidden while it is built so the controls appear only once they are complete. Every
  /// failure path restores layout, visibility and the cursor before reporting the error.
  /// </summary>
  private void FormDialogOrderInvoiceStop_Load(object sender, EventArgs e)
  {
    try
    {
      SetResources();
      Cursor = Cursors.WaitCursor;
      SuspendLayout();
      Visible = false;
      BuildForm();
      UpdateForm();
      CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
      SelectedOkFlag = false;
      foreach (Control c in TabControlMain.TabPages[0].Controls)
      {
        if (c.Name == "dateTimePickerDate")
        {
          DateTimePicker dateTimePickerDate = (DateTimePicker)c;
          // A bound or preset is applied only when its timestamp is positive, so 0 leaves the
          // picker's defaults in place.
          if (PeriodStartTimeStamp > 0) { dateTimePickerDate.MinDate = DateTime.FromFileTime(PeriodStartTimeStamp); }
          if (PeriodEndTimeStamp > 0) { dateTimePickerDate.MaxDate = DateTime.FromFileTime(PeriodEndTimeStamp); }
          if (ReturnedRequestTimeStamp > 0) { dateTimePickerDate.Value = DateTime.FromFileTime(ReturnedRequestTimeStamp); }
        }
        else if (c.Name == "checkBoxRelease")
        {
          CheckBox checkBoxRelease = (CheckBox)c;
          checkBoxRelease.Checked = false;
        }
      }
      LoadingFinished = true;
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
    }
    catch (Exception error)
    {
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
      ShowGeneralError("275001", error);
    }
  }
  /// <summary>
  /// Adds the controls in order through AddControlToForm, and the OK handler's field results depend
  /// on that order. The extra 30 pixels of height holds the second hint and the release checkbox.
  /// </summary>
  private void BuildForm()
  {
    try
    {
      if (ReturnedRequestFlag)
      { Size = new Size(460, 380); }
      else
      { Size = new Size(460, 350); }
      Text = LocalResourceManager.GetString("DialogTitle");
      int TabPageIndex = 0;
      int tabControlIndex = 0;
      LabelHeader.Text = "";
      ShowLanguagesFlag = false;
      ShowHelpButtonFlag = false;
      TabControlMain.TabPages.Clear();
      TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
      TabPageIndex = 0;
      tabControlIndex = 0;
      curVerticalPos = 0;
      AddControlToForm(EnumFormControlTypes.Label, "labelHint1Caption", "", "labelHint1", LocalResourceManager.GetString("LabelHint1"), 256, 72, 0, true, true, TabPageIndex, tabControlIndex, true);
      AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelDateCaption", LocalResourceManager.GetString("LabelDate"), "dateTimePickerDate", "", 128, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
      if (ReturnedRequestFlag)
      {
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
        AddControlToForm(EnumFormControlTypes.Label, "labelHint2Caption", "", "labelHint2", LocalResourceManager.GetString("LabelHint2"), 256, 32, 0, true, true, TabPageIndex, tabControlIndex, true);
        AddControlToForm(EnumFormControlTypes.CheckBox, "", "", "checkBoxRelease", LocalResourceManager.GetString("LabelRelease"), 256, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
      }
      else
      {
        AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
        AddControlToForm(EnumFormControlTypes.Label, "labelHint3Caption", "", "labelHint3", LocalResourceManager.GetString("LabelHint3"), 256, 32, 0, true, true, TabPageIndex, tabControlIndex, true);
        if (ServiceFlag)
        {
          AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
          AddControlToForm(EnumFormControlTypes.CheckBox, "", "", "checkBoxForService", LocalResourceManager.GetString("LabelForService"), 256, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
        }
      }
    }
    catch (Exception error)
    {
      ShowGeneralError("275002", error);
    }
  }

  /// <summary>
  /// Only the release checkbox is handled here, and names of other checkboxes fall through the
  /// switch. Checking it greys out the date picker because a released request carries no date.
  /// </summary>
  public override void CheckBoxCheckedChanged(object sender, EventArgs e)
  {
    try
    {
      CheckBox m = sender as CheckBox;
      switch (m.Name)
      {
        case "checkBoxRelease":
          if (m.Checked)
          {
            foreach (Control c in TabControlMain.TabPages[0].Controls)
            { if (c.Name == "dateTimePickerDate") { c.Enabled = false; } }
          }
          else
          {
            foreach (Control c in TabControlMain.TabPages[0].Controls)
            { if (c.Name == "dateTimePickerDate") { c.Enabled = true; } }
          }
          break;
      }
    }
    catch (Exception error)
    {
      ShowGeneralError("275003", error);
    }
  }

  /// <summary>
  /// Each match on a named control overwrites the fields. A checked release checkbox therefore
  /// zeroes the date only when it is visited after the date picker, which follows the order
  /// BuildForm added them.
  /// </summary>
  private void buttonOk_Click(object sender, EventArgs e)
  {
    try
    {
      foreach (Control c in TabControlMain.TabPages[0].Controls)
      {
        if (c.Name == "dateTimePickerDate")
        {
          DateTimePicker dateTimePickerDate = (DateTimePicker)c;
          // The stored value is truncated to the start of the chosen day. For example, 14:30 on a
          // day becomes the file time of that day's local midnight.
          ReturnedRequestTimeStamp = dateTimePickerDate.Value.Date.ToFileTime();
          ReturnedRequestFlag = true;
        }
        else if (c.Name == "checkBoxRelease")
        {
          CheckBox checkBoxRelease = (CheckBox)c;
          if (checkBoxRelease.Checked)
          {
            ReturnedRequestTimeStamp = 0;
            ReturnedRequestFlag = false;
          }
        }
        else if (c.Name == "checkBoxForService" && ServiceFlag)
        {
          CheckBox checkBoxForService = (CheckBox)c;
          if (checkBoxForService.Checked)
          {
            using (Forms.Common.MessageCaseDetail.FormMessageCaseDetail form = new()
              {
                ElementId = 0,
                CurrentLogonInfo = CurrentLogonInfo,
                ItemObjectRentId = ItemObjectId,
                ItemObjectRentNumber = ItemObjectNumber,
                MessageCaseType = 0,
                ReadOnly = false,
                FooterTitle = FooterTitle
              })
            {
              // The message case dialog opens modally, and its result is not read. This dialog
              // still closes with OK afterwards.
              form.ShowDialog();
            }
          }
        }
      }
      SelectedOkFlag = true;
      Close();
    }
    catch (Exception error)
    {
      ShowGeneralError("275004", error);
    }
  }
  private void buttonCancel_Click(object sender, EventArgs e)
  {
    try
    {
      // Cancel leaves the returned fields at the values the caller passed in, so callers must
      // check SelectedOkFlag first.
      SelectedOkFlag = false; Close();
    }
    catch (Exception error)
    {
      ShowGeneralError("275005", error);
    }
  }
  private void buttonHelp_Click(object sender, EventArgs e)
  {
  }

  #endregion
}
