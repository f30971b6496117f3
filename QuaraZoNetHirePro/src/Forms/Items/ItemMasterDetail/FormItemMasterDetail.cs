/*
 * Sets up an item master-detail form: the constructor clears the item settings before the designer
 * components are created, and the load handler lets only certain logged-on partner types use the
 * form. For those types it hides the form under a wait cursor, builds and updates it, records the
 * logon language, then loads data and closes if loading fails. Any other type gets a no-rights
 * message and the form closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Enums.Server;

namespace QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail
{
    public partial class FormItemMasterDetail : FormBaseEx
    {
        private WebReferenceItem.DialogItemRent _myDialogItemRent;
        private WebReferenceItem.DialogItemSale _myDialogItemSale;

        private readonly UserControls.SpecificationSets.UserControlSpecificationSets _userControlSpecificationSets
            = new UserControls.SpecificationSets.UserControlSpecificationSets();

        private readonly UserControls.SpecificationSets.UserControlSpecificationSets _userControlClassifications
            = new UserControls.SpecificationSets.UserControlSpecificationSets();

        private readonly PictureBox _pictureBoxProductPhoto = new PictureBox();

        #region Constructor

        public FormItemMasterDetail()
        {
            // Defaults are set before InitializeComponent, so the form starts with no item: id 0,
            // type NotDefined, price and amount flags off.
            ShowItemObjectPrice = false;
            ItemObjectId = 0L;
            AmountFlag = false;
            ItemType=EnumItemTypes.NotDefined;
            AllowInitiallyUnknownItemGroup = false;
            InitializeComponent();
        }

        #endregion  //Constructor

        #region Events

        // Form
        private void FormItemMasterDetailLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();

                switch (CurrentLogonInfo.BusinessPartnerType)
                {
                    case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
                    case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                    case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
                    case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                        Cursor = Cursors.WaitCursor;
                        SuspendLayout();
                        Visible = false;
                        BuildForm();
                        UpdateForm();
                        CurrentLanguageId = CurrentLogonInfo.Language.ElementId;
                        // A false result closes the form, resetting the wait cursor set above
                        // first.
                        if (!(LoadData()))
                        {
                            Cursor = Cursors.Default;
                            Close();
                        }
                        break;
                    // Unlisted partner types are refused before anything is built or loaded.
                    default:
                        Cursor = Cursors.Default;
                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
                            CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle
                            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                        break;
                }
            }
            catch (Exception exception)
            {
                // The permitted path suspends layout and hides the form before building, so the
                // handler resumes layout and shows the form again before reporting the error under
                // code "124001".
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;
                ShowGeneralError("124001", exception);
            }
        }
        #endregion Events
    }
}
