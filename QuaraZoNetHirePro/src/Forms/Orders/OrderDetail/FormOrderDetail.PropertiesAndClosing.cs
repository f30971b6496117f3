/*
 * Handles closing of the order detail form and holds its start defaults. On close, unsaved changes
 * prompt the user to save, discard or stay open. In every path that lets the form close, the
 * object is unlocked, either here or through the save.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Server;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
    public partial class FormOrderDetail
    {
        public string FooterTitle { get; set; }
        public EnumOrderTypes OrderType { get; set; }
        public long DefaultStartObjectId { get; set; }
        public EnumObjectTypes DefaultStartObjectType { get; set; }
        public long DefaultStartTimeStamp { get; set; }
        public long DefaultEndTimeStamp { get; set; }

        /// <summary>
        /// Setting e.Cancel to true keeps the form open.
        /// </summary>
        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ModifiedFlag)
                {
                    switch (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // SaveAndClose clears ModifiedFlag before the close it triggers, so
                            // that close does not ask the question a second time. A save that
                            // fails leaves the flag set, and this close is cancelled.
                            SaveAndClose(false, false);
                            if (ModifiedFlag)
                            {
                                e.Cancel = true;
                            }
                            break;

                        // Discarding clears the flag and unlocks the object without saving.
                        case DialogResult.No:
                            ModifiedFlag = false;
                            UnlockObject();
                            break;

                        case DialogResult.Cancel:
                            // The object stays locked because UnlockObject is not called.
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // With nothing unsaved, the object is unlocked straight away.
                    UnlockObject();
                }
            }
            catch (Exception exception)
            {
                // An exception from the prompt, the save or the unlock is reported here. The close
                // then goes ahead unless e.Cancel was already set.
                ShowGeneralError("146077", exception);
            }
        }
    }
}
