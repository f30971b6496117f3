/*
 * Shows a modal pick list whose content, columns, buttons and return values depend on ListType and
 * on flags the caller sets before showing it. On Load the form is built while hidden. BuildForm
 * lays out the controls and buttons, BuildColumns adds the headers, and GetData dispatches to one
 * loader that fills _objectList and the rows in the same order. Handlers rely on that order to
 * turn a row index into an _objectList entry. ButtonOkClick copies the pick into the Element
 * properties and SelectedElements. For some list types, New, Modify, Delete and Back edit
 * AdditionalData locally and then redraw it through the loader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Admin.Users.AdmUserDetail;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using QuaraZo.NetHirePro.Forms.Customers.CustomerActivityDetail;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Print.List;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using Address = QuaraZo.NetHirePro.WebReferenceNetHire.Address;
using AdmUserElement = QuaraZo.NetHirePro.WebReferenceNetHire.AdmUserElement;
using Country = QuaraZo.NetHirePro.WebReferenceNetHire.Country;
using EnumItemTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumItemTypes;
using EnumSpecificationObjectTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationObjectTypes;
using EnumSpecificationTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumSpecificationTypes;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;
using ZipCode = QuaraZo.NetHirePro.WebReferenceNetHire.ZipCode;

namespace QuaraZo.NetHirePro.Forms.Common.List
{
    /// <summary>
    /// Pick-list dialog driven by ListType. Entries go into _objectList in the same order as the
    /// rows of the list view, or the grid rows after the header, so a selected row index is also an
    /// index into _objectList.
    /// </summary>
    public class FormList : FormBase
    {
        #region constants

        /// <summary>
        /// Height in pixels of the search panel. The form grows by this amount when SearchFlag is
        /// set.
        /// </summary>
        private const int DefaultSearchPanelSize = 104;

        #endregion

        #region components

        /// <summary>
        /// Container for the components InitializeComponent creates, here only the image list.
        /// Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds a single image under the key "Back.ico", stored at index 0. BuildForm shows it on
        /// the level-up button of the item tree by setting ImageIndex 0.
        /// </summary>
        private ImageList _imageList1;
        /// <summary>
        /// The search panel and every search control below are created only in BuildForm when
        /// SearchFlag is set. Without SearchFlag these fields stay null, so code that touches them
        /// must run under the same flag, as FormListLoad does before focusing the text box.
        /// </summary>
        private Panel _panelSearch;
        private Label _labelSearchAmong;
        private Label _labelSearchIn;
        private Label _labelSearch;
        private TextBox _textBoxSearch;
        /// <summary>
        /// The order of the items in this box fixes the meaning of each SelectedIndex in
        /// ButtonSearchClick. Reordering the items in BuildForm changes which search parameter the
        /// typed text fills.
        /// </summary>
        private ComboBox _comboBoxSearchIn;
        /// <summary>
        /// Index 0, 1 and 2 stand for both kinds, rent only and sale only. BuildForm may preselect
        /// an index and disable the box, depending on ElementType.
        /// </summary>
        private ComboBox _comboBoxSearchAmong;
        private Button _buttonSearch;

        #endregion

        #region dispose

        /// <summary>
        /// Releases the designer container when disposing is true. Controls that BuildForm added at
        /// run time sit in the form's or the tab page's Controls collection, so the base form
        /// disposes them as child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form that is disposed before InitializeComponent has created
            // the container.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Wires the OK and Cancel buttons and the Load event, and loads the back-arrow image.
        /// Everything that depends on ListType is left to BuildForm, because the caller sets
        /// ListType only after the constructor has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormList));
            this._imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            // _imageList1
            // 
            this._imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList1.ImageStream")));
            this._imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList1.Images.SetKeyName(0, "Back.ico");
            // 
            // FormList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormList";
            this.Load += new System.EventHandler(this.FormListLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region structs

        /// <summary>
        /// One picked entry handed back to the caller. For item masters, Type is 0 for a rent item,
        /// 2 for a rent item with AFlag set, and 1 for a sale item.
        /// </summary>
        public struct GeneralDataElement
        {
            /// <summary>
            /// Together with Type, this is the key used to match grid rows against preselections
            /// and unticked entries. A rent and a sale item with the same Id stay distinct through
            /// Type.
            /// </summary>
            public long Id;
            /// <summary>
            /// Filled from the element's number field, such as No for items and customers or Logon
            /// for users. List types that have no number, such as currencies and user profiles,
            /// leave it null.
            /// </summary>
            public string Number;
            public string Title;
            /// <summary>
            /// Set only for currencies, where ButtonOkClick stores the currency's short title here.
            /// Other list types leave it null.
            /// </summary>
            public string SubTitle;
            public int Type;
            /// <summary>
            /// Zero unless a quantity was read from the grid.
            /// </summary>
            public int Quantity;
            /// <summary>
            /// Read only when grid preselections from AdditionalData are reapplied. It becomes the
            /// row's checkbox value, so a preselection with Selected false shows the row unticked
            /// but still sets its quantity.
            /// </summary>
            public bool Selected;
        }

        #endregion

        #region constructor

        /// <summary>
        /// Sets every option to its default, then builds the designer parts. Nothing here depends
        /// on ListType, because the layout and the data are produced in FormListLoad after the
        /// caller has set its properties.
        /// </summary>
        public FormList()
        {
            #region set default values

            OverriddenBusinessPartnerId = 0;
            // -1 means "not overridden". DataGetListOfUsers then uses the logged-on business
            // partner type.
            OverriddenBusinessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)(-1);
            ShowAddRemoveFlag = false;
            SearchFlag = false;
            // Both lists are created here so the handlers can Clear and Add without null checks. A
            // caller that assigns its own list keeps a reference to the list the dialog fills.
            DeSelectedElements = new List<GeneralDataElement>();
            SelectedElements = new List<GeneralDataElement>();
            MultiSelectFlag = false;
            AllowDeleteFlag = false;
            AllowModifyFlag = false;
            AllowNewFlag = false;
            // Starts empty. The local-list loaders read it, so for CustomerActivities,
            // CustomerAdmUsers and ResponsibleRecipients an untouched dialog shows no rows.
            AdditionalData = new ArrayList();
            // Passed unchanged as the number filter to the customer list service. No other loader
            // reads it.
            PreDefinedSearchNumber = "";
            PreDefinedSearchTitle = "";
            // -1 means no element type. It is also read as EnumSearchItemTypes, where -1 is
            // treated like Both.
            ElementType = -1;
            // With None, GetData loads nothing and BuildColumns adds no columns, so the dialog
            // shows an empty list until the caller sets a real type.
            ListType = EnumFormListTypes.None;

            #endregion

            // Defaults are set before InitializeComponent, so callers setting properties in an
            // object initializer run after both.
            InitializeComponent();
        }

        #endregion

        #region fields

        /// <summary>
        /// Holds one entry per shown row, in row order. It is untyped, so each handler casts its
        /// entries to the element type of the current ListType, and the cast throws if a loader and
        /// a handler disagree.
        /// </summary>
        private readonly ArrayList _objectList = new ArrayList();
        /// <summary>
        /// Created up front even in grid mode. GetData and most loaders clear it without checking
        /// which control is in use.
        /// </summary>
        private readonly ListView _listViewList = new ListView();
        /// <summary>
        /// The four buttons exist from construction, but they are added to the form and get a Click
        /// handler only when BuildForm sees the matching flag. PerformClick on an unwired button,
        /// such as _buttonModify without AllowModifyFlag, does nothing.
        /// </summary>
        private readonly Button _buttonNew = new Button();
        private readonly Button _buttonModify = new Button();
        private readonly Button _buttonDelete = new Button();
        private readonly Button _buttonLevelUp = new Button();
        /// <summary>
        /// Not readonly because BuildForm replaces this instance in grid mode. Any handler wiring
        /// or layout done on the first instance would be lost, so all grid setup happens after that
        /// replacement.
        /// </summary>
        private GridControl _gridControlList = new GridControl();
        /// <summary>
        /// True shows a ListView. BuildForm sets it false only for ItemMasters with
        /// MultiSelectFlag, which switches to the checkbox grid.
        /// </summary>
        private bool _useListViewControl = true;
        /// <summary>
        /// Backing field for CaptionText. It starts empty, so no caption label is built unless the
        /// caller sets one.
        /// </summary>
        private string _captionText = "";

        #endregion

        #region properties

        /// <summary>
        /// Must be set before the form loads. BuildForm, BuildColumns, GetData and every button
        /// handler switch on it, and changing it afterwards would leave the columns and entries out
        /// of step with the handlers' casts.
        /// </summary>
        public EnumFormListTypes ListType { get; set; }

        /// <summary>
        /// The setter calls Trim on the value it receives, so callers must pass a string, not null.
        /// </summary>
        public string CaptionText
        {
            get { return _captionText; }
            // Trimmed so that whitespace alone does not count as a caption. BuildForm and printing
            // test CaptionText.Length.
            set { _captionText = value.Trim(); }
        }

        /// <summary>
        /// Input and output at once, with a meaning set by ListType. It selects rent or sale for
        /// item masters, the pickable node type in the tree, the specification object type, the
        /// profile partner type, and the item kind for RentersFromMasterItem. For item masters and
        /// service controls, ButtonOkClick overwrites it with the picked kind.
        /// </summary>
        public int ElementType { get; set; }

        public string PreDefinedSearchTitle { get; set; }
        /// <summary>
        /// Read only by DataGetListOfCustomers, which passes it to the service as the customer
        /// number filter.
        /// </summary>
        public string PreDefinedSearchNumber { get; set; }

        /// <summary>
        /// Its meaning depends on ListType. For CustomerActivities, CustomerAdmUsers and
        /// ResponsibleRecipients it is the working list that is shown and edited. For
        /// ItemTreeStructure it is a stack of visited nodes. For ItemMasters in grid mode it holds
        /// GeneralDataElement preselections. For UserProfiles the picked profile's
        /// BusinessPartnerType is appended to it.
        /// </summary>
        public ArrayList AdditionalData { get; set; }

        /// <summary>
        /// Together with AllowModifyFlag and AllowDeleteFlag, it decides in BuildForm whether the
        /// matching button is created and wired. The handlers support only a few list types, so
        /// setting a flag for another type shows a button that does nothing.
        /// </summary>
        public bool AllowNewFlag { get; set; }
        public bool AllowModifyFlag { get; set; }
        public bool AllowDeleteFlag { get; set; }
        /// <summary>
        /// Sets the list view's MultiSelect and, for ItemMasters only, switches to the checkbox
        /// grid. Without SelectOnlyFlag, ButtonOkClick takes its multi-select branch, which for
        /// CustomerActivities hands _objectList back through AdditionalData.
        /// </summary>
        public bool MultiSelectFlag { get; set; }

        /// <summary>
        /// Single-select modes replace the contents with exactly one entry. Grid mode refills it
        /// with every checked row.
        /// </summary>
        public List<GeneralDataElement> SelectedElements { get;set; }
        /// <summary>
        /// Holds item-master rows the user unticked in the grid. A row is removed again when it is
        /// ticked back on.
        /// </summary>
        public List<GeneralDataElement> DeSelectedElements { get; set; }

        /// <summary>
        /// Grows the form by DefaultSearchPanelSize, adds the search panel, removes the
        /// AcceptButton and, for ItemMasters, leaves the list empty until the first search.
        /// </summary>
        public bool SearchFlag { get; set; }

        /// <summary>
        /// Changes only the captions of the new and delete buttons, to Add and Remove. The handlers
        /// behave the same either way.
        /// </summary>
        public bool ShowAddRemoveFlag { get; set; }

        /// <summary>
        /// Passed on as it stands to a nested user list in ButtonNewClick, so a
        /// ResponsibleRecipients dialog lists users of the same partner as its caller.
        /// </summary>
        public WebReferenceItem.EnumBusinessPartnerTypes OverriddenBusinessPartnerType { get; set; }
        /// <summary>
        /// 0 means "not overridden". DataGetListOfUsers then uses the logged-on business partner
        /// id.
        /// </summary>
        public long OverriddenBusinessPartnerId { get; set; }

        #endregion

        #region events

        #region FormListLoad

        /// <summary>
        /// Builds the layout while hidden, then loads data, so the rows are added to controls that
        /// already have their columns.
        /// </summary>
        private void FormListLoad(Object sender, EventArgs e)
        {
            // Any exception from the build or load steps is caught below, so a failing loader
            // cannot leave the form hidden.
            try
            {
                // Shown for the whole build. Most loaders set their own wait cursor and reset it,
                // so the cursor is set once more after GetData.
                Cursor = Cursors.WaitCursor;
                // Layout is held until every control has been added and sized, so the positions
                // computed from Width and Height in BuildForm are not redone one control at a
                // time.
                SuspendLayout();
                // Kept invisible during the build so the controls created below are not drawn one
                // by one.
                Visible = false;
                SetResources();
                // Must run before GetData, because the loaders write into the list view or grid
                // that BuildForm creates and into the columns BuildColumns adds.
                BuildForm();
                UpdateForm();

                // Needs BuildColumns to have run first. Grid mode also depends on the grid
                // instance that BuildForm created.
                GetData();
                
                // Set only on success. The catch path does not set it.
                LoadingFinished = true;
                // ResumeLayout(false) applies the held layout without forcing a new layout pass.
                // The positions were set explicitly in BuildForm.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;

                // With search enabled there is no AcceptButton, so Enter in the search box starts
                // a search (TextBoxSearchKeyDown) instead of confirming the dialog.
                if (SearchFlag)
                {
                    AcceptButton = null;
                    // _textBoxSearch exists only when SearchFlag is set, which is why the focus
                    // call sits inside this branch.
                    _textBoxSearch.Focus();
                }
                else if (_useListViewControl) _listViewList.Focus();
                else _gridControlList.Focus();
            }
            catch (Exception ex)
            {
                // Restores the form even on failure, so the dialog never stays hidden with a wait
                // cursor.
                ResumeLayout(false);
                Visible = true;
                Cursor = Cursors.Default;
                ShowGeneralError("182001", ex);
            }
        }

        #endregion

        #region ListViewListDoubleClick

        /// <summary>
        /// Wired in BuildForm only to the list view, so the grid has no double-click action.
        /// </summary>
        private void ListViewListDoubleClick(Object sender, EventArgs e)
        {
            try
            {
                // In select-only mode a double click confirms the pick. Otherwise it opens the row
                // for editing, which only happens if the modify button's Click handler was wired,
                // that is, with AllowModifyFlag.
                if (SelectOnlyFlag) ButtonOk.PerformClick();
                else _buttonModify.PerformClick();
            }
            catch (Exception ex)
            {
                // Each handler passes its own code to ShowGeneralError, so a reported code
                // identifies the handler that failed.
                ShowGeneralError("182005", ex);
            }
        }

        #endregion

        #region ButtonNewClick

        /// <summary>
        /// Adds an entry to the local AdditionalData list and redraws the list. Nothing is sent to
        /// a web service here.
        /// </summary>
        private void ButtonNewClick(Object sender, EventArgs e)
        {
            try
            {
                // Only CustomerActivities, CustomerAdmUsers and ResponsibleRecipients take part.
                // For every other list type the New button does nothing, even when AllowNewFlag
                // shows it.
                switch (ListType)
                {
                    #region persons & organisations

                    case EnumFormListTypes.CustomerActivities:
                        #region CustomerActivity

                        // Address, Country and ZipCode are created up front so the detail form
                        // gets a complete empty object.
                        var myCustomerActivity = new CustomerActivity
                        {
                            Address =
                                new Address {Country = new Country(), ZipCode = new ZipCode()}
                        };

                        // ElementId 0 together with the empty object opens the detail form for a
                        // new entry. The using block disposes that form once its result has been
                        // read.
                        using (var customerActivityForm = new FormCustomerActivityDetail
                        {
                            myCustomerActivity = myCustomerActivity,
                            ElementId = 0,
                            CurrentLogonInfo = CurrentLogonInfo,
                            ReadOnly = false
                        })
                        {
                            // The DialogResult is ignored. The detail form's SelectedOkFlag alone
                            // decides whether the entry is kept.
                            customerActivityForm.ShowDialog();

                            if (customerActivityForm.SelectedOkFlag)
                            {
                                // Appended to AdditionalData, and the list is rebuilt from it. The
                                // new row ends up last, which keeps row indices aligned with
                                // AdditionalData.
                                AdditionalData.Add(customerActivityForm.myCustomerActivity);
                                DataGetListOfCustomerActivities();
                            }
                        }

                        #endregion
                        break;
                    case EnumFormListTypes.CustomerAdmUsers:

                        #region CustomerAdmUser

                        // The same detail form serves as an editor for a new customer user. The
                        // resulting MyAdmUser is appended to AdditionalData, not saved here.
                        using (var customerAdmUserForm = new FormAdmUserDetail
                        {
                            ElementId = 0,
                            CurrentLogonInfo = CurrentLogonInfo,
                            ReadOnly = false,
                            UseLocalObject = true,
                            DefaultBusinessPartnerType = WebReferenceNetHire.EnumBusinessPartnerTypes.Customer
                        })
                        {
                            customerAdmUserForm.ShowDialog();
                            // A cancelled detail form changes nothing, so AdditionalData and the
                            // rows stay as they were.
                            if (customerAdmUserForm.SelectedOkFlag)
                            {
                                AdditionalData.Add(customerAdmUserForm.MyAdmUser);
                                DataGetListOfCustomerAdmUsers();
                            }
                        }
                        #endregion
                        break;
                    case EnumFormListTypes.ResponsibleRecipients:

                        #region ResponsibleRecipients

                        // Opens a nested single-select user list. The override settings are passed
                        // through so it lists the users of the same business partner.
                        using (var listDialogAdmUsers = new FormList
                        {
                            CurrentLogonInfo = CurrentLogonInfo,
                            ListType = EnumFormListTypes.Users,
                            SelectOnlyFlag = true,
                            AllowNewFlag = false,
                            AllowModifyFlag = false,
                            AllowDeleteFlag = false,
                            OverriddenBusinessPartnerType = OverriddenBusinessPartnerType,
                            OverriddenBusinessPartnerId = OverriddenBusinessPartnerId
                        })
                        {
                            // The nested dialog loads users through DataGetListOfUsers with the
                            // passed-on override values, and its ButtonOkClick fills ElementId and
                            // ElementTitle.
                            listDialogAdmUsers.ShowDialog();

                            if (listDialogAdmUsers.SelectedOkFlag)
                            {
                                // Only Id and Title are copied from the nested pick. Logon stays
                                // unset on entries added this way, and ButtonOkClick later reads
                                // Logon into ElementNumber.
                                var newItemElement = new AdmUserElement
                                {
                                    Id = listDialogAdmUsers.ElementId,
                                    Title = listDialogAdmUsers.ElementTitle
                                };

                                // Users are deduplicated by Id. Picking a user who is already
                                // listed changes nothing.
                                var alreadyExists = AdditionalData.Cast<AdmUserElement>().Any(myElement => myElement.Id == listDialogAdmUsers.ElementId);


                                if (!(alreadyExists))
                                {
                                    AdditionalData.Add(newItemElement);
                                    // The redraw copies AdditionalData into _objectList again, so
                                    // the new user appears as the last row.
                                    DataGetListOfResponsibleRecipients();
                                }
                            }
                        }

                        #endregion

                        break;

                    #endregion

                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182006", ex);
            }
        }

        #endregion

        #region ButtonModifyClick

        /// <summary>
        /// Only the first selected row is edited. Nothing happens when no row is selected.
        /// </summary>
        private void ButtonModifyClick(Object sender, EventArgs e)
        {
            try
            {
                // With no row selected the button does nothing and no message is shown.
                if (_listViewList.SelectedIndices.Count > 0)
                {
                    // Only the first selected index counts, even when MultiSelectFlag allows
                    // several selected rows.
                    int selectedIndex = _listViewList.SelectedIndices[0];
                    // There is no ResponsibleRecipients case here, so in that list the modify
                    // button, and a double click outside select-only mode, have no effect.
                    switch (ListType)
                    {
                        #region persons & organisations

                        case EnumFormListTypes.CustomerActivities:
                            #region CustomerActivity

                            // Read from _objectList at the row index. This works only because
                            // DataGetListOfCustomerActivities copied AdditionalData into
                            // _objectList in order.
                            var myCustomerActivity = (CustomerActivity)_objectList[selectedIndex];

                            using (var customerActivityForm = new FormCustomerActivityDetail
                            {
                                myCustomerActivity = myCustomerActivity,
                                ElementId = myCustomerActivity.ElementId,
                                CurrentLogonInfo = CurrentLogonInfo,
                                ReadOnly = false
                            })
                            {
                                // The edited object comes back through the form's
                                // myCustomerActivity property, which the next line reads when OK
                                // was chosen.
                                customerActivityForm.ShowDialog();

                                if (customerActivityForm.SelectedOkFlag)
                                {
                                    // Written back at the row index. This relies on _objectList
                                    // having been copied from AdditionalData in the same order.
                                    AdditionalData[selectedIndex] = customerActivityForm.myCustomerActivity;
                                    DataGetListOfCustomerActivities();
                                }
                            }

                            #endregion
                            break;
                        case EnumFormListTypes.CustomerAdmUsers:

                            #region CustomerAdmUser

                            // Customer users are held as AdmUser, not AdmUserElement. This cast
                            // matches what DataGetListOfCustomerAdmUsers and ButtonNewClick put
                            // into AdditionalData.
                            var admUserElement = (AdmUser)_objectList[selectedIndex];
                            using (var myAdmUserForm = new FormAdmUserDetail
                            {
                                MyAdmUser = admUserElement,
                                ElementId = admUserElement.ElementId,
                                CurrentLogonInfo = CurrentLogonInfo,
                                ReadOnly = false,
                                UseLocalObject = true,
                                DefaultBusinessPartnerType = WebReferenceNetHire.EnumBusinessPartnerTypes.Customer
                            })
                            {
                                myAdmUserForm.ShowDialog();
                                if (myAdmUserForm.SelectedOkFlag)
                                {
                                    // Replaces the entry at the same index, so the order of rows
                                    // and the selection position stay as before.
                                    AdditionalData[selectedIndex] = myAdmUserForm.MyAdmUser;
                                    DataGetListOfCustomerAdmUsers();
                                }
                            }
                            #endregion
                            break;

                            #endregion

                    }

                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182007", ex);
            }
        }

        #endregion

        #region ButtonDeleteClick

        /// <summary>
        /// Removes the first selected row from AdditionalData after a Yes. Nothing is deleted on
        /// the server.
        /// </summary>
        private void ButtonDeleteClick(Object sender, EventArgs e)
        {
            try
            {
                // As in modify, only the first selected row is removed. With nothing selected no
                // confirmation is shown.
                if (_listViewList.SelectedIndices.Count > 0)
                {
                    int selectedIndex = _listViewList.SelectedIndices[0];
                    switch (ListType)
                    {
                        #region persons & organisations

                        case EnumFormListTypes.CustomerActivities:

                            #region CustomerActivity

                            var myCustomerActivity = (CustomerActivity)_objectList[selectedIndex];

                            // The prompt wraps the activity number in quotes between two resource
                            // texts. Only a Yes answer removes the entry; No or closing the box
                            // keeps it.
                            if ((MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteText1") + " '" + myCustomerActivity.ElementNumber + "' " + LocalResourceManager.GetString("messageBoxDeleteText2"), LocalResourceManager.GetString("messageBoxDeleteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                            {
                                // The same index works for AdditionalData because the list was
                                // built from it in order.
                                AdditionalData.RemoveAt(selectedIndex);
                                DataGetListOfCustomerActivities();
                            }
                            #endregion
                            break;
                        case EnumFormListTypes.CustomerAdmUsers:

                            #region CustomerAdmUser

                            // The prompt for customer users names the user by Logon. The list
                            // itself shows Title.
                            var admUserElement = (AdmUser)_objectList[selectedIndex];

                            if ((MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteText1") + " '" + admUserElement.Logon + "' " + LocalResourceManager.GetString("messageBoxDeleteText2"), LocalResourceManager.GetString("messageBoxDeleteTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                            {
                                AdditionalData.RemoveAt(selectedIndex);
                                DataGetListOfCustomerAdmUsers();
                            }
                            #endregion
                            break;
                        case EnumFormListTypes.ResponsibleRecipients:

                            #region ResponsibleRecipients

                            // Recipients are AdmUserElement, as ButtonNewClick adds them. The
                            // prompt uses the remove texts, because the entry only leaves this
                            // list.
                            var admUserElement2 = (AdmUserElement)_objectList[selectedIndex];

                            if (MessageBox.Show(LocalResourceManager.GetString("messageBoxRemoveText1") + " '" + admUserElement2.Title + "' " + LocalResourceManager.GetString("messageBoxRemoveText2"), LocalResourceManager.GetString("messageBoxRemoveTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Only the local list changes. Removing a recipient here does not
                                // delete the user.
                                AdditionalData.RemoveAt(selectedIndex);
                                DataGetListOfResponsibleRecipients();
                            }
                            #endregion
                            break;

                            #endregion

                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182008", ex);
            }
        }

        #endregion

        #region ButtonLevelUpClick

        /// <summary>
        /// Goes up one level in the item tree. The node stack in AdditionalData has one entry per
        /// level loaded, and the last entry is the level shown now.
        /// </summary>
        private void ButtonLevelUpClick(Object sender, EventArgs e)
        {
            try
            {
                // Only the tree list reacts. For other list types the Back button is never built,
                // so this switch has no other cases.
                switch (ListType)
                {
                    #region ItemMaster

                    case EnumFormListTypes.ItemTreeStructure:

                        // With a single entry the dialog is at the starting level and there is
                        // nowhere to go back to.
                        if (AdditionalData != null && AdditionalData.Count > 1)
                        {
                            // Reads the parent level before popping. Example: for a stack [root,
                            // A, B], B is shown. The code takes A, pops B and A, then reloads A.
                            // Loading A pushes it again, giving [root, A].
                            var myTreeNode = (TreeNodeStruct)AdditionalData[AdditionalData.Count - 2];
                            // The two pops happen before the reload because
                            // DataGetListOfItemTreeStructure pushes the node it loads. Without
                            // them the stack would grow by one on every Back.
                            AdditionalData.RemoveAt(AdditionalData.Count - 1);
                            AdditionalData.RemoveAt(AdditionalData.Count - 1);
                            // If this reload fails, nothing is pushed again. For example, [root,
                            // A, B] becomes [root] after the pops and stays [root] when loading A
                            // fails.
                            DataGetListOfItemTreeStructure(myTreeNode.ElementId, myTreeNode.TreeNodeType);
                        }

                        break;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182009", ex);
            }
        }

        #endregion

        #region ButtonOkClick

        /// <summary>
        /// Copies the selection into ElementId, ElementNumber, ElementTitle and SelectedElements,
        /// sets SelectedOkFlag and closes. Without a selected row in list view mode the dialog
        /// stays open.
        /// </summary>
        private void ButtonOkClick(Object sender, EventArgs e)
        {
            try
            {
                // SelectOnlyFlag is inherited from the base form and must be set by the caller.
                // Without it, OK takes the multi-select branch below, which does not read the
                // selected row.
                if (SelectOnlyFlag)
                {
                    #region only select an element

                    // List view and grid take different paths: the list view returns the one
                    // highlighted row, the grid every ticked row.
                    if (_useListViewControl)
                    {
                        #region use listview control

                        // With no highlighted row the handler does nothing, so SelectedOkFlag
                        // stays unset and the dialog stays open.
                        if (_listViewList.SelectedIndices.Count > 0)
                        {
                            // The list view row index doubles as the _objectList index. This holds
                            // because each loader adds objects and rows in the same order.
                            int selectedIndex = _listViewList.SelectedIndices[0];
                            // The ListViewItem is kept next to the index because, for ItemMasters
                            // and ServiceControls, its sub-item text tells which element type the
                            // cast must use.
                            ListViewItem selectedItem = _listViewList.SelectedItems[0];
                            // Each case casts the row's entry to the type its loader stored and
                            // copies its fields into both the Element properties and a
                            // single-entry SelectedElements. A list type missing here still closes
                            // the dialog with SelectedOkFlag set.
                            switch (ListType)
                            {
                                #region persons & organisations

                                case EnumFormListTypes.Renters:

                                    #region RenterElement

                                    // Renters come from DataGetListOfRenters as RenterElement,
                                    // with Id, Number and Title copied unchanged.
                                    var renterDataElement = (RenterElement)_objectList[selectedIndex];
                                    ElementId = renterDataElement.Id;
                                    ElementNumber = renterDataElement.Number;
                                    ElementTitle = renterDataElement.Title;

                                    var tempElement1 = new GeneralDataElement
                                    {
                                        Id = renterDataElement.Id,
                                        Number = renterDataElement.Number,
                                        Title = renterDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement1);

                                    #endregion
                                    break;
                                case EnumFormListTypes.RenterOrganisations:

                                    #region RenterOrganisationElement

                                    // Renter organisations carry a renter count in the second
                                    // column, but only Id, Number and Title are handed back.
                                    var renterOrganisationDataElement = (RenterOrganisationElement)_objectList[selectedIndex];
                                    ElementId = renterOrganisationDataElement.Id;
                                    ElementNumber = renterOrganisationDataElement.Number;
                                    ElementTitle = renterOrganisationDataElement.Title;

                                    var tempElement2 = new GeneralDataElement
                                    {
                                        Id = renterOrganisationDataElement.Id,
                                        Number = renterOrganisationDataElement.Number,
                                        Title = renterOrganisationDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement2);

                                    #endregion
                                    break;
                                case EnumFormListTypes.FranchiseGivers:

                                    #region FranchiseGiverElement

                                    // Franchise givers are returned like the other partner types,
                                    // by Id, Number and Title.
                                    var franchiseGiverDataElement = (FranchiseGiverElement)_objectList[selectedIndex];
                                    ElementId = franchiseGiverDataElement.Id;
                                    ElementNumber = franchiseGiverDataElement.Number;
                                    ElementTitle = franchiseGiverDataElement.Title;

                                    var tempElement3 = new GeneralDataElement
                                    {
                                        Id = franchiseGiverDataElement.Id,
                                        Number = franchiseGiverDataElement.Number,
                                        Title = franchiseGiverDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement3);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemHolders:

                                    #region ItemHolderElement

                                    // Item holders come from DataGetListOfItemHolders as
                                    // ItemHolderElement. Only the three identifying fields are
                                    // returned.
                                    var itemHolderDataElement = (ItemHolderElement)_objectList[selectedIndex];
                                    ElementId = itemHolderDataElement.Id;
                                    ElementNumber = itemHolderDataElement.Number;
                                    ElementTitle = itemHolderDataElement.Title;

                                    var tempElement4 = new GeneralDataElement
                                    {
                                        Id = itemHolderDataElement.Id,
                                        Number = itemHolderDataElement.Number,
                                        Title = itemHolderDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement4);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemSuppliers:

                                    #region ItemSupplierElement

                                    // A supplier from the system level and one from the renter's
                                    // own level are the same element type. The level shown in the
                                    // second column is not returned.
                                    var itemSupplierDataElement = (ItemSupplierElement)_objectList[selectedIndex];
                                    ElementId = itemSupplierDataElement.Id;
                                    ElementNumber = itemSupplierDataElement.Number;
                                    ElementTitle = itemSupplierDataElement.Title;

                                    var tempElement5 = new GeneralDataElement
                                    {
                                        Id = itemSupplierDataElement.Id,
                                        Number = itemSupplierDataElement.Number,
                                        Title = itemSupplierDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement5);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemProducers:

                                    #region ItemProducerElement

                                    // Item producers are returned by Id, Number and Title, with no
                                    // type information.
                                    var itemProducerDataElement = (ItemProducerElement)_objectList[selectedIndex];
                                    ElementId = itemProducerDataElement.Id;
                                    ElementNumber = itemProducerDataElement.Number;
                                    ElementTitle = itemProducerDataElement.Title;

                                    var tempElement6 = new GeneralDataElement
                                    {
                                        Id = itemProducerDataElement.Id,
                                        Number = itemProducerDataElement.Number,
                                        Title = itemProducerDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement6);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ServiceSuppliers:

                                    #region ServiceSupplierElement

                                    // Service suppliers come from DataGetListOfServiceSuppliers as
                                    // ServiceSupplierElement.
                                    var serviceSupplierDataElement = (ServiceSupplierElement)_objectList[selectedIndex];
                                    ElementId = serviceSupplierDataElement.Id;
                                    ElementNumber = serviceSupplierDataElement.Number;
                                    ElementTitle = serviceSupplierDataElement.Title;

                                    var tempElement7 = new GeneralDataElement
                                    {
                                        Id = serviceSupplierDataElement.Id,
                                        Number = serviceSupplierDataElement.Number,
                                        Title = serviceSupplierDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement7);
                                    #endregion
                                    break;
                                case EnumFormListTypes.TransportSuppliers:

                                    #region TransportSupplierElement

                                    // Transport suppliers are returned like the other suppliers.
                                    var transportSupplierDataElement = (TransportSupplierElement)_objectList[selectedIndex];
                                    ElementId = transportSupplierDataElement.Id;
                                    ElementNumber = transportSupplierDataElement.Number;
                                    ElementTitle = transportSupplierDataElement.Title;

                                    var tempElement8 = new GeneralDataElement
                                    {
                                        Id = transportSupplierDataElement.Id,
                                        Number = transportSupplierDataElement.Number,
                                        Title = transportSupplierDataElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement8);

                                    #endregion
                                    break;

                                #endregion
                                case EnumFormListTypes.Currencies:

                                    #region CurrencyElement

                                    // Currencies have no number. ElementNumber keeps whatever
                                    // value it held before, and the short title travels in
                                    // ElementSubTitle and SubTitle.
                                    var currencyElement = (CurrencyElement)_objectList[selectedIndex];
                                    ElementId = currencyElement.Id;
                                    ElementTitle = currencyElement.Title;
                                    ElementSubTitle = currencyElement.ShortTitle;

                                    var tempElement9 = new GeneralDataElement
                                    {
                                        Id = currencyElement.Id,
                                        Title = currencyElement.Title,
                                        SubTitle = currencyElement.ShortTitle
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement9);

                                    #endregion
                                    break;
                                case EnumFormListTypes.Customers:

                                    #region CustomerElement

                                    // Customer elements name their fields No and Tit, and these
                                    // fill ElementNumber and ElementTitle.
                                    var customerElement = (CustomerElement)_objectList[selectedIndex];
                                    ElementId = customerElement.Id;
                                    ElementNumber = customerElement.No;
                                    ElementTitle = customerElement.Tit;

                                    var tempElement10 = new GeneralDataElement
                                    {
                                        Id = customerElement.Id,
                                        Number = customerElement.No,
                                        Title = customerElement.Tit
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement10);

                                    #endregion
                                    break;
                                case EnumFormListTypes.CustomerTypes:

                                    #region CustomerTypeElement

                                    // Customer types list only a title, but the number is still
                                    // returned with the pick.
                                    var customerTypeElement = (CustomerTypeElement)_objectList[selectedIndex];
                                    ElementId = customerTypeElement.Id;
                                    ElementNumber = customerTypeElement.Number;
                                    ElementTitle = customerTypeElement.Title;

                                    var tempElement11 = new GeneralDataElement
                                    {
                                        Id = customerTypeElement.Id,
                                        Number = customerTypeElement.Number,
                                        Title = customerTypeElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement11);

                                    #endregion
                                    break;
                                case EnumFormListTypes.CustomerActivities:

                                    #region CustomerActivity

                                    // Activities identify themselves through ElementId and
                                    // ElementNumber rather than Id and Number, unlike the list
                                    // elements above.
                                    var customerActivityElement = (CustomerActivity)_objectList[selectedIndex];
                                    ElementId = customerActivityElement.ElementId;
                                    ElementNumber = customerActivityElement.ElementNumber;
                                    ElementTitle = customerActivityElement.Title;

                                    var tempElement12 = new GeneralDataElement
                                    {
                                        Id = customerActivityElement.ElementId,
                                        Number = customerActivityElement.ElementNumber,
                                        Title = customerActivityElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement12);

                                    #endregion
                                    break;
                                case EnumFormListTypes.CustomerAdmUsers:

                                    #region CustomerAdmUser

                                    var customerAdmUserElement = (AdmUser)_objectList[selectedIndex];
                                    ElementId = customerAdmUserElement.ElementId;
                                    ElementNumber = customerAdmUserElement.Logon;
                                    // The second value is stored in ElementTitle and
                                    // GeneralDataElement.Title for this list type.
                                    ElementTitle = customerAdmUserElement.Password;

                                    var tempElement13 = new GeneralDataElement
                                    {
                                        Id = customerAdmUserElement.ElementId,
                                        Number = customerAdmUserElement.Logon,
                                        Title = customerAdmUserElement.Password
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement13);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ResponsibleRecipients:

                                    #region ResponsibleRecipients

                                    // Entries that ButtonNewClick added carry no Logon, so
                                    // ElementNumber and Number may come back unset for them.
                                    var responsibleRecipientElement = (AdmUserElement)_objectList[selectedIndex];
                                    ElementId = responsibleRecipientElement.Id;
                                    ElementNumber = responsibleRecipientElement.Logon;
                                    ElementTitle = responsibleRecipientElement.Title;

                                    var tempElement14 = new GeneralDataElement
                                    {
                                        Id = responsibleRecipientElement.Id,
                                        Number = responsibleRecipientElement.Logon,
                                        Title = responsibleRecipientElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement14);

                                    #endregion
                                    break;
                                case EnumFormListTypes.SpecificationSets:

                                    #region SpecificationSetStruct

                                    // Specification sets and classifications share the
                                    // SpecificationSetStruct type, because
                                    // DataGetListOfSpecificationTypes loads both.
                                    var specificationSetStruct = (SpecificationSetStruct)_objectList[selectedIndex];
                                    ElementId = specificationSetStruct.Id;
                                    ElementNumber = specificationSetStruct.Number;
                                    ElementTitle = specificationSetStruct.Title;

                                    var tempElement15 = new GeneralDataElement
                                    {
                                        Id = specificationSetStruct.Id,
                                        Number = specificationSetStruct.Number,
                                        Title = specificationSetStruct.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement15);

                                    #endregion
                                    break;
                                case EnumFormListTypes.Classifications:

                                    #region ClssificationStruct

                                    // Classifications are loaded by the same loader as
                                    // specification sets, so the entries are
                                    // SpecificationSetStruct.
                                    var classificationStruct = (SpecificationSetStruct)_objectList[selectedIndex];
                                    ElementId = classificationStruct.Id;
                                    ElementNumber = classificationStruct.Number;
                                    ElementTitle = classificationStruct.Title;

                                    var tempElement16 = new GeneralDataElement
                                    {
                                        Id = classificationStruct.Id,
                                        Number = classificationStruct.Number,
                                        Title = classificationStruct.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement16);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemObjectFinanceAccounts:

                                    #region ItemObjectFinanceAccountElement

                                    // Finance accounts show number and title joined in one column,
                                    // but the two values are returned separately.
                                    var itemObjectFinanceAccountElement = (ItemObjectFinanceAccountElement)_objectList[selectedIndex];
                                    ElementId = itemObjectFinanceAccountElement.Id;
                                    ElementNumber = itemObjectFinanceAccountElement.Number;
                                    ElementTitle = itemObjectFinanceAccountElement.Title;

                                    var tempElement17 = new GeneralDataElement
                                    {
                                        Id = itemObjectFinanceAccountElement.Id,
                                        Number = itemObjectFinanceAccountElement.Number,
                                        Title = itemObjectFinanceAccountElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement17);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemMasters:

                                    #region ItemMaster

                                    // Sub-item 3 holds the rent or sale title written by
                                    // DataGetListOfItemMasters. It tells which element type sits
                                    // at this index.
                                    if (selectedItem.SubItems[3].Text == CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                                    {
                                        // The cast matches because DataGetListOfItemMasters stores
                                        // rent items first and labels their rows with the rent
                                        // title. A row with the sale title at the same position
                                        // holds an ItemSaleElement.
                                        var itemElement = (ItemRentElement)_objectList[selectedIndex];
                                        ElementId = itemElement.Id;
                                        ElementNumber = itemElement.No;
                                        ElementTitle = itemElement.Tit;
                                        // 2 marks a rent item with AFlag set, 0 a plain rent item.
                                        // Sale items use 1.
                                        ElementType = itemElement.AFlag ? 2 : 0;

                                        var tempElement18 = new GeneralDataElement
                                        {
                                            Id = itemElement.Id,
                                            Number = itemElement.No,
                                            Title = itemElement.Tit,
                                            Type = (itemElement.AFlag) ? 2 : 0
                                        };
                                        SelectedElements.Clear();
                                        SelectedElements.Add(tempElement18);
                                    }
                                    else
                                    {
                                        // Every row whose fourth column is not the rent title is
                                        // treated as a sale item, and ElementType becomes 1.
                                        var itemElement = (ItemSaleElement)_objectList[selectedIndex];
                                        ElementId = itemElement.Id;
                                        ElementNumber = itemElement.No;
                                        ElementTitle = itemElement.Tit;
                                        ElementType = 1;

                                        var tempElement19 = new GeneralDataElement
                                        {
                                            Id = itemElement.Id,
                                            Number = itemElement.No,
                                            Title = itemElement.Tit,
                                            Type = 1
                                        };
                                        SelectedElements.Clear();
                                        SelectedElements.Add(tempElement19);
                                    }

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemTreeStructure:

                                    #region ItemMaster

                                    // Tree levels are filtered in DataGetListOfItemTreeStructure
                                    // when ElementType is 0. The node picked here is always one of
                                    // the listed nodes.
                                    var treeNodeStruct = (TreeNodeStruct)_objectList[selectedIndex];
                                    // Only nodes of the requested ElementType can be picked. Any
                                    // other node is a branch: the dialog opens that level and
                                    // stays open.
                                    if (treeNodeStruct.TreeNodeType == ElementType)
                                    {
                                        ElementId = treeNodeStruct.ElementId;
                                        ElementNumber = treeNodeStruct.ElementNumber;
                                        ElementTitle = treeNodeStruct.Title;

                                        var tempElement20 = new GeneralDataElement
                                        {
                                            Id = treeNodeStruct.ElementId,
                                            Number = treeNodeStruct.ElementNumber,
                                            Title = treeNodeStruct.Title
                                        };
                                        SelectedElements.Clear();
                                        SelectedElements.Add(tempElement20);
                                    }
                                    else
                                    {
                                        // Opening a branch also pushes it onto the node stack in
                                        // AdditionalData, so Back can return from it later.
                                        DataGetListOfItemTreeStructure(treeNodeStruct.ElementId, treeNodeStruct.TreeNodeType);
                                        // Returns before SelectedOkFlag and Close, so the user
                                        // keeps browsing.
                                        return;
                                    }

                                    #endregion
                                    break;
                                case EnumFormListTypes.ItemGroups:
                                    #region ItemGroupElement

                                    // Item groups are returned by Id, Number and Title.
                                    var itemGroupsElement = (ItemGroupElement)_objectList[selectedIndex];
                                    ElementId = itemGroupsElement.Id;
                                    ElementNumber = itemGroupsElement.Number;
                                    ElementTitle = itemGroupsElement.Title;

                                    var tempElement21 = new GeneralDataElement
                                    {
                                        Id = itemGroupsElement.Id,
                                        Number = itemGroupsElement.Number,
                                        Title = itemGroupsElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement21);

                                    #endregion
                                    break;

                                case EnumFormListTypes.UserProfiles:

                                    #region AdmUserProfileElement

                                    // The profile has no number, so ElementNumber is left as it
                                    // was. Each OK pick appends one more partner type to
                                    // AdditionalData, so the caller reads the last entry.
                                    var useProfileElement = (AdmUserProfileElement)_objectList[selectedIndex];
                                    ElementId = useProfileElement.Id;
                                    ElementTitle = useProfileElement.Title;
                                    // The profile's business partner type is returned to the
                                    // caller through AdditionalData, in addition to the id and
                                    // title.
                                    AdditionalData.Add(useProfileElement.BusinessPartnerType);

                                    var tempElement22 = new GeneralDataElement
                                    {
                                        Id = useProfileElement.Id,
                                        Title = useProfileElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement22);

                                    #endregion
                                    break;
                                case EnumFormListTypes.Users:

                                    #region AdmUserElement

                                    // Users are returned by Id and Title only. The profile title
                                    // shown in the second column is not handed back.
                                    var admUserElement = (AdmUserElement)_objectList[selectedIndex];
                                    ElementId = admUserElement.Id;
                                    ElementTitle = admUserElement.Title;

                                    var tempElement23 = new GeneralDataElement
                                    {
                                        Id = admUserElement.Id,
                                        Title = admUserElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement23);

                                    #endregion
                                    break;
                                case EnumFormListTypes.Portals:

                                    #region PortalElement

                                    // Portals are returned by Id, Number and Title.
                                    var portalElement = (PortalElement)_objectList[selectedIndex];
                                    ElementId = portalElement.Id;
                                    ElementNumber = portalElement.Number;
                                    ElementTitle = portalElement.Title;

                                    var tempElement24 = new GeneralDataElement
                                    {
                                        Id = portalElement.Id,
                                        Number = portalElement.Number,
                                        Title = portalElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement24);

                                    #endregion
                                    break;
                                case EnumFormListTypes.ServiceControls:
                                    #region ServiceControlElement

                                    // Sub-item 1 holds the period or use title written by
                                    // DataGetListOfServiceControls. Periods get Type 1 and uses
                                    // get Type 0.
                                    if (selectedItem.SubItems[1].Text == CurrentLogonInfo.GeneralResources.ObjectServiceControlPeriodTitle)
                                    {
                                        // Period rows are listed before use rows. The second
                                        // column's text, not the position, decides the cast.
                                        var serviceControlElement = (ServiceControlPeriodElement)_objectList[selectedIndex];
                                        ElementId = serviceControlElement.Id;
                                        ElementNumber = serviceControlElement.Number;
                                        ElementTitle = serviceControlElement.Title;
                                        ElementType = 1;

                                        var tempElement25 = new GeneralDataElement
                                        {
                                            Id = serviceControlElement.Id,
                                            Number = serviceControlElement.Number,
                                            Title = serviceControlElement.Title,
                                            Type = 1
                                        };
                                        SelectedElements.Clear();
                                        SelectedElements.Add(tempElement25);
                                    }
                                    else
                                    {
                                        // Any row not carrying the period title is read as a use
                                        // element, and ElementType becomes 0.
                                        var serviceControlElement = (ServiceControlUseElement)_objectList[selectedIndex];
                                        ElementId = serviceControlElement.Id;
                                        ElementNumber = serviceControlElement.Number;
                                        ElementTitle = serviceControlElement.Title;
                                        ElementType = 0;

                                        var tempElement25 = new GeneralDataElement
                                        {
                                            Id = serviceControlElement.Id,
                                            Number = serviceControlElement.Number,
                                            Title = serviceControlElement.Title,
                                            Type = 0
                                        };
                                        SelectedElements.Clear();
                                        SelectedElements.Add(tempElement25);
                                    }

                                    #endregion
                                    break;
                                case EnumFormListTypes.ServiceGroups:
                                    #region ServiceGroupElement

                                    // Service groups are returned by Id, Number and Title.
                                    var serviceGroupsElement = (ServiceGroupElement)_objectList[selectedIndex];
                                    ElementId = serviceGroupsElement.Id;
                                    ElementNumber = serviceGroupsElement.Number;
                                    ElementTitle = serviceGroupsElement.Title;

                                    var tempElement26 = new GeneralDataElement
                                    {
                                        Id = serviceGroupsElement.Id,
                                        Number = serviceGroupsElement.Number,
                                        Title = serviceGroupsElement.Title
                                    };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement26);

                                    #endregion
                                    break;
                                case EnumFormListTypes.BusinessPartnerTypes:

                                    #region BusinessPartnerType

                                    // The row index is used directly as the enum value. This
                                    // requires the order in DataGetListOfBusinessPartnerTypes to
                                    // match WebReferenceLogon.EnumBusinessPartnerTypes.
                                    ElementId = selectedIndex;
                                    // Example: picking the third row, index 2, returns ElementId 2
                                    // and the title that ClientUtility gives for enum value 2,
                                    // which must be the item holder title listed third.
                                    ElementTitle = ClientUtility.GetBusinessPartnerTitle_Logon((WebReferenceLogon.EnumBusinessPartnerTypes)selectedIndex,
                                                                                                   CurrentLogonInfo.
                                                                                                       GeneralResources);
                                    var tempElement27 = new GeneralDataElement
                                                            {
                                                                Id = selectedIndex,
                                                                Title =
                                                                    ClientUtility.GetBusinessPartnerTitle_Logon(
                                                                        (WebReferenceLogon.EnumBusinessPartnerTypes)
                                                                        selectedIndex,
                                                                        CurrentLogonInfo
                                                                            .GeneralResources)
                                                            };
                                    SelectedElements.Clear();
                                    SelectedElements.Add(tempElement27);

                                    #endregion
                                    break;
                                case EnumFormListTypes.RentersFromMasterItem:
                                    break;
                                case EnumFormListTypes.None:
                                    break;
                            }

                            // Reached for every single-select list type. Only the tree's branch
                            // case returns earlier, so that the dialog stays open.
                            SelectedOkFlag = true;
                            Close();
                        }

                        #endregion
                    }
                    else
                    {
                        #region use gridcontrol control

                        // Grid mode: every checked row is returned with its quantity. For other
                        // list types the dialog closes with SelectedOkFlag set and
                        // SelectedElements left empty.
                        if (ListType == EnumFormListTypes.ItemMasters)
                        {
                            // SelectedElements is rebuilt from scratch. Rows the user ticked
                            // earlier and then unticked do not survive, and DeSelectedElements
                            // records them instead.
                            SelectedElements.Clear();

                            // Walks every data row by _objectList index. The grid has exactly
                            // _objectList.Count data rows, because DataGetListOfItemMasters sizes
                            // it from the same two arrays.
                            for (int dataRowCounter = 0; dataRowCounter < _objectList.Count; dataRowCounter++)
                            {
                                // Grid row n+1 holds _objectList[n], because row 0 is the header.
                                // Column 1 is the checkbox, 2 the quantity and 6 the rent or sale
                                // title.
                                bool selectedCheckBox =
                                    (bool)_gridControlList[dataRowCounter + 1, 1].CellValue;

                                if (selectedCheckBox)
                                {
                                    // The kind column decides the cast, matching the rent-first
                                    // order the loader used.
                                    string itemType = _gridControlList[dataRowCounter + 1, 6].Text.Trim();

                                    if (itemType == CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                                    {
                                        var myItem = (ItemRentElement)_objectList[dataRowCounter];
                                        var selectedItem = new GeneralDataElement
                                        {
                                            Id = myItem.Id,
                                            Number = myItem.No,
                                            Title = myItem.Tit,
                                            Type = (myItem.AFlag) ? 2 : 0
                                        };
                                        // The cell may hold the initial integer 1 or typed text,
                                        // so it is turned into a string before it is parsed.
                                        var itemQuantity = _gridControlList[dataRowCounter + 1, 2].CellValue.ToString().Trim();
                                        // An empty quantity cell leaves Quantity at 0. Text that
                                        // is not a number becomes 1.
                                        if (itemQuantity.Length > 0)
                                        {
                                            try
                                            {
                                                // Example: a cell reading "3" gives Quantity 3.
                                                // Range rules, rent above 0 and sale 0 or above, are
                                                // checked only when a cell edit completes, not here.
                                                selectedItem.Quantity = Int32.Parse(itemQuantity);
                                            }
                                            catch
                                            {
                                                selectedItem.Quantity = 1;
                                            }
                                        }
                                        SelectedElements.Add(selectedItem);
                                    }
                                    else
                                    {
                                        // Everything not labelled with the rent title is read as a
                                        // sale item with Type 1.
                                        var myItem = (ItemSaleElement)_objectList[dataRowCounter];
                                        var selectedItem = new GeneralDataElement
                                        {
                                            Id = myItem.Id,
                                            Number = myItem.No,
                                            Title = myItem.Tit,
                                            Type = 1
                                        };
                                        var itemQuantity = _gridControlList[dataRowCounter + 1, 2].CellValue.ToString().Trim();
                                        if (itemQuantity.Length > 0)
                                        {
                                            try
                                            {
                                                // The same parsing rule as for rent items applies.
                                                // "abc" becomes 1, and an empty cell keeps 0.
                                                selectedItem.Quantity = Int32.Parse(itemQuantity);
                                            }
                                            catch
                                            {
                                                selectedItem.Quantity = 1;
                                            }
                                        }
                                        SelectedElements.Add(selectedItem);
                                    }
                                }
                            }

                        }

                        // Also reached with no ticked rows, or for grid list types other than
                        // ItemMasters. The caller then gets SelectedOkFlag set and an empty
                        // SelectedElements.
                        SelectedOkFlag = true;
                        Close();
                        #endregion
                    }

                    #endregion
                }
                else
                {
                    #region select more elements


                    // Multi-select OK does not read the highlighted rows at all. It only confirms
                    // the dialog and, for one list type, returns the working list.
                    SelectedOkFlag = true;
                    // In multi-select mode only CustomerActivities returns its edited working
                    // list. The other types return only SelectedOkFlag.
                    if (ListType == EnumFormListTypes.CustomerActivities)
                    {
                        // Assigns the _objectList instance itself, not a copy. The caller then
                        // holds the form's own list, which already reflects every New, Modify and
                        // Delete.
                        AdditionalData = _objectList;
                    }
                    Close();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182010", ex);
            }
        }

        #endregion

        #region ButtonCancelClick

        private void ButtonCancelClick(Object sender, EventArgs e)
        {
            try
            {
                // Cancel only clears the flag and closes. Element properties and SelectedElements
                // keep any values set before.
                SelectedOkFlag = false;
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("182011", ex);
            }
        }

        #endregion

        #region GridControlListCurrentCellEditingComplete

        /// <summary>
        /// Validates a quantity typed into column 2 and stores it in the item's NoOfObj. Rent items
        /// need a value above 0; sale items accept 0 or more.
        /// </summary>
        private void GridControlListCurrentCellEditingComplete(Object sender, EventArgs e)
        {
            try
            {
                // The current cell is the one whose edit just completed, so its column and row
                // identify the edited value.
                int col = _gridControlList.CurrentCell.ColIndex;
                int row = _gridControlList.CurrentCell.RowIndex;

                // Only the quantity column, column 2, is validated. The checkbox column and the
                // read-only static columns need no check.
                switch (col)
                {
                    case 2:
                        {
                            // An empty cell is accepted silently and leaves NoOfObj unchanged.
                            string itemNoOfObj = _gridControlList[row, col].CellValue.ToString().Trim();
                            if (itemNoOfObj.Length > 0)
                            {

                                try
                                {
                                    // The whole check sits in a try block, so a value int.Parse
                                    // rejects, such as "2.5" or text, goes to the numbers message
                                    // below.
                                    var itemNoOfObjectValue = int.Parse(itemNoOfObj);
                                    // The row's kind column decides the rule. Rent quantities must
                                    // be 1 or more, while sale quantities may be 0.
                                    if (_gridControlList[row, 6].Text.Trim() == CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                                    {
                                        if (itemNoOfObjectValue > 0)
                                        {
                                            // Grid row numbers start at 1 for data, so row - 1 is
                                            // the _objectList index. With 3 rent rows, grid row 4
                                            // is index 3, the first sale item.
                                            var itemRentElement = (ItemRentElement)_objectList[row - 1];
                                            itemRentElement.NoOfObj = itemNoOfObjectValue;
                                            // Written back because the element may be a value
                                            // type. Then a modified copy would otherwise be lost.
                                            _objectList[row - 1] = itemRentElement;
                                        }
                                        else
                                        {
                                            // On a rejected value the message is shown but the
                                            // cell keeps the typed text, and ButtonOkClick later
                                            // parses that text from the cell.
                                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorLargerThanZero"));
                                        }
                                    }
                                    else
                                    {
                                        if (itemNoOfObjectValue >= 0)
                                        {
                                            // Sale rows take the same index shift as rent rows,
                                            // because all rows share one _objectList in grid
                                            // order.
                                            var itemSaleElement = (ItemSaleElement)_objectList[row - 1];
                                            itemSaleElement.NoOfObj = itemNoOfObjectValue;
                                            _objectList[row - 1] = itemSaleElement;
                                        }
                                        else
                                        {
                                            // A negative sale quantity, for example -1, shows this
                                            // message and leaves the stored value unchanged.
                                            MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorLargerEqualThanZero"));
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Text that is not a number only shows a message. The cell
                                    // keeps what was typed, and the stored NoOfObj is left
                                    // unchanged.
                                    MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNumbers"));
                                }

                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182039", ex);
            }
        }

        #endregion

        #region GridControlListCurrentCellChanged

        /// <summary>
        /// Tracks item-master rows being unticked and ticked again, in DeSelectedElements.
        /// </summary>
        private void GridControlListCurrentCellChanged(Object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header and gives -1, which is skipped.
                int listIndex = _gridControlList.CurrentCell.RowIndex - 1;
                // Only data rows are processed. Moving onto the header row gives -1, which is
                // skipped.
                if (listIndex > -1)
                {
                    int col = _gridControlList.CurrentCell.ColIndex;
                    // Only the checkbox column is tracked. Changes in other columns do not touch
                    // DeSelectedElements.
                    if (col ==1)
                    {
                        // The cast relies on the checkbox style's Boolean CellValueType set in
                        // InitializeGridControlList.
                        bool selected =
                            (bool)
                            _gridControlList[_gridControlList.CurrentCell.RowIndex, _gridControlList.CurrentCell.ColIndex]
                                .CellValue;
                        // A ticked box removes a matching earlier untick. An unticked box records
                        // the row, so the caller can tell which preselected items were dropped.
                        if (selected)
                        {
                            // With no recorded unticks there is nothing to undo, so ticking a row
                            // changes nothing here.
                            if (DeSelectedElements != null && DeSelectedElements.Count > 0)
                            {
                                // Only ItemMasters uses the grid, so no other list type is handled
                                // here.
                                switch (ListType)
                                {
                                    case EnumFormListTypes.ItemMasters:

                                        if (_gridControlList[_gridControlList.CurrentCell.RowIndex, 6].Text.Trim() ==
                                            CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                                        {
                                            // The row's kind column picks the element type, as in
                                            // ButtonOkClick, and listIndex maps the row to
                                            // _objectList.
                                            var myRentItem = (ItemRentElement) _objectList[listIndex];
                                            for (int loop = 0; loop < DeSelectedElements.Count; loop++)
                                            {
                                                if (DeSelectedElements[loop].Id == myRentItem.Id)
                                                {
                                                    // A rent item matches entries of type 0 or 2 with
                                                    // the same Id, and a sale item only type 1. A rent
                                                    // and a sale item that share an Id are kept apart
                                                    // this way.
                                                    if (DeSelectedElements[loop].Type == 0 ||
                                                        DeSelectedElements[loop].Type == 2)
                                                    {
                                                        DeSelectedElements.RemoveAt(loop);
                                                        // Removes only the first match. A row unticked twice
                                                        // leaves one entry behind after a single re-tick.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A sale item matches only an entry of Type 1 with the
                                            // same Id. The first match is removed and the loop
                                            // stops.
                                            var mySaleItem = (ItemSaleElement) _objectList[listIndex];
                                            for (int loop = 0; loop < DeSelectedElements.Count; loop++)
                                            {
                                                if (DeSelectedElements[loop].Id == mySaleItem.Id &&
                                                    DeSelectedElements[loop].Type == 1)
                                                {
                                                    DeSelectedElements.RemoveAt(loop);
                                                    break;
                                                }
                                            }
                                        }

                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Each untick appends a new entry, even when the same row was unticked
                            // before.
                            switch (ListType)
                            {
                                case EnumFormListTypes.ItemMasters:

                                    if (_gridControlList[_gridControlList.CurrentCell.RowIndex, 6].Text.Trim() ==
                                        CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                                    {
                                        var myRentItem = (ItemRentElement) _objectList[listIndex];
                                        // Built like the entries ButtonOkClick returns, with Type
                                        // 2 for rent items that have AFlag and 0 for the other
                                        // rent items, so the caller can compare the two lists by
                                        // Id and Type.
                                        var generalDataElement = new GeneralDataElement
                                        {
                                            Id = myRentItem.Id,
                                            Number = myRentItem.No,
                                            Title = myRentItem.Tit,
                                            Type = (myRentItem.AFlag) ? 2 : 0,
                                        };
                                        DeSelectedElements.Add(generalDataElement);
                                    }
                                    else
                                    {
                                        var mySaleItem = (ItemSaleElement) _objectList[listIndex];
                                        // Sale entries always get Type 1, the same key the re-tick
                                        // branch above looks for.
                                        var generalDataElement = new GeneralDataElement
                                        {
                                            Id = mySaleItem.Id,
                                            Number = mySaleItem.No,
                                            Title = mySaleItem.Tit,
                                            Type = 1
                                        };
                                        DeSelectedElements.Add(generalDataElement);
                                    }

                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182040", ex);
            }
        }

        #endregion

        #region GridControlListResize

        private void GridControlListResize(Object sender, EventArgs e)
        {
        }

        #endregion

        #region TextBoxSearchKeyDown

        private void TextBoxSearchKeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // With SearchFlag, FormListLoad removes the AcceptButton, so Return here runs a
                // search instead of confirming the dialog.
                if (e.KeyCode == Keys.Return) _buttonSearch.PerformClick();
            }
            catch (Exception ex)
            {
                ShowGeneralError("182043", ex);
            }
        }

        #endregion

        #region ComboBoxSearchInKeyDown

        private void ComboBoxSearchInKeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the "search in" box also starts a search, so the user does not have to
                // tab to the button.
                if (e.KeyCode == Keys.Return) _buttonSearch.PerformClick();
            }
            catch (Exception ex)
            {
                ShowGeneralError("182044", ex);
            }
        }

        #endregion

        #region ComboBoxSearchAmongKeyDown

        private void ComboBoxSearchAmongKeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the "among" box starts a search as well.
                if (e.KeyCode == Keys.Return) _buttonSearch.PerformClick();
            }
            catch (Exception ex)
            {
                ShowGeneralError("182045", ex);
            }
        }

        #endregion

        #region ButtonSearchClick

        /// <summary>
        /// Searches run only for ItemMasters. Other list types ignore the button except for the
        /// cursor change.
        /// </summary>
        private void ButtonSearchClick(Object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset at the end of this handler. The loader also sets and resets
                // it on its own paths.
                Cursor = Cursors.WaitCursor;
                // Leading and trailing spaces are removed. Example: "  drill " is sent as "drill".
                string searchCriteria = _textBoxSearch.Text.Trim();

                switch (ListType)
                {
                    #region search ItemMaster

                    // Item masters are the only list type with search controls filled in
                    // BuildForm, so only this case runs a query.
                    case EnumFormListTypes.ItemMasters:

                        // 0 means no renter filter. A renter sees only its own items.
                        long renterId = 0;
                        // Any other logon type passes 0, which DataGetListOfItemMasters forwards
                        // unchanged to both item queries.
                        if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                        {
                            renterId = CurrentLogonInfo.BusinessPartnerId;
                        }

                        // Assigned in every branch of the switch below. An unexpected index, such
                        // as -1 when nothing is selected, counts as Both.
                        EnumSearchItemTypes searchItemTypes;
                        // Indices follow the order of the "among" items set in BuildForm: 0 both,
                        // 1 rent, 2 sale.
                        switch (_comboBoxSearchAmong.SelectedIndex)
                        {
                            case 0:
                                searchItemTypes = EnumSearchItemTypes.Both;
                                break;
                            case 1:
                                searchItemTypes = EnumSearchItemTypes.Rent;
                                break;
                            case 2:
                                searchItemTypes = EnumSearchItemTypes.Sale;
                                break;
                            default:
                                searchItemTypes = EnumSearchItemTypes.Both;
                                break;
                        }

                        // Indices follow the order of the "search in" items set in BuildForm,
                        // which is 01, 02, 04, 03, 05, 06. Each index fills a different parameter:
                        // 0 number, 1 title, 2 subtitle, 3 item group title, 4 accessory title, 5
                        // part title. The description parameter is never searched.
                        switch (_comboBoxSearchIn.SelectedIndex)
                        {
                            case 0:
                                // Example: with "among" at index 1 and "search in" at index 0,
                                // typing "A12" loads only rent items whose number parameter is
                                // "A12". Every other filter is passed as "".
                                DataGetListOfItemMasters(renterId, searchCriteria, "", "", "", "", "", "", false, searchItemTypes);
                                break;
                            case 1:
                                DataGetListOfItemMasters(renterId, "", searchCriteria, "", "", "", "", "", false, searchItemTypes);
                                break;
                            case 2:
                                DataGetListOfItemMasters(renterId, "", "", searchCriteria, "", "", "", "", false, searchItemTypes);
                                break;
                            case 3:
                                // Index 3 fills the fifth parameter, the item group title. The
                                // fourth, the description, is skipped.
                                DataGetListOfItemMasters(renterId, "", "", "", "", searchCriteria, "", "", false, searchItemTypes);
                                break;
                            case 4:
                                // Index 4 fills the accessory title, the eighth parameter. The
                                // sale query takes no accessory title, so this filter affects only
                                // rent items.
                                DataGetListOfItemMasters(renterId, "", "", "", "", "", "", searchCriteria, false, searchItemTypes);
                                break;
                            case 5:
                                // Index 5 fills the part title, which the sale query also lacks.
                                DataGetListOfItemMasters(renterId, "", "", "", "", "", searchCriteria, "", false, searchItemTypes);
                                break;
                        }
                        break;

                        #endregion
                }
                // Not reached when an exception escapes into the catch below.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182046", ex);
            }
        }

        #endregion

        #region ContextMenuPrintListClick

        private void ContextMenuPrintListClick(Object sender, EventArgs e)
        {
            try
            {
                // false asks for a print preview rather than printing directly. The print runs
                // only when the list view has columns and rows.
                PrintListFromListView(false);
            }
            catch (Exception ex)
            {
                ShowGeneralError("182047", ex);
            }
        }

        #endregion

        #endregion

        #region methods

        #region DataGetListOfCurrencies

        /// <summary>
        /// List loaders share one pattern. They clear objects and rows, call the service, then add
        /// all objects and afterwards all rows, in the same order. A SOAP fault maps the detail
        /// text to a message. "NoResult" shows nothing and leaves the list empty.
        /// </summary>
        private void DataGetListOfCurrencies()
        {
            try
            {
                // Loaders run both at form load and again after a search or an edit, so each one
                // clears the previous entries first.
                Cursor = Cursors.WaitCursor;
                // Objects and rows are cleared together. A stale row with no matching object would
                // break the index mapping used by every handler.
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // The literal false is passed to the service as it stands. The unique handle
                    // from the logon is sent with every call in this form.
                    CurrencyElement[] currencyElements = CurrentLogonInfo.WsNh.GetListOfCurrencies(false, CurrentLogonInfo.UniqueHandle);
                    // All objects are added before any row, in the same order, so row n always
                    // shows _objectList[n].
                    foreach (CurrencyElement myElement in currencyElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (CurrencyElement myElement in currencyElements)
                    {
                        // Rounded to 2 places and printed with the invariant culture, so the
                        // decimal separator does not depend on the user's locale.
                        var tempDataGridList = new ListViewItem(new[] {myElement.Title, Decimal.Round(myElement.Value, 2).ToString(CultureInfo.InvariantCulture)});
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    // Reset here because the return at the end of the catch skips the reset after
                    // the try block.
                    Cursor = Cursors.Default;
                    // Only faults with a "Message" detail element show a message. Other faults
                    // just end the load.
                    XmlElement messageText = exception.Detail["Message"];
                    // A fault without a Message detail element shows nothing and still ends the
                    // load.
                    if (messageText != null)
                    {
                        // The detail text maps to one of the logon's general messages. Each loader
                        // in this form uses the same mapping.
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            // An empty result is not an error. The cleared list simply stays
                            // empty.
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    // Returning ends the method with the list empty and the cursor already reset.
                    return;
                }
                // Reached only after a successful call.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182012", ex);
            }
        }

        #endregion

        #region DataGetListOfCustomers

        private void DataGetListOfCustomers()
        {
            try
            {
                // Same clear-then-load pattern as the other loaders. The catch here does not
                // return, so the reset after it runs in both cases.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    #region get customers

                    long fatherBusinessPartnerId;
                    // The parent partner id limits which customers the service returns. A System
                    // logon sends 0.
                    switch (CurrentLogonInfo.BusinessPartnerType)
                    {
                        // Users at system level are not restricted to a parent partner (0). All
                        // others see only customers below their own partner id.
                        case WebReferenceLogon.EnumBusinessPartnerTypes.System:
                            fatherBusinessPartnerId = 0;
                            break;
                        default:
                            fatherBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                            break;
                    }

                    // PreDefinedSearchNumber lets the caller narrow the list by customer number.
                    CustomerElement[] customerElements = CurrentLogonInfo.WsNh.GetListOfCustomers(1,
                                                                                                    fatherBusinessPartnerId,
                                                                                                    PreDefinedSearchNumber,
                                                                                                    "",
                                                                                                    "",
                                                                                                    "",
                                                                                                    "",
                                                                                                    "", 
                                                                                                    "",
                                                                                                    0,
                                                                                                    false,
                                                                                                    false,
                                                                                                    false,
                                                                                                    false,
                                                                                                    1,
                                                                                                    false,
                                                                                                    800,
                                                                                                    CurrentLogonInfo.UniqueHandle
                                                                                                    );
                    // The loop variable is named myRenter but holds CustomerElement entries.
                    foreach (CustomerElement myRenter in customerElements)
                    {
                        _objectList.Add(myRenter);
                    }
                    foreach (CustomerElement myRenter in customerElements)
                    {
                        // The four values match the four Customer headers that BuildColumns adds,
                        // in the same order.
                        var tempDataGridList = new ListViewItem(new[]
                                                                    {
                                                                        myRenter.No,
                                                                        myRenter.Tit,
                                                                        myRenter.Cont,
                                                                        myRenter.Adr1
                                                                    }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    // With no return in this catch, control falls through to the reset below after
                    // the message.
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "NoResult":
                                break;
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182013", ex);
            }
        }

        #endregion

        #region DataGetListOfCustomerTypes

        private void DataGetListOfCustomerTypes()
        {
            try
            {
                // Objects and rows are cleared even when the logon type then skips the query, so
                // other logon types see an empty list.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    #region get customer types

                    // Customer types load only for Renter or Unknown logons. For any other type
                    // the list stays empty.
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter
                        || CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Unknown)
                    {
                        // Assigned in both branches of the switch, which decide where the partner
                        // id goes in the call.
                        CustomerTypeElement[] customerTypeElements;
                        switch (CurrentLogonInfo.BusinessPartnerType)
                        {
                            case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                                // A renter passes its id as the second argument. An Unknown logon
                                // passes it as the first.
                                customerTypeElements = CurrentLogonInfo.WsNh.GetListOfCustomerTypes(0,
                                                                                        CurrentLogonInfo.BusinessPartnerId,
                                                                                        false, true, false,
                                                                                        0, CurrentLogonInfo.UniqueHandle
                                                                                        );
                                break;
                            default:
                                customerTypeElements = CurrentLogonInfo.WsNh.GetListOfCustomerTypes(CurrentLogonInfo.BusinessPartnerId,
                                                                                        0,
                                                                                        false, true, false,
                                                                                        0, CurrentLogonInfo.UniqueHandle
                                                                                        );
                                break;
                        }

                        // Entries are added in the order the service returned them, and the rows
                        // follow in the same order.
                        foreach (CustomerTypeElement myElement in customerTypeElements)
                        {
                            _objectList.Add(myElement);
                        }
                        foreach (CustomerTypeElement myElement in customerTypeElements)
                        {
                            // One column with the title, matching the single CustomerTypes header.
                            var tempDataGridList = new ListViewItem(new[] {myElement.Title}, -1);
                            _listViewList.Items.Add(tempDataGridList);
                        }
                    }

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    // Returning skips the reset below, which the catch has already done.
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182014", ex);
            }
        }

        #endregion

        #region DataGetListOfCustomerActivities

        /// <summary>
        /// Shows the caller's AdditionalData instead of calling a service, so edits stay local
        /// until the dialog returns.
        /// </summary>
        private void DataGetListOfCustomerActivities()
        {
            try
            {
                // Unlike the service loaders, this one only mirrors AdditionalData. It is called
                // again after every local New, Modify or Delete.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                // Copied entry by entry, so _objectList and AdditionalData hold the same objects
                // in the same order. The modify and delete handlers use one index for both.
                foreach (object myElement in AdditionalData)
                {
                    _objectList.Add(myElement);
                }
                foreach (object o in _objectList)
                {
                    // AdditionalData must hold only CustomerActivity objects here. Any other type
                    // makes the cast throw, and the outer catch shows a general error.
                    var myElement = (CustomerActivity) o;
                    // The status column shows one of two resource texts, chosen by ClosedFlag.
                    string itemStatusTitle = LocalResourceManager.GetString((myElement.ClosedFlag ? "contentListStatusClosed" : "contentListStatusOpen"));
                    var dataGridElement = new ListViewItem(new[]
                                                               {
                                                                   myElement.ElementNumber,
                                                                   DateTime.FromFileTime(myElement.PeriodStartTimeStamp).ToShortDateString(),
                                                                   DateTime.FromFileTime(myElement.PeriodEndTimeStamp).ToShortDateString(),
                                                                   itemStatusTitle
                                                               }, -1);
                    _listViewList.Items.Add(dataGridElement);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182015", ex);
            }
        }

        #endregion

        #region DataGetListOfItemMasters

        /// <summary>
        /// Fills _objectList with all rent items first and then all sale items, and always builds
        /// grid rows in that order, even when the list view is in use.
        /// </summary>
        private void DataGetListOfItemMasters(
            long renterId, string itemNumber, string itemTitle, string itemSubTitle, string description, string itemGroupTitle, string itemPartTitle, string itemAccessoryTitle, bool searchDeletedFlag, EnumSearchItemTypes searchItemTypes)
        {
            try
            {
                // Called from GetData without filters and from ButtonSearchClick with one filter
                // filled. Each call replaces the whole list.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                // In grid mode the grid is rebuilt below, so only the list view needs clearing
                // here.
                if (_useListViewControl) _listViewList.Items.Clear();

                // Both arrays start empty, so a kind that is not queried, or whose query fails
                // with "NoResult", still has Length 0 and adds no grid rows.
                ItemRentElement[] itemRentElements = new ItemRentElement[0];
                ItemSaleElement[] itemSaleElements = new ItemSaleElement[0];


                #region get ItemRents

                // -1 from ElementType never reaches here, because GetData maps it to Both first.
                if (searchItemTypes == EnumSearchItemTypes.Rent || searchItemTypes == EnumSearchItemTypes.Both)
                {
                    try
                    {
                        // The service also receives the part and accessory titles. Every other
                        // argument besides the renter id, the deleted flag and the handle is
                        // passed as a literal.
                        itemRentElements = CurrentLogonInfo.WsItem.GetListOfItemRents(itemNumber, itemTitle, itemSubTitle, description, 0, itemGroupTitle, 0, "", "", renterId, null, itemPartTitle, itemAccessoryTitle, false, false, searchDeletedFlag, -1, CurrentLogonInfo.UniqueHandle);
                        // Rent items go into _objectList first, so their grid row numbers run from
                        // 1 to the rent count.
                        foreach (ItemRentElement myItem in itemRentElements)
                        {
                            _objectList.Add(myItem);
                        }
                        // List view rows are built only in list view mode. The grid below is
                        // filled in both modes.
                        if (_useListViewControl)
                        {
                            foreach (ItemRentElement myItem in itemRentElements)
                            {
                                // The fourth sub-item, index 3, holds the rent title that
                                // ButtonOkClick compares to decide the cast.
                                var tempDataGridList = new ListViewItem(new[] { myItem.No, myItem.Tit, myItem.STit, CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle }, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException exception)
                    {
                        // Reset here because some cases below return at once, skipping the rest of
                        // the method.
                        Cursor = Cursors.Default;
                        XmlElement messageText = exception.Detail["Message"];
                        if (messageText != null)
                        {
                            switch (messageText.InnerText)
                            {
                                // "NoResult" falls out of the switch, and the method goes on to
                                // query sale items with the rent array still empty.
                                case "NoResult":
                                    break;
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Unlike other loaders this returns before the grid is built,
                                    // so the previous grid contents stay visible. "NoResult"
                                    // instead goes on with an empty array.
                                    return;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                            }
                        }
                    }
                }

                #endregion

                #region get ItemSale

                // Sale items are added after all rent items, so their _objectList indices start at
                // the rent count.
                if (searchItemTypes == EnumSearchItemTypes.Sale || searchItemTypes == EnumSearchItemTypes.Both)
                {
                    try
                    {
                        // This sale query takes no part or accessory title. A search by either of
                        // those returns sale items filtered only by the other parameters.
                        itemSaleElements = CurrentLogonInfo.WsItem.GetListOfItemSales(itemNumber, itemTitle, itemSubTitle, description, 0, itemGroupTitle, 0, "", renterId, null, searchDeletedFlag, -1, CurrentLogonInfo.UniqueHandle);
                        foreach (ItemSaleElement myItem in itemSaleElements)
                        {
                            _objectList.Add(myItem);
                        }
                        if (_useListViewControl)
                        {
                            foreach (ItemSaleElement myItem in itemSaleElements)
                            {
                                // Sale rows carry the sale title in the fourth sub-item, which
                                // routes ButtonOkClick to the sale cast.
                                var tempDataGridList = new ListViewItem(new[] { myItem.No, myItem.Tit, myItem.STit, CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle }, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException exception)
                    {
                        // Same handling as for rent items: "NoResult" goes on, and every other
                        // fault returns before the grid is built.
                        Cursor = Cursors.Default;
                        XmlElement messageText = exception.Detail["Message"];
                        if (messageText != null)
                        {
                            switch (messageText.InnerText)
                            {
                                case "NoResult":
                                    break;
                                case "SystemClosed":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                case "NotLoggedOn":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                            }
                        }
                    }
                }

                #endregion

                #region generate GridControlList

                // Example: 3 rent and 2 sale items give 5 data rows. Sale rows start at grid row 4
                // (3 + 0 + 1).
                int rowCount = itemRentElements.Length + itemSaleElements.Length;
                // Runs in list view mode too, where the grid is hidden. InitializeGridControlList
                // ends its own update before the one started below.
                InitializeGridControlList(rowCount);
                // The current cell is locked and updates are held while hundreds of cells may be
                // written, so the grid is not redrawn per cell.
                _gridControlList.CurrentCell.Lock();
                _gridControlList.BeginUpdate();
                // IgnoreReadOnly lets values be written into the read-only static columns 3 to 6.
                _gridControlList.IgnoreReadOnly = true;

                for (int dataRowCounter = 0; dataRowCounter < itemRentElements.Length; dataRowCounter++)
                {
                    // Every row starts unticked with quantity 1. Preselections below may override
                    // both values.
                    _gridControlList[dataRowCounter + 1, 1].CellValue = false;
                    _gridControlList[dataRowCounter + 1, 2].CellValue = 1;
                    _gridControlList[dataRowCounter + 1, 3].CellValue = itemRentElements[dataRowCounter].No;
                    _gridControlList[dataRowCounter + 1, 4].CellValue = itemRentElements[dataRowCounter].Tit;
                    _gridControlList[dataRowCounter + 1, 5].CellValue = itemRentElements[dataRowCounter].STit;
                    _gridControlList[dataRowCounter + 1, 6].CellValue = CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle;
                }
                // Sale rows follow the rent rows. Example: with 3 rent items, sale item 0 goes to
                // grid row 4 and item 1 to row 5.
                for (int dataRowCounter = 0; dataRowCounter < itemSaleElements.Length; dataRowCounter++)
                {
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 1].CellValue = false;
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 2].CellValue = 1;
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 3].CellValue = itemSaleElements[dataRowCounter].No;
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 4].CellValue = itemSaleElements[dataRowCounter].Tit;
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 5].CellValue = itemSaleElements[dataRowCounter].STit;
                    _gridControlList[itemRentElements.Length + dataRowCounter + 1, 6].CellValue = CurrentLogonInfo.GeneralResources.ObjectItemObjectSaleTitle;
                }

                // Reapplies the caller's earlier selection. A preselection matches a row by Id
                // plus kind, where Type 1 is sale and anything else is rent.
                if (AdditionalData != null && AdditionalData.Count > 0 && _useListViewControl == false)
                {
                    // Runs only in grid mode and only with preselections. In list view mode
                    // AdditionalData is left unread.
                    for (int dataRowCounter = 0; dataRowCounter < _objectList.Count; dataRowCounter++)
                    {
                        // The kind column, just written above, tells which element type this row
                        // holds.
                        if (_gridControlList[dataRowCounter + 1, 6].Text.Trim() ==
                            CurrentLogonInfo.GeneralResources.ObjectItemObjectRentTitle)
                        {
                            var itemRentElement = (ItemRentElement) _objectList[dataRowCounter];
                            foreach (object myObject in AdditionalData)
                            {
                                // AdditionalData must hold only GeneralDataElement values in this
                                // mode. Any other entry makes the cast throw into the outer catch.
                                var generalDataElement = (GeneralDataElement) myObject;
                                // Every preselection is compared with every row. Example: 200 rows
                                // and 10 preselections give 2000 comparisons.
                                if (generalDataElement.Id == itemRentElement.Id)
                                {
                                    if (generalDataElement.Type != 1)
                                    {
                                        _gridControlList[dataRowCounter + 1, 1].CellValue =
                                            generalDataElement.Selected;
                                        // The quantity is written as a string in the invariant
                                        // culture. A preselection with Quantity 0 shows "0", and
                                        // later sets Quantity 0 if ticked.
                                        _gridControlList[dataRowCounter + 1, 2].CellValue =
                                            generalDataElement.Quantity.ToString(CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                        }
                        else
                        {
                            var itemSaleElement = (ItemSaleElement) _objectList[dataRowCounter];
                            foreach (object myObject in AdditionalData)
                            {
                                var generalDataElement = (GeneralDataElement) myObject;
                                // Sale rows match only preselections of Type 1, so a rent item
                                // with the same Id cannot tick a sale row.
                                if (generalDataElement.Id == itemSaleElement.Id)
                                {
                                    if (generalDataElement.Type == 1)
                                    {
                                        _gridControlList[dataRowCounter + 1, 1].CellValue =
                                            generalDataElement.Selected;
                                        _gridControlList[dataRowCounter + 1, 2].CellValue =
                                            generalDataElement.Quantity.ToString(CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                // Ends the update started above. In list view mode the grid is hidden and the
                // update is not ended here.
                if (_useListViewControl == false)
                {
                    // Writes into the read-only columns are finished, so IgnoreReadOnly is
                    // restored before editing is possible.
                    _gridControlList.IgnoreReadOnly = false;
                    bool endUpdateError = false;
                    try
                    {
                        // Ends the update begun before the rows were written, unlocks the current
                        // cell and repaints. A failure in these three calls is caught here and
                        // does not reach the outer error message.
                        _gridControlList.EndUpdate();
                        _gridControlList.CurrentCell.Unlock();
                        _gridControlList.Refresh();
                    }
                    catch
                    {
                        endUpdateError = true;
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182016", ex);
            }
        }

        #endregion

        #region DataGetListOfSpecificationTypes

        private void DataGetListOfSpecificationTypes()
        {
            try
            {
                // Serves both SpecificationSets and Classifications, which GetData routes here.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Specification sets and classifications load only for System logons.
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        // Assigned in both branches of the switch below. The branches differ only
                        // in the specification kind they request.
                        SpecificationSetStruct[] myElements;

                        // ElementType is passed as the specification object type. The same loader
                        // serves both list types, and only the specification kind differs.
                        switch (ListType)
                        {
                            case EnumFormListTypes.SpecificationSets:
                                // ElementType is cast to the item service's object type enum by
                                // numeric value, so the caller's number must be valid in that
                                // enum.
                                myElements = CurrentLogonInfo.WsItem.GetListOfSpecificationSets("",
                                                                                                (
                                                                                                    EnumSpecificationObjectTypes
                                                                                                    )
                                                                                                ElementType,
                                                                                                EnumSpecificationTypes
                                                                                                    .Specification, true,
                                                                                                false, 0,
                                                                                                CurrentLogonInfo.UniqueHandle
                                    );
                                break;
                            default:
                                myElements = CurrentLogonInfo.WsItem.GetListOfSpecificationSets("",
                                                                                                (
                                                                                                    EnumSpecificationObjectTypes
                                                                                                    )
                                                                                                ElementType,
                                                                                                EnumSpecificationTypes.
                                                                                                    Classification, true,
                                                                                                false, 0,
                                                                                                CurrentLogonInfo.UniqueHandle
                                    );
                                break;
                        }

                        // Both kinds come back as SpecificationSetStruct, which is why
                        // ButtonOkClick casts classifications to that type too.
                        foreach (SpecificationSetStruct myElement in myElements)
                        {
                            _objectList.Add(myElement);
                        }
                        foreach (SpecificationSetStruct myElement in myElements)
                        {
                            // One title column, matching the single header for either list type.
                            var tempDataGridList = new ListViewItem(new[] {myElement.Title}, -1);
                            _listViewList.Items.Add(tempDataGridList);
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182017", ex);
            }
        }

        #endregion

        #region DataGetListOfItemObjectFinanceAccounts

        private void DataGetListOfItemObjectFinanceAccounts()
        {
            try
            {
                // Cleared before the logon check, so non-renter logons get an empty list.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Finance accounts load only for Renter logons, filtered by the renter's own
                    // id.
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    {
                        // The service gets the renter's partner id, an empty string and the
                        // handle.
                        var myElements = CurrentLogonInfo.WsItem.GetListOfItemObjectFinanceAccounts(
                            CurrentLogonInfo.BusinessPartnerId, "", CurrentLogonInfo.UniqueHandle
                            );
                        foreach (ItemObjectFinanceAccountElement myElement in myElements)
                        {
                            _objectList.Add(myElement);
                        }
                        foreach (ItemObjectFinanceAccountElement myElement in myElements)
                        {
                            // Number and title share one column. Example: number "4400" and title
                            // "Rent" show as "4400, Rent".
                            var tempDataGridList = new ListViewItem(new[] { myElement.Number + ", " + myElement.Title }, -1);
                            _listViewList.Items.Add(tempDataGridList);
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182018", ex);
            }
        }

        #endregion

        #region DataGetListOfRenters

        private void DataGetListOfRenters()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // No filter comes from the dialog. Every argument except the handle is a
                    // literal.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfRenters(
                            "", "", 0, false, true, false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (RenterElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (RenterElement myElement in myElements)
                    {
                        // One title column, under the single Renters header.
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182019", ex);
            }
        }

        #endregion

        #region DataGetListOfRenterOrganisations

        private void DataGetListOfRenterOrganisations()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // The arguments are fixed literals. No caller setting narrows this list.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfRenterOrganisations(
                            "", "", false, true, false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (RenterOrganisationElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (RenterOrganisationElement myElement in myElements)
                    {
                        // The second column shows the renter count, formatted with the invariant
                        // culture so digit grouping does not depend on the locale.
                        var tempDataGridList = new ListViewItem(new[] {myElement.Title, myElement.NumberOfRenters.ToString(CultureInfo.InvariantCulture)}, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182020", ex);
            }
        }

        #endregion

        #region DataGetListOfFranchiseGivers

        private void DataGetListOfFranchiseGivers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Franchise givers are loaded with fixed literal arguments and the handle.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfFranchiseGivers(
                            "", "", false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (FranchiseGiverElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (FranchiseGiverElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182021", ex);
            }
        }

        #endregion

        #region DataGetListOfItemHolders

        private void DataGetListOfItemHolders()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Item holders are loaded with fixed literal arguments.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfItemHolders(
                            "", "", "", false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (ItemHolderElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (ItemHolderElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182022", ex);
            }
        }

        #endregion

        #region DataGetListOfItemSuppliers

        /// <summary>
        /// Renter and System logons see the system-level suppliers. Renters also get suppliers at
        /// their own level, added after them. The second column shows the level.
        /// </summary>
        private void DataGetListOfItemSuppliers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                // Cleared up front, so logon types other than Renter and System see an empty list.
                _listViewList.Items.Clear();

                try
                {
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter
                        || CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System)
                    {
                        #region get supplier list of system admin

                        // Set by the catch below but not read afterwards. Only the list content
                        // shows whether this level loaded.
                        bool systemItemSuppliersErrorFlag = false;

                        // Each level's failure is caught on its own, so a failed system-level call
                        // still lets renter-level suppliers load.
                        try
                        {
                            // The id argument 0 requests the system-level suppliers. The
                            // renter-level call below passes the renter's parent id in the same
                            // position.
                            var myElements = CurrentLogonInfo.WsNh.GetListOfItemSuppliers(
                                0, "", "", 0, false, true, 0, CurrentLogonInfo.UniqueHandle
                            );
                            foreach (ItemSupplierElement myElement in myElements)
                            {
                                _objectList.Add(myElement);
                            }
                            foreach (ItemSupplierElement myElement in myElements)
                            {
                                // The level column shows the "system" resource text, so the user
                                // can tell the two levels apart in one list.
                                var tempDataGridList = new ListViewItem(new[] { myElement.Title, LocalResourceManager.GetString("contentListLevelSystem") }		
                                    , -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                        catch
                        {
                            systemItemSuppliersErrorFlag = true;
                        }

                        #endregion

                        if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                        {
                            #region get supplier list of renter

                            // The renter-level query uses FatherBusinessPartnerId, not
                            // BusinessPartnerId.
                            long renterId = CurrentLogonInfo.FatherBusinessPartnerId;
                            bool renterItemSuppliersErrorFlag = false;
                            try
                            {
                                // Renter-level suppliers are appended after the system-level ones,
                                // so their row indices follow on.
                                var myElements = CurrentLogonInfo.WsNh.GetListOfItemSuppliers(
                                    0, "", "", renterId, false, true, 0, CurrentLogonInfo.UniqueHandle
                                );
                                foreach (ItemSupplierElement myElement in myElements)
                                {
                                    _objectList.Add(myElement);
                                }
                                foreach (ItemSupplierElement myElement in myElements)
                                {
                                    // The level column shows the "own" resource text for these
                                    // rows.
                                    var tempDataGridList = new ListViewItem(new[] { myElement.Title, LocalResourceManager.GetString("contentListLevelOwn") }		
                                        , -1);
                                    _listViewList.Items.Add(tempDataGridList);
                                }
                            }
                            catch
                            {
                                renterItemSuppliersErrorFlag = true;
                            }

                            #endregion
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182023", ex);
            }
        }

        #endregion

        #region DataGetListOfItemProducers

        private void DataGetListOfItemProducers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Item producers are loaded with fixed literal arguments.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfItemProducers(
                            "", "", false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (ItemProducerElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (ItemProducerElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182024", ex);
            }
        }

        #endregion

        #region DataGetListOfServiceSuppliers

        private void DataGetListOfServiceSuppliers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Service suppliers are loaded with fixed literal arguments, with no level
                    // split as in item suppliers.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfServiceSuppliers(
                            0, "", "", 0, false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (ServiceSupplierElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (ServiceSupplierElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182025", ex);
            }
        }

        #endregion

        #region DataGetListOfTransportSuppliers

        private void DataGetListOfTransportSuppliers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Transport suppliers are loaded with fixed literal arguments.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfTransportSuppliers(
                            0, "", "", 0, false, true, 0, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (TransportSupplierElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (TransportSupplierElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                // Returning here has the same effect as the break used in other
                                // loaders, because the catch returns right after the switch
                                // anyway.
                                return;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182026", ex);
            }
        }

        #endregion

        #region DataGetListOfPortals

        private void DataGetListOfPortals()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Portals are loaded with fixed literal arguments and the handle.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfPortals("", "", false, true, 0, CurrentLogonInfo.UniqueHandle);
                    foreach (PortalElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (PortalElement myElement in myElements)
                    {
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182027", ex);
            }
        }

        #endregion

        #region DataGetListOfProfiles

        private void DataGetListOfProfiles()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    #region get profiles

                    // A negative ElementType asks for profiles of every business partner type
                    // (null).
                    WebReferenceNetHire.EnumBusinessPartnerTypes? enumBusinessPartnerTypes = ElementType < 0 ? null : (WebReferenceNetHire.EnumBusinessPartnerTypes?)ElementType;
                    // null as the partner type asks for profiles of every type, as the nullable
                    // cast above chooses.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfAdmUserProfiles("", enumBusinessPartnerTypes, false, CurrentLogonInfo.UniqueHandle);
                    foreach (AdmUserProfileElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (AdmUserProfileElement myElement in myElements)
                    {
                        // The second column shows the number of users per profile, under the
                        // second UserProfiles header.
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title, myElement.NumberOfUsers.ToString(CultureInfo.InvariantCulture) }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182028", ex);
            }
        }

        #endregion

        #region DataGetListOfUsers

        private void DataGetListOfUsers()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    #region get users

                    // The sentinel defaults are replaced by the logged-on partner on the first
                    // load. Later loads keep those values.
                    if (OverriddenBusinessPartnerType == (WebReferenceItem.EnumBusinessPartnerTypes)(-1)) OverriddenBusinessPartnerType = (WebReferenceItem.EnumBusinessPartnerTypes)CurrentLogonInfo.BusinessPartnerType;
                    if (OverriddenBusinessPartnerId == 0) OverriddenBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;

                    // The stored type comes from the item service's enum and is cast by numeric
                    // value to the other service's nullable enum. Both enums must number their
                    // members the same way.
                    var myElements = CurrentLogonInfo.WsNh.GetListOfAdmUsers((WebReferenceNetHire.EnumBusinessPartnerTypes?)OverriddenBusinessPartnerType, OverriddenBusinessPartnerId, "", "", "", "", "", 0, false, false, false, false, CurrentLogonInfo.UniqueHandle
                    );
                    foreach (AdmUserElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (AdmUserElement myElement in myElements)
                    {
                        // Shows the user's title and profile title, matching the two Users
                        // headers.
                        var tempDataGridList = new ListViewItem(new[] { myElement.Title, myElement.ProfileTitle }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }

                    #endregion
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }

                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182029", ex);
            }
        }

        #endregion

        #region DataGetListOfCustomerAdmUsers

        private void DataGetListOfCustomerAdmUsers()
        {
            try
            {
                // Mirrors AdditionalData like the activity loader, so the modify and delete
                // handlers can use one index for both lists.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();
                foreach (object myElement in AdditionalData)
                {
                    _objectList.Add(myElement);
                }
                foreach (var o in _objectList)
                {
                    // AdditionalData must hold AdmUser objects here. An AdmUserElement would make
                    // this cast throw.
                    var myElement = (AdmUser) o;
                    var tempDataGridList = new ListViewItem(new[]
                                                                {
                                                                    myElement.Title
                                                                }, -1);
                    _listViewList.Items.Add(tempDataGridList);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182030", ex);
            }
        }

        #endregion

        #region DataGetListOfResponsibleRecipients

        private void DataGetListOfResponsibleRecipients()
        {
            try
            {
                // Recipients are held locally in AdditionalData. This loader is rerun after each
                // add or remove.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();
                foreach (object myElement in AdditionalData)
                {
                    _objectList.Add(myElement);
                }
                foreach (var o in _objectList)
                {
                    // Recipients are AdmUserElement, the type ButtonNewClick builds from the
                    // nested user pick.
                    var myElement = (AdmUserElement) o;
                    var tempDataGridList = new ListViewItem(new[]
                                                                {
                                                                    myElement.Title
                                                                }, -1);
                    _listViewList.Items.Add(tempDataGridList);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182031", ex);
            }
        }

        #endregion

        #region DataGetListOfServiceControls

        /// <summary>
        /// Only FranchiseGiver logons get entries: periods first, then uses. Each call's failure is
        /// swallowed on its own.
        /// </summary>
        private void DataGetListOfServiceControls()
        {
            try
            {
                // Objects and rows are cleared before the logon check, so other logon types get an
                // empty list.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {


                    // Both service-control calls are filtered by the franchise giver's own partner
                    // id.
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        // The two flags below are set by their catches and not read afterwards.
                        // Each catch takes every exception, so neither call reaches the SOAP
                        // handler.
                        bool systemItemSuppliersErrorFlag = false;

                        try
                        {
                            // Periods are loaded first, so their rows come before the use rows.
                            var myElements = CurrentLogonInfo.WsItem.GetListOfServiceControlPeriods("","", CurrentLogonInfo.BusinessPartnerId, 0, CurrentLogonInfo.UniqueHandle);
                            foreach (ServiceControlPeriodElement myElement in myElements)
                            {
                                _objectList.Add(myElement);
                            }
                            foreach (ServiceControlPeriodElement myElement in myElements)
                            {
                                // The second column holds the period title that ButtonOkClick
                                // compares to pick the period cast.
                                var tempDataGridList = new ListViewItem(new[] { myElement.Title, CurrentLogonInfo.GeneralResources.ObjectServiceControlPeriodTitle }, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                        catch
                        {
                            systemItemSuppliersErrorFlag = true;
                        }

                        bool renterItemSuppliersErrorFlag = false;
                        try
                        {
                            // Uses are appended after periods. A failed period call still lets
                            // uses load.
                            var myElements = CurrentLogonInfo.WsItem.GetListOfServiceControlUses("", "", CurrentLogonInfo.BusinessPartnerId, 0, CurrentLogonInfo.UniqueHandle
                            );
                            foreach (ServiceControlUseElement myElement in myElements)
                            {
                                _objectList.Add(myElement);
                            }
                            foreach (ServiceControlUseElement myElement in myElements)
                            {
                                // Use rows carry the use title, which routes ButtonOkClick to the
                                // use cast.
                                var tempDataGridList = new ListViewItem(new[] { myElement.Title, CurrentLogonInfo.GeneralResources.ObjectServiceControlUseTitle }, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                        catch
                        {
                            renterItemSuppliersErrorFlag = true;
                        }
                    }

                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182032", ex);
            }
        }

        #endregion

        #region DataGetListOfServiceGroups

        private void DataGetListOfServiceGroups()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                try
                {
                    // Service groups load only for franchise giver logons, filtered by their own
                    // partner id.
                    if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver)
                    {
                        var myElements = CurrentLogonInfo.WsItem.GetListOfServiceGroups("", "", CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle
                        );
                        foreach (ServiceGroupElement myElement in myElements)
                        {
                            _objectList.Add(myElement);
                        }
                        foreach (ServiceGroupElement myElement in myElements)
                        {
                            var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                            _listViewList.Items.Add(tempDataGridList);
                        }
                    }

                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182033", ex);
            }
        }

        #endregion

        #region DataGetListOfRentersFromItemId

        /// <summary>
        /// Runs only for System, FranchiseGiver or Unknown logons, and only with a positive item id
        /// and an item type of 0 or more. Otherwise the list stays empty.
        /// </summary>
        private void DataGetListOfRentersFromItemId(long itemId, int itemType)
        {
            try
            {
                // For other logon types nothing happens here. The list stays as GetData left it,
                // already cleared.
                if (CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.System ||
                    CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver ||
                    CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Unknown)
                {
                    // Example: itemId 0 or itemType -1, the default ElementType, skips the query,
                    // so the caller must set both before showing the dialog.
                    if (itemId > 0 && itemType > -1)
                    {
                        Cursor = Cursors.WaitCursor;
                        _objectList.Clear();
                        _listViewList.Items.Clear();

                        try
                        {
                            #region get renters

                            // The item type and the logon's partner type are cast by numeric value
                            // to the other service's enums, and the logon's own partner id is sent
                            // along.
                            var myElements = CurrentLogonInfo.WsNh.GetListOfRentersFromItemId(itemId, "", (EnumItemTypes)itemType, CurrentLogonInfo.BusinessPartnerId, (WebReferenceNetHire.EnumBusinessPartnerTypes)CurrentLogonInfo.BusinessPartnerType, false, false, CurrentLogonInfo.UniqueHandle);
                            foreach (RenterElement myElement in myElements)
                            {
                                _objectList.Add(myElement);
                            }
                            foreach (RenterElement myElement in myElements)
                            {
                                // Renters for an item show one title column, under the renter
                                // header BuildColumns adds for this list type.
                                var tempDataGridList = new ListViewItem(new[] {myElement.Title}, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }

                            #endregion
                        }
                        catch (System.Web.Services.Protocols.SoapException exception)
                        {
                            Cursor = Cursors.Default;
                            XmlElement messageText = exception.Detail["Message"];
                            if (messageText != null)
                            {
                                switch (messageText.InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "Error":
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case "NoResult":
                                        break;
                                    default:
                                        MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            return;
                        }
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182034", ex);
            }
        }

        #endregion

        #region DataGetListOfItemTreeStructure

        /// <summary>
        /// Loads one level of the item tree and pushes the node onto the stack in AdditionalData.
        /// ButtonLevelUpClick relies on that push.
        /// </summary>
        private void DataGetListOfItemTreeStructure(long treeNodeId, int treeNodeType)
        {
            try
            {
                // Called by GetData for the starting node, by ButtonOkClick to open a branch, and
                // by ButtonLevelUpClick to go back.
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                #region get ItemGroups

                // Renter logons pass their own id. Every other logon type passes 0.
                long renterId;
                switch (CurrentLogonInfo.BusinessPartnerType)
                {
                    case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                        renterId = CurrentLogonInfo.BusinessPartnerId;
                        break;
                    default:
                        renterId = 0;
                        break;
                }

                try
                {
                    // The node type is cast to the tree enum by numeric value. The literal
                    // arguments around it are passed as they stand.
                    var myElements = CurrentLogonInfo.WsItem.GetListOfTreeNodesInLevel(
                        treeNodeId, (EnumTreeNodeStructureTypes)treeNodeType, renterId, null, false, null, 0, -1, CurrentLogonInfo.UniqueHandle
                    );
                    foreach (TreeNodeStruct myElement in myElements)
                    {
                        // With ElementType 0 only nodes of type 0 are listed. Objects and rows are
                        // filtered the same way, so the indices stay aligned.
                        if (ElementType == 0)
                        {
                            if (myElement.TreeNodeType == 0)
                            {
                                TreeNodeStruct myTreeNode = myElement;
                                _objectList.Add(myTreeNode);
                            }
                        }
                        else
                        {
                            TreeNodeStruct myTreeNode = myElement;
                            _objectList.Add(myTreeNode);
                        }
                    }
                    // The second loop repeats the filter decision rather than sharing the first
                    // loop's result.
                    foreach (TreeNodeStruct myElement in myElements)
                    {
                        if (ElementType == 0)
                        {
                            if (myElement.TreeNodeType == 0)
                            {
                                var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                                _listViewList.Items.Add(tempDataGridList);
                            }
                        }
                        else
                        {
                            var tempDataGridList = new ListViewItem(new[] { myElement.Title }, -1);
                            _listViewList.Items.Add(tempDataGridList);
                        }
                    }
                    // The pushed entry records the level just loaded, by id and type, so Back can
                    // reload it.
                    var myNewElement = new TreeNodeStruct
                    {
                        ElementId = treeNodeId,
                        TreeNodeType = treeNodeType
                    };
                    // Pushed only on success. After a SOAP fault the stack does not gain an entry
                    // for the level that failed.
                    AdditionalData.Add(myNewElement);
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    // No return follows this catch, so the cursor reset after it also runs.
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "NoResult":
                                break;
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }

                #endregion

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182035", ex);
            }
        }

        #endregion

        #region DataGetListOfItemGroups

        private void DataGetListOfItemGroups()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _objectList.Clear();
                _listViewList.Items.Clear();

                #region get ItemGroups

                try
                {
                    // Item groups are loaded with fixed literal arguments and the handle.
                    var myElements = CurrentLogonInfo.WsItem.GetListOfItemGroups(
                            "", 0, false, -1, 0, null, false, false, CurrentLogonInfo.UniqueHandle
                        );
                    foreach (ItemGroupElement myElement in myElements)
                    {
                        _objectList.Add(myElement);
                    }
                    foreach (ItemGroupElement myElement in myElements)
                    {
                        // One title column, under the single ItemGroups header.
                        var tempDataGridList = new ListViewItem(new[]
                                                                    {
                                                                        myElement.Title
                                                                    }, -1);
                        _listViewList.Items.Add(tempDataGridList);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException exception)
                {
                    Cursor = Cursors.Default;
                    XmlElement messageText = exception.Detail["Message"];
                    if (messageText != null)
                    {
                        switch (messageText.InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "NoResult":
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                    return;
                }

                #endregion

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182036", ex);
            }
        }

        #endregion

        #region DataGetListOfBusinessPartnerTypes

        private void DataGetListOfBusinessPartnerTypes()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // No service call is made. The list is built from title resources held by the
                // logon.
                _objectList.Clear();
                _listViewList.Items.Clear();

                #region get BusinessPartnerTypes

                // Order matters: the row index is cast to the business partner enum in
                // ButtonOkClick.
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectRenterOrganisationTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectRenterTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectItemHolderTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectItemProducerTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectItemSupplierTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectServiceSupplierTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectTransportSupplierTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectFranchiseGiverTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectSystemTitle);
                _objectList.Add(CurrentLogonInfo.GeneralResources.ObjectPortalTitle);

                // The entries here are strings, so the foreach cast to string matches.
                foreach (string myElement in _objectList)
                {
                    // Each row shows just the title. The row index is the value ButtonOkClick
                    // returns.
                    var tempDataGridList = new ListViewItem(new[] { myElement }, -1);
                    _listViewList.Items.Add(tempDataGridList);
                }

                #endregion

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowGeneralError("182037", ex);
            }
        }

        #endregion

        #region methods for GridControlList

        #region InitializeGridControlList

        /// <summary>
        /// Sets up a grid of numberOfRows data rows and 6 visible columns: 1 checkbox, 2 editable
        /// quantity, 3 to 6 static number, title, subtitle and rent or sale title. Column 0 is
        /// hidden.
        /// </summary>
        private void InitializeGridControlList(int numberOfRows)
        {
            try
            {
                // Resets the grid before the layout is set up, so a second call, such as a search
                // after BuildColumns built an empty grid, starts from a clean grid.
                _gridControlList.Initialize();
                _gridControlList.CurrentCell.Lock();
                // This update is ended at the end of the method. Callers that start their own
                // update around this call end theirs afterwards.
                _gridControlList.BeginUpdate();
                _gridControlList.Model.Properties.BackgroundColor = Color.White;
                _gridControlList.ReadOnly = false;
                // ColCount 6 gives columns 1 to 6 plus the row-header column 0.
                _gridControlList.ColCount = 6;
                // RowCount sets the number of data rows below header row 0. Example: 5 gives data
                // rows 1 to 5, and 0 leaves only the header.
                _gridControlList.RowCount = numberOfRows;

                // Column 0 is the row header and is hidden, so the checkbox column is the first
                // visible one.
                _gridControlList.Cols.Hidden[0] = true;

                _gridControlList.DefaultColWidth = 65;
                _gridControlList.DefaultRowHeight = 17;

                _gridControlList.ColWidths[0] = 17;
                // The visible widths add up to 433 pixels: 16 + 50 + 80 + 110 + 110 + 67.
                _gridControlList.ColWidths[1] = 16;
                _gridControlList.ColWidths[2] = 50;
                _gridControlList.ColWidths[3] = 80;
                _gridControlList.ColWidths[4] = 110;
                _gridControlList.ColWidths[5] = 110;
                _gridControlList.ColWidths[6] = 67;

                // Automatic numbering is turned off, so the headers show only the texts set below.
                _gridControlList.NumberedColHeaders = false;
                _gridControlList.NumberedRowHeaders = false;
                // ColCount does not count column 0, so the loop runs to ColCount inclusive to
                // style every header cell.
                for (int counter = 0; counter < (_gridControlList.ColCount + 1); counter++)
                {
                    // Every header cell gets the same background and centred text, and the header
                    // texts below then switch to left alignment.
                    _gridControlList[0, counter].BackColor = Color.FromArgb(236, 233, 216);
                    _gridControlList[0, counter].Font.Bold = false;
                    _gridControlList[0, counter].TextAlign = GridTextAlign.Center;
                }

                #region set headers

                // The checkbox column has an empty header.
                _gridControlList[0, 1].CellValue = "";
                _gridControlList[0, 1].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlList[0, 2].CellValue = LocalResourceManager.GetString("contentListQuantityCol");
                _gridControlList[0, 2].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlList[0, 3].CellValue = LocalResourceManager.GetString("contentListItemMasterCol1");
                _gridControlList[0, 3].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlList[0, 4].CellValue = LocalResourceManager.GetString("contentListItemMasterCol2");
                _gridControlList[0, 4].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlList[0, 5].CellValue = LocalResourceManager.GetString("contentListItemMasterCol3");
                _gridControlList[0, 5].HorizontalAlignment = GridHorizontalAlignment.Left;
                _gridControlList[0, 6].CellValue = LocalResourceManager.GetString("contentListItemMasterCol4");
                _gridControlList[0, 6].HorizontalAlignment = GridHorizontalAlignment.Left;

                #endregion

                #region generate CheckBox column

                // CellValueType Boolean is what lets the handlers cast CellValue in column 1
                // straight to bool. The check values are "True" and "False", written with the
                // invariant culture.
                GridStyleInfo checkBoxGridStyle = new GridStyleInfo
                    {
                        Interior = new BrushInfo(Color.White),
                        CellType = "CheckBox",
                        CellValueType = typeof(Boolean),
                        CheckBoxOptions = new GridCheckBoxCellInfo(true.ToString(CultureInfo.InvariantCulture), false.ToString(CultureInfo.InvariantCulture), "", true),
                        Description = "",
                        TriState = false,
                        TextColor = Color.Black,
                        Font = {Bold = false},
                        HorizontalAlignment = GridHorizontalAlignment.Left,
                        ReadOnly = false,
                        Enabled = true
                    };
                // With numberOfRows 0, as BuildColumns passes in search mode, this loop adds no
                // checkboxes.
                for (int rowCounter = 0; rowCounter < numberOfRows; rowCounter++)
                {
                    // The checkbox style goes cell by cell on data rows only, so the header cell
                    // in column 1 keeps the header style.
                    _gridControlList.ChangeCells(GridRangeInfo.Cell(rowCounter + 1, 1), checkBoxGridStyle);
                    _gridControlList[rowCounter + 1, 1].CellValue = false;
                }

                #endregion

                #region generate TextBox column

                GridStyleInfo itemIdGridStyle = new GridStyleInfo
                    {
                        Interior = new BrushInfo(Color.White),
                        CellType = "TextBox",
                        TextColor = Color.Black,
                        Font = {Bold = false},
                        HorizontalAlignment = GridHorizontalAlignment.Center,
                        ReadOnly = false,
                        Enabled = true
                    };
                // Column 2 gets an editable centred text box. Its edits are checked in
                // GridControlListCurrentCellEditingComplete.
                _gridControlList.ChangeCells(GridRangeInfo.Cols(2, 2), itemIdGridStyle);

                #endregion

                // Columns 3 to 6 show data only. Their ReadOnly style is why the loader sets
                // IgnoreReadOnly while writing values.
                GridStyleInfo staticGridStyle = new GridStyleInfo
                    {
                        CellType = "Static",
                        TextColor = Color.Black,
                        Interior = new BrushInfo(Color.White),
                        ReadOnly = true,
                        Enabled = true
                    };
                _gridControlList.ChangeCells(GridRangeInfo.Cols(3, 6), staticGridStyle);

                // Leaves IgnoreReadOnly off, so the user cannot edit the static columns.
                _gridControlList.IgnoreReadOnly = false;
                bool endUpdateError = false;
                try
                {
                    // A failure in ending the update, unlocking or repainting is caught here and
                    // not reported.
                    _gridControlList.EndUpdate();
                    _gridControlList.CurrentCell.Unlock();
                    _gridControlList.Refresh();
                }
                catch
                {
                    endUpdateError = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("182042", ex);
            }
        }

        #endregion

        #endregion

        #region BuildForm

        /// <summary>
        /// Sets up the controls for ListType, then the columns and the buttons. It runs before
        /// GetData.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                #region build the form and set properties dependent of ListType

                // The size is fixed at 500 by 400 first. The search panel height is added later,
                // and every position below is computed from these values.
                Size = new Size(500, 400);
                // The window title joins the dialog title resource and the list type title with a
                // space.
                Text = string.Format("{0} {1}", LocalResourceManager.GetString("DialogTitle"), ClientUtility.GetFormListTypeTitle(ListType, CurrentLogonInfo.GeneralResources));

                // Any tab pages from the base form are replaced by one page named after the list
                // type, and every control below goes onto it.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(ClientUtility.GetFormListTypeTitle(ListType, CurrentLogonInfo.GeneralResources)));

                #region set specific values

                // The list view is the default. Only multi-select item masters use the grid.
                _useListViewControl = true;

                // Every list type gets the placeholder help topic except ItemMasters, which also
                // turns on grid mode when MultiSelectFlag is set.
                switch (ListType)
                {
                    case EnumFormListTypes.Renters:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.RenterOrganisations:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.FranchiseGivers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemHolders:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemSuppliers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemProducers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ServiceSuppliers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.TransportSuppliers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.Currencies:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.Customers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.CustomerGroups:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.CustomerTypes:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.CustomerActivities:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.EnvironmentalTaxes:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.SpecificationSets:
                        HelpTopicTitle = "nohelp.html";
                        break;
                        case EnumFormListTypes.Classifications:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemObjectFinanceAccounts:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemMasters:
                        HelpTopicTitle = "item-return-control.htm";
                        if (MultiSelectFlag) _useListViewControl = false;
                        break;
                    case EnumFormListTypes.ItemTreeStructure:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ItemGroups:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.PaymentMethods:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.UserProfiles:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.Users:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.CustomerAdmUsers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ResponsibleRecipients:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.RoyaltyGroups:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.TaxCodes:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.OnlineAdmusers:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ContractPartners:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.Portals:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ServiceControls:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.ServiceGroups:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.BusinessPartnerTypes:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.RentersFromMasterItem:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    case EnumFormListTypes.None:
                        HelpTopicTitle = "nohelp.html";
                        break;
                    default:
                        HelpTopicTitle = "nohelp.html";
                        break;
                }

                #endregion

                // Registers the help topic for this form, so F1 opens the topic set above.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                // Running vertical position on the tab page. Each optional block below moves it
                // down.
                curVerticalPos = 0;

                // The first control starts 16 pixels below the top of the tab page.
                curVerticalPos = 16;
                #region add leading title label

                // The caption label is added only when a non-blank caption was set, and it moves
                // later controls down by 20 pixels.
                if (CaptionText.Length > 0)
                {
                    var myLabel = new Label
                        {
                            Name = "labelLeadingTitle",
                            Text = CaptionText,
                            Location = new Point(6, curVerticalPos),
                            TabIndex = 99
                        };
                    switch (ListType)
                    {
                        case EnumFormListTypes.ItemTreeStructure:
                            // Narrower with the tree view to leave room for the back button at
                            // Width - 140.
                            myLabel.Size = new Size(Width - 160, 20);
                            // Example: the default width 500 gives a 340-pixel label, which ends
                            // before the Back button at x 360.
                            break;
                        default:
                            myLabel.Size = new Size(Width - 20, 20);
                            break;
                    }


                    TabControlMain.TabPages[0].Controls.Add(myLabel);
                    // The caption takes 20 pixels of vertical space.
                    curVerticalPos += 20;
                }

                #endregion

                #region add main search controls

                if (SearchFlag)
                {
                    // Example: the default 500 by 400 becomes 500 by 504, so the list keeps the
                    // height it would have without search.
                    Size = new Size(Size.Width, Size.Height + DefaultSearchPanelSize);

                    // Cleared here as well as in FormListLoad, so Enter in the search fields never
                    // confirms the dialog.
                    AcceptButton = null;

                    // The three labels sit at y 8, 32 and 56 inside the panel, in line with their
                    // input controls.
                    _labelSearch = new Label
                    {
                        Name = "labelSearch",
                        Location = new Point(0, 8),
                        Size = new Size(48, 16),
                        TabIndex = 99,
                        FlatStyle = FlatStyle.System,
                        Text = LocalResourceManager.GetString("contentSearchFor")
                    };
                    _labelSearchIn = new Label
                    {
                        Name = "labelSearchIn",
                        Location = new Point(0, 32),
                        Size = new Size(48, 16),
                        TabIndex = 99,
                        FlatStyle = FlatStyle.System,
                        Text = LocalResourceManager.GetString("contentSearchIn")
                    };
                    _labelSearchAmong = new Label
                    {
                        Name = "labelSearchAmong",
                        Location = new Point(0, 56),
                        Size = new Size(48, 16),
                        TabIndex = 99,
                        FlatStyle = FlatStyle.System,
                        Text = LocalResourceManager.GetString("contentSearchAmong")
                    };
                    // Tab index 0 makes the search text the first control inside the panel.
                    _textBoxSearch = new TextBox
                    {
                        Name = "textBoxSearch",
                        Location = new Point(64, 4),
                        Size = new Size(232, 20),
                        TabIndex = 0,
                        Text = ""
                    };
                    // Return in the text box runs a search through TextBoxSearchKeyDown.
                    _textBoxSearch.KeyDown += TextBoxSearchKeyDown;
                    _comboBoxSearchIn = new ComboBox
                    {
                        Name = "comboBoxSearchIn",
                        Location = new Point(64, 28),
                        Size = new Size(232, 21),
                        TabIndex = 1
                    };
                    _comboBoxSearchIn.KeyDown += ComboBoxSearchInKeyDown;
                    // Tab index 3 follows the "search in" box at 1. No control inside the panel
                    // uses 2.
                    _comboBoxSearchAmong = new ComboBox
                    {
                        Name = "comboBoxSearchAmong",
                        Location = new Point(64, 52),
                        Size = new Size(232, 21),
                        TabIndex = 3
                    };
                    _comboBoxSearchAmong.KeyDown += ComboBoxSearchAmongKeyDown;
                    // The search button runs ButtonSearchClick, which acts only for ItemMasters.
                    _buttonSearch = new Button
                    {
                        Name = "buttonSearch",
                        Text = LocalResourceManager.GetString("contentSearchButton"),
                        Location = new Point(64, 76),
                        Size = new Size(232, 20),
                        TabIndex = 4
                    };
                    _buttonSearch.Click += ButtonSearchClick;

                    // Example: the default width gives a 480-pixel panel, 104 pixels high.
                    _panelSearch = new Panel
                    {
                        Name = "panelSearch",
                        Location = new Point(6, curVerticalPos),
                        Size = new Size(Width - 20, DefaultSearchPanelSize),
                        TabIndex = 0
                    };
                    // Layout is held while the seven controls are added, then resumed without a
                    // forced layout pass.
                    _panelSearch.SuspendLayout();
                    _panelSearch.Controls.Add(_buttonSearch);
                    _panelSearch.Controls.Add(_comboBoxSearchAmong);
                    _panelSearch.Controls.Add(_comboBoxSearchIn);
                    _panelSearch.Controls.Add(_textBoxSearch);
                    _panelSearch.Controls.Add(_labelSearchAmong);
                    _panelSearch.Controls.Add(_labelSearchIn);
                    _panelSearch.Controls.Add(_labelSearch);
                    _panelSearch.ResumeLayout(false);

                    TabControlMain.TabPages[0].Controls.Add(_panelSearch);
                    // Moves the next control below the panel plus a 4-pixel gap, 108 pixels in
                    // all.
                    curVerticalPos += DefaultSearchPanelSize + 4;

                    #region set elements visibility depending on ListType

                    // Only ItemMasters fills the combo boxes. For other list types the search
                    // controls keep their defaults, with empty combo boxes.
                    switch (ListType)
                    {
                        case EnumFormListTypes.ItemMasters:

                            _labelSearch.Visible = true;
                            _textBoxSearch.Visible = true;
                            _labelSearchIn.Visible = true;
                            _comboBoxSearchIn.Visible = true;
                            _comboBoxSearchIn.Items.Clear();
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn01"));
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn02"));
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn04"));
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn03"));
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn05"));
                            _comboBoxSearchIn.Items.Add(
                                LocalResourceManager.GetString("contentSearchItemMasterIn06"));
                            // The item order here sets the meaning of each index in
                            // ButtonSearchClick.
                            _comboBoxSearchIn.SelectedIndex = 0;

                            _labelSearchAmong.Visible = true;
                            _comboBoxSearchAmong.Visible = true;
                            _comboBoxSearchAmong.Items.Clear();
                            _comboBoxSearchAmong.Items.Add(LocalResourceManager.GetString("contentSearchItemMasterAmong01"));
                            _comboBoxSearchAmong.Items.Add(LocalResourceManager.GetString("contentSearchItemMasterAmong02"));
                            _comboBoxSearchAmong.Items.Add(LocalResourceManager.GetString("contentSearchItemMasterAmong03"));
                            // Preselects "both", which the ElementType switch below may change.
                            _comboBoxSearchAmong.SelectedIndex = 0;

                            _buttonSearch.Visible = true;

                            // When the caller fixed rent or sale through ElementType, the "among"
                            // box is preset and locked.
                            switch ((EnumSearchItemTypes)ElementType)
                            {
                                // The default ElementType of -1 counts as Both, so the box stays
                                // on index 0 and stays enabled.
                                case (EnumSearchItemTypes)(-1):
                                case EnumSearchItemTypes.Both:
                                    _comboBoxSearchAmong.SelectedIndex = 0;
                                    _comboBoxSearchAmong.Enabled = true;
                                    break;
                                // A fixed Rent or Sale selection also disables the box, so
                                // searches cannot leave that kind.
                                case EnumSearchItemTypes.Rent:
                                    _comboBoxSearchAmong.SelectedIndex = 1;
                                    _comboBoxSearchAmong.Enabled = false;
                                    break;
                                case EnumSearchItemTypes.Sale:
                                    _comboBoxSearchAmong.SelectedIndex = 2;
                                    _comboBoxSearchAmong.Enabled = false;
                                    break;
                            }

                            break;
                    }

                    #endregion
                }

                #endregion

                #region listed elements

                if (_useListViewControl)
                {
                    // Only one of the two controls is visible. The grid instance exists in both
                    // modes, and the item master loader writes to it either way.
                    _listViewList.Visible = true;
                    _gridControlList.Visible = false;
                    // The list starts at the running vertical position, below the caption and
                    // search panel when present.
                    _listViewList.Location = new Point(6, curVerticalPos);
                    _listViewList.Name = "listViewList";
                    // Example: the default 500x400 form with no caption or search starts at y 16,
                    // so the list is 456 wide and 256 high (400 - 16 - 128).
                    _listViewList.Size = new Size(Width - 44,
                                                      Height - _listViewList.Location.Y - 128);
                    // With search the list comes after the search panel, index 0, in tab order.
                    _listViewList.TabIndex = SearchFlag ? 1 : 0;

                    _listViewList.View = View.Details;
                    _listViewList.FullRowSelect = true;
                    _listViewList.GridLines = true;
                    // Several rows may be highlighted, but ButtonOkClick and the modify and delete
                    // handlers act only on the first one.
                    _listViewList.MultiSelect = MultiSelectFlag;
                    _listViewList.Scrollable = true;
                    // A double click runs ListViewListDoubleClick, which confirms in select-only
                    // mode and otherwise opens the row.
                    _listViewList.DoubleClick += ListViewListDoubleClick;
                    TabControlMain.TabPages[0].Controls.Add(_listViewList);

                    // Clear removes both items and columns. The two calls after it have nothing
                    // left to remove here.
                    _listViewList.Clear();
                    _listViewList.Items.Clear();
                    _listViewList.Columns.Clear();

                    // The context menu offers a print preview of the list, also reachable with
                    // Ctrl+P.
                    _listViewList.ContextMenu = new ContextMenu();
                    _listViewList.ContextMenu.MenuItems.Clear();
                    _listViewList.ContextMenu.MenuItems.Add(new MenuItem(LocalResourceManager.GetString("contextMenuPrintList"), ContextMenuPrintListClick, Shortcut.CtrlP));
                }
                else
                {
                    // Grid mode, used only for multi-select item masters, with tickable rows and a
                    // quantity column.
                    _listViewList.Visible = false;
                    _gridControlList.Visible = true;
                    // A new grid is created here, so handlers and layout attach to the instance
                    // that is actually shown.
                    _gridControlList = new GridControl();
                    // The new grid's properties are set between BeginInit and EndInit, so it
                    // applies them once.
                    _gridControlList.BeginInit();
                    _gridControlList.Location = new Point(6, curVerticalPos);
                    _gridControlList.Name = "gridControlList";
                    // The same size rule as the list view: 44 pixels less than the form width, and
                    // ending 128 pixels above the form's bottom.
                    _gridControlList.Size = new Size(Width - 44,
                                                      Height - _gridControlList.Location.Y - 128);
                    _gridControlList.TabIndex = SearchFlag ? 1 : 0;
                    _gridControlList.Text = "gridControlList";
                    _gridControlList.BackColor = Color.White;
                    _gridControlList.BorderStyle = BorderStyle.Fixed3D;


                    // These handlers track quantity edits and ticked rows. They are wired to this
                    // new instance only.
                    _gridControlList.CurrentCellEditingComplete += GridControlListCurrentCellEditingComplete;
                    _gridControlList.CurrentCellChanged += GridControlListCurrentCellChanged;
                    _gridControlList.Resize += GridControlListResize;
                    TabControlMain.TabPages[0].Controls.Add(_gridControlList);
                    _gridControlList.EndInit();
                }

                #endregion

                // Runs after the controls are sized, because the list view's width drives the
                // column widths.
                BuildColumns();

                #endregion

                #region build the buttons

                // Each button is added only with its flag, and its Click handler is wired only
                // then.
                if (AllowNewFlag)
                {
                    _buttonNew.Name = "buttonNew";
                    // The buttons sit 66 pixels above the form's bottom edge and are spaced 74 to
                    // 76 pixels apart horizontally.
                    _buttonNew.Location = new Point(6, Size.Height - 66);
                    // TabIndexCounter is shared with the base form and advanced once for each
                    // button added.
                    _buttonNew.TabIndex = TabIndexCounter++;
                    // ShowAddRemoveFlag swaps the caption to Add, for lists that link existing
                    // entries rather than create them.
                    _buttonNew.Text = LocalResourceManager.GetString(ShowAddRemoveFlag ? "LabelButtonAdd" : "LabelButtonNew");
                    _buttonNew.Size = new Size(70, 20);
                    _buttonNew.FlatStyle = FlatStyle.System;
                    _buttonNew.Click += ButtonNewClick;
                    Controls.Add(_buttonNew);
                }
                if (AllowModifyFlag)
                {
                    _buttonModify.Name = "buttonModify";
                    _buttonModify.Location = new Point(80, Size.Height - 66);
                    _buttonModify.TabIndex = TabIndexCounter++;
                    _buttonModify.Text = LocalResourceManager.GetString("LabelButtonOpen");
                    _buttonModify.Size = new Size(70, 20);
                    _buttonModify.FlatStyle = FlatStyle.System;
                    // Wiring the click here is what makes a double click open a row outside
                    // select-only mode.
                    _buttonModify.Click += ButtonModifyClick;
                    Controls.Add(_buttonModify);
                }
                if (AllowDeleteFlag)
                {
                    _buttonDelete.Name = "buttonDelete";
                    _buttonDelete.Location = new Point(154, Size.Height - 66);
                    _buttonDelete.TabIndex = TabIndexCounter++;
                    // With ShowAddRemoveFlag the caption reads Remove, matching the remove prompt
                    // used for recipients.
                    _buttonDelete.Text = LocalResourceManager.GetString(ShowAddRemoveFlag ? "LabelButtonRemove" : "LabelButtonDelete");
                    _buttonDelete.Size = new Size(70, 20);
                    _buttonDelete.FlatStyle = FlatStyle.System;
                    _buttonDelete.Click += ButtonDeleteClick;
                    Controls.Add(_buttonDelete);
                }

                switch (ListType)
                {
                    #region ItemMaster

                    // Only the tree list gets a Back button, which pops the node stack in
                    // AdditionalData.
                    case EnumFormListTypes.ItemTreeStructure:
                        _buttonLevelUp.Name = "buttonLevelUp";
                        // Example: the default width 500 puts the button at x 360, on the
                        // caption's row at the top of the tab page.
                        _buttonLevelUp.Location = new Point(Width - 140, 8);
                        _buttonLevelUp.Size = new Size(100, 23);
                        _buttonLevelUp.TabIndex = TabIndexCounter++;
                        _buttonLevelUp.Text = LocalResourceManager.GetString("LabelButtonBack");
                        _buttonLevelUp.ImageList = _imageList1;
                        _buttonLevelUp.ImageIndex = 0;
                        _buttonLevelUp.UseVisualStyleBackColor = true;
                        _buttonLevelUp.ImageAlign = ContentAlignment.MiddleLeft;
                        _buttonLevelUp.Click += ButtonLevelUpClick;
                        TabControlMain.TabPages[0].Controls.Add(_buttonLevelUp);
                        break;

                        #endregion
                }

                #endregion
            }
            catch (Exception ex)
            {
                ShowGeneralError("182002", ex);
            }
        }

        #endregion

        #region BuildColumns

        private void BuildColumns()
        {
            try
            {
                #region build the result set depending on type

                // Stays 0 in grid mode. The grid case adds no list view columns, so no width is
                // computed from it.
                int myWidth = 0;

                // Up to four headers are prepared. Each case below uses as many as its loader
                // writes columns.
                var columnHeader = new ColumnHeader();
                var columnHeader2 = new ColumnHeader();
                var columnHeader3 = new ColumnHeader();
                var columnHeader4 = new ColumnHeader();

                // In grid mode with search, an empty grid with headers is shown until the first
                // search fills it.
                if (_useListViewControl)
                {
                    _listViewList.Columns.Clear();
                    // The width set in BuildForm, 456 for the default form, is the base for every
                    // column width below.
                    myWidth = _listViewList.Width;
                }
                else if (SearchFlag)
                {
                    // In grid mode with search, an empty grid is set up with its headers. The
                    // update started here wraps the one inside InitializeGridControlList, and both
                    // are ended.
                    _gridControlList.CurrentCell.Lock();
                    _gridControlList.BeginUpdate();
                    _gridControlList.IgnoreReadOnly = true;

                    // Zero data rows. The first search calls InitializeGridControlList again with
                    // the real row count.
                    InitializeGridControlList(0);

                    _gridControlList.IgnoreReadOnly = false;
                    bool endUpdateError = false;
                    try
                    {
                        _gridControlList.EndUpdate();
                        _gridControlList.CurrentCell.Unlock();
                        _gridControlList.Refresh();
                    }
                    catch
                    {
                        endUpdateError = true;
                    }
                }

                switch (ListType)
                {
                    #region persons & organisations

                    case EnumFormListTypes.Renters:
                        columnHeader.Text = LocalResourceManager.GetString("contentListRenterCol1");
                        // One column fills the list minus 40 pixels. Example: width 456 gives a
                        // 416-pixel column.
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.RenterOrganisations:
                        // The renter count from the loader fills the second column.
                        columnHeader.Text = LocalResourceManager.GetString("contentListRenterOrganisationCol1");
                        // Two equal columns. Example: list width 456 gives (456 - 36) / 2 - 2 =
                        // 208 each.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListRenterOrganisationCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.FranchiseGivers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListFranchiseGiverCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ItemHolders:
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemHolderCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ItemSuppliers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemSupplierCol1");
                        // The second supplier column shows the level text, system or own, that the
                        // loader writes.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListItemSupplierCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.ItemProducers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemProducerCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ServiceSuppliers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListServiceSupplierCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.TransportSuppliers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListTransportSupplierCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;

                        #endregion
                    case EnumFormListTypes.Currencies:
                        columnHeader.Text = LocalResourceManager.GetString("contentListCurrencyCol1");
                        // The second currency column holds the value, rounded by the loader to two
                        // places.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListCurrencyCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.Customers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListCustomerCol1");
                        // Four equal columns. Example: list width 456 gives (456 - 36) / 4 - 2 =
                        // 103 each.
                        columnHeader.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListCustomerCol2");
                        columnHeader2.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        columnHeader3.Text = LocalResourceManager.GetString("contentListCustomerCol3");
                        columnHeader3.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader3);
                        columnHeader4.Text = LocalResourceManager.GetString("contentListCustomerCol4");
                        columnHeader4.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader4);
                        break;
                    case EnumFormListTypes.CustomerTypes:
                        columnHeader.Text = LocalResourceManager.GetString("contentListCustomerTypeCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.CustomerActivities:
                        columnHeader.Text = LocalResourceManager.GetString("contentListCustomerActivityCol1");
                        // The four activity columns match the number, start date, end date and
                        // status that the loader writes.
                        columnHeader.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListCustomerActivityCol2");
                        columnHeader2.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        columnHeader3.Text = LocalResourceManager.GetString("contentListCustomerActivityCol3");
                        columnHeader3.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader3);
                        columnHeader4.Text = LocalResourceManager.GetString("contentListCustomerActivityCol4");
                        columnHeader4.Width = (myWidth - 36) / 4 - 2;
                        _listViewList.Columns.Add(columnHeader4);
                        break;
                    case EnumFormListTypes.SpecificationSets:
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemSpecificationTypeCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.Classifications:
                        // Classifications use their own header text but the same one-column layout
                        // as specification sets.
                        columnHeader.Text = LocalResourceManager.GetString("contentListClassificationCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ItemObjectFinanceAccounts:
                        // A single column, which the loader fills with number and title joined.
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemFinanceAccountCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ItemMasters:
                        // Grid mode builds its headers in InitializeGridControlList, so no list
                        // view columns are added.
                        if (_useListViewControl)
                        {
                            columnHeader.Text = LocalResourceManager.GetString("contentListItemMasterCol1");
                            columnHeader.Width = (myWidth - 36) / 4 - 2;
                            _listViewList.Columns.Add(columnHeader);
                            columnHeader2.Text = LocalResourceManager.GetString("contentListItemMasterCol2");
                            columnHeader2.Width = (myWidth - 36) / 4 - 2;
                            _listViewList.Columns.Add(columnHeader2);
                            columnHeader3.Text = LocalResourceManager.GetString("contentListItemMasterCol3");
                            columnHeader3.Width = (myWidth - 36) / 4 - 2;
                            _listViewList.Columns.Add(columnHeader3);
                            columnHeader4.Text = LocalResourceManager.GetString("contentListItemMasterCol4");
                            columnHeader4.Width = (myWidth - 36) / 4 - 2;
                            _listViewList.Columns.Add(columnHeader4);
                        }
                        break;
                    case EnumFormListTypes.ItemTreeStructure:
                        // Tree levels show only node titles in one column.
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemTreeStructureCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;

                        #region Customer & Administration users
                    case EnumFormListTypes.ItemGroups:
                        columnHeader.Text = LocalResourceManager.GetString("contentListItemGroupCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;

                        #endregion
                    case EnumFormListTypes.UserProfiles:
                        columnHeader.Text = LocalResourceManager.GetString("contentListUserProfileCol1");
                        // The second profile column holds the user count.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListUserProfileCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.Users:
                        columnHeader.Text = LocalResourceManager.GetString("contentListUserCol1");
                        // The second user column holds the profile title.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListUserCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.CustomerAdmUsers:
                        columnHeader.Text = LocalResourceManager.GetString("contentListCustomerAdmUserCol1");
                        // Customer users show only their title.
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ResponsibleRecipients:
                        columnHeader.Text = LocalResourceManager.GetString("contentListResponsibleRecipientsCol1");
                        // Recipients show only their title.
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.Portals:
                        columnHeader.Text = LocalResourceManager.GetString("contentListPortalCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.ServiceControls:
                        columnHeader.Text = LocalResourceManager.GetString("contentListServiceControlCol1");
                        // The second column shows whether the entry is a period or a use, which
                        // ButtonOkClick also reads.
                        columnHeader.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader);
                        columnHeader2.Text = LocalResourceManager.GetString("contentListServiceControlCol2");
                        columnHeader2.Width = (myWidth - 36) / 2 - 2;
                        _listViewList.Columns.Add(columnHeader2);
                        break;
                    case EnumFormListTypes.ServiceGroups:
                        columnHeader.Text = LocalResourceManager.GetString("contentListServiceGroupCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.BusinessPartnerTypes:
                        columnHeader.Text = LocalResourceManager.GetString("contentListBusinessPartnerTypesCol1");
                        // One column listing the eleven partner type titles.
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.RentersFromMasterItem:
                        // Reuses the renter header text, since the rows are renters.
                        columnHeader.Text = LocalResourceManager.GetString("contentListRenterCol1");
                        columnHeader.Width = myWidth - 40;
                        _listViewList.Columns.Add(columnHeader);
                        break;
                    case EnumFormListTypes.None:
                        // None adds no columns, so printing from this list does nothing.
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                ShowGeneralError("182003", ex);
            }
        }

        #endregion

        #region GetData

        private void GetData()
        {
            try
            {
                // Cleared here and again in most loaders. Types whose loader does nothing for the
                // current logon thus start empty.
                _objectList.Clear();
                _listViewList.Items.Clear();

                #region get data from webservice

                // Each list type maps to one loader. A type with no case, such as CustomerGroups,
                // loads nothing and shows an empty list.
                switch (ListType)
                {
                    case EnumFormListTypes.Renters:
                        DataGetListOfRenters();
                        break;
                    case EnumFormListTypes.RenterOrganisations:
                        DataGetListOfRenterOrganisations();
                        break;
                    case EnumFormListTypes.FranchiseGivers:
                        DataGetListOfFranchiseGivers();
                        break;
                    case EnumFormListTypes.ItemHolders:
                        DataGetListOfItemHolders();
                        break;
                    case EnumFormListTypes.ItemSuppliers:
                        DataGetListOfItemSuppliers();
                        break;
                    case EnumFormListTypes.ItemProducers:
                        DataGetListOfItemProducers();
                        break;
                    case EnumFormListTypes.ServiceSuppliers:
                        DataGetListOfServiceSuppliers();
                        break;
                    case EnumFormListTypes.TransportSuppliers:
                        DataGetListOfTransportSuppliers();
                        break;
                    case EnumFormListTypes.Currencies:
                        DataGetListOfCurrencies();
                        break;
                    case EnumFormListTypes.Customers:
                        DataGetListOfCustomers();
                        break;
                    case EnumFormListTypes.CustomerTypes:
                        DataGetListOfCustomerTypes();
                        break;
                    case EnumFormListTypes.CustomerActivities:
                        DataGetListOfCustomerActivities();
                        break;
                    case EnumFormListTypes.ItemMasters:
                        #region get list of item masters
                        // With search enabled the list starts empty and is filled by
                        // ButtonSearchClick.
                        if (SearchFlag == false)
                        {
                            // Maps ElementType onto the search kind, with -1 meaning both, the
                            // same mapping BuildForm uses for the "among" box.
                            EnumSearchItemTypes searchItemTypes = EnumSearchItemTypes.Both;
                            switch ((EnumSearchItemTypes)ElementType)
                            {
                                case (EnumSearchItemTypes)(-1):
                                case EnumSearchItemTypes.Both:
                                    searchItemTypes = EnumSearchItemTypes.Both;
                                    break;
                                case EnumSearchItemTypes.Rent:
                                    searchItemTypes = EnumSearchItemTypes.Rent;
                                    break;
                                case EnumSearchItemTypes.Sale:
                                    searchItemTypes = EnumSearchItemTypes.Sale;
                                    break;
                            }
                            // The first load uses no filters and renter id 0, unlike a search,
                            // which passes a renter's own id.
                            DataGetListOfItemMasters(0, "", "", "", "", "", "", "", false, searchItemTypes);
                        }
                        #endregion
                        break;
                    case EnumFormListTypes.ItemTreeStructure:
                        // The tree starts at node 1 of node type 0, and that first load puts the
                        // starting entry on the node stack.
                        DataGetListOfItemTreeStructure(1, 0);
                        break;
                    case EnumFormListTypes.ItemGroups:
                        DataGetListOfItemGroups();
                        break;
                    case EnumFormListTypes.SpecificationSets:
                        // Both specification list types use this loader, which picks the kind from
                        // ListType.
                        DataGetListOfSpecificationTypes();
                        break;
                    case EnumFormListTypes.Classifications:
                        DataGetListOfSpecificationTypes();
                        break;
                    case EnumFormListTypes.ItemObjectFinanceAccounts:
                        DataGetListOfItemObjectFinanceAccounts();
                        break;
                    case EnumFormListTypes.UserProfiles:
                        DataGetListOfProfiles();
                        break;
                    case EnumFormListTypes.Users:
                        DataGetListOfUsers();
                        break;
                    case EnumFormListTypes.CustomerAdmUsers:
                        DataGetListOfCustomerAdmUsers();
                        break;
                    case EnumFormListTypes.ResponsibleRecipients:
                        DataGetListOfResponsibleRecipients();
                        break;
                    case EnumFormListTypes.Portals:
                        DataGetListOfPortals();
                        break;
                        case EnumFormListTypes.BusinessPartnerTypes:
                        // A static list, so no service call and no logon check are involved.
                        DataGetListOfBusinessPartnerTypes();
                        break;
                    case EnumFormListTypes.ServiceControls:
                        DataGetListOfServiceControls();
                        break;
                    case EnumFormListTypes.ServiceGroups:
                        DataGetListOfServiceGroups();
                        break;
                    case EnumFormListTypes.RentersFromMasterItem:
                        // ElementId and ElementType are inputs here: the item whose renters are
                        // listed.
                        DataGetListOfRentersFromItemId(ElementId, ElementType);
                        break;
                    // Nothing is loaded for None.
                    case EnumFormListTypes.None:
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                ShowGeneralError("182004", ex);
            }
        }
        #endregion

        #region PrintList
        /// <summary>
        /// Prints the list view rows as shown. Nothing happens when there are no columns or rows,
        /// so grid mode never prints.
        /// </summary>
        private void PrintListFromListView(bool printDirectFlag)
        {
            try
            {
                // Both columns and rows are needed. The grid and an empty result therefore print
                // nothing and show no message.
                if (_listViewList.Columns.Count > 0 && _listViewList.Items.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    // The user's stored page settings are the base, and the next line forces
                    // landscape.
                    PageSettings pageSettings = PrintHelper.GetPageSettings(CurrentLogonInfo.UserFormularSetting);
                    // Always landscape, whatever the user's page settings say.
                    pageSettings.Landscape = true;

                    // The renter record is fetched only for renter logons. If that fails, the
                    // print goes on without it.
                    Renter myRenter = null;
                    // Only the Renter case fetches a record. Every other logon type prints with a
                    // null renter.
                    switch (CurrentLogonInfo.BusinessPartnerType)
                    {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.Renter:
                            bool errorFlag = false;
                            try
                            {
                                // A failure here is swallowed, and the print goes on with myRenter
                                // still null.
                                myRenter =
                                    CurrentLogonInfo.WsNh.GetRenter(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
                            }
                            catch
                            {
                                errorFlag = true;
                            }
                            break;
                    }

                    // Example: a window title "List Renters" with caption "Choose one" gives the
                    // header "List Renters - Choose one".
                    string myHeaderText = CaptionText.Length > 0 ? Text + @" - " + CaptionText : Text;

                    // The print document takes the list view's current columns and items, so the
                    // print shows exactly the rows on screen. The using block disposes it
                    // afterwards.
                    using (var myPrintListElement = new PrintList(myHeaderText, _listViewList.Columns, _listViewList.Items, myRenter, CurrentLogonInfo))
                    {
                        #region set the print setting, defined in the user profile

                        // A printer name saved in the user profile is used when it is valid,
                        // together with the matching paper source. If no source matches, the
                        // default is kept.
                        if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                        {
                            if (PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                            {
                                myPrintListElement.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                                // The loop does not stop at a match, so when several sources share
                                // the saved name the last one wins.
                                foreach (PaperSource aPaperSource in myPrintListElement.PrinterSettings.PaperSources)
                                {
                                    if (aPaperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                                    {
                                        pageSettings.PaperSource = aPaperSource;
                                    }
                                }
                            }
                            else
                            {
                                if (printDirectFlag)
                                {
                                    // For direct printing with a saved printer that is no longer
                                    // valid, the user can cancel before anything prints.
                                    DialogResult selectPrinterResult = TimedMessageBox.TimedMessageBox.ShowTimedMessageBox();
                                    if (selectPrinterResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        // Applied after the paper source was chosen, which it carries.
                        myPrintListElement.DefaultPageSettings = pageSettings;
                        Cursor = Cursors.Default;

                        #endregion

                        // Covers both the default printer and a saved one. If neither is usable,
                        // only the printer message is shown.
                        if (myPrintListElement.PrinterSettings.IsValid)
                        {
                            #region print the element

                            myPrintListElement.DocumentName = "NetHire";
                            if (printDirectFlag)
                            {
                                // Direct printing sends the document without a preview.
                                // Context-menu printing always passes false and takes the preview
                                // path.
                                myPrintListElement.Print();
                            }
                            else
                            {
                                // The preview is shown modally at 900 by 700 and disposed when it
                                // closes, before the print document is.
                                using (var myPreviewDialog = new PrintPreviewDialog
                                {
                                    Document = myPrintListElement,
                                    ClientSize = new Size(900, 700)
                                })
                                {
                                    myPreviewDialog.ShowDialog();
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            // Shown when the chosen printer settings are not valid, and nothing is
                            // printed.
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorPrinterText"), LocalResourceManager.GetString("messageErrorPrinterTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here because an exception may be thrown after the wait
                // cursor was set.
                Cursor = Cursors.Default;
                ShowGeneralError("182048", ex);
            }
        }
        #endregion

        #endregion
    }
}
