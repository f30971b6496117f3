/*
 * When loaded, reads a caller-supplied XML template, takes the object type from it unless one is
 * preset, and for "ItemMaster" fetches a blank rent item master from the item service; BuildForm
 * then turns each step into a tab page and each field element into a control through AddField,
 * which stamps a ControlName attribute on the element and records it in _fields. The OK button
 * moves tab by tab and on the last checks mandatory fields, copies each control's value into the
 * fetched ItemRent by field name, saves it and then its attachments. List fields keep the real
 * elements in each row's Tag, which their New, Modify and Delete buttons edit through ButtonClick.
 * Make and Model changes keep an automatic title filled until the user types one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Items.ItemMasterDetail;
using QuaraZo.NetHirePro.UserControls.SpecificationSets;
using QuaraZo.NetHirePro.WebReferenceItem;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using ItemProducerElement = QuaraZo.NetHirePro.WebReferenceNetHire.ItemProducerElement;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Items.Wizard
{
    /// <summary>
    /// Builds a step-by-step dialog from a wizard template:
    /// &lt;WizardTemplate&gt;&lt;Type/&gt;&lt;Steps&gt;&lt;Title&gt;step caption&lt;Fields&gt;&lt;Name Type=".." ..&gt;caption&lt;/Name&gt;..&lt;/Fields&gt;&lt;Info&gt;&lt;InfoContent/&gt;&lt;/Info&gt;&lt;/Title&gt;..
    /// Each step is a tab page, Next/Finish is the OK button. Finish on an "ItemMaster" template
    /// saves a new rent item master with the values of its fields, each shown, filled and saved as
    /// the item master window does for the same member (its texts, lists, pickers of parts,
    /// accessories, return controls and service groups, specifications and attachments).
    /// </summary>
    public class FormWizard : FormBaseEx
    {
        /// <summary>
        /// Passed to GetDialogItemRent when the blank master is fetched; after Finish it holds the
        /// id UpdateItemRent returned.
        /// </summary>
        public long ObjectId { get; set; }

        public string ObjectNumber { get; set; }

        /// <summary>
        /// Left empty, Load takes it from the template's Type element; only "ItemMaster" fetches
        /// and saves an item master, with any other value Finish just closes with OK.
        /// </summary>
        public string ObjectType { get; set; }

        /// <summary>
        /// Must be set before the form is shown; Load and BuildForm read its root's Type, Title and
        /// Steps elements, and a missing one throws, which Load reports through ShowGeneralError.
        /// </summary>
        public XmlDocument XmlTemplate { get; set; }

        /// <summary>
        /// The field elements that got an input control (not labels, separators, attachments,
        /// specifications or button rows), in template order; its count numbers the next control
        /// name, and its last entry is the list a following button row acts on.
        /// </summary>
        private readonly List<XmlElement> _fields = new List<XmlElement>();
        /// <summary>
        /// Stays 0 until the Open picker returns a group, and is written to the new master on
        /// Finish as it is.
        /// </summary>
        private long _itemGroupId;
        /// <summary>
        /// Null for templates of other types, which makes FillComboBox and ShowSpecifications do
        /// nothing.
        /// </summary>
        private DialogItemRent _myDialogItemRent;
        /// <summary>
        /// In the same order as the Make list's first entries, so a selected index below its length
        /// is a producer and an index at or past it is the add entry; it starts empty so that
        /// before Make is filled no index counts as a producer.
        /// </summary>
        private ItemProducerElement[] _itemProducers = new ItemProducerElement[0];
        /// <summary>
        /// The title SetAutoTitle last wrote; a Title text still equal to it counts as not typed by
        /// the user and may be replaced.
        /// </summary>
        private string _autoTitle = "";
        /// <summary>
        /// A single instance, placed by the Specifications field and read back on Finish, so a
        /// template gets one specification grid.
        /// </summary>
        private readonly UserControlSpecificationSets _userControlSpecificationSets = new UserControlSpecificationSets();

        // The item master window's texts (its list entries and questions), for the same members.
        private readonly ResourceManager _itemMasterResources = new ResourceManager(typeof(FormItemMasterDetail).FullName + "Strings", typeof(FormItemMasterDetail).Assembly);

        // The item master's list that each list field of the template holds.
        private static readonly Dictionary<string, string> ListMembers = new Dictionary<string, string>
        {
            { "ItemParts", "ItemParts" }, { "Accessories", "ItemAccessories" }, { "ReturnControls", "ReturnControls" }, { "Services", "ServiceGroups" }
        };

        /// <summary>
        /// Empty strings rather than null, so Load's IsNullOrEmpty check takes the type from the
        /// template when the caller set none.
        /// </summary>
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
                // A type preset by the caller wins and the template's Type element is not read.
                if (string.IsNullOrEmpty(ObjectType))
                {
                    ObjectType = XmlTemplate.DocumentElement["Type"].InnerText;
                }
                // The master has to be fetched before BuildForm, because FillComboBox and
                // ShowSpecifications, called while fields are added, read from it.
                if (ObjectType == "ItemMaster")
                {
                    // A new master, as the item master window gets it for the System.
                    _myDialogItemRent = CurrentLogonInfo.WsItem.GetDialogItemRent(ObjectId, 0, 0, 0, 0, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                }
                BuildForm();
                UpdateForm();
                // Attached after the build, so any tab change, by Next or by clicking a tab,
                // relabels the OK button; the call below labels it for the first tab.
                TabControlMain.SelectedIndexChanged += (s, a) => SetOkText();
                SetOkText();
                // Set last, so the selection and text changes raised while controls are filled do
                // not run SetAutoTitle or open the add-make window.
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
            // The window caption is the template root's Title element.
            Text = XmlTemplate.DocumentElement["Title"].InnerText;
            LabelHeader.Text = "";
            ShowHelpButtonFlag = false;
            TabControlMain.TabPages.Clear();
            // Counts the tab pages, so each step's controls are added to its own page.
            int page = 0;
            foreach (XmlElement step in XmlTemplate.DocumentElement["Steps"].ChildNodes)
            {
                // The caption is the step's leading text node, e.g.
                // <Title>Basics<Fields>...</Fields></Title> gives a tab "Basics"; a step that
                // starts with an element gets an empty caption.
                TabControlMain.TabPages.Add(new TabPage(step.FirstChild is XmlText ? step.FirstChild.Value : ""));
                // Restarts the vertical position so each step's controls are stacked from the top
                // of its page.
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
                    // The info text has had "<br>" turned into line breaks, other tags removed and
                    // entities decoded, e.g. "Pick a <b>group</b><br>then save &amp; close" shows
                    // "Pick a group" and, on the next line, "then save & close"; it is a label two
                    // inputs wide and 120 high.
                    AddControlToForm(EnumFormControlTypes.Label, "", "", "labelInfo" + page, System.Net.WebUtility.HtmlDecode(info).Trim(), 2 * InputWidth, 120, 0, false, true, page, 0, true);
                }
                page++;
            }
        }

        /// <summary>
        /// Adds the controls for one field element of a step to the given page; only fields that
        /// take input are numbered, stamped with their control name and kept.
        /// </summary>
        private void AddField(XmlElement field, int page)
        {
            string type = field.GetAttribute("Type");
            string caption = field.FirstChild is XmlText ? field.FirstChild.Value : "";
            // The running count keeps names unique even if a template repeats an element, e.g. the
            // third input field, a <Model> element, is named "wizard2Model".
            string name = "wizard" + _fields.Count + field.Name;
            // Height and MaxLength default to 0 when absent; a value that is not an integer makes
            // int.Parse throw, which Load reports.
            int height = field.HasAttribute("Height") ? int.Parse(field.GetAttribute("Height")) : 0;
            int maxLength = field.HasAttribute("MaxLength") ? int.Parse(field.GetAttribute("MaxLength")) : 0;
            // Only ReadOnly="1" disables the control; any other value leaves it enabled.
            bool enabled = field.GetAttribute("ReadOnly") != "1";
            switch (type)
            {
                // Labels and headers show their caption only and take no input, so they are not
                // kept in _fields.
                case "Label":
                case "LabelHeader":
                    AddControlToForm(type == "Label" ? EnumFormControlTypes.Label : EnumFormControlTypes.LabelHeader, "caption" + name, caption, "", "", defaultInputWidth, 0, 0, false, true, page, 0, true);
                    return;
                case "SeparatorBlank":
                    AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, page, 0, true);
                    return;
                case "Attachments":
                    AddAttachmentsControl("attachments" + page, 2, height, page);
                    // The attachment list starts for id 0, as the master has no id yet; the
                    // attachments are saved under the new id after Finish.
                    AttachmentControl.InitializeAttachmentList(0);
                    AttachmentControl.UpdateDatasetAttachment();
                    return;
                case "Specifications":
                    _userControlSpecificationSets.Name = name;
                    _userControlSpecificationSets.Location = new System.Drawing.Point(HorizontalOrigin, VerticalOrigin);
                    // The grid is as wide as a caption and an input together and as high as the
                    // template says; the vertical position moves past it so following controls go
                    // below.
                    _userControlSpecificationSets.Size = new System.Drawing.Size(CaptionWidth + InputWidth, height);
                    _userControlSpecificationSets.TabIndex = TabIndexCounter++;
                    _userControlSpecificationSets.GeneralResources = CurrentLogonInfo.GeneralResources;
                    _userControlSpecificationSets.SpecificationType = EnumSpecificationTypes.Specification;
                    TabControlMain.TabPages[page].Controls.Add(_userControlSpecificationSets);
                    curVerticalPos += height;
                    // Fills the grid from the fetched master's definitions; without a master it
                    // stays empty.
                    ShowSpecifications();
                    return;
                case "ComboBox":
                    AddControlToForm(EnumFormControlTypes.ComboBox, "caption" + name, caption, name, "", defaultInputWidth, 0, 0, false, enabled, page, 0, true);
                    // Filled by element name (Make, TransportCode or Status); a combo box of any
                    // other name stays empty.
                    FillComboBox(field, (ComboBox)AddedControls[name]);
                    break;
                case "DateTimePicker":
                    AddControlToForm(EnumFormControlTypes.DateTimePicker, "caption" + name, caption, name, "", defaultInputWidth, 0, 0, false, enabled, page, 0, true);
                    // SubType is a custom date format, e.g. SubType="MM/yyyy" shows month and year
                    // only; without it the picker keeps its default format.
                    if (field.HasAttribute("SubType"))
                    {
                        var picker = (DateTimePicker)AddedControls[name];
                        picker.Format = DateTimePickerFormat.Custom;
                        picker.CustomFormat = field.GetAttribute("SubType");
                    }
                    break;
                case "ListView":
                    // A caption label is added only for a non-empty caption;
                    // Columns="<Number,80><Title,200>" adds columns "Number", 80 wide, and
                    // "Title", 200 wide, and text not in that form adds none.
                    AddControlToForm(EnumFormControlTypes.ListView, caption.Length > 0 ? "caption" + name : "", caption, name, "", 2 * InputWidth, height, 0, false, enabled, page, 0, true);
                    // Columns="<caption,width><caption,width>..."
                    foreach (Match column in Regex.Matches(field.GetAttribute("Columns"), "<([^,>]*),([0-9]+)>"))
                    {
                        ((ListView)AddedControls[name]).Columns.Add(column.Groups[1].Value, int.Parse(column.Groups[2].Value));
                    }
                    break;
                // Named "button" plus the last kept field's control name, e.g.
                // "buttonwizard3ItemParts"; ButtonClick expects the names to end in New, Modify or
                // Delete after that, so the row must follow its list field in the template.
                case "ButtonsNewModifyDelete":
                    // The buttons act on the list field just above them.
                    AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "button" + _fields[_fields.Count - 1].GetAttribute("ControlName"), "", 64, 0, 0, false, enabled, page, 0, true);
                    return;
                default:
                    // Text, TextMultiline and Currency are text boxes; a field with an Open
                    // attribute gets a button below it that picks the value.
                    AddControlToForm(EnumFormControlTypes.TextBox, "caption" + name, caption, name, "", defaultInputWidth, height, maxLength, type == "TextMultiline", enabled, page, 0, true);
                    // The Open attribute's text is the button's caption; ButtonClick treats any
                    // such button as the item group picker for this field.
                    if (field.HasAttribute("Open"))
                    {
                        AddControlToForm(EnumFormControlTypes.Button, "", "", "button" + name, field.GetAttribute("Open"), defaultInputWidth, 0, 0, false, true, page, 0, true);
                    }
                    break;
            }
            // The control name is written into the template element itself, which is how
            // ButtonClick, the change events and the OK handler find a field's control and a
            // control's field.
            field.SetAttribute("ControlName", name);
            _fields.Add(field);
        }

        private void SetOkText()
        {
            // Next on every tab but the last, Finish on the last; a one-step template shows Finish
            // at once.
            ButtonOk.Text = TabControlMain.SelectedIndex < TabControlMain.TabPages.Count - 1
                ? LocalResourceManager.GetString("ButtonNextText")
                : LocalResourceManager.GetString("ButtonFinishText");
        }

        /// <summary>
        /// The Open button of the item group field picks a group from the item tree; the New, Modify
        /// and Delete buttons of a list field change its rows as the item master window does.
        /// </summary>
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                string senderName = ((Control)sender).Name;
                // E.g. "buttonwizard3ItemPartsNew" gives "wizard3ItemPartsNew", which the pattern
                // below splits into "wizard3ItemParts" and "New"; the end anchor makes the split
                // take only the trailing action word.
                string name = senderName.StartsWith("button") ? senderName.Substring("button".Length) : "";
                Match listButton = Regex.Match(name, "^(.*)(New|Modify|Delete)$");
                // Only a prefix that names a list view is a list button; every other button falls
                // through to the item group picker.
                if (listButton.Success && AddedControls.ContainsKey(listButton.Groups[1].Value) && AddedControls[listButton.Groups[1].Value] is ListView listView)
                {
                    // The field element's name leads through ListMembers to the ItemRent property
                    // and its array's element type, e.g. <Accessories> to ItemAccessories; a list
                    // field whose name is not a ListMembers key throws and is reported below.
                    Type elementType = typeof(ItemRent).GetProperty(ListMembers[_fields.Single(f => f.GetAttribute("ControlName") == listView.Name).Name]).PropertyType.GetElementType();
                    switch (listButton.Groups[2].Value)
                    {
                        case "New":
                            ListNew(listView, elementType);
                            break;
                        case "Modify":
                            ListModify(listView);
                            break;
                        default:
                            ListDelete(listView, elementType);
                            break;
                    }
                    return;
                }
                // A button whose stripped name is an added control is an Open button, and every
                // such button picks an item group from the tree in select-only mode.
                if (!AddedControls.ContainsKey(name)) return;
                using (var list = new FormList { CurrentLogonInfo = CurrentLogonInfo, ListType = EnumFormListTypes.ItemTreeStructure, ElementType = 1, SelectOnlyFlag = true, AllowNewFlag = false, AllowModifyFlag = false, AllowDeleteFlag = false })
                {
                    list.ShowDialog();
                    // Cancel or an element id of 0 leaves the group and the field's text as they
                    // were.
                    if (list.SelectedOkFlag && list.ElementId > 0)
                    {
                        _itemGroupId = list.ElementId;
                        // The field shows the group's title in the current language, while the id
                        // is kept for the save.
                        AddedControls[name].Text = CurrentLogonInfo.WsItem.GetItemGroup(_itemGroupId, 0, CurrentLanguageId, CurrentLogonInfo.UniqueHandle).Title;
                        // A master is fetched again for the picked group only to take its
                        // specification definitions, which replace those of the master being
                        // built; every other value entered so far stays.
                        if (_myDialogItemRent != null)
                        {
                            // A new master of this group has the group's specifications.
                            _myDialogItemRent.ItemRent.SpecificationValueDefinitions = CurrentLogonInfo.WsItem.GetDialogItemRent(ObjectId, 0, 0, 0, _itemGroupId, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle).ItemRent.SpecificationValueDefinitions;
                            ShowSpecifications();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("129002", ex);
            }
        }

        private void ShowSpecifications()
        {
            // Nothing to show for templates without an item master.
            if (_myDialogItemRent == null) return;
            _userControlSpecificationSets.SpecificationValueDefinitions = _myDialogItemRent.ItemRent.SpecificationValueDefinitions;
            _userControlSpecificationSets.UpdateDataGridWithSpecificationValueDefinitions();
        }

        /// <summary>Fills a list field of the template as the item master window fills the same member.</summary>
        private void FillComboBox(XmlElement field, ComboBox comboBox)
        {
            // Without a master the combo box stays empty.
            if (_myDialogItemRent == null) return;
            // Cleared first so refilling after a new make does not list producers twice.
            comboBox.Items.Clear();
            switch (field.Name)
            {
                case "Make":
                    // The item producers, as the item master window's producer list shows them,
                    // then the entry that adds one.
                    _itemProducers = CurrentLogonInfo.WsNh.GetListOfItemProducers("", "", false, true, 0, CurrentLogonInfo.UniqueHandle);
                    // The producers come fresh from the service on every fill, so one just added
                    // shows up.
                    comboBox.Items.AddRange(_itemProducers.Select(p => (object)p.Title).ToArray());
                    // The Modify attribute's text is the add entry; coming after all producers,
                    // its index equals the producers' count, which ComboBoxSelectedIndexChanged
                    // checks; without the attribute there is no add entry.
                    if (field.HasAttribute("Modify"))
                    {
                        comboBox.Items.Add(field.GetAttribute("Modify"));
                    }
                    // Selects the master's producer by id; an id not in the list, such as that of
                    // a master with no producer, gives -1 and nothing is selected.
                    comboBox.SelectedIndex = Array.FindIndex(_itemProducers, p => p.Id == _myDialogItemRent.ItemRent.ItemProducer.ElementId);
                    break;
                case "TransportCode":
                    // Each entry reads "number, title", e.g. "12, Pallet", in the order of
                    // TransportCodes, so the OK handler maps the index straight back.
                    comboBox.Items.AddRange(_myDialogItemRent.TransportCodes.Select(t => (object)string.Format("{0}, {1}", t.Number, t.Title)).ToArray());
                    comboBox.SelectedIndex = Array.FindIndex(_myDialogItemRent.TransportCodes, t => t.Id == _myDialogItemRent.ItemRent.TransportCodeId);
                    break;
                case "Status":
                    // Index 0 is visible and 1 hidden, matching the HiddenFlag the OK handler
                    // saves.
                    comboBox.Items.Add(_itemMasterResources.GetString("comboBoxHiddenNo"));
                    comboBox.Items.Add(_itemMasterResources.GetString("comboBoxHiddenYes"));
                    comboBox.SelectedIndex = _myDialogItemRent.ItemRent.HiddenFlag ? 1 : 0;
                    break;
            }
        }

        /// <summary>The Make field's last entry adds a make: the item producer window, as the main window opens it for a new one.</summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var comboBox = (ComboBox)sender;
                XmlElement field = _fields.SingleOrDefault(f => f.GetAttribute("ControlName") == comboBox.Name);
                // Ignores changes during load, combo boxes not made from the template, and every
                // field but Make.
                if (!LoadingFinished || field == null || field.Name != "Make") return;
                // An index at or past the producers' count is the add entry.
                if (comboBox.SelectedIndex >= _itemProducers.Length)
                {
                    using (var form = new Admin.BusinessPartners.ProducerDetail.FormProducerDetail { ElementId = 0, CurrentLogonInfo = CurrentLogonInfo })
                    {
                        form.ShowDialog();
                        // The master's producer becomes the window's ElementId, and the list is
                        // refilled so the new producer appears and is selected by that id.
                        _myDialogItemRent.ItemRent.ItemProducer.ElementId = form.ElementId;
                    }
                    FillComboBox(field, comboBox);
                }
                SetAutoTitle();
            }
            catch (Exception ex)
            {
                ShowGeneralError("129004", ex);
            }
        }

        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            // Only the Model field's text box updates the automatic title.
            if (LoadingFinished && _fields.Any(f => f.Name == "Model" && f.GetAttribute("ControlName") == ((Control)sender).Name)) SetAutoTitle();
        }

        /// <summary>A title left empty (or as filled here) is the make and the model.</summary>
        private void SetAutoTitle()
        {
            // Finds the control of the first kept field with the given element name, or null when
            // the template has none.
            Func<string, Control> control = fieldName => _fields.Where(f => f.Name == fieldName).Select(f => AddedControls[f.GetAttribute("ControlName")]).FirstOrDefault();
            Control title = control("Title");
            // Stops when there is no Title field or it holds text the user typed, i.e. non-blank
            // text other than the last automatic title.
            if (title == null || (title.Text.Trim().Length > 0 && title.Text != _autoTitle)) return;
            Control make = control("Make");
            // E.g. make "Alpha" and model "200" give "Alpha 200"; with the add entry selected the
            // make counts as empty, and Trim drops the leading space, giving "200".
            _autoTitle = string.Format("{0} {1}", make != null && ((ComboBox)make).SelectedIndex < _itemProducers.Length ? make.Text : "", control("Model")?.Text).Trim();
            title.Text = _autoTitle;
        }

        /// <summary>A row of a list field, as the item master window shows the element in its list.</summary>
        private ListViewItem Row(object element)
        {
            // The row's columns depend on the element's type, and Tag keeps the element itself,
            // which the OK handler copies into the master; anything other than a part, accessory
            // or return control is taken as a service group.
            switch (element)
            {
                case WebReferenceItem.ItemPart part:
                    return new ListViewItem(new[] { part.ElementNumber, part.Title, part.NumberOfItemParts.ToString(CultureInfo.InvariantCulture) }) { Tag = part };
                case ItemAccessory accessory:
                    return new ListViewItem(new[] { accessory.ElementNumber, accessory.Title, _itemMasterResources.GetString(accessory.OptionalFlag ? "ListOptionalYes" : "ListOptionalNo"), accessory.NumberOfItems.ToString(CultureInfo.InvariantCulture) }) { Tag = accessory };
                case WebReferenceItem.ReturnControl returnControl:
                    return new ListViewItem(new[] { returnControl.ElementNumber, returnControl.Title, _itemMasterResources.GetString(returnControl.Type == EnumReturnControlTypes.Standard ? "ListCategoryStandard" : "ListCategoryCleaning") }) { Tag = returnControl };
                default:
                    return new ListViewItem(new[] { ((ServiceGroup)element).Title }) { Tag = element };
            }
        }

        /// <summary>A row's element as the list window takes it back, selected: what it is and how many.</summary>
        private static FormList.GeneralDataElement Picked(object element)
        {
            // Marked selected, so the list window shows the rows already listed as picked; ListNew
            // also matches picked elements to rows through the Id and Type set here, with every
            // return control typed as a sale item and a service group left at type 0.
            switch (element)
            {
                case WebReferenceItem.ItemPart part:
                    return new FormList.GeneralDataElement { Id = part.ItemRentOrSaleId, Type = (int)part.ItemRentOrSaleType, Title = part.Title, Quantity = part.NumberOfItemParts, Selected = true };
                case ItemAccessory accessory:
                    return new FormList.GeneralDataElement { Id = accessory.ItemRentOrSaleId, Type = (int)accessory.ItemRentOrSaleType, Title = accessory.Title, Quantity = accessory.NumberOfItems, Selected = true };
                case WebReferenceItem.ReturnControl returnControl:
                    return new FormList.GeneralDataElement { Id = returnControl.ItemSaleId, Type = (int)Enums.Server.EnumItemTypes.Sale, Title = returnControl.Title, Quantity = 1, Selected = true };
                default:
                    return new FormList.GeneralDataElement { Id = ((ServiceGroup)element).ElementId, Title = ((ServiceGroup)element).Title, Selected = true };
            }
        }

        /// <summary>
        /// The element for what the list window picked, as the item master window makes it: a new one
        /// (a new part or accessory at the quantity picked, an optional accessory, a standard return
        /// control), or the one listed already with the quantity picked.
        /// </summary>
        private static object Element(Type elementType, FormList.GeneralDataElement picked, object listed)
        {
            // With no listed element a new one is made; a part or accessory already listed keeps
            // its other values and only takes the picked quantity, e.g. an accessory listed with 1
            // and picked with 3 becomes 3 and stays optional or not as it was.
            if (elementType == typeof(WebReferenceItem.ItemPart))
            {
                var part = (WebReferenceItem.ItemPart)listed ?? new WebReferenceItem.ItemPart { ElementNumber = picked.Number, Title = picked.Title, ItemRentOrSaleId = picked.Id, ItemRentOrSaleType = (EnumItemTypes)picked.Type };
                part.NumberOfItemParts = picked.Quantity;
                return part;
            }
            if (elementType == typeof(ItemAccessory))
            {
                var accessory = (ItemAccessory)listed ?? new ItemAccessory { ElementNumber = picked.Number, Title = picked.Title, ItemRentOrSaleId = picked.Id, ItemRentOrSaleType = (EnumItemTypes)picked.Type, OptionalFlag = true };
                accessory.NumberOfItems = picked.Quantity;
                return accessory;
            }
            if (elementType == typeof(WebReferenceItem.ReturnControl))
            {
                // A return control or service group already listed is returned unchanged.
                return listed ?? new WebReferenceItem.ReturnControl { ElementNumber = picked.Number, Title = picked.Title, ItemSaleId = picked.Id, Type = EnumReturnControlTypes.Standard };
            }
            return listed ?? new ServiceGroup { ElementId = picked.Id, ElementNumber = picked.Number, Title = picked.Title };
        }

        /// <summary>
        /// The item master window's picker for the list: item masters (parts of rent items,
        /// accessories, return controls of sale items), several at a time starting from the rows
        /// listed, or one service group. Picked elements are added or take the quantity picked,
        /// those taken out leave.
        /// </summary>
        private void ListNew(ListView listView, Type elementType)
        {
            // Service groups are picked one at a time, without search and without the listed rows
            // pre-selected.
            bool serviceGroups = elementType == typeof(ServiceGroup);
            using (var list = new FormList
            {
                CurrentLogonInfo = CurrentLogonInfo,
                ListType = serviceGroups ? EnumFormListTypes.ServiceGroups : EnumFormListTypes.ItemMasters,
                // (return controls are sale items: the list's search among sale items)
                ElementType = elementType == typeof(WebReferenceItem.ItemPart) ? 1 : elementType == typeof(WebReferenceItem.ReturnControl) ? (int)Enums.Server.EnumSearchItemTypes.Sale : 0,
                CaptionText = _itemMasterResources.GetString("messageSelect" + elementType.Name) ?? "",
                SelectOnlyFlag = true,
                AllowNewFlag = false,
                AllowModifyFlag = false,
                AllowDeleteFlag = false,
                MultiSelectFlag = !serviceGroups,
                SearchFlag = !serviceGroups
            })
            {
                if (!serviceGroups)
                {
                    // The listed rows go in as pre-selected elements so the user edits the current
                    // selection rather than starting empty.
                    list.AdditionalData = new ArrayList(listView.Items.Cast<ListViewItem>().Select(i => (object)Picked(i.Tag)).ToArray());
                }
                list.ShowDialog();
                // Cancel leaves the list as it was.
                if (!list.SelectedOkFlag) return;
                // Rows match picked elements by id and type; for service groups the type is
                // compared to 0, since Picked gives them none.
                Func<FormList.GeneralDataElement, ListViewItem> listed = picked => listView.Items.Cast<ListViewItem>().FirstOrDefault(i => Picked(i.Tag).Id == picked.Id && Picked(i.Tag).Type == (serviceGroups ? 0 : picked.Type));
                // A null selection from the window counts as none picked.
                foreach (FormList.GeneralDataElement picked in list.SelectedElements ?? new List<FormList.GeneralDataElement>())
                {
                    ListViewItem row = listed(picked);
                    if (row == null)
                    {
                        listView.Items.Add(Row(Element(elementType, picked, null)));
                    }
                    else
                    {
                        // The row is rebuilt so a changed quantity shows.
                        listView.Items[row.Index] = Row(Element(elementType, picked, row.Tag));
                    }
                }
                foreach (FormList.GeneralDataElement taken in list.DeSelectedElements ?? new List<FormList.GeneralDataElement>())
                {
                    // Elements taken out are removed; one not listed is skipped.
                    listed(taken)?.Remove();
                }
            }
        }

        /// <summary>The item master window's detail of the selected part, accessory or return control.</summary>
        private void ListModify(ListView listView)
        {
            // Acts on the first selected row; with none selected nothing happens.
            if (listView.SelectedItems.Count == 0) return;
            ListViewItem row = listView.SelectedItems[0];
            switch (row.Tag)
            {
                case WebReferenceItem.ItemPart part:
                    // The part takes the window's values after it closes; accessories and return
                    // controls below change only when their window reports OK.
                    using (var form = new ItemPart.FormItemPart { IsItItemFlag = (part.ItemRentOrSaleId != 0), ItemId = part.ItemRentOrSaleId, ItemNumber = part.ElementNumber, ItemTitle = part.Title, ItemType = part.ItemRentOrSaleType, NumberOfItems = part.NumberOfItemParts, Price = part.Price, CurrentLogonInfo = CurrentLogonInfo })
                    {
                        form.ShowDialog();
                        part.ElementNumber = form.ItemNumber;
                        part.Title = form.ItemTitle;
                        part.ItemRentOrSaleId = form.ItemId;
                        part.ItemRentOrSaleType = form.ItemType;
                        part.NumberOfItemParts = form.NumberOfItems;
                        part.Price = form.Price;
                    }
                    break;
                case ItemAccessory accessory:
                    using (var form = new ItemAccessoryDetail.FormItemAccessoryDetail { ItemId = accessory.ItemRentOrSaleId, ItemNumber = accessory.ElementNumber, ItemTitle = accessory.Title, OptionalFlag = accessory.OptionalFlag, Quantity = accessory.NumberOfItems, ItemRentOrSaleType = accessory.ItemRentOrSaleType, CurrentLogonInfo = CurrentLogonInfo })
                    {
                        form.ShowDialog();
                        if (form.SelectedOkFlag)
                        {
                            accessory.OptionalFlag = form.OptionalFlag;
                            accessory.NumberOfItems = form.Quantity;
                        }
                    }
                    break;
                case WebReferenceItem.ReturnControl returnControl:
                    using (var form = new ReturnControl.FormReturnControl { ItemId = returnControl.ItemSaleId, ItemNumber = returnControl.ElementNumber, ItemTitle = returnControl.Title, type = returnControl.Type, CurrentLogonInfo = CurrentLogonInfo })
                    {
                        form.ShowDialog();
                        if (form.OkButton)
                        {
                            returnControl.Type = form.type;
                        }
                    }
                    break;
                // Service groups have no detail window, so the row is left as it is.
                default:
                    return;
            }
            // The row is rebuilt from the same, now changed, element so the new values show.
            listView.Items[row.Index] = Row(row.Tag);
        }

        /// <summary>Takes the selected row out of the list when the user confirms, with the item master window's question.</summary>
        private void ListDelete(ListView listView, Type elementType)
        {
            if (listView.SelectedItems.Count == 0) return;
            ListViewItem row = listView.SelectedItems[0];
            // The question's texts come from the item master window's resources, keyed by element
            // type, e.g. "messageBoxDeleteItemAccessoryText1", and read "Text1 'title' Text2".
            string message = "messageBoxDelete" + elementType.Name;
            if (MessageBox.Show(string.Format("{0} '{1}' {2}", _itemMasterResources.GetString(message + "Text1"), Picked(row.Tag).Title, _itemMasterResources.GetString(message + "Text2")), _itemMasterResources.GetString(message + "Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                row.Remove();
            }
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            try
            {
                // Before the last tab OK only moves on; the tab change relabels the button.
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
                    // A read-only field without Open is skipped, while a read-only field with Open
                    // must still be picked, e.g. a mandatory item group left empty stops here.
                    if (field.GetAttribute("Mandatory") == "1" && (control.Enabled || field.HasAttribute("Open")) && control.Text.Trim().Length == 0)
                    {
                        // The warning names the field by its caption, or by its element name when
                        // it has none.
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
                    // The master fetched at load is filled in place and sent as a whole.
                    ItemRent itemRent = _myDialogItemRent.ItemRent;
                    // Stays 0 when no group was picked.
                    itemRent.ItemGroup.ElementId = _itemGroupId;
                    foreach (XmlElement field in _fields)
                    {
                        // List fields go through ListMembers, other fields by element name, e.g.
                        // <Title> to ItemRent.Title; a name with no matching property gives null
                        // and is ignored in the default branch.
                        PropertyInfo property = typeof(ItemRent).GetProperty(ListMembers.ContainsKey(field.Name) ? ListMembers[field.Name] : field.Name);
                        Control control = AddedControls[field.GetAttribute("ControlName")];
                        // -1 for controls that are not combo boxes.
                        int selectedIndex = control is ComboBox comboBox ? comboBox.SelectedIndex : -1;
                        switch (field.Name)
                        {
                            // Saved as the item master window saves the same member.
                            case "Make":
                                // The add entry or no selection leaves the master without a
                                // producer, id 0.
                                itemRent.ItemProducer.ElementId = selectedIndex >= 0 && selectedIndex < _itemProducers.Length ? _itemProducers[selectedIndex].Id : 0;
                                break;
                            case "PriceSale":
                                // Read through Price, so an empty or unparsable text saves 0.
                                itemRent.DefaultPriceNew = Price(control.Text);
                                break;
                            case "PriceRental":
                                itemRent.DefaultPriceRent = Price(control.Text);
                                break;
                            case "TransportCode":
                                // The index maps back through TransportCodes, the order the list
                                // was filled in.
                                itemRent.TransportCodeId = selectedIndex >= 0 ? _myDialogItemRent.TransportCodes[selectedIndex].Id : 0;
                                break;
                            case "Status":
                                itemRent.HiddenFlag = (selectedIndex == 1);
                                break;
                            default:
                                // A list field replaces the master's array wholly: a typed array
                                // sized to the rows gets each row's Tag in row order, e.g. two
                                // accessory rows become an ItemAccessory array of 2.
                                if (control is ListView listView && property != null)
                                {
                                    Array elements = Array.CreateInstance(property.PropertyType.GetElementType(), listView.Items.Count);
                                    listView.Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray().CopyTo(elements, 0);
                                    property.SetValue(itemRent, elements, null);
                                }
                                else if (property != null && property.PropertyType == typeof(string) && control.Enabled)
                                {
                                    // Only string members from enabled controls are written, so
                                    // read-only text fields keep the fetched master's value.
                                    property.SetValue(itemRent, control.Text.Trim(), null);
                                }
                                break;
                        }
                    }
                    // The grid's definitions are saved unless it returns null, in which case the
                    // master keeps its own.
                    itemRent.SpecificationValueDefinitions = _userControlSpecificationSets.SpecificationValueDefinitions ?? itemRent.SpecificationValueDefinitions;
                    // A new master is saved neither blocked nor closed, with the logged-on user as
                    // its active user.
                    itemRent.BlockedFlag = false;
                    itemRent.ClosedFlag = false;
                    itemRent.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                    Cursor = Cursors.WaitCursor;
                    ObjectId = CurrentLogonInfo.WsItem.UpdateItemRent(itemRent, true, CurrentLanguageId, CurrentLogonInfo.UniqueHandle);
                    // Attachments are saved only with a positive new id and when a template field
                    // placed the attachment control on a page.
                    if (ObjectId > 0 && AttachmentControl.Parent != null)
                    {
                        DataSaveAttachments(EnumObjectTypes.ItemRent, ObjectId);
                    }
                    Cursor = Cursors.Default;
                }
                // Templates of other types close here with OK and save nothing.
                SelectedOkFlag = true;
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("129003", ex);
            }
        }

        /// <summary>A price as the item master window reads it: empty or not a number is 0.</summary>
        private static decimal Price(string text)
        {
            try
            {
                // Convert.ToDecimal uses the user's culture, e.g. "12,50" is 12.5 where the comma
                // is the decimal sign; a blank text and any parse failure both give 0.
                return text.Trim().Length > 0 ? Convert.ToDecimal(text) : 0;
            }
            catch
            {
                return 0;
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
            this.Name = "FormWizard";
            this.Load += new System.EventHandler(this.FormWizardLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
