/*
 * Shows a dialog where the user enters a used time, a cost price and a cost note for one item,
 * with the item's number and title in the header. On Load it builds one tab page of label and
 * text-box rows through AddControlToForm. It then fills the boxes from UsedTime, PriceCost and
 * PriceCostText and sets LoadingFinished so that only later edits are checked. While the user
 * types, TextBoxTextChanged marks the form modified. In the two numeric boxes it undoes any text
 * that does not parse as a decimal by restoring the last text kept for that box. OK parses the
 * boxes back into the public fields, sets SelectedOkFlag and closes; Cancel clears the flag and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Resources;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Client;
using FenveRix;
using QuaraZo.NetHirePro.Forms;

namespace QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingCosts
   {
   public class FormDialogMessageCaseUpcommingCosts : FormBase
      {
      /// <summary>
      /// Used time, passed in and out: Load shows it rounded to two places, and OK overwrites it
      /// with the parsed box text, or with 0 when that text is empty or not a decimal.
      /// </summary>
      public decimal UsedTime;
      /// <summary>
      /// Cost price, handled the same way as UsedTime.
      /// </summary>
      public decimal PriceCost;
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Joined with ItemObjectTitle as "number, title" in the second header line, so when both are
      /// empty that line shows only ", ".
      /// </summary>
      public string ItemObjectNumber = "";
      public string ItemObjectTitle = "";
      /// <summary>
      /// Free text for the cost, trimmed when Load shows it and again when OK saves it.
      /// </summary>
      public string PriceCostText = "";
      /// <summary>
      /// Last text seen for each text box, keyed by control name, which TextBoxTextChanged uses to
      /// undo input that does not parse.
      /// </summary>
      private Dictionary<string, string> lastValidTexts = new Dictionary<string, string>();

      #region Constructor

      public FormDialogMessageCaseUpcommingCosts()
         {
         InitializeComponent();
         }
      #endregion

      private void FormDialogMessageCaseUpcommingCosts_Load(object sender, EventArgs e)
         {
         try
            {
            // global structures
            SetResources();

            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
            // The form stays hidden with layout suspended while controls are built and filled;
            // both are undone at the end of Load or in the catch below.
            this.Visible = false;

            // set texts
            BuildForm();

            UpdateForm();

            // language id
            CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

            SelectedOkFlag = false;

            // fill controls
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               // Controls are found by the names given to AddControlToForm in BuildForm, so
               // renaming a box there needs the same change here, in TextBoxTextChanged and in OK.
               if (objCtrl.Name == "textBoxUsedTime")
                  {
                  // Decimal.Round rounds half to even, so 3.456 shows as 3.46 and 2.345 as 2.34;
                  // ToString uses the current culture's decimal separator, which the later
                  // Decimal.Parse calls also expect.
                  objCtrl.Text = Decimal.Round(UsedTime, 2).ToString();
                  }
               else if (objCtrl.Name == "textBoxPriceCost")
                  {
                  objCtrl.Text = Decimal.Round(PriceCost, 2).ToString();
                  }
               else if (objCtrl.Name == "textBoxPriceCostText")
                  {
                  objCtrl.Text = PriceCostText.Trim();
                  }
               }

            // stop initial check event functions
            LoadingFinished = true;

            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;

            // set focus
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               if (objCtrl.Name == "textBoxUsedTime")
                  {
                  // Focus is set only after the form is visible again, because a hidden control
                  // cannot take focus.
                  objCtrl.Focus();
                  }
               }
            }
         catch (Exception ex)
            {
            // Undoes the hidden state and the wait cursor so that a failed load still leaves a
            // usable form before the error is shown.
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            ShowGeneralError("269001", ex);
            }
         }

      private void BuildForm()
         {
         try
            {
            // This Size replaces the ClientSize set in InitializeComponent.
            Size = new System.Drawing.Size(420, 340);
            Text = LocalResourceManager.GetString("DialogTitle");

            int iPosX = 0;
            int iPosY = 0;

            // header
            LabelHeader.Text = "";

            // not used
            ShowLanguagesFlag = false;
            ShowHelpButtonFlag = false;

            // tab
            TabControlMain.TabPages.Clear();
            TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

            // general page
            iPosX = 0;
            iPosY = 0;
            curVerticalPos = 0;

            // The text-box names passed in these calls are the ones that Load, TextBoxTextChanged
            // and OK look up on the first tab page.
            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption",
                             LocalResourceManager.GetString("LabelHeader"), "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaptionItem",
                             ItemObjectNumber + ", " + ItemObjectTitle, "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.SeparatorBlank, "",
                             "", "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption2",
                             LocalResourceManager.GetString("LabelHeader2"), "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption3",
                             LocalResourceManager.GetString("LabelHeader3"), "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.TextBox, "labelUsedTimeCaption", 
                             LocalResourceManager.GetString("LabelUsedTime"), "textBoxUsedTime",
                             "", 100, 0, 20, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCostCaption", 
                             LocalResourceManager.GetString("LabelPriceCost"), "textBoxPriceCost",
                             "", 100, 0, 20, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCostTextCaption", 
                             LocalResourceManager.GetString("LabelPriceCostText"), "textBoxPriceCostText",
                             "", 256, 0, 50, false, true,
                             iPosX, iPosY, true);
            }

         catch (Exception ex)
            {
            ShowGeneralError("269002", ex);
            }
         }


      #region Event coding

      public override void TextBoxTextChanged(object sender, EventArgs e)
         {
         try
            {
            // Changes made while Load fills the boxes are skipped, so filling neither sets
            // ModifiedFlag nor triggers validation.
            if (LoadingFinished)
               {
               TextBox myControl = sender as TextBox;
               switch (myControl.Name)
                  {
                  case "textBoxUsedTime":
                  case "textBoxPriceCost":
                     ModifiedFlag = true;
                     // Empty text is let through so that a box can be cleared; OK then stores 0
                     // for it.
                     if (myControl.Text.Length > 0)
                        {
                        try
                           {
                           // The parse only checks the input and the value is discarded. On
                           // failure, the box's last text that parsed is restored, so "1a2"
                           // becomes "12". That restore raises TextChanged again, which checks
                           // the restored text.
                           decimal value = System.Decimal.Parse(myControl.Text);
                           }
                        catch (Exception)
                           {
                           // If no text has been kept yet for this box, the box is cleared
                           // instead.
                           myControl.Text = lastValidTexts.ContainsKey(myControl.Name) ? lastValidTexts[myControl.Name] : "";
                           MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                           myControl.Focus();
                           }
                        }
                     break;
                  default:
                     // Other boxes, such as the cost text, are only marked modified and are not
                     // validated.
                     ModifiedFlag = true;
                     break;
                  }
               }
            // Kept for every box, also while loading, as the text to restore above.
            lastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
            }

         catch (Exception ex)
            {
            ShowGeneralError("269003", ex);
            }
         }

      private void buttonOk_Click(object sender, EventArgs e)
         {
         try
            {
            // loop over general page to save data
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               if (objCtrl.Name == "textBoxUsedTime")
                  {
                  try
                     {
                     // Parse uses the current culture, matching how Load formats the value; any
                     // failure, including empty text, stores 0.
                     UsedTime = decimal.Parse(objCtrl.Text);
                     }
                  catch (Exception)
                     {
                     UsedTime = 0;
                     }
                  }
               else if (objCtrl.Name == "textBoxPriceCost")
                  {
                  try
                     {
                     PriceCost = decimal.Parse(objCtrl.Text);
                     }
                  catch (Exception)
                     {
                     PriceCost = 0;
                     }
                  }
               else if (objCtrl.Name == "textBoxPriceCostText")
                  {
                  PriceCostText = objCtrl.Text.Trim();
                  }
               }

            // all ok
            SelectedOkFlag = true;
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("269004", ex);
            }
         }

      private void buttonCancel_Click(object sender, EventArgs e)
         {
         try
            {
            // Cancel leaves UsedTime, PriceCost and PriceCostText as they were when the dialog
            // opened, because only OK writes them.
            SelectedOkFlag = false;
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("269005", ex);
            }
         }

      private void buttonHelp_Click(object sender, EventArgs e)
         {
         }

      #endregion


      #region Designer

      /// <summary>
      /// Releases the designer container if one exists, then lets the base form dispose its own
      /// resources.
      /// </summary>
      protected override void Dispose(bool disposing)
         {
         if (disposing && components != null)
            {
            components.Dispose();
            }
         base.Dispose(disposing);
         }

      /// <summary>
      /// Wires the three buttons and the Load handler; the visible content is built later in Load.
      /// </summary>
      private void InitializeComponent()
         {
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
         this.SuspendLayout();
         ButtonOk.Click += new EventHandler(buttonOk_Click);
         ButtonCancel.Click += new EventHandler(buttonCancel_Click);
         ButtonHelp.Click += new EventHandler(buttonHelp_Click);
         ClientSize = new System.Drawing.Size(292, 266);
         this.Name = "FormDialogMessageCaseUpcommingCosts";
         Load += new EventHandler(FormDialogMessageCaseUpcommingCosts_Load);
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
         this.ResumeLayout(false);
         }

      #endregion
      }
   }
