/*
 * Shows one item object in a single-tab window, and lets the user edit its number, title and RFID
 * tag and save it through the item web service. On load the window stays hidden while its controls
 * are added. LoadData then fetches either the sale or the rent dialog struct, as ItemType decides,
 * and fills the controls; if that fetch fails, the window closes. The OK button and the Closing
 * handler both go through SaveData. Whenever a window that did not save closes, UnlockObject runs.
 * ModifiedFlag, SelectedOkFlag and ElementId are shared between these steps and decide whether
 * closing prompts, saves or unlocks.
 */
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumItemTypes = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail
{
    /// <summary>
    /// The item object's detail window: opens, creates, copies and saves one item object (a
    /// physical rent or sale unit of an item master). Rent and Amount objects go through the
    /// rent calls of the item service, Sale objects through the sale calls.
    /// </summary>
    public class FormItemObjectDetail : FormBaseEx
    {
        /// <summary>
        /// LoadData fills only the field that matches ItemType and leaves the other null.
        /// MyItemObject and ManualNumberFlag can therefore be read only after LoadData, and only
        /// while ItemType stays the same.
        /// </summary>
        private DialogItemObjectRent _myDialogItemObjectRent;
        private DialogItemObjectSale _myDialogItemObjectSale;

        /// <summary>The item master of a new object.</summary>
        public long ItemId { get; set; }

        /// <summary>
        /// Read before the form loads; any value but Sale, Amount included, takes the rent path.
        /// </summary>
        public EnumItemTypes ItemType { get; set; }

        public string FooterTitle { get; set; }

        /// <summary>A scanned tag that is put in the RFID field of the object when it opens.</summary>
        public string RfidCode { get; set; }

        public FormItemObjectDetail()
        {
            ItemType = EnumItemTypes.Rent;
            // An empty code means no tag is handed on, so the loaded object's own tag is shown.
            RfidCode = "";
            InitializeComponent();
        }

        private bool IsSale
        {
            get { return ItemType == EnumItemTypes.Sale; }
        }

        private ItemObject MyItemObject
        {
            // Cast to the shared base type so that number, title and tag are read and written in
            // one place for both kinds.
            get { return IsSale ? (ItemObject)_myDialogItemObjectSale.ItemObjectSale : _myDialogItemObjectRent.ItemObjectRent; }
        }

        private bool ManualNumberFlag
        {
            get { return IsSale ? _myDialogItemObjectSale.ManualItemObjectNumberFlag : _myDialogItemObjectRent.ManualItemObjectNumberFlag; }
        }

        private void FormItemObjectDetailLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();
                Cursor = Cursors.WaitCursor;
                SuspendLayout();
                // Kept hidden while the controls are added and filled, and shown only once loading
                // has succeeded.
                Visible = false;
                BuildForm();
                UpdateForm();
                // Set before LoadData, because the get call passes it on.
                CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
                if (!LoadData())
                {
                    Cursor = Cursors.Default;
                    // A failed fetch has already shown its message, so the window closes without
                    // being shown.
                    Close();
                    return;
                }
                // Set only after LoadData has filled the controls, so TextBoxTextChanged ignores
                // the text that LoadData wrote.
                LoadingFinished = true;
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores layout and visibility so the window is not left hidden behind the error
                // message.
                ResumeLayout(false);
                Visible = true;
                ShowGeneralError("127001", ex);
            }
        }

        private void BuildForm()
        {
            ResizeForm(1, 300);
            Text = IsSale ? CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle : CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle;
            LabelHeader.Text = "";
            ShowHelpButtonFlag = false;
            TabControlMain.TabPages.Clear();
            TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
            curVerticalPos = 0;
            // The names given as the fourth argument are the AddedControls keys that LoadData and
            // SaveData look up; renaming one means changing those lookups too.
            AddControlToForm(EnumFormControlTypes.TextBox, "labelNumberCaption", LocalResourceManager.GetString("LabelNumber"), "textBoxNumber", "", defaultInputWidth, 0, 50, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", defaultInputWidth, 0, 50, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.Label, "labelItemMasterCaption", CurrentLogonInfo.GeneralResources.ObjectItemMasterTitle, "labelItemMaster", "", defaultInputWidth, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.Label, "labelStatusCaption", LocalResourceManager.GetString("LabelStatus"), "labelStatus", "", defaultInputWidth, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.TextBox, "labelRfidCodeCaption", LocalResourceManager.GetString("LabelRfidCode"), "textBoxRfidCode", "", defaultInputWidth, 0, 50, false, true, 0, 0, true);
        }

        /// <summary>
        /// Reads the object (an empty one for a new object), locks it for this logon, and fills
        /// the controls. A new object gets the item master it is opened for; a copy is an unsaved
        /// object with the loaded object's values and no number or tag.
        /// </summary>
        private bool LoadData()
        {
            // A renter logon passes its own id to the get call and stamps it on new objects; every
            // other logon passes 0.
            long renterId = CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter ? CurrentLogonInfo.BusinessPartnerId : 0L;
            try
            {
                if (IsSale)
                {
                    // The third argument is true unless the window is read-only. A null answer
                    // becomes an empty dialog, so the code below never dereferences null, but its
                    // ManualItemObjectNumberFlag is then false.
                    _myDialogItemObjectSale = CurrentLogonInfo.WsItem.GetDialogItemObjectSale(ElementId, renterId, !ReadOnly, CurrentLanguageId, CurrentLogonInfo.UniqueHandle) ?? new DialogItemObjectSale();
                    if (_myDialogItemObjectSale.ItemObjectSale == null)
                    {
                        _myDialogItemObjectSale.ItemObjectSale = new ItemObjectSale();
                    }
                    // A new object (ElementId 0) always gets the item master given in ItemId, even
                    // if the service returned one.
                    if (_myDialogItemObjectSale.ItemObjectSale.ItemSale == null || ElementId == 0)
                    {
                        _myDialogItemObjectSale.ItemObjectSale.ItemSale = new ItemSale { ElementId = ItemId };
                    }
                }
                else
                {
                    _myDialogItemObjectRent = CurrentLogonInfo.WsItem.GetDialogItemObjectRent(ElementId, renterId, !ReadOnly, CurrentLanguageId, CurrentLogonInfo.UniqueHandle) ?? new DialogItemObjectRent();
                    if (_myDialogItemObjectRent.ItemObjectRent == null)
                    {
                        _myDialogItemObjectRent.ItemObjectRent = new ItemObjectRent();
                    }
                    if (_myDialogItemObjectRent.ItemObjectRent.ItemRent == null || ElementId == 0)
                    {
                        _myDialogItemObjectRent.ItemObjectRent.ItemRent = new ItemRent { ElementId = ItemId };
                    }
                }
            }
            catch (SoapException ex)
            {
                Cursor = Cursors.Default;
                ShowSoapError(ex);
                return false;
            }

            ItemObject itemObject = MyItemObject;
            // Only a new object is stamped with the logon's renter or franchise giver; an existing
            // object keeps its owners.
            if (ElementId == 0)
            {
                if (renterId > 0)
                {
                    itemObject.Renter = new Renter { ElementId = renterId };
                }
                if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver)
                {
                    itemObject.FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId;
                }
            }
            if (CopyFlag)
            {
                // Unlocks while ElementId still holds the source object's id; once the id is set
                // to 0, UnlockObject would skip it.
                UnlockObject();
                ElementId = 0;
                itemObject.ElementId = 0;
                itemObject.ElementNumber = "";
                itemObject.RFIDCode = "";
            }

            Item itemMaster = IsSale ? (Item)_myDialogItemObjectSale.ItemObjectSale.ItemSale : _myDialogItemObjectRent.ItemObjectRent.ItemRent;
            AddedControls["textBoxNumber"].Text = itemObject.ElementNumber;
            // The number is typed only where the installation numbers objects by hand, and only
            // for an object not saved yet; otherwise the service gives it.
            AddedControls["textBoxNumber"].Enabled = ManualNumberFlag && ElementId == 0;
            AddedControls["textBoxTitle"].Text = itemObject.Title;
            // Number "A12" with title "Drill" shows "A12, Drill"; without a number only "Drill" is
            // shown.
            AddedControls["labelItemMaster"].Text = string.IsNullOrEmpty(itemMaster.ElementNumber) ? itemMaster.Title : itemMaster.ElementNumber + ", " + itemMaster.Title;
            AddedControls["labelStatus"].Text = StatusText(itemObject);
            // A handed-on tag takes the place of the stored one, so it is saved unless the user
            // changes it.
            AddedControls["textBoxRfidCode"].Text = string.IsNullOrEmpty(RfidCode) ? itemObject.RFIDCode : RfidCode;
            // A handed-on tag or a copy is a change that has not been saved yet.
            ModifiedFlag = !ReadOnly && (CopyFlag || (!string.IsNullOrEmpty(RfidCode) && RfidCode != itemObject.RFIDCode));
            return true;
        }

        /// <summary>
        /// The first state that holds, in the order of the item object list: deleted, booked,
        /// service, repair; else available.
        /// </summary>
        private string StatusText(ItemObject itemObject)
        {
            // A sale object fails the cast, so it can show only deleted or available. A rent
            // object that is both booked and in repair shows booked.
            var rent = itemObject as ItemObjectRent;
            if (itemObject.DeletedFlag) return LocalResourceManager.GetString("StatusDeleted");
            if (rent != null && rent.BookedFlag) return LocalResourceManager.GetString("StatusBooked");
            if (rent != null && rent.ServiceFlag) return LocalResourceManager.GetString("StatusService");
            if (rent != null && rent.RepairFlag) return LocalResourceManager.GetString("StatusRepair");
            return LocalResourceManager.GetString("StatusAvailable");
        }

        /// <summary>
        /// Writes the controls back into the object and saves it; the lock is released by the
        /// save. The service numbers a new object unless numbers are typed by hand.
        /// </summary>
        private bool SaveData()
        {
            ItemObject itemObject = MyItemObject;
            // All three values are trimmed, so a number typed as " A12 " is saved as "A12".
            itemObject.ElementNumber = AddedControls["textBoxNumber"].Text.Trim();
            itemObject.Title = AddedControls["textBoxTitle"].Text.Trim();
            itemObject.RFIDCode = AddedControls["textBoxRfidCode"].Text.Trim();
            // True only for an unsaved object on an installation without hand numbering; an
            // existing object keeps the number sent.
            bool generateNumber = ElementId == 0 && !ManualNumberFlag;
            try
            {
                Cursor = Cursors.WaitCursor;
                ElementId = IsSale
                    ? CurrentLogonInfo.WsItem.UpdateItemObjectSale(generateNumber, _myDialogItemObjectSale.ItemObjectSale, true, CurrentLogonInfo.UniqueHandle)
                    : CurrentLogonInfo.WsItem.UpdateItemObjectRent(generateNumber, _myDialogItemObjectRent.ItemObjectRent, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                // The returned id turns a new object into a saved one, so UnlockObject and later
                // saves use it. On failure, ElementId is left unchanged.
                itemObject.ElementId = ElementId;
                Cursor = Cursors.Default;
                return true;
            }
            catch (SoapException ex)
            {
                Cursor = Cursors.Default;
                ShowSoapError(ex);
                return false;
            }
        }

        private void ShowSoapError(SoapException ex)
        {
            // A fault without detail, or without a Message element, maps to "" and falls to the
            // general error 127002.
            XmlElement messageXmlElement = ex.Detail == null ? null : ex.Detail["Message"];
            switch (messageXmlElement == null ? "" : messageXmlElement.InnerText)
            {
                case "SystemClosed":
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case "NotLoggedOn":
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // A lock held elsewhere is reported as information, not as an error.
                case "ObjectLocked":
                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    ShowGeneralError("127002", ex);
                    break;
            }
        }

        private void UnlockObject()
        {
            try
            {
                // An unsaved object or a read-only opening has nothing to unlock, because the get
                // call asked for no lock then.
                if (ElementId <= 0 || ReadOnly) return;
                if (IsSale)
                {
                    CurrentLogonInfo.WsItem.UnLockItemObjectSale(ElementId, CurrentLogonInfo.UniqueHandle);
                }
                else
                {
                    CurrentLogonInfo.WsItem.UnLockItemObjectRent(ElementId, CurrentLogonInfo.UniqueHandle);
                }
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so a close in progress still finishes.
                ShowGeneralError("127003", ex);
            }
        }

        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            // Any edit after loading marks the object as changed, so closing will prompt.
            if (LoadingFinished) ModifiedFlag = true;
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                if (SaveData())
                {
                    SelectedOkFlag = true;
                    // Cleared before Close so that the Closing handler neither prompts again nor
                    // unlocks, since SelectedOkFlag is set. If the save fails, the window stays
                    // open.
                    ModifiedFlag = false;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("127004", ex);
            }
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            SelectedOkFlag = false;
            // Close still runs the Closing handler, so unsaved changes are prompted for even after
            // Cancel.
            Close();
        }

        /// <summary>
        /// Asks whether to save unsaved changes, however the window is closed; Yes saves, No
        /// drops them, Cancel keeps the window open. The lock is released unless a save did it.
        /// </summary>
        private void FormItemObjectDetailClosing(object sender, CancelEventArgs e)
        {
            try
            {
                if (ModifiedFlag)
                {
                    switch (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            if (SaveData())
                            {
                                SelectedOkFlag = true;
                                ModifiedFlag = false;
                            }
                            else
                            {
                                // A failed save keeps the window open and the lock held, so the
                                // user can retry or drop the changes.
                                e.Cancel = true;
                            }
                            return;
                        case DialogResult.No:
                            // Falls through to the unlock below, since nothing was saved.
                            ModifiedFlag = false;
                            break;
                        default:
                            e.Cancel = true;
                            return;
                    }
                }
                // A successful save has already released the lock; every other close releases it
                // here.
                if (!SelectedOkFlag) UnlockObject();
            }
            catch (Exception ex)
            {
                ShowGeneralError("127005", ex);
            }
        }

        /// <summary>
        /// Wires the OK, Cancel, Load and Closing handlers. Every way of closing the window, the
        /// title-bar button included, therefore passes through FormItemObjectDetailClosing.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemObjectDetail";
            this.Load += new System.EventHandler(this.FormItemObjectDetailLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormItemObjectDetailClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
