/*
 * Shows a small dialog that moves one upcoming service to a new date or a new usage value,
 * depending on ServiceControlType. BuildForm creates either a date picker or a usage text box
 * under a fixed control name. Load finds that control on the first tab page and fills it from
 * PostponeTimeStamp or PostponeUsageValue, and the OK handler finds it again and writes the edited
 * value back into the same public field. The caller must set the public fields before the form
 * loads, because BuildForm reads them for the header, for the layout choice and for the limit
 * label. TextBoxTextChanged keeps the usage text parseable, falling back to lastValidUsageText.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro.Forms.Cases.DialogMessageCaseUpcommingPostpone
   {
   /// <summary>
   /// Postpones one upcoming service. The caller sets ItemObjectNumber, ItemObjectTitle,
   /// ServiceControlType and the current PostponeTimeStamp, PostponeUsageValue and
   /// PostponeUsageLimit before showing the dialog. A period service gets a new date, a usage
   /// service a new usage value; after OK the caller reads both back.
   /// </summary>
   public class FormDialogMessageCaseUpcommingPostpone : FormBase
      {
      private System.ComponentModel.IContainer components;
      public string ItemObjectNumber = "";
      public string ItemObjectTitle = "";
      /// <summary>
      /// An EnumServiceControlTypes value: Period shows the date, any other type the usage.
      /// </summary>
      public int ServiceControlType;
      /// <summary>
      /// Next service date as a file time.
      /// </summary>
      public long PostponeTimeStamp;
      public decimal PostponeUsageValue;
      public decimal PostponeUsageLimit;
      /// <summary>
      /// The usage text that last passed the decimal check. It is seeded in Load because the change
      /// handler only records texts after LoadingFinished is set, so the first bad entry restores
      /// the loaded value.
      /// </summary>
      private string lastValidUsageText = "";

      #region Constructor

      public FormDialogMessageCaseUpcommingPostpone()
         {
         InitializeComponent();
         }
      #endregion

      /// <summary>
      /// BuildForm uses this to create only one of the two input controls, and Load uses it to pick
      /// which one gets focus. OK needs no check because it writes back whichever control exists.
      /// </summary>
      private bool PeriodFlag
         {
         get { return ServiceControlType == (int)EnumServiceControlTypes.Period; }
         }

      private void FormDialogMessageCaseUpcommingPostpone_Load(object sender, EventArgs e)
         {
         try
            {
            // global structures
            SetResources();

            // The form stays hidden, with layout suspended, while its controls are created and
            // filled. The catch block repeats the restore steps so that a failure does not leave
            // the form hidden with a wait cursor.
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
            this.Visible = false;

            // set texts
            BuildForm();

            UpdateForm();

            // language id
            CurrentLanguageId = CurrentLogonInfo.Language.ElementId;

            // Cleared here so that it stays false unless the OK handler runs to its end.
            SelectedOkFlag = false;

            // fill controls
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               if (objCtrl.Name == "dateTimePickerDate")
                  {
                  // A stamp of 0 or below is not converted and leaves the picker at its default
                  // value. OK later saves whatever the picker shows, so the caller then gets that
                  // default back as a real file time.
                  if (PostponeTimeStamp > 0)
                     {
                     ((DateTimePicker)objCtrl).Value = DateTime.FromFileTime(PostponeTimeStamp);
                     }
                  }
               else if (objCtrl.Name == "textBoxUsage")
                  {
                  // Decimal.Round uses banker's rounding, so 12.345 shows as 12.34. OK parses this
                  // text back, so an unedited value of 12.345 comes back as 12.34. ToString and
                  // TryParse both use the current culture, so the round trip matches.
                  objCtrl.Text = Decimal.Round(PostponeUsageValue, 2).ToString();
                  lastValidUsageText = objCtrl.Text;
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
               // Only one of the two names exists on the page, so at most one control receives
               // focus.
               if (objCtrl.Name == (PeriodFlag ? "dateTimePickerDate" : "textBoxUsage"))
                  {
                  objCtrl.Focus();
                  }
               }
            }
         catch (Exception ex)
            {
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            ShowGeneralError("270001", ex);
            }
         }

      private void BuildForm()
         {
         try
            {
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
            // All controls go on the single page created here, which is why Load and OK only
            // search TabPages[0].
            TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

            // general page
            curVerticalPos = 0;

            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption",
                             LocalResourceManager.GetString("LabelHeader"), "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            // Joins the caller's number and title: "A7" and "Oil" give "A7, Oil". Empty fields
            // still leave the ", " separator.
            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaptionItem",
                             ItemObjectNumber + ", " + ItemObjectTitle, "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            AddControlToForm(EnumFormControlTypes.SeparatorBlank, "",
                             "", "",
                             "", 0, 0, 0, false, true,
                             iPosX, iPosY, true);

            // Only one branch's controls exist, so OK writes back only PostponeTimeStamp or
            // PostponeUsageValue, and the other field keeps the caller's value.
            if (PeriodFlag)
               {
               AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaptionPeriod",
                                LocalResourceManager.GetString("LabelHeaderPeriod"), "",
                                "", 0, 0, 0, false, true,
                                iPosX, iPosY, true);

               // "dateTimePickerDate" is the name Load and OK search for; renaming it here makes
               // both skip the control.
               AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelDateCaption",
                                LocalResourceManager.GetString("LabelDate"), "dateTimePickerDate",
                                "", 150, 0, 0, false, true,
                                iPosX, iPosY, true);
               }
            else
               {
               AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaptionUsage",
                                LocalResourceManager.GetString("LabelHeaderUsage"), "",
                                "", 0, 0, 0, false, true,
                                iPosX, iPosY, true);

               // The limit is display only. It is rounded like the usage text and never read back,
               // so PostponeUsageLimit is unchanged after OK.
               AddControlToForm(EnumFormControlTypes.Label, "labelUsageLimitCaption",
                                LocalResourceManager.GetString("LabelUsageLimit"), "labelUsageLimit",
                                Decimal.Round(PostponeUsageLimit, 2).ToString(), 100, 0, 0, false, true,
                                iPosX, iPosY, true);

               // "textBoxUsage" is the name that Load, OK and the change handler all match on.
               AddControlToForm(EnumFormControlTypes.TextBox, "labelUsageCaption",
                                LocalResourceManager.GetString("LabelUsage"), "textBoxUsage",
                                "", 100, 0, 20, false, true,
                                iPosX, iPosY, true);

               AddControlToForm(EnumFormControlTypes.Label, "",
                                "", "labelUsageHint",
                                LocalResourceManager.GetString("LabelUsageHint"), 0, 40, 0, true, true,
                                iPosX, iPosY, true);
               }
            }

         catch (Exception ex)
            {
            ShowGeneralError("270002", ex);
            }
         }


      #region Event coding

      public override void TextBoxTextChanged(object sender, EventArgs e)
         {
         try
            {
            // Ignores TextChanged events raised while the box is filled during load.
            if (LoadingFinished)
               {
               TextBox myControl = sender as TextBox;
               ModifiedFlag = true;
               // An empty box skips the check and is recorded as the fallback text, so a later bad
               // entry clears the box instead of restoring a number.
               if (myControl.Name == "textBoxUsage" && myControl.Text.Length > 0)
                  {
                  decimal value;
                  // Unparsable text is replaced by the last text that parsed, as in the costs dialog.
                  if (!decimal.TryParse(myControl.Text, out value))
                     {
                     // Assigning the fallback text raises TextChanged again. That text parsed
                     // before or is empty, so the nested call passes the check, and the assignment
                     // below records the restored text rather than the rejected one.
                     myControl.Text = lastValidUsageText;
                     MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                     myControl.Focus();
                     }
                  }
               lastValidUsageText = myControl.Text;
               }
            }

         catch (Exception ex)
            {
            ShowGeneralError("270003", ex);
            }
         }

      private void buttonOk_Click(object sender, EventArgs e)
         {
         try
            {
            // loop over general page to save data
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               if (objCtrl.Name == "dateTimePickerDate")
                  {
                  // ToFileTime converts the local picker value back, the inverse of the
                  // FromFileTime conversion in Load.
                  PostponeTimeStamp = ((DateTimePicker)objCtrl).Value.ToFileTime();
                  }
               else if (objCtrl.Name == "textBoxUsage")
                  {
                  decimal value;
                  // Empty or unparsable text keeps the value the dialog was opened with.
                  if (decimal.TryParse(objCtrl.Text, out value))
                     {
                     PostponeUsageValue = value;
                     }
                  }
               }

            // all ok
            SelectedOkFlag = true;
            // Reached only when every value has been copied. An exception in the loop goes to the
            // catch instead, leaving the form open and SelectedOkFlag false.
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("270004", ex);
            }
         }

      private void buttonCancel_Click(object sender, EventArgs e)
         {
         try
            {
            // Cancel writes nothing back, so every public field keeps the caller's value.
            SelectedOkFlag = false;
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("270005", ex);
            }
         }

      #endregion


      #region Designer

      protected override void Dispose(bool disposing)
         {
         if (disposing && components != null)
            {
            components.Dispose();
            }
         base.Dispose(disposing);
         }

      /// <summary>
      /// Wires the inherited OK and Cancel buttons and the Load handler. The visible controls are
      /// created later, by BuildForm during Load.
      /// </summary>
      private void InitializeComponent()
         {
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
         this.SuspendLayout();
         ButtonOk.Click += new EventHandler(buttonOk_Click);
         ButtonCancel.Click += new EventHandler(buttonCancel_Click);
         ClientSize = new System.Drawing.Size(292, 266);
         this.Name = "FormDialogMessageCaseUpcommingPostpone";
         Load += new EventHandler(FormDialogMessageCaseUpcommingPostpone_Load);
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
         this.ResumeLayout(false);
         }

      #endregion
      }
   }
