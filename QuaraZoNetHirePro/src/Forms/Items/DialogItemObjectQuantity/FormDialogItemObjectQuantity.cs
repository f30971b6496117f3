/*
 * Shows a dialog that asks for an item quantity from 1 to 1000 through a single numeric up-down
 * box. Load builds one tab page with a question label and the box, preset to 1, and then shows the
 * form. OK copies the box value into the public Quantity field, falling back to 1 and never
 * storing less than 1, then sets SelectedOkFlag and closes. Cancel clears the flag and closes,
 * leaving Quantity unchanged.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using FenveRix;
using QuaraZo.NetHirePro.Forms;

namespace QuaraZo.NetHirePro.Forms.Items.DialogItemObjectQuantity
   {
   public class FormDialogItemObjectQuantity : FormBase
      {
      /// <summary>
      /// Result of the dialog: 0 from the constructor until OK stores a value of at least 1.
      /// </summary>
      public int Quantity;

      private System.ComponentModel.IContainer components;

      public FormDialogItemObjectQuantity()
         {
         Quantity = 0;
         InitializeComponent();
         }

      private void FormDialogItemObjectQuantityLoad(object sender, EventArgs e)
         {
         try
            {
            // global structures
            SetResources();

            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();
            // Kept hidden with layout suspended while the controls are built; the catch below
            // restores visibility and the cursor if building fails.
            this.Visible = false;

            // set texts
            BuildForm();

            UpdateForm();

            // language id
            CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
            SelectedOkFlag = false;

            this.ResumeLayout(true);
            this.Visible = true;

            this.Cursor = Cursors.Default;
            }
         catch (Exception ex)
            {
            this.ResumeLayout(false);
            this.Visible = true;
            this.Cursor = Cursors.Default;
            ShowGeneralError("266001", ex);
            }
         }


      #region Build Form

      private void BuildForm()
         {
         try
            {
            // form
            Size = new System.Drawing.Size(400, 190);
            Text = LocalResourceManager.GetString("DialogTitle");

            // header
            LabelHeader.Text = "";

            // not used
            ShowLanguagesFlag = false;
            ShowHelpButtonFlag = false;

            // tab
            TabControlMain.TabPages.Clear();
            TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

            // general page
            curVerticalPos = 0;

            AddControlToForm(EnumFormControlTypes.LabelHeader, "labelQuestionCaption", LocalResourceManager.GetString("LabelQuestion"), 
               "", "", 0, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelQuantityCaption", LocalResourceManager.GetString("LabelQuantity"), 
               "numericUpDownQuantity", "", 64, 0, 1000, false, true, 0, 0, true);
            
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               // Found by the name passed to AddControlToForm above; OK looks it up by the same
               // name.
               if (objCtrl.Name == "numericUpDownQuantity")
                  {
                  NumericUpDown myControl = (NumericUpDown) objCtrl;
                  // Minimum and Maximum are set before Value, so the start value 1 lies inside the
                  // range; setting Value outside Minimum..Maximum throws
                  // ArgumentOutOfRangeException.
                  myControl.Minimum = 1;
                  myControl.Maximum = 1000;
                  myControl.Value = 1;
                  }
               }   
            }

         catch (Exception ex)
            {
            ShowGeneralError("266002", ex);
            }
         }
      #endregion


      #region Event coding

      void ButtonOkClick(object sender, EventArgs e)
         {
         try
            {
            // loop over general page to save data
            foreach (Control objCtrl in TabControlMain.TabPages[0].Controls)
               {
               if (objCtrl.Name == "numericUpDownQuantity")
                  {
                  NumericUpDown myControl = (NumericUpDown)objCtrl;
                  try
                     {
                     // Value is a decimal: formatted with the invariant culture, 5 becomes "5" and
                     // parses to 5, while text with a decimal point such as "5.0" fails
                     // Int32.Parse and falls back to 1.
                     Quantity = System.Int32.Parse(myControl.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                     }
                  catch
                     {
                     Quantity = 1;
                     }
                  // Guards the result against values under 1, whatever the box allowed.
                  if (Quantity < 1)
                     {
                     Quantity = 1;
                     }
                  }
               }

            // all ok
            SelectedOkFlag = true;
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("266003", ex);
            }
         }

      void ButtonCancelClick(object sender, EventArgs e)
         {
         try
            {
            // Quantity is not touched here, so it keeps 0 or the value stored by an earlier OK.
            SelectedOkFlag = false;
            Close();
            }
         catch (Exception ex)
            {
            ShowGeneralError("266004", ex);
            }
         }

      void ButtonHelpClick(object sender, EventArgs e)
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
      /// Wires the three buttons and the Load handler; BuildForm later replaces this ClientSize
      /// with its own Size.
      /// </summary>
      private void InitializeComponent()
         {
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).BeginInit();
         this.SuspendLayout();
         ButtonOk.Click += new EventHandler(ButtonOkClick);
         ButtonCancel.Click += new EventHandler(ButtonCancelClick);
         ButtonHelp.Click += new EventHandler(ButtonHelpClick);
         ClientSize = new System.Drawing.Size(292, 266);
         this.Name = "FormDialogItemObjectQuantity";
         Load += new EventHandler(FormDialogItemObjectQuantityLoad);
         ((System.ComponentModel.ISupportInitialize)PictureBoxIcon).EndInit();
         this.ResumeLayout(false);
         }

      #endregion
      }
   }
