/*
 * Looks up the status of one rental or sale item object through the item web service and shows its
 * number, title, type and renter, plus the orders it still has to go out on or come back from.
 * ManualMode, set before the form loads, picks the layout: text boxes for a number, RFID code or
 * barcode, or a button that connects to an RFID reader over a serial port and a socket and polls
 * it for a tag. Every search ends in DataFindItemObject, which fills the detail labels and the two
 * order list views that it and BuildForm find on the first tab page by name. When a scanned tag
 * matches no item, three combo boxes (group, then master, then object) are filled by service calls
 * that each reset the levels below, and the open button passes the tag to the item object detail
 * form. The static reader callback and the UI-thread polling loop share state only through static
 * fields, and in RFID mode the reader is released when the form closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using System.Drawing.Printing;
using EnumOrderTypes = QuaraZo.NetHirePro.Enums.Server.EnumOrderTypes;
using EnumOrderLineTypes = QuaraZo.NetHirePro.WebReferenceItem.EnumOrderLineTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;

namespace QuaraZo.NetHirePro.Forms.Items.CheckItemStatus
{
    /// <summary>
    /// Dialog for checking one rental or sale item. In ManualMode staff search by number, RFID code
    /// or barcode. Otherwise an RFID reader is scanned, and an unknown tag can be assigned by
    /// picking an item group, then an item master, then an item object.
    /// </summary>
    public class FormCheckItemStatus : FormBase
    {
        // COMMANDS

        private const string RFIDCommandHeartBeat = "H0";
        private const string RFIDCommandSoftwareVersion = "V0";
        /// <summary>
        /// This is the command the scan loop in ButtonStartRfidClick sends on every poll. A reply
        /// that begins with RFIDResponseRFTags is the only kind the serial callback takes as a tag.
        /// </summary>
        private const string RFIDCommandScanForRFTags = "M01";
        private const string RFIDCommandResetHeader = "N0";
        private const string RFIDCommandReadParameter = "F001";

        // Responses

        private const string RFIDResponseRFTags = "m0101";

        // Globals

        public bool                                 ManualMode;

        /// <summary>
        /// StartRfidReader creates a new protocol object for each port it tries. It is set to null
        /// when an opened port fails to answer and when the reader is stopped. After a successful
        /// connect it holds the live connection that SendCommandToRFID uses.
        /// </summary>
        private FenveRix.HFProt                 myASCProt;
        /// <summary>
        /// This becomes true once a port answers the heartbeat. While it is true, a click on the
        /// start button skips connecting and goes straight to scanning.
        /// </summary>
        private bool                                RFIDIsRunning;
        /// <summary>
        /// These static fields are shared by all instances of this form, because the static reader
        /// callbacks write to them; two open instances would see each other's scan state.
        /// </summary>
        private static string                       RFID = "";
        /// <summary>
        /// The click handler sets this before polling. It is cleared either by the serial callback
        /// when a tag reply arrives or by the handler after the loop. While it is false, the
        /// callback ignores tag replies.
        /// </summary>
        private static bool                         ScanIsRunning;
        /// <summary>
        /// Holds the name of the port being tried, COM1 to COM9. After a successful connect it
        /// names the answering port, which the status label also shows. It is emptied when no port
        /// answers.
        /// </summary>
        private static string                       myComport;
        /// <summary>
        /// Any serial reply sets this through the callback. StartRfidReader clears it before each
        /// heartbeat and reads it after the fixed wait.
        /// </summary>
        private static bool                         commandAnswered;

        private System.ComponentModel.IContainer    components;

        /// <summary>
        /// Holds the last reply from the status service. The four item links read its id, type and
        /// number, so they always act on the most recent search result, whether or not that search
        /// found anything.
        /// </summary>
        private ItemObjectStatus                    myIOStatus = new ItemObjectStatus();

        /// <summary>
        /// These arrays back the three assignment combo boxes. Entry i of a combo box is element i
        /// of its array, and the selection handlers depend on that to index the arrays.
        /// </summary>
        private ItemGroupElement[]                  listOfItemGroups;
        private ItemStruct[]                        listOfItemMasters;
        /// <summary>
        /// After an object list is loaded, at most one of the rent and sale arrays is set.
        /// ButtonItemObjectOpenClick uses whichever one is not null.
        /// </summary>
        private ItemObjectRentElement[]             listOfItemObjectRents;
        private ItemObjectSaleElement[]             listOfItemObjectSales;

        /// <summary>
        /// The panel holds the search box, the detail box and the not-found box. The last two get
        /// the same location and size, and the code never shows both at once, so one takes the
        /// other's place.
        /// </summary>
        private readonly Panel                      panelSearch = new Panel();
        private readonly GroupBox                   groupBoxSearch = new GroupBox();
        private readonly Label                      labelNumber = new Label();
        private readonly TextBox                    textBoxNumber = new TextBox();
        private readonly Label                      labelRFIDCode = new Label();
        private readonly TextBox                    textBoxRFIDCode = new TextBox();
        private readonly Label                      labelBarCode = new Label();
        private readonly TextBox                    textBoxBarCode = new TextBox();
        private readonly Button                     buttonSearch = new Button();
        private readonly Button                     buttonStartRFID = new Button();

        /// <summary>
        /// Before the first search this box is hidden. From then on it is shown for every search
        /// except an RFID search that finds nothing.
        /// </summary>
        private readonly GroupBox                   groupBoxItemObjectDetail = new GroupBox();
        private readonly Label                      labelItemObjectDetailNumberCaption = new Label();
        private readonly Label                      labelItemObjectDetailNumber = new Label();
        private readonly Label                      labelItemObjectDetailTitleCaption = new Label();
        private readonly Label                      labelItemObjectDetailTitle = new Label();
        private readonly Label                      labelItemObjectDetailTypeCaption = new Label();
        private readonly Label                      labelItemObjectDetailType = new Label();
        private readonly Label                      labelItemObjectDetailRenterCaption = new Label();
        private readonly Label                      labelItemObjectDetailRenter = new Label();
        private readonly LinkLabel                  linkLabelItemDetails = new LinkLabel();
        private readonly LinkLabel                  linkLabelItemModify = new LinkLabel();
        private readonly LinkLabel                  linkLabelItemForService = new LinkLabel();
        private readonly LinkLabel                  linkLabelItemNewOrder = new LinkLabel();

        /// <summary>
        /// These four labels are only added to the form in RFID mode. The start button handler and
        /// StartRfidReader write the reader's progress into labelRFIDStatus.
        /// </summary>
        private readonly Label                      labelRFIDStatusCaption = new Label();
        private readonly Label                      labelRFIDStatus = new Label();
        private readonly Label                      labelRFIDLastScannedIdCaption = new Label();
        private readonly Label                      labelRFIDLastScannedId = new Label();

        /// <summary>
        /// This box and its combo boxes are only placed on the form in RFID mode. It is where an
        /// unknown tag gets assigned to an existing item object.
        /// </summary>
        private readonly GroupBox                   groupBoxItemObjectNotFound = new GroupBox();
        private readonly Label                      labelItemObjectNotFound = new Label();
        private readonly Label                      labelItemObjectNotFound2 = new Label();
        private readonly ComboBox                   comboBoxItemGroups = new ComboBox();
        private readonly ComboBox                   comboBoxItemMasters = new ComboBox();
        private readonly ComboBox                   comboBoxItemObjects = new ComboBox();
        private readonly Button                     buttonItemObjectOpen = new Button();

        /// <summary>
        /// This value sets the height of the search panel and how far BuildForm moves
        /// curVerticalPos down before it adds the order lists.
        /// </summary>
        private int                                 searchPanelDefaultHeight = 144;

        /// <summary>
        /// These fields are public so the code that opens the form can preset a search. They are
        /// read once at load, only in ManualMode, and later searches do not change them.
        /// </summary>
        public string                               ItemObjectNumber = "";
        public string                               ItemObjectRFIDCode = "";
        public string                               ItemObjectBarCode = "";

        /// <summary>
        /// This is the total polling time for one click, and the loop may end sooner when a tag
        /// reply arrives. The poll count uses integer division, so a total that does not divide
        /// evenly is rounded down: 5000 / 300 gives 16 polls, about 4.8 seconds.
        /// </summary>
        private int                                 ScanTimeoutInSeconds = 5;
        /// <summary>
        /// The loop sleeps this long after each scan command. The same value is the divisor for the
        /// poll count.
        /// </summary>
        private int                                 ScanTimeoutMillisecondsBetweenScans = 200;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCheckItemStatus()
        {
            // This only hooks up Load and the base form's buttons. BuildForm creates the real
            // controls later, from Load.
            InitializeComponent();
        }

        // PRIVATE METHODS

        /// <summary>
        /// FormCheckItemStatusLoad
        /// </summary>
        private void FormCheckItemStatusLoad(object sender, EventArgs e)
        {
            // Load runs SetResources, the logon check, BuildForm, UpdateForm and then the optional
            // preset search, in that order. The search needs the controls that BuildForm creates.
            try
            {
                //
                // Resources without databinding
                //

                SetResources();

                //
                // Security Check
                //

                if (CurrentLogonInfo.BusinessPartnerType != QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    // Only a logon whose business partner type is Renter may use the form. Any
                    // other logon closes it here, before any control or closing handler exists.
                    this.Close();
                    return;
                }

                //
                // Initalize
                //
                this.Cursor = Cursors.WaitCursor;
                // Layout stays suspended until every control is added, and the form is hidden in
                // the meantime. The catch block below undoes both if something fails.
                this.SuspendLayout();
                // Kept hidden while the controls are built so the layout is not shown
                // half-finished.
                this.Visible = false;

                //
                // Build the controls on the form
                //
                BuildForm();

                //
                // Initialize the data
                //
                UpdateForm();

                //
                // Tell the program that loading is finished
                //
                LoadingFinished = true;

                //
                // Finishing
                //

                this.ResumeLayout(false);
                // The form is made visible before the preset search runs, so any message box that
                // DataFindItemObject shows appears over a visible form.
                this.Visible = true;
                this.Cursor = Cursors.Default;

                // In ManualMode a caller can preset one search value before showing the form.
                // Number wins over RFID code, and RFID code wins over barcode; only the first
                // non-blank value is searched.
                if (ManualMode)
                {
                    if (ItemObjectNumber.Trim().Length > 0)
                    {
                        // Values are trimmed before the search, so a preset of " 123 " searches
                        // for "123".
                        DataFindItemObject(ItemObjectNumber.Trim(), "", "");
                    }
                    else if (ItemObjectRFIDCode.Trim().Length > 0)
                    {
                        DataFindItemObject("", ItemObjectRFIDCode.Trim(), "");
                    }
                    else if (ItemObjectBarCode.Trim().Length > 0)
                    {
                        DataFindItemObject("", "", ItemObjectBarCode.Trim());
                    }
                }

                // In RFID mode the number box is never placed on the form, so this line only has
                // an effect in ManualMode.
                textBoxNumber.Focus();
            }
            catch (Exception ex)
            {
                // Layout and visibility are restored before showing the error, because the failure
                // may have happened while the form was suspended and hidden.
                this.ResumeLayout(false);
                this.Visible = true;

                // Each handler in this form passes its own code to ShowGeneralError, so a reported
                // code points back to the method that failed.
                ShowGeneralError("276001", ex);
                // If load fails, the dialog closes instead of staying half built.
                Close();
            }
        }

        /// <summary>
        /// BuildForm
        /// </summary>
        private void BuildForm()
        {
            // BuildForm sizes the form, creates the single tab page and builds the search panel
            // for the chosen mode. It then adds the two order headers and lists and gives the
            // lists their columns. Everything except the search box starts hidden.
            try
            {
                //
                // Layout: This is only the default layout.
                //
                this.Size = new System.Drawing.Size(820, 600);

                //
                // Resources
                //
                Text = LocalResourceManager.GetString("DialogTitle");

                //
                // Some variables
                //    
                int currentPageIndex = 0;
                // Both this and currentPageIndex are handed to every AddControlToForm call below.
                int heightFootControl = 0;

                ShowHelpButtonFlag = false;
                CloseOnlyFlag = true;

                // The closing handler is attached here, not in InitializeComponent. A form that
                // the Renter check closes has no handler, and at that point no reader is open
                // either.
                FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormCheckItemStatus_FormClosing);

                //
                // Clear default page
                //
                TabControlMain.TabPages.Clear();
                // The form has exactly one tab page. Later code reaches the list views through
                // TabPages[0], so this page has to stay first.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

                //
                // Checking the pages and vertical position of the controls 
                //
                currentPageIndex = 0;
                heightFootControl = 0;

                //
                // Controls tabpage
                //
                curVerticalPos = 0;

                // The panel
                panelSearch.Name = "panelSearch";
                // curVerticalPos is 0 here, so the panel sits at the top of the page.
                panelSearch.Location = new System.Drawing.Point(6, curVerticalPos);
                // Width follows the form size set above, 820 - 20 = 800; the detail and not-found
                // boxes are sized from this width.
                panelSearch.Size = new System.Drawing.Size(this.Width - 20, searchPanelDefaultHeight);
                panelSearch.TabIndex = 0;

                groupBoxSearch.Name = "groupBoxSearch";
                groupBoxSearch.Text = LocalResourceManager.GetString("LabelSearchHeader");
                // The search box spans x from 0 to 308. The detail and not-found boxes start to
                // its right at 0 + 308 + 16 = 324.
                groupBoxSearch.Location = new System.Drawing.Point(0, 8);
                groupBoxSearch.Size = new System.Drawing.Size(308, 128);
                groupBoxSearch.FlatStyle = FlatStyle.System;
                groupBoxSearch.TabIndex = 0;
                groupBoxSearch.TabStop = false;

                // ManualMode decides which controls exist: search text boxes in manual mode, or
                // the reader button and status labels in RFID mode. The not-found group box is
                // only filled in RFID mode.
                if (ManualMode)
                {
                    labelNumber.Name = "labelSearchFor";
                    labelNumber.Text = LocalResourceManager.GetString("LabelNumber");
                    labelNumber.Location = new System.Drawing.Point(8, 28);
                    labelNumber.Size = new System.Drawing.Size(100, 16);
                    labelNumber.TabIndex = 1;

                    textBoxNumber.Name = "textBoxNumber";
                    textBoxNumber.Text = "";
                    textBoxNumber.Location = new System.Drawing.Point(120, 24);
                    textBoxNumber.Size = new System.Drawing.Size(168, 20);
                    textBoxNumber.TabIndex = 2;
                    // Enter in any of the three boxes presses the same search button.
                    // ButtonSearchClick then picks a field by precedence, not by the box where
                    // Enter was pressed. With text in both the number and barcode boxes, Enter in
                    // the barcode box still searches by number.
                    textBoxNumber.KeyDown += new KeyEventHandler(TextBoxNumberKeyDown);

                    labelRFIDCode.Name = "labelRFIDCode";
                    labelRFIDCode.Text = LocalResourceManager.GetString("LabelRFIDCode");
                    labelRFIDCode.Location = new System.Drawing.Point(8, 52);
                    labelRFIDCode.Size = new System.Drawing.Size(100, 16);
                    labelRFIDCode.TabIndex = 3;

                    textBoxRFIDCode.Name = "textBoxRFIDCode";
                    textBoxRFIDCode.Text = "";
                    textBoxRFIDCode.Location = new System.Drawing.Point(120, 48);
                    textBoxRFIDCode.Size = new System.Drawing.Size(168, 20);
                    textBoxRFIDCode.TabIndex = 4;
                    textBoxRFIDCode.KeyDown += new KeyEventHandler(TextBoxRfidCodeKeyDown);

                    labelBarCode.Name = "labelBarCode";
                    labelBarCode.Text = LocalResourceManager.GetString("LabelBarCode");
                    labelBarCode.Location = new System.Drawing.Point(8, 76);
                    labelBarCode.Size = new System.Drawing.Size(100, 16);
                    labelBarCode.TabIndex = 5;

                    textBoxBarCode.Name = "textBoxBarCode";
                    textBoxBarCode.Text = "";
                    textBoxBarCode.Location = new System.Drawing.Point(120, 72);
                    textBoxBarCode.Size = new System.Drawing.Size(168, 20);
                    textBoxBarCode.TabIndex = 6;
                    textBoxBarCode.KeyDown += new KeyEventHandler(TextBoxBarCodeKeyDown);

                    buttonSearch.Name = "buttonSearch";
                    buttonSearch.Text = LocalResourceManager.GetString("LabelButtonFind");
                    buttonSearch.Location = new System.Drawing.Point(217, 96);
                    buttonSearch.Size = new System.Drawing.Size(72, 20);
                    buttonSearch.FlatStyle = FlatStyle.System;
                    buttonSearch.TabIndex = 7;
                    buttonSearch.Click += new EventHandler(ButtonSearchClick);

                    // Layout is suspended while the group's children are added.
                    // ResumeLayout(false) skips an immediate layout pass, and the form's own
                    // ResumeLayout in Load lays everything out once.
                    groupBoxSearch.SuspendLayout();
                    groupBoxSearch.Controls.Add(labelNumber);
                    groupBoxSearch.Controls.Add(textBoxNumber);
                    groupBoxSearch.Controls.Add(labelRFIDCode);
                    groupBoxSearch.Controls.Add(textBoxRFIDCode);
                    groupBoxSearch.Controls.Add(labelBarCode);
                    groupBoxSearch.Controls.Add(textBoxBarCode);
                    groupBoxSearch.Controls.Add(buttonSearch);
                    groupBoxSearch.ResumeLayout(false);

                    // This runs while the form is still hidden. Load focuses the number box again
                    // once the form is visible.
                    textBoxNumber.Focus();
                }
                else
                {
                    buttonStartRFID.Name = "buttonStartRFID";
                    buttonStartRFID.Text = LocalResourceManager.GetString("LabelButtonStartRFID");
                    buttonStartRFID.Location = new System.Drawing.Point(18, 28);
                    // At x 18 and 270 wide, the button ends at 288, the same right edge as the
                    // manual text boxes (120 + 168).
                    buttonStartRFID.Size = new System.Drawing.Size(270, 40);
                    buttonStartRFID.FlatStyle = FlatStyle.System;
                    buttonStartRFID.TabIndex = 0;
                    buttonStartRFID.Click += new EventHandler(ButtonStartRfidClick);

                    labelRFIDStatusCaption.Name = "labelRFIDStatusCaption";
                    labelRFIDStatusCaption.Text = LocalResourceManager.GetString("LabelRFIDStatus");
                    // The caption sits 8 pixels below the button: 28 + 40 + 8 = 76.
                    labelRFIDStatusCaption.Location = new System.Drawing.Point(18, buttonStartRFID.Location.Y + buttonStartRFID.Size.Height + 8);
                    labelRFIDStatusCaption.Size = new System.Drawing.Size(126, 16);
                    labelRFIDStatusCaption.TabIndex = 1;

                    labelRFIDStatus.Name = "labelRFIDStatus";
                    labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusNotConnected");
                    labelRFIDStatus.Location = new System.Drawing.Point(144, buttonStartRFID.Location.Y + buttonStartRFID.Size.Height + 8);
                    labelRFIDStatus.Size = new System.Drawing.Size(160, 30);
                    labelRFIDStatus.TabIndex = 2;

                    labelRFIDLastScannedIdCaption.Name = "labelRFIDLastScannedIdCaption";
                    labelRFIDLastScannedIdCaption.Text = LocalResourceManager.GetString("LabelRFIDLastScannedId");
                    // This row is 34 pixels below the status row, at 76 + 34 = 110, which leaves
                    // room for the status label's 30-pixel height.
                    labelRFIDLastScannedIdCaption.Location = new System.Drawing.Point(18, labelRFIDStatusCaption.Location.Y + 34);
                    labelRFIDLastScannedIdCaption.Size = new System.Drawing.Size(126, 16);
                    labelRFIDLastScannedIdCaption.TabIndex = 1;

                    labelRFIDLastScannedId.Name = "labelRFIDLastScannedId";
                    labelRFIDLastScannedId.Text = "";
                    labelRFIDLastScannedId.Location = new System.Drawing.Point(144, labelRFIDStatusCaption.Location.Y + 34);
                    labelRFIDLastScannedId.Size = new System.Drawing.Size(160, 16);
                    labelRFIDLastScannedId.TabIndex = 2;

                    groupBoxSearch.SuspendLayout();
                    groupBoxSearch.Controls.Add(buttonStartRFID);
                    groupBoxSearch.Controls.Add(labelRFIDStatusCaption);
                    groupBoxSearch.Controls.Add(labelRFIDStatus);
                    groupBoxSearch.Controls.Add(labelRFIDLastScannedIdCaption);
                    groupBoxSearch.Controls.Add(labelRFIDLastScannedId);
                    groupBoxSearch.ResumeLayout(false);

                    // As in manual mode, this runs while the form is hidden.
                    buttonStartRFID.Focus();
                }

                groupBoxItemObjectDetail.Name = "groupBoxItemObjectDetail";
                groupBoxItemObjectDetail.Text = LocalResourceManager.GetString("LabelItemObjectDetail");
                // 0 + 308 + 16 = 324, so there is a 16-pixel gap to the right of the search box.
                groupBoxItemObjectDetail.Location = new System.Drawing.Point(groupBoxSearch.Location.X + groupBoxSearch.Width + 16, 8);
                // 800 - 308 - 48 = 444 pixels wide, filling the space to the right of the search
                // box.
                groupBoxItemObjectDetail.Size = new System.Drawing.Size(panelSearch.Width - groupBoxSearch.Width - 48, 128);
                groupBoxItemObjectDetail.FlatStyle = FlatStyle.System;
                groupBoxItemObjectDetail.TabIndex = 1;
                groupBoxItemObjectDetail.TabStop = false;

                // Captions start at x 8 with a width of 70. Values start at x 80 with a width of
                // 160, ending at 240. Links start at x 250 with a width of 190, ending at 440,
                // which fits inside the 444-pixel box.
                labelItemObjectDetailNumberCaption.Name = "labelItemObjectDetailNumberCaption";
                labelItemObjectDetailNumberCaption.Text = LocalResourceManager.GetString("LabelItemObjectDetailNumberCaption");
                labelItemObjectDetailNumberCaption.Location = new System.Drawing.Point(8, 28);
                labelItemObjectDetailNumberCaption.Size = new System.Drawing.Size(70, 16);
                labelItemObjectDetailNumberCaption.TabIndex = 1;

                labelItemObjectDetailNumber.Name = "labelItemObjectDetailNumber";
                labelItemObjectDetailNumber.Text = "";
                // Search results fill these value labels. A new search does not clear them first.
                labelItemObjectDetailNumber.Location = new System.Drawing.Point(80, 28);
                labelItemObjectDetailNumber.Size = new System.Drawing.Size(160, 16);
                labelItemObjectDetailNumber.TabIndex = 2;

                labelItemObjectDetailTitleCaption.Name = "labelItemObjectDetailTitleCaption";
                labelItemObjectDetailTitleCaption.Text = LocalResourceManager.GetString("LabelItemObjectDetailTitleCaption");
                labelItemObjectDetailTitleCaption.Location = new System.Drawing.Point(8, 52);
                labelItemObjectDetailTitleCaption.Size = new System.Drawing.Size(70, 16);
                labelItemObjectDetailTitleCaption.TabIndex = 3;

                labelItemObjectDetailTitle.Name = "labelItemObjectDetailTitle";
                labelItemObjectDetailTitle.Text = "";
                labelItemObjectDetailTitle.Location = new System.Drawing.Point(80, 52);
                labelItemObjectDetailTitle.Size = new System.Drawing.Size(160, 16);
                labelItemObjectDetailTitle.TabIndex = 4;

                labelItemObjectDetailTypeCaption.Name = "labelItemObjectDetailTypeCaption";
                labelItemObjectDetailTypeCaption.Text = LocalResourceManager.GetString("LabelItemObjectDetailTypeCaption");
                labelItemObjectDetailTypeCaption.Location = new System.Drawing.Point(8, 76);
                labelItemObjectDetailTypeCaption.Size = new System.Drawing.Size(70, 16);
                labelItemObjectDetailTypeCaption.TabIndex = 5;

                labelItemObjectDetailType.Name = "labelItemObjectDetailType";
                labelItemObjectDetailType.Text = "";
                labelItemObjectDetailType.Location = new System.Drawing.Point(80, 76);
                labelItemObjectDetailType.Size = new System.Drawing.Size(160, 16);
                labelItemObjectDetailType.TabIndex = 6;

                labelItemObjectDetailRenterCaption.Name = "labelItemObjectDetailRenterCaption";
                labelItemObjectDetailRenterCaption.Text = LocalResourceManager.GetString("LabelItemObjectDetailRenterCaption");
                labelItemObjectDetailRenterCaption.Location = new System.Drawing.Point(8, 100);
                labelItemObjectDetailRenterCaption.Size = new System.Drawing.Size(70, 16);
                labelItemObjectDetailRenterCaption.TabIndex = 7;

                labelItemObjectDetailRenter.Name = "labelItemObjectDetailRenter";
                labelItemObjectDetailRenter.Text = "";
                labelItemObjectDetailRenter.Location = new System.Drawing.Point(80, 100);
                labelItemObjectDetailRenter.Size = new System.Drawing.Size(160, 16);
                labelItemObjectDetailRenter.TabIndex = 8;

                // Each of the four links checks myIOStatus.ItemObjectId before it opens anything,
                // so clicks are ignored until a search has found an item.
                linkLabelItemDetails.Name = "linkLabelItemDetails";
                linkLabelItemDetails.Text = LocalResourceManager.GetString("LabelItemDetails");
                linkLabelItemDetails.Location = new System.Drawing.Point(250, 28);
                linkLabelItemDetails.Size = new System.Drawing.Size(190, 16);
                linkLabelItemDetails.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemDetailsLinkClicked);
                linkLabelItemDetails.TabIndex = 9;

                linkLabelItemModify.Name = "linkLabelItemModify";
                linkLabelItemModify.Text = LocalResourceManager.GetString("LabelItemModify");
                linkLabelItemModify.Location = new System.Drawing.Point(250, 52);
                linkLabelItemModify.Size = new System.Drawing.Size(190, 16);
                linkLabelItemModify.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemModifyLinkClicked);
                linkLabelItemModify.TabIndex = 10;

                linkLabelItemForService.Name = "linkLabelItemForService";
                linkLabelItemForService.Text = LocalResourceManager.GetString("LabelItemForService");
                linkLabelItemForService.Location = new System.Drawing.Point(250, 76);
                linkLabelItemForService.Size = new System.Drawing.Size(190, 16);
                linkLabelItemForService.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemForServiceLinkClicked);
                linkLabelItemForService.TabIndex = 11;

                linkLabelItemNewOrder.Name = "linkLabelItemNewOrder";
                linkLabelItemNewOrder.Text = LocalResourceManager.GetString("LabelItemNewOrder");
                linkLabelItemNewOrder.Location = new System.Drawing.Point(250, 100);
                linkLabelItemNewOrder.Size = new System.Drawing.Size(190, 16);
                linkLabelItemNewOrder.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelItemNewOrderLinkClicked);
                linkLabelItemNewOrder.TabIndex = 12;

                // The twelve labels and links are added in one suspended pass, the same way as in
                // the search box.
                groupBoxItemObjectDetail.SuspendLayout();
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailNumberCaption);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailNumber);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailTitleCaption);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailTitle);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailTypeCaption);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailType);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailRenterCaption);
                groupBoxItemObjectDetail.Controls.Add(labelItemObjectDetailRenter);
                groupBoxItemObjectDetail.Controls.Add(linkLabelItemDetails);
                groupBoxItemObjectDetail.Controls.Add(linkLabelItemModify);
                groupBoxItemObjectDetail.Controls.Add(linkLabelItemForService);
                groupBoxItemObjectDetail.Controls.Add(linkLabelItemNewOrder);
                groupBoxItemObjectDetail.ResumeLayout(false);

                if (!ManualMode)
                {
                    groupBoxItemObjectNotFound.Name = "groupBoxItemObjectNotFound";
                    // This box has the same caption resource and the same bounds as the detail
                    // box, so when it is swapped in it takes exactly the detail box's place.
                    groupBoxItemObjectNotFound.Text = LocalResourceManager.GetString("LabelItemObjectDetail");
                    groupBoxItemObjectNotFound.Location = new System.Drawing.Point(groupBoxSearch.Location.X + groupBoxSearch.Width + 16, 8);
                    groupBoxItemObjectNotFound.Size = new System.Drawing.Size(panelSearch.Width - groupBoxSearch.Width - 48, 128);
                    groupBoxItemObjectNotFound.FlatStyle = FlatStyle.System;
                    groupBoxItemObjectNotFound.TabIndex = 1;
                    groupBoxItemObjectNotFound.TabStop = false;

                    labelItemObjectNotFound.Name = "labelItemObjectNotFound";
                    labelItemObjectNotFound.Text = "";
                    labelItemObjectNotFound.Location = new System.Drawing.Point(8, 28);
                    labelItemObjectNotFound.Size = new System.Drawing.Size(200, 32);
                    labelItemObjectNotFound.TabIndex = 1;

                    labelItemObjectNotFound2.Name = "labelItemObjectNotFound2";
                    // Only the first not-found label changes from search to search. This second
                    // one keeps its resource text.
                    labelItemObjectNotFound2.Text = LocalResourceManager.GetString("messageErrorRFIDItemObjectNotFound2");
                    labelItemObjectNotFound2.Location = new System.Drawing.Point(8, 60);
                    labelItemObjectNotFound2.Size = new System.Drawing.Size(200, 32);
                    labelItemObjectNotFound2.TabIndex = 2;

                    comboBoxItemGroups.Name = "comboBoxItemGroups";
                    // DropDownList allows only entries from the list, which keeps SelectedIndex
                    // aligned with the array behind each box.
                    comboBoxItemGroups.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBoxItemGroups.Location = new System.Drawing.Point(230, 28);
                    comboBoxItemGroups.Size = new System.Drawing.Size(204, 16);
                    comboBoxItemGroups.TabIndex = 3;
                    comboBoxItemGroups.Text = "";
                    // Picking a group loads its masters, and picking a master loads its objects.
                    // Each loader first clears its own level and every level below.
                    comboBoxItemGroups.SelectedIndexChanged += new EventHandler(ComboBoxItemGroupsSelectedIndexChanged);

                    comboBoxItemMasters.Name = "comboBoxItemMasters";
                    comboBoxItemMasters.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBoxItemMasters.Location = new System.Drawing.Point(230, 52);
                    comboBoxItemMasters.Size = new System.Drawing.Size(204, 16);
                    comboBoxItemMasters.TabIndex = 4;
                    comboBoxItemMasters.Text = "";
                    comboBoxItemMasters.SelectedIndexChanged += new EventHandler(ComboBoxItemMastersSelectedIndexChanged);

                    comboBoxItemObjects.Name = "comboBoxItemObjects";
                    comboBoxItemObjects.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBoxItemObjects.Location = new System.Drawing.Point(230, 76);
                    comboBoxItemObjects.Size = new System.Drawing.Size(204, 16);
                    comboBoxItemObjects.TabIndex = 5;
                    comboBoxItemObjects.Text = "";
                    comboBoxItemObjects.SelectedIndexChanged += new EventHandler(ComboBoxItemObjectsSelectedIndexChanged);

                    // The button sits under the three combo boxes, in the same column at x 230.
                    buttonItemObjectOpen.Name = "buttonItemObjectOpen";
                    buttonItemObjectOpen.Text = LocalResourceManager.GetString("LabelButtonItemObjectOpen");
                    buttonItemObjectOpen.Location = new System.Drawing.Point(230, 100);
                    buttonItemObjectOpen.Size = new System.Drawing.Size(204, 22);
                    buttonItemObjectOpen.FlatStyle = FlatStyle.System;
                    buttonItemObjectOpen.TabIndex = 0;
                    // The loaders disable this button, and the object combo box enables it once an
                    // entry is picked. That way it only works with a current object selection.
                    buttonItemObjectOpen.Click += new EventHandler(ButtonItemObjectOpenClick);

                    groupBoxItemObjectNotFound.SuspendLayout();
                    groupBoxItemObjectNotFound.Controls.Add(labelItemObjectNotFound);
                    groupBoxItemObjectNotFound.Controls.Add(labelItemObjectNotFound2);
                    groupBoxItemObjectNotFound.Controls.Add(comboBoxItemGroups);
                    groupBoxItemObjectNotFound.Controls.Add(comboBoxItemMasters);
                    groupBoxItemObjectNotFound.Controls.Add(comboBoxItemObjects);
                    groupBoxItemObjectNotFound.Controls.Add(buttonItemObjectOpen);
                    groupBoxItemObjectNotFound.ResumeLayout(false);
                }
                // Hidden in both modes; DataFindItemObject shows it only when an RFID search finds
                // no item.
                groupBoxItemObjectNotFound.Visible = false;

                // The not-found box is added even in manual mode, where it stays empty and hidden.
                panelSearch.SuspendLayout();
                panelSearch.Controls.Add(groupBoxItemObjectNotFound);
                panelSearch.Controls.Add(groupBoxItemObjectDetail);
                panelSearch.Controls.Add(groupBoxSearch);
                panelSearch.ResumeLayout(false);

                // The panel goes onto the single page, at index 0.
                TabControlMain.TabPages[currentPageIndex].Controls.Add(panelSearch);

                // Moves the next automatically placed control below the search panel, 144 + 4 =
                // 148.
                curVerticalPos += searchPanelDefaultHeight + 4;

                // The two headers and two lists are all hidden by the loop below.
                // DataFindItemObject shows them only after a search that finds an item with at
                // least one order.
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelDistributeHeaderCaption", LocalResourceManager.GetString("LabelDistributeHeader"), "", "", 0, 0, 0, false, true, currentPageIndex, heightFootControl, true);
                // The list views are found later by the names given here
                // ("listViewDistributeOrders", "listViewReturnOrders"), so these strings have to
                // match the name checks below and in DataFindItemObject.
                AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewDistributeOrders", "", panelSearch.Width - 31, 130, 0, false, true, currentPageIndex, heightFootControl, true);
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelReturnHeaderCaption", LocalResourceManager.GetString("LabelReturnHeader"), "", "", 0, 0, 0, false, true, currentPageIndex, heightFootControl, true);
                // Both lists are as wide as the panel minus 31 pixels: 800 - 31 = 769.
                AddControlToForm(EnumFormControlTypes.ListView, "", "", "listViewReturnOrders", "", panelSearch.Width - 31, 130, 0, false, true, currentPageIndex, heightFootControl, true);
                
                //
                // StatusList
                //
                foreach (Control ctrl in TabControlMain.TabPages[0].Controls)
                {
                    // The loop finds the controls by the names given to AddControlToForm above. A
                    // renamed control would simply be skipped.
                    if (ctrl.Name == "listViewDistributeOrders")
                    {
                        ListView listview = (ListView)ctrl;

                        // Columns and rows are cleared first, so only the six columns defined here
                        // remain.
                        listview.Columns.Clear();
                        listview.Items.Clear();

                        // Colums

                        System.Windows.Forms.ColumnHeader columnHeaderOrderNumber = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderCustomerNumber = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderCustomerTitle = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderStart = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderEnd = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderRenter = new System.Windows.Forms.ColumnHeader();

                        // 
                        // columnHeaderOrderNumber
                        // 
                        columnHeaderOrderNumber.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol1");
                        // Together the six widths are 100 + 120 + 170 + 90 + 90 + 160 = 730
                        // pixels, which fits inside the 769-pixel list.
                        columnHeaderOrderNumber.Width = 100;
                        listview.Columns.Add(columnHeaderOrderNumber);

                        // 
                        // columnHeaderCustomerNumber
                        // 
                        columnHeaderCustomerNumber.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol2");
                        columnHeaderCustomerNumber.Width = 120;
                        listview.Columns.Add(columnHeaderCustomerNumber);

                        // 
                        // columnHeaderCustomerTitle
                        // 
                        columnHeaderCustomerTitle.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol3");
                        columnHeaderCustomerTitle.Width = 170;
                        listview.Columns.Add(columnHeaderCustomerTitle);

                        // 
                        // columnHeaderStart
                        // 
                        columnHeaderStart.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol4");
                        columnHeaderStart.Width = 90;
                        // The two date columns are right-aligned. For sale lines they stay empty.
                        columnHeaderStart.TextAlign = HorizontalAlignment.Right; 
                        listview.Columns.Add(columnHeaderStart);

                        // 
                        // columnHeaderEnd
                        // 
                        columnHeaderEnd.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol5");
                        columnHeaderEnd.Width = 90;
                        columnHeaderEnd.TextAlign = HorizontalAlignment.Right; 
                        listview.Columns.Add(columnHeaderEnd);

                        // 
                        // columnHeaderRenter
                        // 
                        columnHeaderRenter.Text = this.LocalResourceManager.GetString("ListDistributeOrdersCol6");
                        columnHeaderRenter.Width = 160;
                        listview.Columns.Add(columnHeaderRenter);

                        listview.Visible = false;
                    }
                    else if (ctrl.Name == "listViewReturnOrders")
                    {
                        ListView listview = (ListView)ctrl;

                        // The return list gets the same six columns and widths as the distribute
                        // list, with headings from the Return resource keys.
                        listview.Columns.Clear();
                        listview.Items.Clear();

                        // Colums

                        System.Windows.Forms.ColumnHeader columnHeaderOrderNumber = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderCustomerNumber = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderCustomerTitle = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderStart = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderEnd = new System.Windows.Forms.ColumnHeader();
                        System.Windows.Forms.ColumnHeader columnHeaderRenter = new System.Windows.Forms.ColumnHeader();

                        // 
                        // columnHeaderOrderNumber
                        // 
                        columnHeaderOrderNumber.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol1");
                        columnHeaderOrderNumber.Width = 100;
                        listview.Columns.Add(columnHeaderOrderNumber);

                        // 
                        // columnHeaderCustomerNumber
                        // 
                        columnHeaderCustomerNumber.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol2");
                        columnHeaderCustomerNumber.Width = 120;
                        listview.Columns.Add(columnHeaderCustomerNumber);

                        // 
                        // columnHeaderCustomerTitle
                        // 
                        columnHeaderCustomerTitle.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol3");
                        columnHeaderCustomerTitle.Width = 170;
                        listview.Columns.Add(columnHeaderCustomerTitle);

                        // 
                        // columnHeaderStart
                        // 
                        columnHeaderStart.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol4");
                        columnHeaderStart.Width = 90;
                        columnHeaderStart.TextAlign = HorizontalAlignment.Right;
                        listview.Columns.Add(columnHeaderStart);

                        // 
                        // columnHeaderEnd
                        // 
                        columnHeaderEnd.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol5");
                        columnHeaderEnd.Width = 90;
                        columnHeaderEnd.TextAlign = HorizontalAlignment.Right;
                        listview.Columns.Add(columnHeaderEnd);

                        // 
                        // columnHeaderRenter
                        // 
                        columnHeaderRenter.Text = this.LocalResourceManager.GetString("ListReturnOrdersCol6");
                        columnHeaderRenter.Width = 160;
                        listview.Columns.Add(columnHeaderRenter);

                        listview.Visible = false;
                    }
                    else if (ctrl.Name == "labelDistributeHeaderCaption")
                    {
                        // The headers start hidden along with their lists.
                        ctrl.Visible = false;
                    }
                    else if (ctrl.Name == "labelReturnHeaderCaption")
                    {
                        ctrl.Visible = false;
                    }
                }
                // The detail box stays hidden until the first search.
                groupBoxItemObjectDetail.Visible = false;
            }
            catch (Exception ex)
            {
                // A failure here is reported but not rethrown. Load then goes on with UpdateForm
                // and shows whatever part of the form was built.
                ShowGeneralError("276002", ex);
            }
        }

        /// <summary>
        /// TextBoxNumberKeyDown
        /// </summary>
        void TextBoxNumberKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The key goes through the search button instead of calling ButtonSearchClick
                    // directly, so all three boxes share one search path.
                    buttonSearch.PerformClick();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276005", ex);
            }
        }

        /// <summary>
        /// TextBoxRfidCodeKeyDown
        /// </summary>
        void TextBoxRfidCodeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the RFID code box gives the same result as in the number box.
                    buttonSearch.PerformClick();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276006", ex);
            }
        }

        /// <summary>
        /// TextBoxBarCodeKeyDown
        /// </summary>
        void TextBoxBarCodeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The barcode box behaves like the other two.
                    buttonSearch.PerformClick();
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276007", ex);
            }
        }


        /// <summary>
        ///ButtonSearchClick
        /// </summary>
        private void ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                // Same order of precedence as at load: number, then RFID code, then barcode. If
                // all three are blank nothing happens.
                if (textBoxNumber.Text.Trim().Length > 0)
                {
                    // The values passed to the search are trimmed, and the two unused arguments
                    // are empty strings, which the service call receives as they are.
                    DataFindItemObject(textBoxNumber.Text.Trim(), "", "");
                }
                else if (textBoxRFIDCode.Text.Trim().Length > 0)
                {
                    DataFindItemObject("", textBoxRFIDCode.Text.Trim(), "");
                }
                else if (textBoxBarCode.Text.Trim().Length > 0)
                {
                    DataFindItemObject("", "", textBoxBarCode.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                // A failure in the search itself is already caught inside DataFindItemObject. This
                // catch only covers reading the text boxes.
                ShowGeneralError("276008", ex);
            }
        }

        /// <summary>
        /// ButtonStartRfidClick
        /// </summary>
        private void ButtonStartRfidClick(object sender, EventArgs e)
        {
            try
            {
                //
                // Initialize RFID
                //

                if (!RFIDIsRunning)
                {
                    // Refresh paints the new text at once, because the connect that follows blocks
                    // the UI thread.
                    labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusConnecting");
                    labelRFIDStatus.Refresh();

                    // StartRfidReader returns true right away if a reader is already open, so this
                    // also covers a reader connected on an earlier click.
                    if (StartRfidReader())
                    {
                        RFIDIsRunning = true;
                    }
                    else
                    {
                        // On failure StartRfidReader has already set the not-found status text, so
                        // the handler just returns without scanning.
                        return;
                    }
                }

                //
                // Start scanning for RF-tags
                //

                if (RFIDIsRunning && !ScanIsRunning)
                {
                    // The label is refreshed before the loop, since the UI thread does not repaint
                    // while the loop sleeps.
                    labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusScanning");
                    labelRFIDStatus.Refresh();

                    this.Cursor = Cursors.WaitCursor;
                    ScanIsRunning = true;
                    // Cleared before scanning so that a code left from an earlier scan is not
                    // mistaken for a new find.
                    RFID = "";

                    // Number of scan polls within the timeout: with 5 seconds and 200 ms between
                    // scans this is 5000 / 200 = 25 commands. A between-scans value of zero would
                    // divide by zero.
                    int maxids = (ScanTimeoutInSeconds * 1000) / ScanTimeoutMillisecondsBetweenScans;

                    // The loop runs on the UI thread and sleeps between sends, so the form does
                    // not repaint during a scan; the labels are refreshed explicitly before it
                    // starts. ScanIsRunning is checked each round because the receive callback
                    // clears it as soon as a tag reply arrives.
                    for (int i = 0; ScanIsRunning && i < maxids; i++)
                    {
                        // The result of the send is ignored, so a failed send still uses up one of
                        // the polls. On failure SendCommandToRFID writes an error text, and the
                        // code after the loop overwrites it.
                        SendCommandToRFID(RFIDCommandScanForRFTags);

                        // Each wait gives the callback time to receive a reply before the loop
                        // checks ScanIsRunning again.
                        Thread.Sleep(ScanTimeoutMillisecondsBetweenScans);
                    }

                    // Reset even after a timeout, so the next click can start a new scan.
                    ScanIsRunning = false;
                    // The cursor goes back to normal whether the loop ended by timeout or by a tag
                    // reply.
                    this.Cursor = Cursors.Default;

                    // An empty RFID means no tag reply came within the timeout.
                    if (RFID.Length > 0)
                    {
                        labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusScanFound");
                        labelRFIDStatus.Refresh();

                        labelRFIDLastScannedId.Text = RFID;
                        labelRFIDLastScannedId.Refresh();

                        // A found tag is searched as an RFID code only. If it matches nothing,
                        // DataFindItemObject switches to the assignment boxes.
                        DataFindItemObject("", RFID, "");
                    }
                    else
                    {
                        // With no tag, the earlier result stays on screen and the last-scanned
                        // label keeps its old value.
                        labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusScanNotFound");
                        labelRFIDStatus.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception skips the cursor reset after the loop, so the wait cursor can stay
                // on.
                ShowGeneralError("276009", ex);
            }
        }

        /// <summary>
        /// ListViewDoubleClick
        /// </summary>
        public override void ListViewDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The base form calls this for double-clicks. The switch below only acts for the
                // two order lists, by name.
                ListView listview = sender as ListView;
                // The row Tag holds the OrderId set when the list was filled; rows with no
                // positive id do not open anything.
                if (listview.SelectedIndices != null)
                {
                    if (listview.SelectedIndices.Count > 0)
                    {
                        // Only the first selected row is used.
                        int selectedRowIndex = listview.SelectedIndices[0];
                        if (selectedRowIndex >= 0)
                        {
                            // Both lists open the same order detail form and differ only in which
                            // list was clicked.
                            Int64 selectedRowTag = Convert.ToInt64(listview.Items[selectedRowIndex].Tag);
                            if (selectedRowTag > 0)
                            {
                                // Any other list name matches neither case, so nothing happens.
                                switch (listview.Name)
                                {
                                    case "listViewDistributeOrders":
                                        this.Cursor = Cursors.WaitCursor;
                                        // Show opens the order form without blocking, so this
                                        // dialog stays usable and several order forms can be open
                                        // at once.
                                        QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail formOrderDetailDistribute = new QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail();
                                        formOrderDetailDistribute.OrderType = EnumOrderTypes.Default;
                                        formOrderDetailDistribute.ElementId = selectedRowTag;
                                        formOrderDetailDistribute.CurrentLogonInfo = CurrentLogonInfo;
                                        formOrderDetailDistribute.FooterTitle = FooterTitle;
                                        formOrderDetailDistribute.Show();
                                        this.Cursor = Cursors.Default;
                                        break;

                                    case "listViewReturnOrders":
                                        this.Cursor = Cursors.WaitCursor;
                                        // The return list opens the same order form, set up the
                                        // same way as for the distribute list.
                                        QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail formOrderDetailReturn = new QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail();
                                        formOrderDetailReturn.OrderType = EnumOrderTypes.Default;
                                        formOrderDetailReturn.ElementId = selectedRowTag;
                                        formOrderDetailReturn.CurrentLogonInfo = CurrentLogonInfo;
                                        formOrderDetailReturn.FooterTitle = FooterTitle;
                                        formOrderDetailReturn.Show();
                                        this.Cursor = Cursors.Default;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276010", ex);
            }
        }
        
        /// <summary>
        /// LinkLabelItemDetailsLinkClicked
        /// </summary>
        void LinkLabelItemDetailsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // All four links do nothing until a search has set a positive ItemObjectId.
                if (myIOStatus.ItemObjectId > 0)
                {
                    // The wait cursor stays on while the modal detail form is open, and goes back
                    // to normal after it closes.
                    this.Cursor = Cursors.WaitCursor;
                    QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail form = new QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail();

                    // The form receives the object id from the last search.
                    form.ElementId = myIOStatus.ItemObjectId;
                    form.ItemId = 0;

                    form.CurrentLogonInfo = CurrentLogonInfo;
                    // The details link opens the form read-only. The modify link opens the same
                    // form with ReadOnly false and is otherwise set up the same way.
                    form.ReadOnly = true;
                    form.FooterTitle = FooterTitle;
                    try
                    {
                        // Item types Rent and Amount are opened as rent items; every other type
                        // is opened as a sale item. The same rule is used for the new-order link.
                        if (myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Rent || myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Amount)
                        {
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent;
                        }
                        else
                        {
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale;
                        }

                        // ShowDialog blocks until the form closes, and the finally block disposes
                        // it even if showing fails.
                        form.ShowDialog();
                    }

                    finally
                    {
                        if (form != null)
                        {
                            form.Dispose();
                        }
                    }

                    // The cursor is only reset on the normal path. An exception goes to the catch
                    // without resetting it.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276011", ex);
            }
        }

        /// <summary>
        /// LinkLabelItemModifyLinkClicked
        /// </summary>
        void LinkLabelItemModifyLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (myIOStatus.ItemObjectId > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail form = new QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail();

                    // Like the details link, this one works on the object from the last search.
                    form.ElementId = myIOStatus.ItemObjectId;
                    form.ItemId = 0;

                    form.CurrentLogonInfo = CurrentLogonInfo;
                    // This is the one difference from the details link: the form opens editable.
                    form.ReadOnly = false;
                    form.FooterTitle = FooterTitle;
                    try
                    {
                        if (myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Rent || myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Amount)
                        {
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent;
                        }
                        else
                        {
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale;
                        }

                        // After the dialog closes, nothing here is reloaded. Changes made in it
                        // show up in this form only after a new search.
                        form.ShowDialog();
                    }

                    finally
                    {
                        if (form != null)
                        {
                            form.Dispose();
                        }
                    }

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276012", ex);
            }
        }

        /// <summary>
        /// LinkLabelItemForServiceLinkClicked
        /// </summary>
        void LinkLabelItemForServiceLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (myIOStatus.ItemObjectId > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // A new service request form is opened without blocking. It is not disposed
                    // here.
                    QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail.FormMessageCaseDetail form = new QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail.FormMessageCaseDetail();
                    form.ElementId = 0;
                    form.CurrentLogonInfo = CurrentLogonInfo;

                    // The service request is created for the current item; this form always passes
                    // it as a rent object id, whatever the item type.
                    form.ItemObjectRentId = myIOStatus.ItemObjectId;
                    form.MessageCaseType = 0;
                    // Besides the id, the request also gets the item object number from the last
                    // search.
                    form.ItemObjectRentNumber = myIOStatus.ItemObjectNumber;
                    form.ReadOnly = false;
                    form.FooterTitle = FooterTitle;

                    // Show returns at once, so the cursor is reset right after the form appears.
                    form.Show();

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276013", ex);
            }
        }

        /// <summary>
        /// LinkLabelItemNewOrderLinkClicked
        /// </summary>
        void LinkLabelItemNewOrderLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (myIOStatus.ItemObjectId > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail form = new QuaraZo.NetHirePro.Forms.Orders.OrderDetail.FormOrderDetail();
                    // ElementId 0 together with the default start object sets up an order form for
                    // the current item.
                    form.OrderType = EnumOrderTypes.Default;
                    form.ElementId = 0;
                    // Whether this id is a rent or a sale object is given by
                    // DefaultStartObjectType, set just below.
                    form.DefaultStartObjectId = myIOStatus.ItemObjectId;
                    form.FooterTitle = FooterTitle;

                    if (myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Rent || myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Amount)
                    {
                        form.DefaultStartObjectType = EnumObjectTypes.ItemObjectRent;
                    }
                    else
                    {
                        form.DefaultStartObjectType = EnumObjectTypes.ItemObjectSale;
                    }

                    form.CurrentLogonInfo = CurrentLogonInfo;
                    // The order form opens without blocking and is not disposed here.
                    form.Show();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276014", ex);
            }
        }

        /// <summary>
        /// ComboBoxItemGroupsSelectedIndexChanged
        /// </summary>
        public void ComboBoxItemGroupsSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guard skips index -1, which is what the box reports when nothing is
                // selected, for example after its items are cleared.
                if (comboBoxItemGroups.SelectedIndex >= 0)
                {
                    // Combo box indexes match the array indexes, because each list is filled in
                    // the same order as the array returned by the service.
                    Int64 myItemGroupId = listOfItemGroups[comboBoxItemGroups.SelectedIndex].Id;

                    // A group without a positive id loads no masters. The master and object boxes
                    // keep whatever they held.
                    if (myItemGroupId > 0)
                    {
                        // The result is not checked. On a failure, the loader has already shown a
                        // message and left the lower levels empty.
                        DataGetListOfItemMasters(myItemGroupId);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276015", ex);
            }
        }

        /// <summary>
        /// ComboBoxItemMastersSelectedIndexChanged
        /// </summary>
        public void ComboBoxItemMastersSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxItemMasters.SelectedIndex >= 0)
                {
                    // The index is valid for the array because the master box was filled from it
                    // in order.
                    Int64 myItemId = listOfItemMasters[comboBoxItemMasters.SelectedIndex].ItemId;
                    // The type is read as an int and compared in DataGetListOfItemObjects with the
                    // Sale value of the server enum.
                    int myItemType = listOfItemMasters[comboBoxItemMasters.SelectedIndex].Type;

                    // A master without a positive id, or with a negative type, does not load any
                    // objects.
                    if (myItemId > 0 && myItemType >= 0)
                    {
                        // The master's type decides whether rent or sale objects are loaded.
                        DataGetListOfItemObjects(myItemId, myItemType);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276016", ex);
            }
        }

        /// <summary>
        /// ComboBoxItemObjectsSelectedIndexChanged
        /// </summary>
        public void ComboBoxItemObjectsSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxItemObjects.SelectedIndex >= 0)
                {
                    // The button is enabled again for every new selection. Only the loaders
                    // disable it.
                    buttonItemObjectOpen.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276017", ex);
            }
        }

        /// <summary>
        /// ButtonItemObjectOpenClick
        /// </summary>
        public void ButtonItemObjectOpenClick(object sender, EventArgs e)
        {
            try
            {
                // The button can be enabled with no current selection. This check makes such a
                // click do nothing.
                if (comboBoxItemObjects.SelectedIndex > -1)
                {
                    // Only one of the two object lists is set at a time, since
                    // DataGetListOfItemObjects clears both and then loads either rents or sales.
                    // The combo index is therefore used on that list.
                    if (listOfItemObjectRents!=null)
                    {
                        // The selected index reads from the rent array, which was filled in the
                        // same order as the combo box.
                        Int64 myItemObjectId = listOfItemObjectRents[comboBoxItemObjects.SelectedIndex].Id;
                        // IRId is passed to the detail form as its ItemId.
                        Int64 myItemId = listOfItemObjectRents[comboBoxItemObjects.SelectedIndex].IRId;

                        if (myItemObjectId > 0)
                        {
                            QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail form = new QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail();

                            form.ElementId = myItemObjectId;
                            // Unlike the links, this passes both the object id and its item id.
                            form.ItemId = myItemId;
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Rent;
                            // The last scanned tag is handed to the detail form, so it can be
                            // assigned to the chosen object.
                            form.RfidCode = RFID;

                            form.CurrentLogonInfo = CurrentLogonInfo;
                            form.ReadOnly = false;
                            form.FooterTitle = FooterTitle;

                            try
                            {
                                // The dialog is modal. After it closes, the assignment boxes keep
                                // their current choices.
                                form.ShowDialog();
                            }

                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }
                        }
                    }
                    else if (listOfItemObjectSales != null)
                    {
                        Int64 myItemObjectId = listOfItemObjectSales[comboBoxItemObjects.SelectedIndex].Id;
                        // For sale objects the item id comes from ISId.
                        Int64 myItemId = listOfItemObjectSales[comboBoxItemObjects.SelectedIndex].ISId;

                        if (myItemObjectId > 0)
                        {
                            QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail form = new QuaraZo.NetHirePro.Forms.Items.ItemObjectDetail.FormItemObjectDetail();

                            form.ElementId = myItemObjectId;
                            form.ItemId = myItemId;
                            // The sale branch differs from the rent branch only in the array it
                            // reads and the item type it sets.
                            form.ItemType = QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale;
                            form.RfidCode = RFID;

                            form.CurrentLogonInfo = CurrentLogonInfo;
                            form.ReadOnly = false;
                            form.FooterTitle = FooterTitle;

                            try
                            {
                                form.ShowDialog();
                            }

                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("276018", ex);
            }
        }

        // RFID

        /// <summary>
        /// StartRfidReader
        /// </summary>
        private bool StartRfidReader()
        {
            try
            {
                if (!RFIDIsRunning)
                {
                    // The label is not refreshed here. ButtonStartRfidClick already painted the
                    // connecting text before calling.
                    labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusConnecting");
                    this.Cursor = Cursors.WaitCursor;

                    // Tries serial ports COM1 to COM9 in order and stops at the first one where
                    // the heartbeat is answered; a fresh protocol object is created for every
                    // attempt.
                    for (int i = 1; i <= 9; i++)
                    {
                        //
                        // Open connections
                        //

                        myASCProt = new FenveRix.HFProt();
                        // Each new object gets all three handlers. Every failure path after an
                        // opened port removes the same three.
                        myASCProt.OnRS232AscMsg += new FenveRix.HFProt.MsgRS232Received(myASCProt_OnMsgRecv);
                        myASCProt.OnEthConnect += new FenveRix.HFProt.EthConnect(myASCProt_OnConnect);
                        myASCProt.OnEthAscMsg += new FenveRix.HFProt.MsgEthReceived(myASCProt_OnMsgEthRecv);

                        myComport = string.Empty;
                        // i runs from 1 to 9, so the names are COM1 to COM9.
                        myComport = "COM" + i;
                        // The serial port and the network socket both have to open for a port to
                        // be tried; the socket uses the recorder address and port from app.xml.
                        if (myASCProt.OpenRSCom(19200, myComport))
                        {
                            // The serial port runs at 19200 baud. int.Parse throws on a port
                            // setting that is not a number, and the outer catch then reports not
                            // found and returns false.
                            if (myASCProt.OpenSocket(Helpers.ClientUtility.AppSetting("recorder", "address"), int.Parse(Helpers.ClientUtility.AppSetting("recorder", "port"))))
                            {
                                // Reset before the heartbeat so that only a reply to this attempt
                                // counts.
                                commandAnswered = false;
                                // SendCommandToRFID returns true if either send works. Only the
                                // serial callback sets commandAnswered, though, because the socket
                                // message handler is empty.
                                if (SendCommandToRFID(RFIDCommandHeartBeat))
                                {
                                    // Fixed two-second wait for the heartbeat reply; with nine
                                    // ports that all fail to answer, connecting can block the UI
                                    // for about 18 seconds.
                                    System.Threading.Thread.Sleep(2000);

                                    if (commandAnswered)
                                    {
                                        // The flag is set here so the code after the loop can tell
                                        // that a port answered.
                                        RFIDIsRunning = true;
                                        labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusOk") + " " + myComport;
                                        // break keeps this object, its handlers and myComport for
                                        // the scans that follow.
                                        break;
                                    }
                                    else
                                    {
                                        // On every failure path the connections are closed, the
                                        // three handlers are removed and the object is dropped, so
                                        // the next port starts from a clean object.
                                        myASCProt.CloseRSCom();
                                        myASCProt.CloseSocket();
                                        myASCProt.OnRS232AscMsg -= new FenveRix.HFProt.MsgRS232Received(myASCProt_OnMsgRecv);
                                        myASCProt.OnEthConnect -= new FenveRix.HFProt.EthConnect(myASCProt_OnConnect);
                                        myASCProt.OnEthAscMsg -= new FenveRix.HFProt.MsgEthReceived(myASCProt_OnMsgEthRecv);
                                        myASCProt = null;
                                    }
                                }
                                else
                                {
                                    // The heartbeat could not be sent on either channel, so this
                                    // port is torn down the same way as one that stayed silent.
                                    myASCProt.CloseRSCom();
                                    myASCProt.CloseSocket();
                                    myASCProt.OnRS232AscMsg -= new FenveRix.HFProt.MsgRS232Received(myASCProt_OnMsgRecv);
                                    myASCProt.OnEthConnect -= new FenveRix.HFProt.EthConnect(myASCProt_OnConnect);
                                    myASCProt.OnEthAscMsg -= new FenveRix.HFProt.MsgEthReceived(myASCProt_OnMsgEthRecv);
                                    myASCProt = null;
                                }
                            }
                            else
                            {
                                // The serial port opened but the socket did not, so this port is
                                // given up.
                                myASCProt.CloseRSCom();
                                myASCProt.CloseSocket();
                                myASCProt.OnRS232AscMsg -= new FenveRix.HFProt.MsgRS232Received(myASCProt_OnMsgRecv);
                                myASCProt.OnEthConnect -= new FenveRix.HFProt.EthConnect(myASCProt_OnConnect);
                                myASCProt.OnEthAscMsg -= new FenveRix.HFProt.MsgEthReceived(myASCProt_OnMsgEthRecv);
                                myASCProt = null;
                            }
                        }
                    }

                    // The cursor goes back to normal whether or not a port answered.
                    this.Cursor = Cursors.Default;

                    if (RFIDIsRunning)
                    {
                        return true;
                    }
                    else
                    {
                        // No port answered: the port name is cleared and false tells the caller
                        // not to start a scan.
                        myComport = "";
                        // The not-found text replaces the connecting text. The caller returns
                        // without scanning.
                        labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusNotFound");
                        return false;
                    }
                }
                else
                {
                    // Already connected, so the existing connection is reused.
                    return true;
                }
            }
            catch (Exception)
            {
                // An exception anywhere in the attempt ends the whole search for a port, not just
                // the current one.
                this.Cursor = Cursors.Default;
                labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusNotFound");
                return false;
            }
        }

        /// <summary>
        /// StopRFIDReader 
        /// </summary>
        private void StopRFIDReader()
        {
            try
            {
                // Safe to call when no reader was opened, since a null protocol object is simply
                // skipped.
                if (myASCProt != null)
                {
                    // The reader is taken down in the same steps as on the failure paths in
                    // StartRfidReader.
                    this.Cursor = Cursors.WaitCursor;
                    myASCProt.CloseRSCom();
                    myASCProt.CloseSocket();
                    myASCProt.OnRS232AscMsg -= new FenveRix.HFProt.MsgRS232Received(myASCProt_OnMsgRecv);
                    myASCProt.OnEthConnect -= new FenveRix.HFProt.EthConnect(myASCProt_OnConnect);
                    myASCProt.OnEthAscMsg -= new FenveRix.HFProt.MsgEthReceived(myASCProt_OnMsgEthRecv);
                    // myASCProt is set to null so a second call does nothing.
                    myASCProt = null;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// SendCommandToRFID 
        /// </summary>
        private bool SendCommandToRFID(string command)
        {
            try
            {
                // Sends the command over the serial line and over the socket; if the serial send
                // succeeds, the socket send is made as well and its result is ignored. Only when
                // both fail is the status label set and false returned. If myASCProt is null, the
                // exception is caught and false is returned.
                if (myASCProt.SendRS232(command))
                {
                    // This is the only send path whose failure is not reported, because the serial
                    // send already worked.
                    myASCProt.SendSocket(command);
                    return true;
                }
                else
                {
                    if (myASCProt.SendSocket(command))
                    {
                        return true;
                    }
                    else
                    {
                        // The error text is only written when both channels fail.
                        labelRFIDStatus.Text = LocalResourceManager.GetString("RFIDStatusSendCommandError");
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary> 
        /// Verarbeitung des empfangenen Strings des Readers 
        /// </summary> 
        private static void myASCProt_OnMsgRecv(object sender, string msg)
        {
            try
            {
                commandAnswered = true;

                // Runs on the reader library's callback; any reply at all sets commandAnswered,
                // which is what the heartbeat check in StartRfidReader waits for. Only a reply
                // starting with the tag-response header while a scan is active is taken as a tag.
                // Clearing ScanIsRunning here ends the polling loop in ButtonStartRfidClick early.
                // A message shorter than five characters throws in Substring and is swallowed, but
                // commandAnswered has already been set by then.
                if (msg.Substring(0, 5) == RFIDResponseRFTags && ScanIsRunning)
                {
                    // Everything after the five-character header, trimmed, is kept as the tag
                    // code; a later matching reply during the same scan would overwrite it, but
                    // the first one already stops the scan.
                    RFID = msg.Substring(5).Trim();
                    // A reply of m0101 followed by " 0A1B " sets RFID to 0A1B. A reply that is
                    // exactly m0101 leaves RFID empty, and the click handler then treats the scan
                    // as finding no tag.
                    ScanIsRunning = false;
                }
            }
            catch (Exception)
            {
            }
        } 

        /// <summary> 
        /// Verarbeitung des Verbindungsaufbaus 
        /// </summary> 
        private static void myASCProt_OnConnect(object sender, bool connect)
        {
        }

        /// <summary> 
        /// Verarbeitung des empfangenen Strings des Readers 
        /// </summary> 
        private static void myASCProt_OnMsgEthRecv(object sender, string msg)
        {
        }

        /// <summary>
        /// DataFindItemObject
        /// </summary>
        private void DataFindItemObject(string number, string rfidcode, string barcode)
        {
            try
            {
                // The wait cursor is set even for the empty search that returns below.
                this.Cursor = Cursors.WaitCursor;
                // The detail box is shown and the not-found box hidden before the service call.
                // The not-found branch swaps them back when needed.
                groupBoxItemObjectDetail.Visible = true;
                groupBoxItemObjectNotFound.Visible = false;

                // The assignment combo boxes are cleared on every search, so a new result never
                // shows choices left from an earlier unknown tag.
                comboBoxItemGroups.Items.Clear();
                comboBoxItemMasters.Items.Clear();
                comboBoxItemObjects.Items.Clear();

                // A search with all three values empty returns right away, with the detail box
                // shown and nothing filled in.
                if (number.Length == 0 && rfidcode.Length == 0 && barcode.Length == 0)
                {
                    return;
                }

                // Both lists are emptied before the service call, so a failed or unsuccessful
                // lookup leaves them empty. Their visibility stays as the last successful search
                // left it.
                foreach (Control ctrl in TabControlMain.TabPages[0].Controls)
                {
                    if (ctrl.Name == "listViewDistributeOrders")
                    {
                        ListView listview = (ListView)ctrl;
                        listview.Items.Clear();
                    }
                    else if (ctrl.Name == "listViewReturnOrders")
                    {
                        ListView listview = (ListView)ctrl;
                        listview.Items.Clear();
                    }
                }

                //
                // Find the object
                //
                try
                {
                    // The service call itself can raise a SoapException, which the catch below
                    // turns into a message box.
                    this.Cursor = Cursors.WaitCursor;

                    // The service reply is read by ItemObjectId: a positive value means one item
                    // was found, 0 means none, and -1 means several matched.
                    myIOStatus = CurrentLogonInfo.WsItem.GetItemObjectStatus(number, rfidcode, barcode, CurrentLogonInfo.UniqueHandle);

                    //
                    // Fill the controls with the data
                    //
                    if (myIOStatus != null && myIOStatus.ItemObjectId > 0)
                    {
                        //
                        // Count the orders
                        //

                        int distributeCount = 0;
                        int returnCount = 0;

                        // An order line counts toward distribution until it has been distributed,
                        // and toward return once distributed but not yet returned. The two
                        // counters are not used anywhere else in the shown code.
                        if (myIOStatus.ItemObjectStatusOrders != null && myIOStatus.ItemObjectStatusOrders.Length > 0)
                        {
                            foreach (ItemObjectStatusOrder order in myIOStatus.ItemObjectStatusOrders)
                            {
                                // A line that is already distributed and returned counts toward
                                // neither total.
                                if (!order.OrderLineDistributedFlag)
                                {
                                    distributeCount++;
                                }
                                else if (!order.OrderLineReturnedFlag)
                                {
                                    returnCount++;
                                }
                            }
                        }

                        //
                        // Fill the controls
                        //
                        labelItemObjectDetailNumber.Text = myIOStatus.ItemObjectNumber;
                        // Number, title and renter come straight from the service reply.
                        labelItemObjectDetailTitle.Text = myIOStatus.ItemObjectTitle;
                        if (myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Rent)
                        {
                            // Normalerweise ist mit NULL immer Individual gemeint.
                            labelItemObjectDetailType.Text = LocalResourceManager.GetString("ItemObjectRentTitle");
                        }
                        else if (myIOStatus.ItemObjectType == QuaraZo.NetHirePro.WebReferenceItem.EnumItemTypes.Amount)
                        {
                            // Amount objects get their own type caption. Every type other than
                            // Rent and Amount is shown as a sale object.
                            labelItemObjectDetailType.Text = LocalResourceManager.GetString("ItemObjectRentAmountTitle");
                        }
                        else
                        {
                            labelItemObjectDetailType.Text = LocalResourceManager.GetString("ItemObjectSaleTitle");
                        }

                        // The renter shown is the item's own renter from the reply, separate from
                        // each order's renter column.
                        labelItemObjectDetailRenter.Text = myIOStatus.ItemObjectRenterTitle;

                        //
                        // Fill the orders
                        //
                        if (myIOStatus.ItemObjectStatusOrders != null && myIOStatus.ItemObjectStatusOrders.Length > 0)
                        {
                            // When the item has no orders, this block is skipped. The lists then
                            // stay empty, and whatever visibility they had is kept.
                            foreach (Control ctrl in TabControlMain.TabPages[0].Controls)
                            {
                                if (ctrl.Name == "listViewDistributeOrders")
                                {
                                    ListView listview = (ListView)ctrl;
                                    listview.Items.Clear();

                                    // Rows keep the order in which the service returned the
                                    // orders.
                                    foreach (ItemObjectStatusOrder order in myIOStatus.ItemObjectStatusOrders)
                                    {
                                        // The same line can appear in both lists: not yet
                                        // distributed puts it in the distribute list, and not yet
                                        // returned puts it in the return list as well.
                                        if (!order.OrderLineDistributedFlag)
                                        {
                                            // verleih / mietkauf
                                            if (order.OrderLineType == EnumOrderLineTypes.Default  || 
                                                order.OrderLineType == EnumOrderLineTypes.Amount   || 
                                                order.OrderLineType == EnumOrderLineTypes.AccessoryRent ||
                                                order.OrderLineType == EnumOrderLineTypes.AccessoryAmount)
                                            {
                                                // Period start and end are Windows file-time values,
                                                // converted to local short dates.
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, DateTime.FromFileTime(order.OrderLinePeriodStart).ToShortDateString(), DateTime.FromFileTime(order.OrderLinePeriodEnd).ToShortDateString(), order.OrderRenterTitle }, -1);
                                                // The OrderId in Tag is what ListViewDoubleClick
                                                // reads to open the order.
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                            // verkauf
                                            else if (order.OrderLineType == EnumOrderLineTypes.Sale || order.OrderLineType == EnumOrderLineTypes.AccessorySale)
                                            {
                                                // Sale lines have no rental period, so the date
                                                // columns are left empty.
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, "", "", order.OrderRenterTitle }, -1);
                                                // Sale rows carry the same Tag, so they open the
                                                // order too.
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                            else
                                            {
                                                // Any other line type is still listed, with its
                                                // dates and a placeholder in place of the renter.
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, DateTime.FromFileTime(order.OrderLinePeriodStart).ToShortDateString(), DateTime.FromFileTime(order.OrderLinePeriodEnd).ToShortDateString(), "unknown linetype" }, -1);
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                        }
                                    }
                                    // The list becomes visible once an item with orders is found,
                                    // even if no line qualified and it stays empty.
                                    ctrl.Visible = true;
                                }
                                else if (ctrl.Name == "listViewReturnOrders")
                                {
                                    ListView listview = (ListView)ctrl;
                                    listview.Items.Clear();

                                    foreach (ItemObjectStatusOrder order in myIOStatus.ItemObjectStatusOrders)
                                    {
                                        // Only the returned flag decides this list, so a line that
                                        // was never distributed appears here as well as in the
                                        // distribute list.
                                        if (!order.OrderLineReturnedFlag)
                                        {
                                            // verleih / mietkauf
                                            if (order.OrderLineType == EnumOrderLineTypes.Default ||
                                                order.OrderLineType == EnumOrderLineTypes.Amount ||
                                                order.OrderLineType == EnumOrderLineTypes.AccessoryRent ||
                                                order.OrderLineType == EnumOrderLineTypes.AccessoryAmount)
                                            {
                                                // A negative period value makes FromFileTime throw.
                                                // That ends the whole fill, and the outer catch
                                                // reports it with its error code.
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, DateTime.FromFileTime(order.OrderLinePeriodStart).ToShortDateString(), DateTime.FromFileTime(order.OrderLinePeriodEnd).ToShortDateString(), order.OrderRenterTitle }, -1);
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                            // verkauf
                                            else if (order.OrderLineType == EnumOrderLineTypes.Sale || order.OrderLineType == EnumOrderLineTypes.AccessorySale)
                                            {
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, "", "", order.OrderRenterTitle}, -1);
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                            else
                                            {
                                                ListViewItem item = new ListViewItem(new string[] { order.OrderNumber, order.OrderCustomerNumber, order.OrderCustomerTitle, DateTime.FromFileTime(order.OrderLinePeriodStart).ToShortDateString(), DateTime.FromFileTime(order.OrderLinePeriodEnd).ToShortDateString(), "unknown linetype" }, -1);
                                                item.Tag = order.OrderId;
                                                listview.Items.Add(item);
                                            }
                                        }
                                    }
                                    // The return list is shown under the same rule as the
                                    // distribute list.
                                    ctrl.Visible = true;
                                }
                                else if (ctrl.Name == "labelDistributeHeaderCaption")
                                {
                                    // Both headers are shown together with their lists.
                                    ctrl.Visible = true;
                                }
                                else if (ctrl.Name == "labelReturnHeaderCaption")
                                {
                                    ctrl.Visible = true;
                                }
                            }
                        }

                        // The detail box was already made visible at the start of the search, so
                        // this repeats that state.
                        groupBoxItemObjectDetail.Visible = true;
                    }
                    else if (myIOStatus.ItemObjectId == 0)
                    {
                        // An id of 0 means no match. The two modes react differently.
                        this.Cursor = Cursors.Default;

                        if (ManualMode)
                        {
                            // In ManualMode a search does not clear the detail labels, so they
                            // still show the last found item. myIOStatus now holds the no-match
                            // reply, and the links no longer act.
                            System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorNoItemsFoundText"), LocalResourceManager.GetString("messageBoxErrorNoItemsFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // In RFID mode the assignment box takes the detail box's place.
                            groupBoxItemObjectDetail.Visible = false;
                            groupBoxItemObjectNotFound.Visible = true;

                            // The not-found message shows the last scanned tag in RFID, not the
                            // value that was searched.
                            labelItemObjectNotFound.Text = LocalResourceManager.GetString("messageErrorRFIDItemObjectNotFound") + " " + RFID;

                            // All four order controls are hidden, since the tag belongs to no
                            // item.
                            foreach (Control ctrl in TabControlMain.TabPages[0].Controls)
                            {

                                if (ctrl.Name == "listViewDistributeOrders")
                                {
                                    ctrl.Visible = false;
                                }
                                else if (ctrl.Name == "listViewReturnOrders")
                                {
                                    ctrl.Visible = false;
                                }
                                else if (ctrl.Name == "labelDistributeHeaderCaption")
                                {
                                    ctrl.Visible = false;
                                }
                                else if (ctrl.Name == "labelReturnHeaderCaption")
                                {
                                    ctrl.Visible = false;
                                }
                            }

                            // The group list is loaded so the unknown tag can be assigned to an
                            // item object.
                            DataGetListOfItemGroups();
                        }
                    }
                    else if (myIOStatus.ItemObjectId == -1)
                    {
                        // With several matches only a message is shown. The lists stay cleared and
                        // the detail box stays visible.
                        this.Cursor = Cursors.Default;
                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorMultibleItemsFoundText"), LocalResourceManager.GetString("messageBoxErrorMultibleItemsFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    this.Cursor = Cursors.Default;
                }

                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    // A SOAP fault carries a short code in the Message element of its detail, and
                    // that code picks the message shown.
                    this.Cursor = Cursors.Default;
                    // Falsch-Eingaben vom Programmierer filtern
                    string myCode = ex.Detail["Message"].InnerText;
                    // ObjectLocked uses an information icon and the others an error icon. This
                    // switch has no NoResult case, so that code falls to the unknown-error
                    // message.
                    switch (myCode)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "ObjectLocked":
                            // A locked object gets the general locked text from the logon
                            // resources.
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;

                        case "Error":
                            // The general get-error text is prefixed with "Object-status" so the
                            // message says which lookup failed.
                            System.Windows.Forms.MessageBox.Show("Object-status " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            // Any code not listed above gets the unknown-error text.
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }

                // The cursor is reset after the SOAP handler as well, which covers every path
                // except the early empty-search return.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Exceptions other than SOAP faults, including a null service reply, end up here.
                ShowGeneralError("276100", ex);
            }
        }

        /// <summary>
        /// DataGetListOfItemGroups
        /// </summary>
        private bool DataGetListOfItemGroups()
        {            
            try
            {
                // Loading groups starts the assignment chain again from the top.
                this.Cursor = Cursors.WaitCursor;
                comboBoxItemGroups.Items.Clear();
                comboBoxItemMasters.Items.Clear();
                comboBoxItemObjects.Items.Clear();
                // The button stays disabled until an object is picked again.
                buttonItemObjectOpen.Enabled = false;

                // Each level clears itself and every level below it, so no later selection can
                // index into arrays from an earlier choice.
                listOfItemGroups = null;
                listOfItemMasters = null;
                listOfItemObjectRents = null;
                listOfItemObjectSales = null;

                //
                // Get the list from the service
                //
                try
                {
                    // A null result would throw on Length and be reported by the outer handler as
                    // a general error.
                    listOfItemGroups = CurrentLogonInfo.WsItem.GetListOfItemGroups("", 0, false, -1, 0, null, false, false, CurrentLogonInfo.UniqueHandle);
                    // The combo box is filled in array order, which keeps combo index and array
                    // index equal.
                    for (int i = 0; i < listOfItemGroups.Length; i++)
                    {
                        // Only the group title is shown. Its id is looked up through the array
                        // when a group is picked.
                        comboBoxItemGroups.Items.Add(listOfItemGroups[i].Title);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;
                    // Falsch-Eingaben vom Programmierer filtern
                    string myCode = ex.Detail["Message"].InnerText;
                    // The codes are handled as in DataFindItemObject, except that a list fault
                    // gets the get-list text.
                    switch (myCode)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        // "NoResult" is not an error: the list stays empty and true is returned.
                        case "NoResult":
                            return true;

                        default:
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // Any handled fault except NoResult returns false after its message.
                    return false;
                }

                // The cursor is reset here on success, and inside the catch on a SOAP fault.
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("276101", ex);
                return false;
            }
        }

        /// <summary>
        /// DataGetListOfItemMasters
        /// </summary>
        private bool DataGetListOfItemMasters(Int64 ItemGroupId)
        {
            try
            {
                // Loading masters clears the master and object boxes but keeps the group list and
                // the group selection.
                this.Cursor = Cursors.WaitCursor;
                comboBoxItemMasters.Items.Clear();
                comboBoxItemObjects.Items.Clear();
                buttonItemObjectOpen.Enabled = false;

                // The group array is kept, so the group box still lines up with it.
                listOfItemMasters = null;
                listOfItemObjectRents = null;
                listOfItemObjectSales = null;

                //
                // Get the list from the service
                //
                try
                {
                    // The logon's partner type is cast from one enum to the item web reference's
                    // enum. That keeps only the numeric value, so both enums have to number their
                    // members the same way. The logon's business partner id is passed twice.
                    listOfItemMasters = CurrentLogonInfo.WsItem.GetListOfItemsForItemGroup(ItemGroupId, CurrentLogonInfo.BusinessPartnerId, null, 0, 0, false, false, (QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes)CurrentLogonInfo.BusinessPartnerType, CurrentLogonInfo.BusinessPartnerId, -1, CurrentLogonInfo.UniqueHandle);
                    // A null list from the service would throw on Length, and the general error
                    // code of this method would report it.
                    for (int i = 0; i < listOfItemMasters.Length; i++)
                    {
                        comboBoxItemMasters.Items.Add(listOfItemMasters[i].Title);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;
                    // Falsch-Eingaben vom Programmierer filtern
                    string myCode = ex.Detail["Message"].InnerText;
                    // Unlike the group and object loaders, this one has no NoResult case. An
                    // empty-result fault here shows the unknown-error box and returns false.
                    switch (myCode)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // After a fault the master box stays empty, because it was cleared before the
                    // call.
                    return false;
                }

                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("276102", ex);
                return false;
            }
        }

        /// <summary>
        /// DataGetListOfItemObjects
        /// </summary>
        private bool DataGetListOfItemObjects(Int64 ItemMasterId, int ItemMasterType)
        {
            try
            {
                // Loading objects clears only the object box and the open button. The group and
                // master choices stay.
                this.Cursor = Cursors.WaitCursor;
                comboBoxItemObjects.Items.Clear();
                buttonItemObjectOpen.Enabled = false;

                // Both arrays are cleared so that at most the one loaded below is set afterwards.
                listOfItemObjectRents = null;
                listOfItemObjectSales = null;

                //
                // Get the list from the service
                //
                try
                {
                    // Every master type except Sale loads rent objects; only Sale loads sale
                    // objects.
                    if (ItemMasterType != (int)QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
                    {
                        // Rent objects are filtered by the chosen master and the logon's business
                        // partner id.
                        listOfItemObjectRents = CurrentLogonInfo.WsItem.GetListOfItemObjectRents("", "", "", "", "", "", ItemMasterId, CurrentLogonInfo.BusinessPartnerId, 0, 0, "", 0, "", false, 0, 0, "", 0, null, "", false, 0, 0, false, -1, false, -1, CurrentLogonInfo.UniqueHandle);
                        for (int i = 0; i < listOfItemObjectRents.Length; i++)
                        {
                            // Each entry shows the object's number and title, separated by a
                            // comma.
                            comboBoxItemObjects.Items.Add(listOfItemObjectRents[i].No + ", " + listOfItemObjectRents[i].Tit);
                        }
                    }
                    else
                    {
                        // Sale objects are filtered by the same two values, passed in different
                        // argument positions.
                        listOfItemObjectSales = CurrentLogonInfo.WsItem.GetListOfItemObjectSales("", "", "", "", "", "", ItemMasterId, "", 0, CurrentLogonInfo.BusinessPartnerId, 0, "", 0, null, "", false, -1, CurrentLogonInfo.UniqueHandle);
                        for (int i = 0; i < listOfItemObjectSales.Length; i++)
                        {
                            // An object numbered R-17 with the title Drill appears as "R-17,
                            // Drill".
                            comboBoxItemObjects.Items.Add(listOfItemObjectSales[i].No + ", " + listOfItemObjectSales[i].Tit);
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = Cursors.Default;
                    // Falsch-Eingaben vom Programmierer filtern
                    string myCode = ex.Detail["Message"].InnerText;
                    switch (myCode)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGetListText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        // No objects for the master is not an error. The box stays empty and the
                        // button disabled.
                        case "NoResult":
                            return true;

                        default:
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // On other faults the object box stays empty, because it was cleared before
                    // the call.
                    return false;
                }

                // A successful load ends with the button still disabled until an object is picked.
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                ShowGeneralError("276103", ex);
                return false;
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ButtonOk
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Ok and Cancel both just close the form. Closing runs the handler that releases
                // the reader in RFID mode.
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("276201", ex);
            }
        }

        /// <summary>
        /// buttonCancel
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel behaves exactly like Ok.
                Close();
            }
            catch (Exception ex)
            {
                ShowGeneralError("276202", ex);
            }
        }

        /// <summary>
        /// FormCheckItemStatus_FormClosing
        /// </summary>
        void FormCheckItemStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only the RFID mode ever opens a reader, so only that mode releases it when the
                // form closes.
                if (!ManualMode)
                {
                    // This runs on every close path, including the Ok and Cancel buttons, because
                    // both go through Close.
                    StopRFIDReader();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The footer title is handed to every child form opened from this dialog.
        /// </summary>
        public string FooterTitle { get; set; }

        #region Vom Designer generierter Code

        /// <summary>
        /// The reader is released in the closing handler, not here. This only disposes the designer
        /// container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This wires Load and the base form's Ok, Cancel and Help buttons and sets a small client
        /// size. BuildForm later resizes the form to 820 by 600.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // FormCheckItemStatus
            // 
            Load += this.FormCheckItemStatusLoad;
            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCheckItemStatus";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
