/*
 * A dialog for editing one decimal price cost. Loading builds a single tab with a header and one
 * text box, then fills the box with PriceCost rounded to two places. Each edit is parsed as a
 * decimal, and text that fails to parse is put back to the last text that did. OK parses the box
 * into PriceCost and sets SelectedOkFlag, Cancel clears the flag, and both close the form.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceCost;

using System;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;

/// <summary>
/// FormDialogOrderPriceCost
/// </summary>
public partial class FormDialogOrderPriceCost: FormBase
{
  /// <summary>
  /// The caller passes in the current cost and reads the parsed value back after OK.
  /// </summary>
  public decimal PriceCost;

  /// <summary>
  /// Holds the latest box text that parsed as a decimal, or an empty string, and is what the change
  /// handler restores on bad input.
  /// </summary>
  private string lastValidPriceCostText = "";

  public FormDialogOrderPriceCost()
  { InitializeComponent(); }

  #region Form Methods

  /// <summary>
  /// The box is filled before LoadingFinished is set, so the change handler ignores the initial
  /// text. Decimal.Round rounds halves to even, so 12.345 shows as 12.34 and 12.355 as 12.36.
  /// </summary>
  private void FormDialogOrderPriceCost_Load(object sender, EventArgs e)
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
      // No field refers to the text box, so it is found by name among the first tab's controls.
      foreach (Control c in TabControlMain.TabPages[0].Controls)
      {
        if (c.Name == "textBoxPriceCost")
        { c.Text = Decimal.Round(PriceCost, 2).ToString(); lastValidPriceCostText = c.Text; }
      }
      LoadingFinished = true;
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
      // Focus is given after the form becomes visible, because a hidden control cannot take focus.
      foreach (Control c in TabControlMain.TabPages[0].Controls)
      {
        if (c.Name == "textBoxPriceCost")
        { c.Focus(); }
      }
    }
    catch (Exception error)
    {
      // Restores visibility, layout and cursor so a failed load does not leave a hidden, busy
      // form.
      ResumeLayout(false);
      Visible = true;
      Cursor = Cursors.Default;
      ShowGeneralError("268001", error);
    }
  }
  private void BuildForm()
  {
    try
    {
      Size = new Size(400, 190);
      Text = LocalResourceManager.GetString("DialogTitle");
      int TabPageIndex = 0;
      int tabControlIndex = 0;
      LabelHeader.Text = "";
      ShowLanguagesFlag = false;
      ShowHelpButtonFlag = false;
      // Clearing first makes the new General page index 0, which every later lookup on TabPages[0]
      // depends on.
      TabControlMain.TabPages.Clear();
      TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
      TabPageIndex = 0;
      tabControlIndex = 0;
      curVerticalPos = 0;
      AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption", LocalResourceManager.GetString("LabelHeader"), "", "", 0, 0, 0, false, true, TabPageIndex, tabControlIndex, true);
      AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCostCaption", LocalResourceManager.GetString("LabelPriceCost"), "textBoxPriceCost", "", 100, 0, 20, false, true, TabPageIndex, tabControlIndex, true);
    }
    catch (Exception error)
    {
      ShowGeneralError("268002", error);
    }
  }

  public override void TextBoxTextChanged(object sender, EventArgs e)
  {
    try
    {
      // Skipped during load so the initial value neither marks the form modified nor gets
      // validated.
      if (LoadingFinished)
      {
        TextBox m = sender as TextBox;
        switch (m.Name)
        {
          case "textBoxPriceCost":
            ModifiedFlag = true;
            // An empty box is allowed and becomes 0 on OK.
            if (m.Text.Length > 0)
            {
              try
              { Decimal.Parse(m.Text); lastValidPriceCostText = m.Text; }
              catch (Exception)
              {
                // The text is restored to the last value that parsed, wherever the bad input was
                // entered. Changing Text fires this handler again, which checks the restored text.
                int caret = Math.Max(0, m.SelectionStart - (m.Text.Length - lastValidPriceCostText.Length));
                // The caret is moved back by the number of characters the bad edit added. For
                // example, with "12.5" valid and "x" typed at the end, the text is "12.5x" with
                // the caret at 5, so caret = 5 - (5 - 4) = 4.
                m.Text = lastValidPriceCostText;
                m.SelectionStart = Math.Min(caret, m.Text.Length);
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                m.Focus();
              }
            }
            else
            { lastValidPriceCostText = ""; }
            break;
          default:
            // Any other text box only marks the form modified and gets no validation.
            ModifiedFlag = true;
            break;
        }
      }
    }
    catch (Exception error)
    {
      ShowGeneralError("268003", error);
    }
  }

  private void buttonOk_Click(object sender, EventArgs e)
  {
    try
    {
      foreach (Control c in TabControlMain.TabPages[0].Controls)
      {
        if (c.Name == "textBoxPriceCost")
        {
          // Decimal.Parse follows the current culture, so the decimal separator is the user's. Any
          // text that does not parse gives 0.
          try
          { PriceCost = Decimal.Parse(c.Text); }
          catch (Exception)
          { PriceCost = 0; }
        }
      }
      SelectedOkFlag = true;
      Close();
    }
    catch (Exception error)
    {
      ShowGeneralError("268004", error);
    }
  }
  private void buttonCancel_Click(object sender, EventArgs e)
  {
    try
    {
      // PriceCost is left as the caller set it, so the caller should read it only when
      // SelectedOkFlag is true.
      SelectedOkFlag = false;
      Close();
    }
    catch (Exception error)
    {
      ShowGeneralError("268005", error);
    }
  }
  private void buttonHelp_Click(object sender, EventArgs e)
  {
  }

  #endregion
}
