using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Items.Wizard
{
    /// <summary>
    /// Builds a step-by-step dialog from a wizard template:
    /// &lt;WizardTemplate&gt;&lt;Type/&gt;&lt;Steps&gt;&lt;Title&gt;step caption&lt;Fields&gt;&lt;Name Type=".." ..&gt;caption&lt;/Name&gt;..&lt;/Fields&gt;&lt;Info&gt;&lt;InfoContent/&gt;&lt;/Info&gt;&lt;/Title&gt;..
    /// Each step is a tab page, Next/Finish is the OK button. Finish on an "ItemMaster" template
    /// saves a new rent item master with the values of the fields named as its properties.
    /// </summary>
    public class FormWizard : FormBaseEx
    {
        public long ObjectId { get; set; }

        public string ObjectNumber { get; set; }

        public string ObjectType { get; set; }

        public XmlDocument XmlTemplate { get; set; }

        private readonly List<XmlElement> _fields = new List<XmlElement>();
        private long _itemGroupId;

        public FormWizard()
        {
            ObjectNumber = "";
            ObjectType = "";
            InitializeComponent();
        }

        private void FormWizardLoad(object sender, EventArgs e)
        {
            try
            {
                SetResources();
                SuspendLayout();
                if (string.IsNullOrEmpty(ObjectType))
                {
                    ObjectType = XmlTemplate.DocumentElement["Type"].InnerText;
                }
                BuildForm();
                UpdateForm();
                TabControlMain.SelectedIndexChanged += (s, a) => SetOkText();
                SetOkText();
                LoadingFinished = true;
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ResumeLayout(false);
                ShowGeneralError("129001", ex);
            }
        }

        private void BuildForm()
        {
            ResizeForm(2, 1);
            Text = XmlTemplate.DocumentElement["Title"].InnerText;
            LabelHeader.Text = "";
            ShowHelpButtonFlag = false;
            TabControlMain.TabPages.Clear();
            int page = 0;
            foreach (XmlElement step in XmlTemplate.DocumentElement["Steps"].ChildNodes)
            {
                TabControlMain.TabPages.Add(new TabPage(step.FirstChild is XmlText ? step.FirstChild.Value : ""));
                curVerticalPos = 0;
                if (step["Fields"] != null)
                {
                    foreach (XmlElement field in step["Fields"].ChildNodes)
                    {
                        AddField(field, page);
                    }
                }
                if (step["Info"] != null && step["Info"]["InfoContent"] != null)
                {
                    // The step's help is shown as plain text below its fields; nothing is fetched.
                    string info = Regex.Replace(step["Info"]["InfoContent"].InnerText.Replace("<br>", "\r\n"), "<[^>]*>", "");
                    AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, page, 0, true);
                    AddControlToForm(EnumFormControlTypes.Label, "", "", "labelInfo" + page, System.Net.WebUtility.HtmlDecode(info).Trim(), 2 * InputWidth, 120, 0, false, true, page, 0, true);
                }
                page++;
            }
        }

        private void AddField(XmlElement field, int page)
        {
            string type = field.GetAttribute("Type");
            string caption = field.FirstChild is XmlText ? field.FirstChild.Value : "";
            string name = "wizard" + _fields.Count + field.Name;
            int height = field.HasAttribute("Height") ? int.Parse(field.GetAttribute("Height")) : 0;
            int maxLength = field.HasAttribute("MaxLength") ? int.Parse(field.GetAttribute("MaxLength")) : 0;
            bool enabled = field.GetAttribute("ReadOnly") != "1";
            switch (type)
            {
                case "Label":
                case "LabelHeader":
                    AddControlToForm(type == "Label" ? EnumFormControlTypes.Label : EnumFormControlTypes.LabelHeader, "", caption, "", "", defaultInputWidth, 0, 0, false, true, page, 0, true);
                    return;
                case "SeparatorBlank":
                    AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, page, 0, true);
                    return;
                case "Attachments":
                    AddAttachmentsControl("attachments" + page, 2, height, page);
                    return;
                case "ComboBox":
                    AddControlToForm(EnumFormControlTypes.ComboBox, "caption" + name, caption, name, "", defaultInputWidth, 0, 0, false, enabled, page, 0, true);
                    break;
                case "DateTimePicker":
                    AddControlToForm(EnumFormControlTypes.DateTimePicker, "caption" + name, caption, name, "", defaultInputWidth, 0, 0, false, enabled, page, 0, true);
                    break;
                case "ListView":
                    AddControlToForm(EnumFormControlTypes.ListView, "caption" + name, caption, name, "", 2 * InputWidth, height, 0, false, enabled, page, 0, true);
                    break;
                case "ButtonsNewModifyDelete":
                    AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", name, "", 0, 0, 0, false, enabled, page, 0, true);
                    return;
                default:
                    // Text, TextMultiline and Currency are text boxes; a field with an Open
                    // attribute gets a button below it that picks the value.
                    AddControlToForm(EnumFormControlTypes.TextBox, "caption" + name, caption, name, "", defaultInputWidth, height, maxLength, type == "TextMultiline", enabled, page, 0, true);
                    if (field.HasAttribute("Open"))
                    {
                        AddControlToForm(EnumFormControlTypes.Button, "", "", "button" + name, field.GetAttribute("Open"), defaultInputWidth, 0, 0, false, true, page, 0, true);
                    }
                    break;
            }
            field.SetAttribute("ControlName", name);
            _fields.Add(field);
        }

        private void SetOkText()
        {
            ButtonOk.Text = TabControlMain.SelectedIndex < TabControlMain.TabPages.Count - 1
                ? LocalResourceManager.GetString("ButtonNextText")
                : LocalResourceManager.GetString("ButtonFinishText");
        }

        /// <summary>The Open button of the item group field picks a group from the item tree.</summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                string senderName = ((Control)sender).Name;
                string name = senderName.StartsWith("button") ? senderName.Substring("button".Length) : "";
                if (!AddedControls.ContainsKey(name)) return;
                using (var list = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.ItemTreeStructure, ElementType = 1, SelectOnlyFlag = true, AllowNewFlag = false, AllowModifyFlag = false, AllowDeleteFlag = false })
                {
                    list.ShowDialog();
                    if (list.SelectedOkFlag && list.ElementId > 0)
                    {
                        _itemGroupId = list.ElementId;
                        AddedControls[name].Text = CurrentLogonInfo.WsItem.GetItemGroup(_itemGroupId, 0, CurrentLanguageId, CurrentLogonInfo.UniqueHandle).Title;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("129002", ex);
            }
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                if (TabControlMain.SelectedIndex < TabControlMain.TabPages.Count - 1)
                {
                    TabControlMain.SelectedIndex++;
                    return;
                }
                // A mandatory field must be filled, unless the service fills it (read-only and
                // nothing to pick it with).
                foreach (XmlElement field in _fields)
                {
                    Control control = AddedControls[field.GetAttribute("ControlName")];
                    if (field.GetAttribute("Mandatory") == "1" && (control.Enabled || field.HasAttribute("Open")) && control.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(string.Format(LocalResourceManager.GetString("messageErrorMandatoryText"), field.FirstChild is XmlText ? field.FirstChild.Value : field.Name), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        control.Focus();
                        return;
                    }
                }
                if (ObjectType == "ItemMaster")
                {
                    // Creating item masters is the System partner's work, as in the item master window.
                    if (CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.System)
                    {
                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    var itemRent = new ItemRent { ElementId = ObjectId, ItemGroup = new ItemGroup { ElementId = _itemGroupId } };
                    foreach (XmlElement field in _fields)
                    {
                        PropertyInfo property = typeof(ItemRent).GetProperty(field.Name);
                        Control control = AddedControls[field.GetAttribute("ControlName")];
                        if (property != null && property.PropertyType == typeof(string) && control.Enabled)
                        {
                            property.SetValue(itemRent, control.Text.Trim(), null);
                        }
                    }
                    Cursor = Cursors.WaitCursor;
                    ObjectId = CurrentLogonInfo.WsItem.UpdateItemRent(itemRent, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                    Cursor = Cursors.Default;
                }
                SelectedOkFlag = true;
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("129003", ex);
            }
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            SelectedOkFlag = false;
            Close();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormWizard";
            this.Load += new System.EventHandler(this.FormWizardLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
