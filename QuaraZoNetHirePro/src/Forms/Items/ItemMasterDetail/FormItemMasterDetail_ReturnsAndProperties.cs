/*
 * Edits the return controls and service instructions of a rent item through modal dialogs, and
 * builds a text of structure paths for its item group. Each editing method rewrites an array held
 * in _myDialogItemRent.ItemRent and then refreshes the matching list view. The methods that act on
 * the current row find the return controls list view on the third tab page and use its selected
 * index as the index into ReturnControls. Most editing actions take effect only for a franchise
 * giver logon, and each method passes any exception to ShowGeneralError with its own code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

using DevComponents.DotNetBar;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
    public partial class FormItemMasterDetail : FormBaseEx
    {

        #region Control service instructions section

        /// <summary>
        /// Lets a franchise giver pick and edit local service instructions for the item's service
        /// groups, and writes the result back to the rent item.
        /// </summary>
        private void ServiceInstructions()
        {
            try
            {
                // Only the FranchiseGiver case has a body, so for every other partner type this
                // method does nothing.
                switch (CurrentLogonInfo.BusinessPartnerType)
                {

                    case EnumBusinessPartnerTypes.FranchiseGiver:

                        // The selection dialog is opened only when at least one service group
                        // exists, and otherwise a message is shown; a null ServiceGroups array
                        // throws here and ends up in the catch block.
                        if (_myDialogItemRent.ItemRent.ServiceGroups.Length > 0)
                        {
                            using (SelectAndEditLocalInstructionsForServiceControl.FormSelectAndEditLocalInstructionsForServiceControl formSelectAndEditLocalInstructionsForServiceControl = new SelectAndEditLocalInstructionsForServiceControl.FormSelectAndEditLocalInstructionsForServiceControl
                                {

                                    ItemTitle = _myDialogItemRent.ItemRent.Title,
                                    ServiceGroups = _myDialogItemRent.ItemRent.ServiceGroups,
                                    ServiceInstructions = _myDialogItemRent.ItemRent.ServiceInstructions,
                                    CurrentLogonInfo = CurrentLogonInfo

                                })
                            {
                                // ShowDialog blocks until the user closes the dialog, so
                                // SelectedOkFlag and ServiceInstructions are read only after
                                // editing has finished.
                                formSelectAndEditLocalInstructionsForServiceControl.ShowDialog();

                                if (formSelectAndEditLocalInstructionsForServiceControl.SelectedOkFlag)
                                {
                                    // The whole array is replaced by the dialog's array, so
                                    // entries removed in the dialog are dropped from the item as
                                    // well.
                                    _myDialogItemRent.ItemRent.ServiceInstructions = formSelectAndEditLocalInstructionsForServiceControl.ServiceInstructions;

                                    // Each instruction gets this item's ElementId as its
                                    // ItemRentId, so instructions picked in the dialog are tied to
                                    // the item being edited.
                                    for (int i = 0; i < _myDialogItemRent.ItemRent.ServiceInstructions.Length; i++)
                                    {
                                        WebReferenceItem.ServiceInstruction serviceInstruction = _myDialogItemRent.ItemRent.ServiceInstructions[i];
                                        serviceInstruction.ItemRentId = ElementId;
                                        // The element is read into a local, changed, and then
                                        // stored again, so the change is kept whether
                                        // ServiceInstruction is a class or a struct.
                                        _myDialogItemRent.ItemRent.ServiceInstructions[i] = serviceInstruction;
                                    }

                                    UpdateListViewServiceControls();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageNoServiceGroups"));
                        }

                        break;
                }

            }
            catch (Exception ex)
            {
                // This method passes its own error code, unlike the other handlers in this class.
                ShowGeneralError("124028", ex);
            }
        }

        #endregion

        #region Control return controls section

        /// <summary>
        /// Opens a multi-select list of sale item masters with the current return controls already
        /// ticked, and then syncs ReturnControls with what the user ticked and unticked.
        /// </summary>
        private void ReturnControlNew()
        {
            try
            {
                // The list can only select: new, modify and delete are turned off, and search and
                // multi-select are turned on.
                using (Common.List.FormList formList = new Common.List.FormList
                    {

                        CurrentLogonInfo = CurrentLogonInfo,
                        ListType = Enums.Client.EnumFormListTypes.ItemMasters,
                        ElementType = (int)Enums.Server.EnumSearchItemTypes.Sale,
                        CaptionText = LocalResourceManager.GetString("messageSelectReturnControl"),
                        SelectOnlyFlag = true,
                        AllowNewFlag = false,
                        AllowModifyFlag = false,
                        AllowDeleteFlag = false,
                        MultiSelectFlag = true,
                        SearchFlag = true

                    })
                {
                    // Every existing return control becomes a pre-selected element with quantity
                    // 1, so the dialog opens with the current controls already ticked.
                    ArrayList selectedElementsStart = new ArrayList();

                    // OfType skips null entries in the array, but a null ReturnControls array
                    // would throw here.
                    foreach (WebReferenceItem.ReturnControl returnControl in _myDialogItemRent.ItemRent.ReturnControls.OfType<WebReferenceItem.ReturnControl>())
                    {
                        Common.List.FormList.GeneralDataElement generalDataElement = new Common.List.FormList.GeneralDataElement
                        {

                            Id = returnControl.ItemSaleId,
                            Type = (int)Enums.Server.EnumItemTypes.Sale,
                            Title = returnControl.Title,
                            Quantity = 1,
                            Selected = true

                        };

                        selectedElementsStart.Add(generalDataElement);
                    }

                    formList.AdditionalData = selectedElementsStart;

                    formList.ShowDialog();

                    if (formList.SelectedOkFlag)
                    {
                        #region Add the selected controls

                        // Additions run before removals, and both use the ItemSaleId of each
                        // control as the key.
                        if ((formList.SelectedElements != null) && (formList.SelectedElements.Count > 0))
                        {
                            foreach (Common.List.FormList.GeneralDataElement generalDataElement in formList.SelectedElements)
                            {
                                Boolean alreadyExists = false;
                                // A linear scan by ItemSaleId makes sure that a sale item already
                                // present as a control is not added a second time.
                                for (int i = 0; i < _myDialogItemRent.ItemRent.ReturnControls.Length; i++)
                                {
                                    WebReferenceItem.ReturnControl returnControl = _myDialogItemRent.ItemRent.ReturnControls[i];
                                    if (returnControl.ItemSaleId == generalDataElement.Id)
                                    {
                                        alreadyExists = true;
                                        break;
                                    }
                                }

                                if (alreadyExists == false)
                                {
                                    // A new control starts with ElementId 0 and the Standard type,
                                    // and it is not hidden.
                                    WebReferenceItem.ReturnControl newReturnControl = new WebReferenceItem.ReturnControl
                                    {

                                        ElementId = 0,
                                        ElementNumber = generalDataElement.Number,
                                        Title = generalDataElement.Title,
                                        ItemSaleId = generalDataElement.Id,
                                        Type = WebReferenceItem.EnumReturnControlTypes.Standard,
                                        FranchiseGiverId = (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver) ? CurrentLogonInfo.BusinessPartnerId : 0,
                                        HiddenFlag = false

                                    };

                                    // The array grows by one for each addition: with 3 controls, a
                                    // new array of length 4 is made, indexes 0 to 2 are copied,
                                    // and the new control goes to index 3.
                                    int itemCount = _myDialogItemRent.ItemRent.ReturnControls.Length + 1;
                                    WebReferenceItem.ReturnControl[] returnControls = _myDialogItemRent.ItemRent.ReturnControls;
                                    _myDialogItemRent.ItemRent.ReturnControls = new WebReferenceItem.ReturnControl[itemCount];
                                    returnControls.CopyTo(_myDialogItemRent.ItemRent.ReturnControls, 0);
                                    _myDialogItemRent.ItemRent.ReturnControls[itemCount - 1] = newReturnControl;
                                }
                            }
                        }

                        #endregion

                        #region Remove unselected sale items   

                        // Every element the user unticked removes the first return control whose
                        // ItemSaleId matches it; an unticked id that is not present changes
                        // nothing.
                        if ((formList.DeSelectedElements != null) && (formList.DeSelectedElements.Count > 0))
                        {
                            foreach (Common.List.FormList.GeneralDataElement generalDataElement in formList.DeSelectedElements)
                            {
                                for (int i = 0; i < _myDialogItemRent.ItemRent.ReturnControls.Length; i++)
                                {
                                    WebReferenceItem.ReturnControl returnControl = _myDialogItemRent.ItemRent.ReturnControls[i];
                                    if (returnControl.ItemSaleId == generalDataElement.Id)
                                    {
                                        // The array shrinks by one, and every entry except index i
                                        // is copied in order: with length 4 and i = 1, the entries
                                        // k = 0, 2 and 3 land at j = 0, 1 and 2.
                                        int itemCount = _myDialogItemRent.ItemRent.ReturnControls.Length - 1;
                                        WebReferenceItem.ReturnControl[] returnControls = _myDialogItemRent.ItemRent.ReturnControls;

                                        _myDialogItemRent.ItemRent.ReturnControls = new WebReferenceItem.ReturnControl[itemCount];
                                        Int32 j = 0;
                                        for (Int32 k = 0; k < itemCount + 1; k++)
                                        {
                                            if (k != i)
                                            {
                                                _myDialogItemRent.ItemRent.ReturnControls[j] = returnControls[k];
                                                j++;
                                            }
                                        }

                                        // After the array has been replaced, the loop index no
                                        // longer fits the new array, so the search stops after the
                                        // first match.
                                        break;
                                    }
                                }
                            }
                        }

                        #endregion  

                        // The list view is refreshed only when the dialog ended with OK; on cancel
                        // ReturnControls stays untouched.
                        UpdateListViewReturnControls();

                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124029", ex);
            }
        }

        /// <summary>
        /// Opens the return control dialog for the selected row and stores only the Type chosen
        /// there.
        /// </summary>
        private void ReturnControlModify()
        {
            try
            {
                // The list view is looked up by name among the controls of TabPages[2], so moving
                // it to another tab or renaming it makes this method do nothing.
                ListView listViewReturnControls = Enumerable.FirstOrDefault(TabControlMain.TabPages[2].Controls.OfType<ListView>(), c => c.Name == "listViewReturnControls");

                if (listViewReturnControls != null && listViewReturnControls.SelectedIndices.Count > 0)
                {
                    // Only the first selected row is used, and its index goes straight into
                    // ReturnControls, so the list view rows must stay in the same order as the
                    // array.
                    int selectedIndex = listViewReturnControls.SelectedIndices[0];

                    if (selectedIndex >= 0)
                    {
                        WebReferenceItem.ReturnControl returnControl = _myDialogItemRent.ItemRent.ReturnControls[selectedIndex];

						#region Check type availability
						
						// A franchise giver cannot modify controls whose FranchiseGiverId is 0,
						// and the method returns without opening the dialog.
						if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver && returnControl.FranchiseGiverId == 0)
                        {
                            return;
                        }

						#endregion

                        using (ReturnControl.FormReturnControl formReturnControl = new ReturnControl.FormReturnControl
                            {

                                ItemId = returnControl.ItemSaleId,
                                ItemNumber = returnControl.ElementNumber,
                                ItemTitle = returnControl.Title,
                                type = returnControl.Type,
                                CurrentLogonInfo = CurrentLogonInfo

                            })
                        {
                            formReturnControl.ShowDialog();

                            if (formReturnControl.OkButton == true)
                            {
                                // Only Type is copied back from the dialog; number, title and sale
                                // item id stay as they were.
                                returnControl.Type = formReturnControl.type;
                            }
                        }

                        // The write-back happens even when the dialog was cancelled, in which case
                        // it stores the unchanged entry and refreshes the list.
                        _myDialogItemRent.ItemRent.ReturnControls[selectedIndex] = returnControl;
                        UpdateListViewReturnControls();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124030", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation and then removes the selected return control from the array.
        /// </summary>
        private void ReturnControlDelete()
        {
            try
            {
                ListView listViewReturnControls = Enumerable.FirstOrDefault(TabControlMain.TabPages[2].Controls.OfType<ListView>(), c => c.Name == "listViewReturnControls");

                if (listViewReturnControls != null && listViewReturnControls.SelectedIndices.Count > 0)
                {
                    Int32 selectedIndex = listViewReturnControls.SelectedIndices[0];

                    if (selectedIndex >= 0)
                    {
                        WebReferenceItem.ReturnControl returnControl = _myDialogItemRent.ItemRent.ReturnControls[selectedIndex];

                        // The confirmation text is made from two resource strings placed around
                        // the control's title in quotes.
                        if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxDeleteReturnControlText1"), returnControl.Title, LocalResourceManager.GetString("messageBoxDeleteReturnControlText2")),
                                                LocalResourceManager.GetString("messageBoxDeleteReturnControlTitle"),
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The array is rebuilt without the selected index: with 3 controls and
                            // selectedIndex 0, the old entries 1 and 2 become the new entries 0
                            // and 1.
                            Int32 itemCount = _myDialogItemRent.ItemRent.ReturnControls.Length - 1;
                            WebReferenceItem.ReturnControl[] returnControls = _myDialogItemRent.ItemRent.ReturnControls;

                            _myDialogItemRent.ItemRent.ReturnControls = new WebReferenceItem.ReturnControl[itemCount];
                            Int32 j = 0;
                            for (Int32 k = 0; k < itemCount + 1; k++)
                            {
                                if (k != selectedIndex)
                                {
                                    _myDialogItemRent.ItemRent.ReturnControls[j] = returnControls[k];
                                    j++;
                                }
                            }

                            UpdateListViewReturnControls();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("124031", ex);
            }
        }

        /// <summary>
        /// Lets a franchise giver switch HiddenFlag on the selected return control after a
        /// confirmation.
        /// </summary>
        private void ReturnControlHide()
        {
            try
            {

                #region Check access

                // Only the FranchiseGiver case has a body, so other partner types get neither a
                // prompt nor a change.
                switch (CurrentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.FranchiseGiver:

                        #region (Un)Hide return control

                        ListView listViewReturnControls = Enumerable.FirstOrDefault(TabControlMain.TabPages[2].Controls.OfType<ListView>(), c => c.Name == "listViewReturnControls");

                        if (listViewReturnControls != null && listViewReturnControls.SelectedIndices.Count > 0)
                        {
                            int selectedIndex = listViewReturnControls.SelectedIndices[0];

                            if (selectedIndex >= 0)
                            {
                                WebReferenceItem.ReturnControl returnControl = _myDialogItemRent.ItemRent.ReturnControls[selectedIndex];

                                // A hidden control gets the unhide prompt (Text2) and a visible
                                // control gets the hide prompt (Text3); both prompts share Text1
                                // and the title.
                                if (returnControl.HiddenFlag == true)
                                {
                                    if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxHideReturnControlText1"),
                                                                                        returnControl.Title,
                                                                                        LocalResourceManager.GetString("messageBoxHideReturnControlText2")),
                                                                                        LocalResourceManager.GetString("messageBoxHideReturnControlTitle"),
                                                                                        MessageBoxButtons.YesNo,
                                                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Even after Yes, the flag changes only when
                                        // FranchiseGiverId is 0; for any other control the prompt
                                        // is shown but nothing is stored.
                                        if (returnControl.FranchiseGiverId == 0)
                                        {
                                            returnControl.HiddenFlag = false;
                                            _myDialogItemRent.ItemRent.ReturnControls[selectedIndex] = returnControl;
                                            UpdateListViewReturnControls();
                                        }
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show(string.Format("{0} '{1}' {2}", LocalResourceManager.GetString("messageBoxHideReturnControlText1"),
                                                                                        returnControl.Title,
                                                                                        LocalResourceManager.GetString("messageBoxHideReturnControlText3")),
                                                                                        LocalResourceManager.GetString("messageBoxHideReturnControlTitle"),
                                                                                        MessageBoxButtons.YesNo,
                                                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The same FranchiseGiverId check as in the unhide branch
                                        // applies before the control is hidden.
                                        if (returnControl.FranchiseGiverId == 0)
                                        {
                                            returnControl.HiddenFlag = true;
                                            _myDialogItemRent.ItemRent.ReturnControls[selectedIndex] = returnControl;
                                            UpdateListViewReturnControls();
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        break;
                }

                #endregion

            }
            catch (Exception ex)
            {
                ShowGeneralError("124032", ex);
            }
        }

        #endregion

        #region Build structure path text section

        /// <summary>
        /// Returns one line for each structure path of the item group, read from the sale dialog or
        /// the rent dialog depending on ItemType.
        /// </summary>
        private string BuildStructurePathText()
        {
            try
            {
                // Item types other than Sale, Rent and Amount match no case and return this empty
                // string.
                string structurePathText = "";

                switch (ItemType)
                {

                    case Enums.Server.EnumItemTypes.Sale:

                        // Each level from the item down to StructurePaths is checked for null, and
                        // a missing level gives an empty result rather than an error.
                        if (_myDialogItemSale.ItemSale != null)
                        {
                            if (_myDialogItemSale.ItemSale.ItemGroup != null)
                            {
                                if (_myDialogItemSale.ItemSale.ItemGroup.StructurePaths != null)
                                {
                                    // StructurePaths is a jagged array: each inner array is one
                                    // path, and a null inner array is skipped.
                                    foreach (WebReferenceItem.PathElement[] pathElements in _myDialogItemSale.ItemSale.ItemGroup.StructurePaths)
                                    {
                                        if (pathElements != null)
                                        {
                                            bool isFirstLoopPassed = true;

                                            foreach (WebReferenceItem.PathElement pathElement in pathElements)
                                            {
                                                // The first element of every path is left out, and
                                                // each later title is followed by a slash.
                                                if (isFirstLoopPassed)
                                                {
                                                    isFirstLoopPassed = false;
                                                    continue;
                                                }
                                                else
                                                {
                                                    structurePathText += pathElement.Title + @"/";
                                                }
                                            }

                                            // Each path ends with a space and CRLF: a path with
                                            // titles A, B and C gives "B/C/ \r\n", and a path with
                                            // one element gives just " \r\n".
                                            structurePathText += " \r\n";
                                        }
                                    }
                                }
                            }
                        }

                        break;

                    // Rent and Amount items both read their group from _myDialogItemRent, using
                    // the same logic as the Sale branch.
                    case Enums.Server.EnumItemTypes.Rent:
                    case Enums.Server.EnumItemTypes.Amount:

                        if (_myDialogItemRent.ItemRent != null)
                        {
                            if (_myDialogItemRent.ItemRent.ItemGroup != null)
                            {
                                if (_myDialogItemRent.ItemRent.ItemGroup.StructurePaths != null)
                                {
                                    foreach (WebReferenceItem.PathElement[] pathElements in _myDialogItemRent.ItemRent.ItemGroup.StructurePaths)
                                    {
                                        if (pathElements != null)
                                        {
                                            bool isFirstLoopPassed = true;

                                            foreach (WebReferenceItem.PathElement pathElement in pathElements)
                                            {
                                                if (isFirstLoopPassed)
                                                {
                                                    isFirstLoopPassed = false;
                                                    continue;
                                                }
                                                else
                                                {
                                                    structurePathText += pathElement.Title + @"/";
                                                }
                                            }

                                            structurePathText += " \r\n";
                                        }
                                    }
                                }
                            }
                        }

                        break;

                }

                return structurePathText;

            }
            catch (Exception ex)
            {
                ShowGeneralError("124033", ex);
                // After the error has been reported, callers receive an empty string instead of an
                // exception.
                return "";
            }
        }

        #endregion

        #region Dispose form

        /// <summary>
        /// Clean resources.
        /// </summary>
        /// <param name="disposing">True, if resources must be released.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose, and not
            // when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Standard properties section

        /// <summary>Current item type</summary>
        public QuaraZo.NetHirePro.Enums.Server.EnumItemTypes ItemType
        {
            // BuildStructurePathText reads this value to choose between the sale and rent dialog
            // data; Rent and Amount share the rent branch.
            get;
            set;
        }

        /// <summary>Price selected flag</summary>
        public Boolean AmountFlag
        {
            get;
            set;
        }

        /// <summary>Item group id</summary>
        public Int64 ItemGroupId
        {
            get;
            set;
        }

        /// <summary>Item group title</summary>
        public String ItemGroupTitle
        {
            get;
            set;
        }

        /// <summary>Item object id</summary>
        public Int64 ItemObjectId
        {
            get;
            set;
        }

        /// <summary>Show item object price flag</summary>
        public Boolean ShowItemObjectPrice
        {
            get;
            set;
        }

        /// <summary>Allow item group to be unknown initially</summary>
        public Boolean AllowInitiallyUnknownItemGroup
        {
            get;
            set;
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOk
            // 
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // FormItemMasterDetail
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemMasterDetail";
            this.Load += new System.EventHandler(this.FormItemMasterDetailLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
