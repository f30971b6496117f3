/*
 * Lays out a read-only caption for the regulated object, three choice lists and a value box on one
 * tab when the form loads, then on OK checks the value, works out the renter and passes the lists'
 * selected indexes straight to the item service's PriceRegulation before closing. The indexes are
 * the codes the service gets, so the order of the entries added in BuildForm must match what the
 * service expects. The caller sets RegulationObjectType, RegulationObjectId and
 * RegulationObjectTitle before showing the form; they are read at load and on OK. SelectedOkFlag
 * tells the caller whether the service call went through.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Items.ItemPriceRegulation
{
    /// <summary>
    /// Raises or lowers the prices of one item master, of the item masters in one item group, or
    /// of all a renter's item masters, by a percentage or an amount, through the item service's
    /// PriceRegulation.
    /// </summary>
    public class FormItemPriceRegulation : FormBaseEx
    {
        /// <summary>ItemRent, ItemSale, ItemGroup or Renter.</summary>
        public EnumObjectTypes RegulationObjectType { get; set; }

        /// <summary>
        /// Sent to the service as the object regulated; when the object type is Renter it is also
        /// sent as the renter id.
        /// </summary>
        public long RegulationObjectId { get; set; }

        /// <summary>
        /// Shown read-only at the top of the dialog; the constructor starts it as an empty string
        /// so the label gets text even when the caller sets none.
        /// </summary>
        public string RegulationObjectTitle { get; set; }

        public FormItemPriceRegulation()
        {
            RegulationObjectTitle = "";
            InitializeComponent();
        }

        private void FormItemPriceRegulationLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();
                // Layout is suspended while the controls are added and resumed in both paths, so a
                // failure in BuildForm does not leave the form with layout suspended.
                SuspendLayout();
                BuildForm();
                UpdateForm();
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ResumeLayout(false);
                ShowGeneralError("128001", ex);
            }
        }

        private void BuildForm()
        {
            ResizeForm(1, 300);
            Text = LocalResourceManager.GetString("DialogTitle");
            LabelHeader.Text = "";
            ShowHelpButtonFlag = false;
            TabControlMain.TabPages.Clear();
            TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
            // Restarts the vertical position so AddControlToForm stacks this dialog's controls
            // from the top of its only tab page, page 0.
            curVerticalPos = 0;
            AddControlToForm(EnumFormControlTypes.Label, "labelObjectCaption", LocalResourceManager.GetString("LabelObject"), "labelObject", RegulationObjectTitle, defaultInputWidth, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.ComboBox, "labelItemTypeCaption", LocalResourceManager.GetString("LabelItemType"), "comboBoxItemType", "", defaultInputWidth, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.ComboBox, "labelValueTypeCaption", LocalResourceManager.GetString("LabelValueType"), "comboBoxValueType", "", defaultInputWidth, 0, 0, false, true, 0, 0, true);
            // The value box starts at "0", which the OK handler rejects, so the user has to enter
            // a value; input is limited to 20 characters.
            AddControlToForm(EnumFormControlTypes.TextBox, "labelValueCaption", LocalResourceManager.GetString("LabelValue"), "textBoxValue", "0", defaultInputWidth, 0, 20, false, true, 0, 0, true);
            AddControlToForm(EnumFormControlTypes.ComboBox, "labelRoundingCaption", LocalResourceManager.GetString("LabelRounding"), "comboBoxRounding", "", defaultInputWidth, 0, 0, false, true, 0, 0, true);

            // The item types are listed in the order of EnumSearchItemTypes, so the index is the
            // sub type sent. A single master regulates its own type only.
            var comboBoxItemType = (ComboBox)AddedControls["comboBoxItemType"];
            comboBoxItemType.Items.AddRange(new object[] { LocalResourceManager.GetString("ItemTypeBoth"), LocalResourceManager.GetString("ItemTypeRent"), LocalResourceManager.GetString("ItemTypeSale") });
            // A single item master fixes the type to its own and locks the list; a group or a
            // renter starts at Both and the user may narrow it.
            switch (RegulationObjectType)
            {
                case EnumObjectTypes.ItemRent:
                    comboBoxItemType.SelectedIndex = (int)EnumSearchItemTypes.Rent;
                    comboBoxItemType.Enabled = false;
                    break;
                case EnumObjectTypes.ItemSale:
                    comboBoxItemType.SelectedIndex = (int)EnumSearchItemTypes.Sale;
                    comboBoxItemType.Enabled = false;
                    break;
                default:
                    comboBoxItemType.SelectedIndex = (int)EnumSearchItemTypes.Both;
                    break;
            }
            // Index 0 is a percentage, index 1 an amount.
            var comboBoxValueType = (ComboBox)AddedControls["comboBoxValueType"];
            comboBoxValueType.Items.AddRange(new object[] { LocalResourceManager.GetString("ValueTypePercent"), LocalResourceManager.GetString("ValueTypeAmount") });
            comboBoxValueType.SelectedIndex = 0;
            // The index is the rounding type sent.
            var comboBoxRounding = (ComboBox)AddedControls["comboBoxRounding"];
            comboBoxRounding.Items.AddRange(new object[] { LocalResourceManager.GetString("RoundingNone"), LocalResourceManager.GetString("RoundingWhole"), LocalResourceManager.GetString("RoundingTen") });
            comboBoxRounding.SelectedIndex = 0;
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                decimal value;
                // Parsed with the user's culture, allowing a sign, group separators and a decimal
                // point; "-5" is sent as -5, while "0", an empty box or "abc" shows the warning
                // and keeps the dialog open.
                if (!decimal.TryParse(AddedControls["textBoxValue"].Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value) || value == 0M)
                {
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorValueText"), LocalResourceManager.GetString("DialogTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The renter whose prices change: the regulated renter itself, else the renter
                // logged on.
                long renterId = RegulationObjectType == EnumObjectTypes.Renter ? RegulationObjectId
                    : (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter ? CurrentLogonInfo.BusinessPartnerId : 0L);
                Cursor = Cursors.WaitCursor;
                // The value type goes as a flag, true for the first entry, percentage; e.g.
                // regulating a renter with id 42 sends 42 as both the object and the renter id,
                // while a group regulated by a logged-on renter sends that renter's own partner
                // id.
                CurrentLogonInfo.WsItem.PriceRegulation(RegulationObjectId, (int)RegulationObjectType,
                    ((ComboBox)AddedControls["comboBoxItemType"]).SelectedIndex, renterId,
                    ((ComboBox)AddedControls["comboBoxValueType"]).SelectedIndex == 0, value,
                    ((ComboBox)AddedControls["comboBoxRounding"]).SelectedIndex, CurrentLogonInfo.UniqueHandle);
                Cursor = Cursors.Default;
                // Set only after the service call returned without an exception, so the caller can
                // rely on it to refresh its prices.
                SelectedOkFlag = true;
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("128002", ex);
            }
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            SelectedOkFlag = false;
            Close();
        }

        /// <summary>
        /// Hooks the base form's OK and Cancel buttons and the Load event to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemPriceRegulation";
            this.Load += new System.EventHandler(this.FormItemPriceRegulationLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
