namespace QuaraZo.NetHirePro.Forms.Orders.DialogOrderPriceCost;

using System;
using System.ComponentModel;
using System.Drawing;

public partial class FormDialogOrderPriceCost
{
  private IContainer components;

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    { components.Dispose(); }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ((ISupportInitialize)PictureBoxIcon).BeginInit();
    SuspendLayout();
    ButtonOk.Click += new EventHandler(buttonOk_Click);
    ButtonCancel.Click += new EventHandler(buttonCancel_Click);
    ButtonHelp.Click += new EventHandler(buttonHelp_Click);
    ClientSize = new Size(292, 266);
    Name = "FormDialogOrderPriceCost";
    Load += new EventHandler(FormDialogOrderPriceCost_Load);
    ((ISupportInitialize)PictureBoxIcon).EndInit();
    ResumeLayout(false);
  }
}
