/*
 * Dialog that edits one transport order line: it builds its controls in code, copies the line's
 * values into them on load, keeps them consistent while the user edits, and writes them back into
 * TransportOrderLine when OK is pressed. The caller fills the public fields (the order line,
 * countries, suppliers, the order's other lines, renter ids and titles) before showing it.
 * Afterwards the caller reads TransportOrderLine, SelectedOkFlag, ModifiedFlagPublic and
 * NewTransportSupplierIsCreated. Controls are not kept in fields; they are found by Name on the
 * first tab page, so every name given in BuildForm must match the names the handlers look for.
 * Changes to type, supplier, zip codes or the chosen order lines call CalculateTransport, which
 * asks the web service on CurrentLogonInfo.WsNh for a price and period and writes them into the
 * controls. The LoadingFinished flag keeps all of this quiet until loading is done.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.UserControls.Address;
using System.Web.Services.Protocols;
using System.Collections;
using QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.TransportSupplierDetail;



namespace QuaraZo.NetHirePro.Forms.Orders.OrderTransportLine
{
    public class FormOrderTransportLine : FormBase
    {
        /// <summary>
        /// The line being edited. Load copies it into the controls. While the form is open,
        /// handlers write OrderLineTypeSub, TransportSupplierId, ResponsibleRenterId and some
        /// address zip codes straight into it. buttonOk_Click writes the remaining fields, and the
        /// caller reads the object back after the dialog closes.
        /// </summary>
        public OrderLine TransportOrderLine = new OrderLine();
        /// <summary>
        /// Each element is cast to Country in Load, and its ElementId and Title fill the country
        /// lists of both address panels. An empty array makes Load close the form instead of
        /// showing it.
        /// </summary>
        public object[] ListOfCountries;
        /// <summary>
        /// Item i of comboBoxTransportSuppliers stands for element i of this list, because
        /// UpdateTransportSuppliers adds one combo item per element in list order. Code that
        /// reorders, filters or extends the list must rebuild the combo box so the indexes stay
        /// aligned.
        /// </summary>
        public System.Collections.Generic.List<TransportSupplierElement> ListOfTransportSuppliers = new System.Collections.Generic.List<TransportSupplierElement>();
        /// <summary>
        /// These are the order's lines that the transport can cover. CheckBoxCheckedChanged indexes
        /// this list with list-view row numbers, so it must stay in the same order as the rows
        /// UpdateOrderLines builds from it.
        /// </summary>
        public System.Collections.Generic.List<OrderLine> ListOfOrderLines = new System.Collections.Generic.List<OrderLine>();
        /// <summary>
        /// buttonOk_Click replaces this with a new empty ArrayList before the form closes.
        /// </summary>
        public ArrayList ListOfOrderLinesToReturnRequest = new ArrayList();
        /// <summary>
        /// Set when the supplier dialog returns a new supplier that has been appended to
        /// ListOfTransportSuppliers, so the caller can see that the list grew.
        /// </summary>
        public bool NewTransportSupplierIsCreated;
        /// <summary>
        /// When set, CalculateTransport returns at once, so no price or period is fetched and the
        /// loaded or typed values stay in place.
        /// </summary>
        public bool IsPartnerOrder;
        /// <summary>
        /// Default responsible renter. Load puts it on a line whose ResponsibleRenterId is 0, and
        /// it is item 1 of the responsible combo box.
        /// </summary>
        public long RenterId;
        /// <summary>
        /// A value above zero adds the responsible combo box, makes the form taller, moves the
        /// right column down and adds the responsibility check on OK.
        /// </summary>
        public long RenterPartnerId;
        /// <summary>
        /// Copy of ModifiedFlag taken when OK saves, so the caller can read it after the form has
        /// closed.
        /// </summary>
        public bool ModifiedFlagPublic;
        public string RenterTitle = "";
        public string RenterPartnerTitle = "";
        /// <summary>
        /// Default title for transport type 0, and on load also for any type other than 1.
        /// TransportReturningTitle below is used for type 1.
        /// </summary>
        public string TransportDeliveryTitle = "";
        public string TransportReturningTitle = "";
        /// <summary>
        /// Transport type the two address panels currently reflect. UpdateAddresses compares it
        /// with OrderLineTypeSub to decide whether to swap the panels. Load sets it from the order
        /// line before the first UpdateAddresses call, so the starting -1 never takes part in a
        /// comparison.
        /// </summary>
        private int LastUsedTransportType = -1;
        /// <summary>
        /// Supplier that is preselected in the combo box when the order line has no
        /// TransportSupplierId of its own.
        /// </summary>
        public long DefaultTransportSupplierId;
        /// <summary>
        /// For a new line the responsible combo box opens on its prompt item, so OK refuses to save
        /// until the user picks a renter.
        /// </summary>
        public bool IsNewOrderline;
        /// <summary>
        /// Left panel. It maps to TransportAddressCollection on OK and when addresses are reloaded,
        /// and its zip search updates that address.
        /// </summary>
        readonly UserControlAddress userControlAddress1 = new UserControlAddress();
        /// <summary>
        /// Right panel. It maps to TransportAddressDelivery, whose zip code CalculateTransport
        /// sends for transport type 0.
        /// </summary>
        readonly UserControlAddress userControlAddress2 = new UserControlAddress();
        /// <summary>
        /// The checked rows decide which order lines the transport covers. Each row's Tag holds its
        /// OrderLine.
        /// </summary>
        private System.Windows.Forms.ListView checkedListViewOrderLines;
        /// <summary>
        /// While set, checkedListViewOrderLines_ItemCheck returns at once, so rows can be added in
        /// any checked state without the closed-line veto.
        /// </summary>
        private bool AddingItems;
        private System.ComponentModel.IContainer components;
        
        public FormOrderTransportLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cleared while CalculateTransport writes its result into the pickers.
        /// DateTimePickerValueChanged then neither marks the form modified nor clamps start and end
        /// against a half-updated set of pickers.
        /// </summary>
        private bool validateDateTimePickers = true;
        /// <summary>
        /// Last price text that parsed as a decimal, or an empty string. TextBoxTextChanged puts it
        /// back when new text fails to parse.
        /// </summary>
        private string lastValidPriceText = "";
        
        /// <summary>
        /// Runs when the form loads. It builds the controls and fills the supplier combo box before
        /// selecting in it, then copies TransportOrderLine into the controls. LoadingFinished stays
        /// false until the end, so the change handlers raised by these assignments neither mark the
        /// form modified nor call the web service.
        /// </summary>
        private void FormOrderTransportLine_Load(object sender, EventArgs e)
        {
            try
            {
                //
                // Set resources 
                //
                SetResources();
                int ControlLoop = 0;
                // The form is hidden and layout is suspended while controls are created and
                // filled. The catch at the end restores both, so a failure still leaves a visible
                // form that can be closed.
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;
                //
                // Build form 
                //
                BuildForm();
                //
                // Update form 
                //
                UpdateForm();
                //
                // Center form on screen
                //
                CenterToScreen();
                //
                // Update combox with transport suppliers
                //
                UpdateTransportSuppliers();
                //
                // Set the responsible renter.
                //
                if (TransportOrderLine.ResponsibleRenterId == 0)
                {
                    // A line with no responsible renter defaults to the main renter. When a
                    // partner exists, buttonOk_Click still checks the combo box choice.
                    TransportOrderLine.ResponsibleRenterId = RenterId;
                }

                //
                // Transfer values in class to controls (user-interface) 
                //
				ControlLoop = 0;
                // Values are matched to controls by Name on the first tab page. A control renamed
                // in BuildForm is silently skipped here and keeps its default.
                foreach (Control iControl in TabControlMain.TabPages[ControlLoop].Controls)
                {
                    //
                    // Set transport title
                    //
                    if (iControl.Name == "textBoxTitle")
                    {
                        // An empty title gets a default from the transport type: type 1 takes the
                        // returning title, and type 0 or any other value takes the delivery title.
                        // A title that is already set is shown unchanged.
                        if (TransportOrderLine.Title.Length == 0)
                        {
                            if (TransportOrderLine.OrderLineTypeSub == 0)
                            {
                                TransportOrderLine.Title = TransportDeliveryTitle;
                            }
                            else if (TransportOrderLine.OrderLineTypeSub == 1)
                            {
                                TransportOrderLine.Title = TransportReturningTitle;
                            }
                            else
                            {
                                TransportOrderLine.Title = TransportDeliveryTitle;
                            }
                        }
                            
                        // The title shown here is also written back to TransportOrderLine.Title
                        // above, so the object holds the default even before OK.
                        iControl.Text = TransportOrderLine.Title;
                    }
                    //
                    // Set transport type
                    //
                    else if (iControl.Name == "comboBoxTransportType")
                    {
                        ComboBox comboBoxControl = (ComboBox)iControl;
                        // BuildForm adds the three type items in OrderLineTypeSub order, so the
                        // value must be 0, 1 or 2. Any other value makes this assignment throw,
                        // and the catch reports it with code 215001.
                        comboBoxControl.SelectedIndex = TransportOrderLine.OrderLineTypeSub;
                    }
                    //
                    // Set transport suppliers
                    //
                    else if (iControl.Name == "comboBoxTransportSuppliers")
                    {
                        ComboBox comboBoxControl = (ComboBox)iControl;
                        // A supplier already on the line takes precedence over
                        // DefaultTransportSupplierId. The loop does not stop at a match, so with
                        // duplicate ids the last matching index wins. An id that is not in the
                        // list leaves the combo box without a selection.
                        if (TransportOrderLine.TransportSupplierId > 0)
                        {
							if(ListOfTransportSuppliers != null)
							{
								for (int i = 0; i < ListOfTransportSuppliers.Count; i++)
								{
									TransportSupplierElement transportSupplierElement = ListOfTransportSuppliers[i];
									if (transportSupplierElement.Id == TransportOrderLine.TransportSupplierId)
									{
										comboBoxControl.SelectedIndex = i;
									}
								}
							}
                        }
                        else if (DefaultTransportSupplierId > 0)
                        {
                            // This branch is used only when the line has no supplier of its own,
                            // and it looks up the default in the same list order as the combo
                            // items.
                            if (ListOfTransportSuppliers != null)
                            {
                                for (int i = 0; i < ListOfTransportSuppliers.Count; i++)
                                {
                                    TransportSupplierElement transportSupplierElement = ListOfTransportSuppliers[i];
                                    if (transportSupplierElement.Id == DefaultTransportSupplierId)
                                    {
                                        comboBoxControl.SelectedIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    //
                    // Set price
                    //
                    else if (iControl.Name == "textBoxPrice")
                    {
                        // The price is shown rounded to two decimals in the current culture's
                        // format; for example, 125.456 becomes 125.46. That text also seeds
                        // lastValidPriceText, so a later bad entry reverts to it.
                        iControl.Text = decimal.Round(TransportOrderLine.PriceActual, 2).ToString();
                        lastValidPriceText = iControl.Text;
                    }
                    //
                    // Set timestamps
                    //
                    else if (iControl.Name == "dateTimePickerPeriodStart")
                    {
                        // A timestamp of 0 means unset, and the picker keeps its own value. The
                        // date picker and the time picker of each edge receive the same full
                        // value; OK later rebuilds the timestamp from the date of one and the time
                        // of the other.
                        if (TransportOrderLine.PeriodStartTimeStamp > 0)
                        {
                            DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                            dateTimePickerControl.Value = DateTime.FromFileTime(TransportOrderLine.PeriodStartTimeStamp);
                        }
                    }
                    else if (iControl.Name == "dateTimePickerPeriodStartTime")
                    {
                        if (TransportOrderLine.PeriodStartTimeStamp > 0)
                        {
                            DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                            dateTimePickerControl.Value = DateTime.FromFileTime(TransportOrderLine.PeriodStartTimeStamp);
                        }
                    }
                    else if (iControl.Name == "dateTimePickerPeriodEnd")
                    {
                        if (TransportOrderLine.PeriodEndTimeStamp > 0)
                        {
                            DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                            dateTimePickerControl.Value = DateTime.FromFileTime(TransportOrderLine.PeriodEndTimeStamp);
                        }
                    }
                    else if (iControl.Name == "dateTimePickerPeriodEndTime")
                    {
                        if (TransportOrderLine.PeriodEndTimeStamp > 0)
                        {
                            DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                            dateTimePickerControl.Value = DateTime.FromFileTime(TransportOrderLine.PeriodEndTimeStamp);
                        }
                    }
                    //
                    // Set remarks
                    //
                    else if (iControl.Name == "textBoxRemarks")
                    {
                        // The stored description uses bare \n line breaks, while the multiline
                        // Windows text box shows a break only for \r\n.
                        iControl.Text = TransportOrderLine.Description.Replace("\n", "\r\n");
                    }
                    else if (iControl.Name == "comboBoxResponsible")
                    {
                        // The responsible combo box exists only when RenterPartnerId is above
                        // zero. Its items are: 0 the prompt, 1 the renter, 2 the partner.
                        if (RenterPartnerId > 0)
                        {
                            ComboBox comboBoxControl = (ComboBox)iControl;
                            // A new line shows the prompt. An existing line shows the renter when
                            // ResponsibleRenterId equals RenterId; any other id shows the partner.
                            if (IsNewOrderline)
                            {
                                comboBoxControl.SelectedIndex = 0;
                            }
                            else if (TransportOrderLine.ResponsibleRenterId == RenterId)
                            {
                                comboBoxControl.SelectedIndex = 1;
                            }
                            else
                            {
                                comboBoxControl.SelectedIndex = 2;
                            }
                        }
                    }
                    else if (iControl.Name == "comboBoxTemporaryFlag")
                    {
                        ComboBox comboBoxControl = (ComboBox)iControl;
                        if (TransportOrderLine.TemporaryFlag)
                        {
                            comboBoxControl.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBoxControl.SelectedIndex = 0;
                        }
                    }
                }

                //
                // Set last used transport type
                //
                LastUsedTransportType = TransportOrderLine.OrderLineTypeSub;

                //
                // Set country title lists
                //
                if (ListOfCountries.Length > 0)
                {
                    // Both panels get their own copy of the country list, entry by entry in
                    // ListOfCountries order, and then rebuild their country combo boxes.
                    // UpdateAddresses runs after that, so the lists are already filled when it
                    // sets CountryId.
                    userControlAddress1.InitializeCountryList(ListOfCountries.Length);
                    userControlAddress2.InitializeCountryList(ListOfCountries.Length);
                    for (int CountryCount = 0; CountryCount < ListOfCountries.Length; CountryCount++)
                    {
                        // Elements are cast straight to Country. An element of another type
                        // throws, and the catch reports it as 215001.
                        Country listOfCountries = (Country)ListOfCountries[CountryCount];
                        userControlAddress1.CountryList[CountryCount].Id = listOfCountries.ElementId;
                        userControlAddress1.CountryList[CountryCount].Title = listOfCountries.Title;
                        userControlAddress2.CountryList[CountryCount].Id = listOfCountries.ElementId;
                        userControlAddress2.CountryList[CountryCount].Title = listOfCountries.Title;
                    }
                    userControlAddress1.UpdateComboBoxCountry();
                    userControlAddress2.UpdateComboBoxCountry();
                    
                    //
                    // Update addreses
                    //
                    UpdateAddresses();
                }
                else
                {
                    string MessageErrorCountriesText = LocalResourceManager.GetString("messageErrorCountries");
                    // With no countries the form closes instead of showing, and no address data is
                    // put into the panels.
                    this.Close();
                }

                //
                // Update order lines
                //
                UpdateOrderLines();
                
                long ElementId = TransportOrderLine.ElementId;

                // AddingItems stays set while the form is made visible and focused, and is cleared
                // just before focus moves.
                AddingItems = true;

                //
                // Set Load finished 
                //
                LoadingFinished = true;
                // ResumeLayout and Visible are called only after every control holds its value, so
                // the user never sees the controls being filled.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                AddingItems = false;
                // Focus goes to the second control on the first page. Which field that is depends
                // on the add order in BuildForm and on whether the responsible combo box was
                // added.
                TabControlMain.TabPages[0].Controls[1].Focus();
            }
            catch (Exception ex)
            {
                // The cursor and visibility are restored before the message, so a failure part way
                // through still leaves a usable form.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
                // Each method reports errors with its own number in the 2150xx range, which tells
                // where the error arose. The two list selection handlers share 215006.
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215001): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the form.
        /// </summary>
        private void BuildForm()
        {
            // Creates every control in code on a single tab page. Labelled controls go through
            // AddControlToForm with a column index (0 left, 1 right), and curVerticalPos tracks
            // the next row. The address panels and the order line list are added directly and move
            // curVerticalPos on themselves. The loop at the end fills the fixed combo boxes and
            // formats the time pickers once they exist.
            try
            {
                //
                // Set the form size
                //
                if (RenterPartnerId > 0)
                {
                    // The form is 24 px taller (774 against 750) when the responsible combo box
                    // row is added.
                    Size = new System.Drawing.Size(Convert.ToInt32(830), 774);
                }
                else
                {
                    // Without a partner no responsible row exists, so the shorter height is used.
                    Size = new System.Drawing.Size(Convert.ToInt32(830), 750);
                }

                //
                // Set window title
                //
                this.Text = LocalResourceManager.GetString("DialogTitle");

                //
                // Set main page intials
                //
                int ControlPage = 0;
                int ControlLeftRightIndex = 0; //Control Left = 0, Controls Right=1

                //
                // Set form label
                //
                LabelHeader.Text = "";

                //
                // Set help file
                //
                ShowHelpButtonFlag = true;
                // buttonHelp_Click opens this same HelpTopicTitle, and the help provider uses it
                // as the form's F1 keyword.
                HelpTopicTitle = "nohelp.html";
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

                //
                // Add main tab
                //
                TabControlMain.TabPages.Clear();
                // The page is cleared and recreated, so every control below goes on TabPages[0],
                // the page that every lookup loop in this form searches.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));


                //
                // Initial variables
                //
                ControlPage = 0;
                ControlLeftRightIndex = 0;
                // curVerticalPos restarts at the top for the left column; the right column resets
                // it again further down.
                curVerticalPos = 0;

                if (RenterPartnerId > 0)
                {
                    // Added first, and only when a partner exists, so every later row in the left
                    // column moves down by its height.
                    AddControlToForm(EnumFormControlTypes.ComboBox, "labelResponsibleCaption",
                    LocalResourceManager.GetString("LabelResponsible"), "comboBoxResponsible", "", 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);
                }

                // textBoxTitle is the control Load and UpdateAddresses write default titles into,
                // and OK reads it trimmed.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption",
                    LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, ControlPage, ControlLeftRightIndex, true);

                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTransportTypeCaption",
                LocalResourceManager.GetString("LabelTransportType"), "comboBoxTransportType", "", 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                // Its items are filled later by UpdateTransportSuppliers, not here.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTransportSuppliersCaption",
                    LocalResourceManager.GetString("LabelTransportSuppliers"), "comboBoxTransportSuppliers", "", 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);
                // The button's name, buttonTransportSuppliers, is the case that ButtonClick
                // switches on to open the supplier dialog.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonTransportSuppliers", LocalResourceManager.GetString("LabelButtonTransportSuppliers"), 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                //
                // Adress 1
                //
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelAddress1Caption",
                    LocalResourceManager.GetString("LabelAddress1"), "", "", 0, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                // The panel title text box is read by name when addresses are saved or swapped,
                // apart from the panel's own fields.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelAddress1TitleCaption",
                LocalResourceManager.GetString("LabelAddress1Title"), "textBoxAddress1Title", "", 256, 0, 50, false, true, ControlPage, ControlLeftRightIndex, true);

                // The left panel is placed by hand at x 6 on the current row and takes the next
                // tab index and the shared resources. Its buttons are routed to
                // userControlAddress1_ButtonClicked.
                userControlAddress1.Name = "userControlAddress1";
                userControlAddress1.Location = new System.Drawing.Point(6, curVerticalPos);
                userControlAddress1.Size = new System.Drawing.Size(376, 240);
                userControlAddress1.TabIndex = TabIndexCounter++;
                userControlAddress1.GeneralResources = CurrentLogonInfo.GeneralResources;
                userControlAddress1.ButtonClicked += new ButtonClickedEventHandler(userControlAddress1_ButtonClicked);
                TabControlMain.TabPages[ControlPage].Controls.Add(userControlAddress1);
                // The next row starts below the panel's 240 px height plus a 16 px gap.
                curVerticalPos += userControlAddress1.Height + 16;

                AddControlToForm(EnumFormControlTypes.TextBox, "labelRemarksCaption",
                    LocalResourceManager.GetString("LabelRemarks"), "textBoxRemarks", "", 654, 44 , 0, true, true, ControlPage, ControlLeftRightIndex, true);

                // checkBoxSelectAll is handled by name in CheckBoxCheckedChanged.
                AddControlToForm(EnumFormControlTypes.CheckBox, "",
                    "", "checkBoxSelectAll", LocalResourceManager.GetString("LabelSelectAll"), 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                // The order line list is built directly rather than through AddControlToForm: a
                // Details view with check boxes and full-row selection, placed at x 120 on the
                // current row.
                checkedListViewOrderLines = new System.Windows.Forms.ListView();
                checkedListViewOrderLines.Name = "checkedListViewOrderLines";
                checkedListViewOrderLines.Location = new System.Drawing.Point((120), curVerticalPos);
                checkedListViewOrderLines.Size = new System.Drawing.Size(654, 109);
                checkedListViewOrderLines.TabIndex = TabIndexCounter++;
                checkedListViewOrderLines.View = System.Windows.Forms.View.Details;
                checkedListViewOrderLines.CheckBoxes = true;
                checkedListViewOrderLines.FullRowSelect = true;
                // Three columns, filled by UpdateOrderLines with ItemObjectNumber, Title and a
                // closed/open text.
                checkedListViewOrderLines.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = "Varenummer", Width = 100 });
                checkedListViewOrderLines.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = "Navn", Width = 434 });
                checkedListViewOrderLines.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = "Type", Width = 100 });
                // ItemCheck locks closed lines, and SelectedIndexChanged triggers a silent
                // recalculation.
                checkedListViewOrderLines.ItemCheck += new ItemCheckEventHandler(checkedListViewOrderLines_ItemCheck);
                checkedListViewOrderLines.SelectedIndexChanged += new System.EventHandler(this.checkedListViewOrderLines_SelectedIndexChanged);
                TabControlMain.TabPages[ControlPage].Controls.Add(checkedListViewOrderLines);
                AddControlToForm(EnumFormControlTypes.Label, "labelOrderLinesCaption",
                    LocalResourceManager.GetString("LabelOrderLines"), "labelOrderLines", "", 0, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);
                // After the caption label row, curVerticalPos moves on by the list height less 28
                // plus 11, that is 109 − 28 + 11 = 92 px, before the temporary flag row.
                curVerticalPos += checkedListViewOrderLines.Height - 28 + 11;
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelTemporaryFlagCaption",
                LocalResourceManager.GetString("LabelTemporaryFlag"), "comboBoxTemporaryFlag", "", 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);
                
                

                //
                // Initial variables for right panel (index=1)
                ControlLeftRightIndex = 1;
                // The right column starts at 40 instead of 0 when the responsible row sits at the
                // top of the left column.
                if (RenterPartnerId > 0)
                {
                    curVerticalPos = 40;
                }
                else
                {
                    curVerticalPos = 0;
                }



                // textBoxPrice is validated on each change by TextBoxTextChanged and converted
                // with Convert.ToDecimal on OK.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelPriceCaption",
                    LocalResourceManager.GetString("LabelPrice"), "textBoxPrice", "", 128, 0, 50, false, true, ControlPage, ControlLeftRightIndex, true);

                // The date picker of each edge is added with false as the last argument and its
                // time picker with true. The time pickers are moved 140 px to the right in the
                // loop below.
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelPeriodStartCaption",
                    LocalResourceManager.GetString("LabelPeriodStart"), "dateTimePickerPeriodStart", "", 128, 0, 0, false, true, ControlPage, ControlLeftRightIndex, false);
                // This picker holds only the time of the start; DateTimePickerValueChanged
                // compares it with the end time only when both dates are the same day.
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "",
                    "", "dateTimePickerPeriodStartTime", "", 88, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                AddControlToForm(EnumFormControlTypes.DateTimePicker, "labelPeriodEndCaption",
                    LocalResourceManager.GetString("LabelPeriodEnd"), "dateTimePickerPeriodEnd", "", 128, 0, 0, false, true, ControlPage, ControlLeftRightIndex, false);
                AddControlToForm(EnumFormControlTypes.DateTimePicker, "",
                    "", "dateTimePickerPeriodEndTime", "", 88, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                // Through ButtonClick this runs CalculateTransport with warnings on.
                AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonCalculate", LocalResourceManager.GetString("LabelButtonCalculate"), 256, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                //
                // Adress 2
                //
                AddControlToForm(EnumFormControlTypes.LabelHeader, "labelAddress2Caption",
                    LocalResourceManager.GetString("LabelAddress2"), "", "", 0, 0, 0, false, true, ControlPage, ControlLeftRightIndex, true);

                // The right panel's title box pairs with userControlAddress2 in the same way as
                // the left one.
                AddControlToForm(EnumFormControlTypes.TextBox, "labelAddress2TitleCaption",
                   LocalResourceManager.GetString("LabelAddress2Title"), "textBoxAddress2Title", "", 256, 0, 50, false, true, ControlPage, ControlLeftRightIndex, true);

                // The right panel is placed at x 404 with the same setup as the left one, but its
                // buttons are routed to userControlAddress2_ButtonClicked.
                userControlAddress2.Name = "userControlAddress2";
                userControlAddress2.Location = new System.Drawing.Point(404, curVerticalPos);
                userControlAddress2.Size = new System.Drawing.Size(376, 240);
                userControlAddress2.TabIndex = TabIndexCounter++;
                userControlAddress2.GeneralResources = CurrentLogonInfo.GeneralResources;
                userControlAddress2.ButtonClicked += new ButtonClickedEventHandler(userControlAddress2_ButtonClicked);
                TabControlMain.TabPages[ControlPage].Controls.Add(userControlAddress2);
                // curVerticalPos is left below the right panel; nothing further is placed after
                // it.
                curVerticalPos += userControlAddress2.Height + 16;

                //
                // Add items in comboboxTransportType and comboBoxTemporaryFlag
                //
                foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                {
                    // The type items are added in the order away, home, other, so their indexes 0,
                    // 1 and 2 are the OrderLineTypeSub values used in Load and in
                    // ComboBoxSelectedIndexChanged.
                    if (iControl.Name == "comboBoxTransportType")
                    {
                        ComboBox comboBoxControl = (ComboBox) iControl;
                        comboBoxControl.Items.Clear();
                        comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxTransportTypeAway"));
                        comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxTransportTypeHome"));
                        comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxTransportTypeOther"));
                        // The selection made here is a starting value; Load sets the real type
                        // afterwards.
                        comboBoxControl.SelectedIndex = 0;
                    }
                    else if (iControl.Name == "dateTimePickerPeriodStartTime")
                    {
                        // The time pickers show only hours and minutes with up-down arrows.
                        // Seconds held in their Value still go into the timestamp built on OK.
                        DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                        dateTimePickerControl.CustomFormat = "HH:mm";
                        dateTimePickerControl.Format = DateTimePickerFormat.Custom;
                        dateTimePickerControl.ShowUpDown = true;
                        // The 140 px shift moves each time picker away from where AddControlToForm
                        // placed it.
                        dateTimePickerControl.Location = new System.Drawing.Point(dateTimePickerControl.Location.X + 140, dateTimePickerControl.Location.Y);
                    }
                    else if (iControl.Name == "dateTimePickerPeriodEndTime")
                    {
                        DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                        dateTimePickerControl.CustomFormat = "HH:mm";
                        dateTimePickerControl.Format = DateTimePickerFormat.Custom;
                        dateTimePickerControl.ShowUpDown = true;
                        dateTimePickerControl.Location = new System.Drawing.Point(dateTimePickerControl.Location.X + 140, dateTimePickerControl.Location.Y);
                    }
                    else if (iControl.Name == "comboBoxResponsible")
                    {
                        if (RenterPartnerId > 0)
                        {
                            // Items: 0 is the select prompt, 1 is RenterTitle for RenterId, 2 is
                            // RenterPartnerTitle for RenterPartnerId. Load then picks the index
                            // for the line.
                            ComboBox comboBoxControl = (ComboBox)iControl;
                            comboBoxControl.Items.Clear();
                            comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxResponsibleSelect"));
                            comboBoxControl.Items.Add(RenterTitle);
                            comboBoxControl.Items.Add(RenterPartnerTitle);
                            comboBoxControl.SelectedIndex = 0;
                        }

                    }
                    else if (iControl.Name == "comboBoxTemporaryFlag")
                    {
                        ComboBox comboBoxControl = (ComboBox)iControl;
                        comboBoxControl.Items.Clear();
                        // Item 0 (No) maps to TemporaryFlag false and item 1 (Yes) to true, on both
                        // load and save.
                        comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxTemporaryFlagNo"));
                        comboBoxControl.Items.Add(LocalResourceManager.GetString("comboBoxTemporaryFlagYes"));
                        // No is preselected; Load changes it to Yes when the line's TemporaryFlag
                        // is set.
                        comboBoxControl.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215002): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the row selection in the order line list changes. Once loaded it marks the
        /// form modified and recalculates silently from the checked rows. ItemCheck itself does not
        /// recalculate.
        /// </summary>
        private void checkedListViewOrderLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
                CalculateTransport(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215006): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Vetoes check changes on closed order lines by setting NewValue back to CurrentValue, so
        /// a closed line keeps the state UpdateOrderLines gave it. This applies to user clicks and
        /// to code that sets Checked, except while AddingItems is set.
        /// </summary>
        private void checkedListViewOrderLines_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (AddingItems) return;
            int index = e.Index;
            var clb = sender as System.Windows.Forms.ListView;

            if (index >= 0 || index <= clb.Items.Count)
            {


                var item = clb.Items[index];

                // Tag is the OrderLine that UpdateOrderLines attached to the row.
                if ((item.Tag as OrderLine).ClosedFlag)
                {
                    e.NewValue = e.CurrentValue;
                }
                
            }

        }
        private void checkedListBoxOrderLines_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            
        }
        /// <summary>
        /// Updates the transport suppliers.
        /// </summary>
        private void UpdateTransportSuppliers()
        {
            // Rebuilds the supplier combo box from ListOfTransportSuppliers, one item per element
            // in list order. Clearing the items drops the current selection, so a caller that
            // needs one must select again. A null list leaves the combo box empty.
            try
            {
                //
                // Get control
                //
                foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                {
                    if (iControl.Name == "comboBoxTransportSuppliers")
                    {
                        ComboBox comboBoxControl = (ComboBox)iControl;
                        comboBoxControl.Items.Clear();
						if(ListOfTransportSuppliers != null)
						{
							for (int CountTransportSupplier = 0; CountTransportSupplier < ListOfTransportSuppliers.Count; CountTransportSupplier++)
							{
								TransportSupplierElement transportSupplier = ListOfTransportSuppliers[CountTransportSupplier];
                                if (transportSupplier.GotMatrixFlag)
                                {
                                    // A trailing asterisk marks suppliers whose GotMatrixFlag is
                                    // set. Entries added after the supplier dialog do not set that
                                    // flag, so they appear without it.
                                    comboBoxControl.Items.Add(transportSupplier.Title + "*");
                                }
                                else
                                {
                                    comboBoxControl.Items.Add(transportSupplier.Title);
                                }
							}
						}
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215003): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the order lines.
        /// </summary>
        private void UpdateOrderLines()
        {
            // Rebuilds the rows from ListOfOrderLines in list order. AddingItems is set during the
            // rebuild so the ItemCheck veto stays off and closed lines can be added already
            // checked.
            try
            {
                AddingItems = true;
                checkedListViewOrderLines.Items.Clear();
                // A null ListOfOrderLines leaves the list empty, and the select-all box is then
                // cleared below.
                if (ListOfOrderLines != null)
                {
                        foreach (OrderLine order in ListOfOrderLines)
                        {
                            // A row is checked when its OrderLineIndex appears in
                            // TransportOrderLine.OrderLineIndexesForTransport; when that array is
                            // null, no row starts checked.
                            bool isChecked = TransportOrderLine.OrderLineIndexesForTransport == null ? false : TransportOrderLine.OrderLineIndexesForTransport.Contains(order.OrderLineIndex);
                            var item = new System.Windows.Forms.ListViewItem(order.ItemObjectNumber) { Checked = isChecked, Tag = order };
                            item.SubItems.Add(order.Title);
                            if(order.ClosedFlag)
                            {
                                // The third column shows one fixed text for closed lines and
                                // another for open ones, chosen by ClosedFlag. Closed rows are
                                // also drawn grey.
                                item.SubItems.Add("Lukket");
                                item.ForeColor = System.Drawing.Color.Gray;
                            } else {
                                item.SubItems.Add("Åbn");
                            }
                            checkedListViewOrderLines.Items.Add(item);
                        }
                }
                AddingItems = false;
                // The select-all box is checked only when every row is checked: 3 of 3 rows checks
                // it, while 2 of 3 or an empty list clears it. When it turns on,
                // CheckBoxCheckedChanged runs, but every row is already checked, so nothing
                // changes.
                System.Windows.Forms.CheckBox controlCheckedListBoxOrderLines = AddedControls["checkBoxSelectAll"] as CheckBox;
                if (checkedListViewOrderLines.Items.Count > 0)
                {
                    controlCheckedListBoxOrderLines.Checked = GetSelectedItemOrderLines().Count == checkedListViewOrderLines.Items.Count;
                }
                else
                {
                    controlCheckedListBoxOrderLines.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215004): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the addresses.
        /// </summary>
        private void UpdateAddresses()
        {
            // Keeps the two address panels and the title in step with the transport type. When the
            // type flips between 0 and 1, it saves panel 1 into TransportAddressDelivery and panel
            // 2 into TransportAddressCollection. It then loads Collection into panel 1 and
            // Delivery into panel 2, so the panels exchange their contents. Any change to or from
            // type 2 only records the new type.
            try
            {
                // On load LastUsedTransportType already equals OrderLineTypeSub, so the first call
                // skips the swap and only copies the stored addresses into the panels.
                if (TransportOrderLine.OrderLineTypeSub != LastUsedTransportType)
                {
                    //
                    // If type is changed between home and away
                    //
                    if (TransportOrderLine.OrderLineTypeSub != 2 && LastUsedTransportType != 2)
                    {
                        //
                        // Set address 1
                        //
                        Address transportAddress1 = new Address();

                        // The panel's title text box is found by name, because the Address object
                        // carries the title separately from the panel fields.
                        foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                        {
                            if (iControl.Name == "textBoxAddress1Title")
                            {
                                transportAddress1.Title = iControl.Text;
                            }
                        }
                        // Each field is copied into a new Address that replaces the object on the
                        // line. Only the fields set here exist on the new object.
                        transportAddress1.Address1 = userControlAddress1.Address1;
                        transportAddress1.Address2 = userControlAddress1.Address2;
                        transportAddress1.ZipCode = new ZipCode();
                        transportAddress1.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                        transportAddress1.ZipCode.ElementNumber = userControlAddress1.Zipcode;
                        transportAddress1.ZipCode.Title = userControlAddress1.City;
                        transportAddress1.Country = new Country();
                        transportAddress1.Country.ElementId = userControlAddress1.CountryId;
                        transportAddress1.Phone = userControlAddress1.Phone;
                        transportAddress1.Fax = userControlAddress1.Fax;
                        transportAddress1.Mobile = userControlAddress1.Mobile;
                        transportAddress1.Email = userControlAddress1.Email;
                        transportAddress1.Homepage = userControlAddress1.Homepage;
                        transportAddress1.Contact = userControlAddress1.Contact;
                        // Panel 1 goes into the delivery slot here, the crossover that makes the
                        // reload below show it in panel 2.
                        TransportOrderLine.TransportAddressDelivery = transportAddress1;

                        //
                        // Set address 2
                        //
                        Address transportAddress2 = new Address();

                        foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                        {
                            if (iControl.Name == "textBoxAddress2Title")
                            {
                                transportAddress2.Title = iControl.Text;
                            }
                        }
                        transportAddress2.Address1 = userControlAddress2.Address1;
                        transportAddress2.Address2 = userControlAddress2.Address2;
                        transportAddress2.ZipCode = new ZipCode();
                        transportAddress2.ZipCode.ElementId = userControlAddress2.ZipcodeId;
                        transportAddress2.ZipCode.ElementNumber = userControlAddress2.Zipcode;
                        transportAddress2.ZipCode.Title = userControlAddress2.City;
                        transportAddress2.Country = new Country();
                        transportAddress2.Country.ElementId = userControlAddress2.CountryId;
                        transportAddress2.Phone = userControlAddress2.Phone;
                        transportAddress2.Fax = userControlAddress2.Fax;
                        transportAddress2.Mobile = userControlAddress2.Mobile;
                        transportAddress2.Email = userControlAddress2.Email;
                        transportAddress2.Homepage = userControlAddress2.Homepage;
                        transportAddress2.Contact = userControlAddress2.Contact;
                        // Panel 2 goes into the collection slot, which the reload below shows in
                        // panel 1.
                        TransportOrderLine.TransportAddressCollection = transportAddress2;

                        //
                        // Set Title
                        //
                        if (TransportOrderLine.OrderLineTypeSub == 0)
                        {
                            // The title is overwritten on each 0↔1 switch, including any text the
                            // user typed: type 0 takes the delivery title, type 1 the returning
                            // title.
                            TransportOrderLine.Title = TransportDeliveryTitle;
                        }
                        else
                        {
                            TransportOrderLine.Title = TransportReturningTitle;
                        }

                        //
                        // Show new title on user-interface
                        //
                        foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                        {
                            if (iControl.Name == "textBoxTitle")
                            {
                                // The new title is pushed to the text box so that OK, which reads
                                // the box, keeps it.
                                iControl.Text = TransportOrderLine.Title;
                            }
                        }
                    }
                    // The type is recorded even when type 2 is involved. For example, 0 → 2 → 1
                    // never swaps, because each step includes type 2.
                    LastUsedTransportType = TransportOrderLine.OrderLineTypeSub;
                }

                //
                // Urdate controls
                //
                if (TransportOrderLine.TransportAddressCollection != null && TransportOrderLine.TransportAddressCollection.ZipCode != null && TransportOrderLine.TransportAddressCollection.Country != null)
                {
                    // A stored address is shown only when it has both ZipCode and Country;
                    // otherwise the panel keeps what it already shows.
                    userControlAddress1.Address1 = TransportOrderLine.TransportAddressCollection.Address1;
                    userControlAddress1.Address2 = TransportOrderLine.TransportAddressCollection.Address2;
                    userControlAddress1.ZipcodeId = TransportOrderLine.TransportAddressCollection.ZipCode.ElementId;
                    userControlAddress1.Zipcode = TransportOrderLine.TransportAddressCollection.ZipCode.ElementNumber;
                    userControlAddress1.City = TransportOrderLine.TransportAddressCollection.ZipCode.Title;
                    userControlAddress1.CountryId = TransportOrderLine.TransportAddressCollection.Country.ElementId;
                    userControlAddress1.Phone = TransportOrderLine.TransportAddressCollection.Phone;
                    userControlAddress1.Fax = TransportOrderLine.TransportAddressCollection.Fax;
                    userControlAddress1.Mobile = TransportOrderLine.TransportAddressCollection.Mobile;
                    userControlAddress1.Email = TransportOrderLine.TransportAddressCollection.Email;
                    userControlAddress1.Homepage = TransportOrderLine.TransportAddressCollection.Homepage;
                    userControlAddress1.Contact = TransportOrderLine.TransportAddressCollection.Contact;

                    foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                    {
                        if (iControl.Name == "textBoxAddress1Title")
                        {
                            iControl.Text = TransportOrderLine.TransportAddressCollection.Title;
                        }
                    }
                }

                // Same rule for the delivery address, which goes into the right panel.
                if (TransportOrderLine.TransportAddressDelivery != null && TransportOrderLine.TransportAddressDelivery.ZipCode != null && TransportOrderLine.TransportAddressDelivery.Country != null)
                {
                    userControlAddress2.Address1 = TransportOrderLine.TransportAddressDelivery.Address1;
                    userControlAddress2.Address2 = TransportOrderLine.TransportAddressDelivery.Address2;
                    userControlAddress2.ZipcodeId = TransportOrderLine.TransportAddressDelivery.ZipCode.ElementId;
                    userControlAddress2.Zipcode = TransportOrderLine.TransportAddressDelivery.ZipCode.ElementNumber;
                    userControlAddress2.City = TransportOrderLine.TransportAddressDelivery.ZipCode.Title;
                    userControlAddress2.CountryId = TransportOrderLine.TransportAddressDelivery.Country.ElementId;
                    userControlAddress2.Phone = TransportOrderLine.TransportAddressDelivery.Phone;
                    userControlAddress2.Fax = TransportOrderLine.TransportAddressDelivery.Fax;
                    userControlAddress2.Mobile = TransportOrderLine.TransportAddressDelivery.Mobile;
                    userControlAddress2.Email = TransportOrderLine.TransportAddressDelivery.Email;
                    userControlAddress2.Homepage = TransportOrderLine.TransportAddressDelivery.Homepage;
                    userControlAddress2.Contact = TransportOrderLine.TransportAddressDelivery.Contact;


                    foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                    {
                        if (iControl.Name == "textBoxAddress2Title")
                        {
                            iControl.Text = TransportOrderLine.TransportAddressDelivery.Title;
                        }
                    }
                }
                // Both country combo boxes are refreshed at the end, after CountryId has been set
                // on the panels.
                userControlAddress1.UpdateComboBoxCountry();
                userControlAddress2.UpdateComboBoxCountry();
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215005): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Handles the SelectedIndexChanged event of the checkedListBoxOrderLines control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkedListBoxOrderLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }
                CalculateTransport(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215006): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.CheckBox.CheckStateChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Handles check boxes once they change. For select-all, every open row takes the box's
            // state, closed rows keep theirs, and a silent recalculation follows.
            try
            {
                //
                // Set modified flag
                //
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }

                CheckBox controlCheckBox = sender as CheckBox;
                string name = controlCheckBox.Name;
                switch (name)
                {
                    case "checkBoxSelectAll":
                        for (int count = 0; count < checkedListViewOrderLines.Items.Count; count++)
                        {
                            // The row count comes from the list view while the lines come from
                            // ListOfOrderLines by the same index. This matches because
                            // UpdateOrderLines adds the rows in list order.
                            OrderLine ol = ListOfOrderLines[count];
                            if (!ol.ClosedFlag)
                            {
                                // Setting Checked raises ItemCheck; closed rows are skipped here
                                // anyway, so that veto does not come into play.
                                checkedListViewOrderLines.Items[count].Checked = controlCheckBox.Checked;
                            }
                        }
                        CalculateTransport(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215007): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Button handling.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void ButtonClick(object sender, EventArgs e)
        {
            // Every button routed here marks the form modified once loaded, Calculate included.
            try
            {
                //
                // Set modified flag
                //
                if (LoadingFinished)
                {
                    ModifiedFlag = true;
                }

                //
                // Get sender control name
                //
                System.Windows.Forms.Button controlButton = sender as System.Windows.Forms.Button;
                switch (controlButton.Name)
                {
                    case "buttonTransportSuppliers":
                        // The supplier dialog is opened for a new record (ElementId 0) with this
                        // form's logon info.
                        FormTransportSupplierDetail formTransportSupplierDetail = new FormTransportSupplierDetail();
                        try
                        {
                            formTransportSupplierDetail.ElementId = 0;
                            formTransportSupplierDetail.CurrentLogonInfo = this.CurrentLogonInfo;
                            formTransportSupplierDetail.ReadOnly = false;
                            // After the modal dialog closes, an ElementId above zero means a
                            // supplier was saved.
                            formTransportSupplierDetail.ShowDialog();
                            if (formTransportSupplierDetail.ElementId > 0)
                            {
                                TransportSupplierElement transportSupplierElement = new TransportSupplierElement();
                                transportSupplierElement.Id = formTransportSupplierDetail.ElementId;
                                transportSupplierElement.Title = formTransportSupplierDetail.ElementTitle;
                                // The new supplier is appended to the end of the list with its id
                                // and title only, keeping earlier combo indexes valid; it is not
                                // selected automatically.
                                ListOfTransportSuppliers.Add(transportSupplierElement);
                                NewTransportSupplierIsCreated = true;
                            }
                        }
                        finally
                        {
                            // The dialog is disposed even if showing it throws.
                            if (formTransportSupplierDetail != null)
                            {
                                ((System.IDisposable)formTransportSupplierDetail).Dispose();
                            }

                        }

                        // Rebuilding after each visit keeps the combo items aligned with the list,
                        // whether or not a supplier was added. It also clears the current
                        // selection.
                        UpdateTransportSuppliers();
                        break;
                    case "buttonCalculate":
                        // This is the only call that passes true, so only this button shows
                        // CalculateTransport's validation messages.
                        CalculateTransport(true);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215008): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

        /// <summary>
        /// Handles the TextChanged event of the text boxes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            // Once loaded, any text change marks the form modified. The price box is also checked
            // on each change with Decimal.Parse in the current culture. For example, with a comma
            // decimal separator "12,5" parses, while "12.5x" fails and the box reverts to
            // lastValidPriceText.
            try
            {
                if (LoadingFinished)
                {
                    //
                    // Set modified flag
                    //
                    System.Windows.Forms.TextBox controlTextBox = sender as System.Windows.Forms.TextBox;
                    string name = controlTextBox.Name;
                    switch (name)
                    {
                        case "textBoxPrice":
                            ModifiedFlag = true;
                            if (controlTextBox.Text.Length > 0)
                            {
                                try
                                {
                                    // An empty price skips this check. Convert.ToDecimal on OK
                                    // then throws on it, which is reported as error 215016 while
                                    // the form stays open.
                                    Decimal.Parse(controlTextBox.Text);
                                }
                                catch (Exception)
                                {
                                    // The last text that parsed is restored when the text does not
                                    // parse as a decimal in the current culture. The change raises
                                    // TextChanged again, which checks the restored text.
                                    controlTextBox.Text = lastValidPriceText;
                                    // The message appears after the text has already been
                                    // restored, and focus returns to the box.
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                    controlTextBox.Focus();
                                }
                            }
                            // Text that parsed, the restored text and an empty box all end up
                            // here, so the field holds text that parsed or an empty string.
                            lastValidPriceText = controlTextBox.Text;
                            break;
                        default:
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215009): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Once loaded, combo box choices are written straight into TransportOrderLine.
            // Transport type and supplier choices recalculate silently. A responsible choice only
            // sets the id, and any other combo box only marks the form modified.
            try
            {
                if (LoadingFinished)
                {
                    //
                    // Set modified flag
                    //
                    System.Windows.Forms.ComboBox controlComboBox = sender as System.Windows.Forms.ComboBox;
                    switch (controlComboBox.Name)
                    {
                        case "comboBoxTransportType":
                            // The index becomes the type: 0 and 1 map to themselves, and any other
                            // index, including -1, becomes 2.
                            if(controlComboBox.SelectedIndex == 0)
                            {
                                TransportOrderLine.OrderLineTypeSub = 0;
                            }
                            else 
                            {
                                if (controlComboBox.SelectedIndex == 1)
                                {
                                    TransportOrderLine.OrderLineTypeSub = 1;
                                }
                                else
                                {
                                    TransportOrderLine.OrderLineTypeSub = 2;
                                }
                            }

                            // UpdateAddresses must run before CalculateTransport, because the
                            // calculation reads its zip codes from the address objects the swap
                            // replaces.
                            UpdateAddresses();

                            ModifiedFlag = true;

                            CalculateTransport(false);

                            break;
                        case "comboBoxTransportSuppliers":
                            if (ListOfTransportSuppliers != null)
                            {
                                // An index of -1 (no selection, as after the items are cleared) or
                                // one beyond the list leaves TransportSupplierId unchanged, but a
                                // recalculation still runs.
                                if (controlComboBox.SelectedIndex >= 0 && controlComboBox.SelectedIndex < ListOfTransportSuppliers.Count)
                                {
                                    TransportSupplierElement transportSupplierElement = ListOfTransportSuppliers[controlComboBox.SelectedIndex];
                                    TransportOrderLine.TransportSupplierId = transportSupplierElement.Id;
                                }
                            }
                            ModifiedFlag = true;
                            CalculateTransport(false);
                            break;
                        case "comboBoxResponsible":
                            if (RenterPartnerId > 0)
                            {
                                // Index 1 sets the renter and index 2 the partner. The prompt (0)
                                // leaves ResponsibleRenterId as it was.
                                if (controlComboBox.SelectedIndex == 1)
                                {
                                    TransportOrderLine.ResponsibleRenterId = RenterId;
                                }
                                else if (controlComboBox.SelectedIndex == 2)
                                {
                                    TransportOrderLine.ResponsibleRenterId = RenterPartnerId;
                                }
                                
                            }
                            else
                            {

                                // Without a partner the responsible renter is always the main
                                // renter.
                                TransportOrderLine.ResponsibleRenterId = RenterId;
                            }
                            break;
                        default:
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215010): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the dateTimePicker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void DateTimePickerValueChanged(object sender, EventArgs e)
        {
            // Once loaded, and unless CalculateTransport is writing the pickers, keeps the period
            // in order. A start date later than the end moves the end date up to it, and an end
            // date before the start is set back to the start. Setting a picker's Value here raises
            // this handler again for that picker; the nested call finds the pair already in order
            // and changes nothing.
            try
            {
                if (LoadingFinished && validateDateTimePickers)
                {
                    //
                    // Set modified flag
                    //
                    ModifiedFlag = true;
                    System.Windows.Forms.DateTimePicker controlDateTimePicker = sender as System.Windows.Forms.DateTimePicker;
                    DateTime startDateTime = new DateTime();
                    DateTime endDateTime = new DateTime();
                    switch (controlDateTimePicker.Name)
                    {
                        case "dateTimePickerPeriodStart":
                            foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl.Name == "dateTimePickerPeriodEnd")
                                {
                                    DateTimePicker controlDateTimePickerEnd = (DateTimePicker)iControl;
                                    // Full values are compared, including the time part the date
                                    // pickers carry. For example, with both dates on the same day,
                                    // start 12:00 and end 08:00, the end date picker takes the
                                    // start's value.
                                    if (controlDateTimePicker.Value.ToFileTime() > controlDateTimePickerEnd.Value.ToFileTime())
                                    {
                                        controlDateTimePickerEnd.Value = controlDateTimePicker.Value;
                                    }
                                }
                            }
                            break;
                        case "dateTimePickerPeriodEnd":
                            foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl.Name == "dateTimePickerPeriodStart")
                                {
                                    DateTimePicker controlDateTimePickerStart = (DateTimePicker)iControl;
                                    // Here the end date picker itself is pulled back to the start
                                    // date picker's value.
                                    if (controlDateTimePicker.Value.ToFileTime() < controlDateTimePickerStart.Value.ToFileTime())
                                    {
                                        controlDateTimePicker.Value = controlDateTimePickerStart.Value;
                                    }
                                }
                            }
                            break;
                        case "dateTimePickerPeriodStartTime":
                            foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl.Name == "dateTimePickerPeriodStart")
                                {
                                    DateTimePicker dateTimePicker = (DateTimePicker)iControl;
                                    // Only the date parts are kept, so the time pickers are
                                    // compared only when both edges fall on the same calendar day.
                                    startDateTime = dateTimePicker.Value.Date;
                                }
                                else if (iControl.Name == "dateTimePickerPeriodEnd")
                                {
                                    DateTimePicker dateTimePicker = (DateTimePicker)iControl;
                                    endDateTime = dateTimePicker.Value.Date;
                                }
                            }
                            // For example, both dates on the same day with start time 14:00 and
                            // end time 10:00: the end time picker is set to 14:00. On different
                            // days the times are left alone.
                            if (startDateTime == endDateTime)
                            {
                                foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                                {
                                    if (iControl.Name == "dateTimePickerPeriodEndTime")
                                    {
                                        DateTimePicker controlDateTimePickerEnd = (DateTimePicker)iControl;
                                        if (controlDateTimePicker.Value.TimeOfDay > controlDateTimePickerEnd.Value.TimeOfDay)
                                        {
                                            // The whole value of the start time picker is copied,
                                            // including its date part. Only the hour, minute and
                                            // second of a time picker are used on OK.
                                            controlDateTimePickerEnd.Value = controlDateTimePicker.Value;
                                        }
                                    }
                                }
                            }
                            break;
                        case "dateTimePickerPeriodEndTime":
                            foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl.Name == "dateTimePickerPeriodStart")
                                {
                                    DateTimePicker dateTimePicker = (DateTimePicker)iControl;
                                    startDateTime = dateTimePicker.Value.Date;
                                }
                                else if (iControl.Name == "dateTimePickerPeriodEnd")
                                {
                                    DateTimePicker dateTimePicker = (DateTimePicker)iControl;
                                    endDateTime = dateTimePicker.Value.Date;
                                }
                            }
                            if (startDateTime == endDateTime)
                            {
                                foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                                {
                                    if (iControl.Name == "dateTimePickerPeriodStartTime")
                                    {
                                        DateTimePicker controlDateTimePickerStart = (DateTimePicker)iControl;
                                        // The end time is pulled back instead: an end time earlier
                                        // than the start on the same day becomes the start time.
                                        if (controlDateTimePicker.Value.TimeOfDay < controlDateTimePickerStart.Value.TimeOfDay)
                                        {
                                            controlDateTimePicker.Value = controlDateTimePickerStart.Value;
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            ModifiedFlag = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215011): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clicked on search button from user control address 1.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs"/> instance containing the event data.</param>
        private void userControlAddress1_ButtonClicked(Object sender, ButtonClickedEventArgs e)
        {
            // Handles the left address panel's buttons. Only id 2 does any work; ids 1, 3 and any
            // other only mark the form modified and restore the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }

                switch (e.ButtonClickedId)
                {
                    case 1:
                        break;
                    case 2:
                        try
                        {
                            // Zip codes are looked up by the panel's selected title and id, with
                            // an empty second filter. Only the first candidate returned is used.
                            ZipCodeElement[] ZeroCandidatesArray = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                            //
                            // No candidates
                            //
                            if (ZeroCandidatesArray.Length == 0)
                            {
                                // The cursor is reset here because the return skips the reset at
                                // the end of the method.
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            //
                            // Update the controls
                            //
                            userControlAddress1.ZipcodeId = ZeroCandidatesArray[0].Id;
                            // The panel is updated first, whether or not the line already has a
                            // collection address.
                            userControlAddress1.Zipcode = ZeroCandidatesArray[0].Number;
                            userControlAddress1.City = ZeroCandidatesArray[0].Title;
                            //
                            // Update the class 
                            //
                            if (TransportOrderLine.TransportAddressCollection != null && TransportOrderLine.TransportAddressCollection.ZipCode != null)
                            {
                                // The line's collection address takes the new zip only when it
                                // already has a ZipCode object. Otherwise the zip stays in the
                                // panel until OK rebuilds the address, and CalculateTransport
                                // still stops at its address check.
                                TransportOrderLine.TransportAddressCollection.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                                TransportOrderLine.TransportAddressCollection.ZipCode.ElementNumber = userControlAddress1.Zipcode;
                                TransportOrderLine.TransportAddressCollection.ZipCode.Title = userControlAddress1.City;
                            }

                            // The recalculation runs silently, so it stops without a message if
                            // anything else is still missing.
                            CalculateTransport(false);
                            break;
                        }
                        catch (SoapException SoapException)
                        {
                            this.Cursor = Cursors.Default;
                            // The service puts the fault kind in the Message element of the SOAP
                            // detail. The three known kinds get their own messages, and any other
                            // text gets a generic one.
                            switch (SoapException.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(
                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(
                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle +
                                        " " +
                                        CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        break;
                    case 3:
                        break;
                    default:
                        break;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215012): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Clicked on search button from user control address 2.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs"/> instance containing the event data.</param>
        private void userControlAddress2_ButtonClicked(Object sender, ButtonClickedEventArgs e)
        {
            // Same as the left panel handler, but for the right panel. It updates
            // TransportAddressDelivery, whose zip code CalculateTransport sends for transport type
            // 0.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }

                switch (e.ButtonClickedId)
                {
                    case 1:
                        break;
                    case 2:
                        try
                        {
                            ZipCodeElement[] ZeroCandidatesArray = CurrentLogonInfo.WsNh.GetListOfZipCodes(e.SelectedItemTitle, "", e.SelectedItemId, false, CurrentLogonInfo.UniqueHandle);
                            //
                            // No candidates
                            //
                            if (ZeroCandidatesArray.Length == 0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCode"));
                                return;
                            }
                            //
                            // Update the controls
                            //
                            userControlAddress2.ZipcodeId = ZeroCandidatesArray[0].Id;
                            userControlAddress2.Zipcode = ZeroCandidatesArray[0].Number;
                            userControlAddress2.City = ZeroCandidatesArray[0].Title;
                            //
                            // Update the class 
                            //
                            if (TransportOrderLine.TransportAddressDelivery != null && TransportOrderLine.TransportAddressDelivery.ZipCode != null)
                            {
                                TransportOrderLine.TransportAddressDelivery.ZipCode.ElementId = userControlAddress2.ZipcodeId;
                                TransportOrderLine.TransportAddressDelivery.ZipCode.ElementNumber = userControlAddress2.Zipcode;
                                TransportOrderLine.TransportAddressDelivery.ZipCode.Title = userControlAddress2.City;
                            }

                            // A zip found for the right panel can change the price for type 0, so
                            // the calculation is rerun silently.
                            CalculateTransport(false);
                            break;
                        }
                        catch (SoapException SoapException)
                        {
                            this.Cursor = Cursors.Default;
                            switch (SoapException.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(
                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(
                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    break;
                                case "Error":
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectZipCodeTitle +
                                        " " +
                                        CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        break;
                    case 3:
                        break;
                    default:
                        break;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215013): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Returns the OrderLines behind the checked rows, in row order, read from each row's Tag;
        /// the list is empty when nothing is checked. Select-all, calculation and saving all use
        /// this, so the list view is the one place that records which lines are covered.
        /// </summary>
        private System.Collections.Generic.List<OrderLine> GetSelectedItemOrderLines()
        {
            var orderLines = checkedListViewOrderLines.Items.OfType<System.Windows.Forms.ListViewItem>()
                                .Where(x => x.Checked)
                                .Select(x => x.Tag as OrderLine).ToList();

            return orderLines;
        }
        /// <summary>
        /// Calculates the transport.
        /// </summary>
        /// <param name="ShowWarnings">if set to <c>true</c> [show warnings].</param>
        private void CalculateTransport(bool ShowWarnings)
        {
            // Asks the web service for a transport price and period for the checked order lines.
            // It does nothing before loading finishes or for a partner order, and stops without a
            // service call when the supplier, either address zip code or the checked lines are
            // missing. On success it writes the rounded price and any non-zero start and end into
            // the controls, not into TransportOrderLine; OK copies them from there.
            try
            {
                if (LoadingFinished)
                {
                    // Partner orders are never priced here; price and period keep what was loaded
                    // or typed.
                    if (IsPartnerOrder)
                    {
                        return;
                    }

                    //
                    // Validation.
                    //
                    if (TransportOrderLine.TransportSupplierId == 0)
                    {
                        // Warnings appear only for the Calculate button. Automatic recalculations
                        // after edits stop quietly at the first missing input.
                        if (ShowWarnings)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCalculateTransportSupplier"));
                        }
                        return;
                    }

                    // Zip codes are read from the address objects on TransportOrderLine, not from
                    // the panels. A zip typed into a panel counts only after the zip search
                    // handler or a 0↔1 type switch has copied it there.
                    if (TransportOrderLine.TransportAddressCollection == null || TransportOrderLine.TransportAddressCollection.ZipCode == null || TransportOrderLine.TransportAddressCollection.ZipCode.ElementId == 0)
                    {
                        if (ShowWarnings)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCalculateAddress1"));
                        }
                        return;
                    }

                    if (TransportOrderLine.TransportAddressDelivery == null || TransportOrderLine.TransportAddressDelivery.ZipCode == null || TransportOrderLine.TransportAddressDelivery.ZipCode.ElementId == 0)
                    {
                        if (ShowWarnings)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCalculateAddress2"));
                        }
                        return;
                    }
                    
                    TransportMatrix transportMatrix = new TransportMatrix();

                    // One transport code per checked line, in row order, with duplicates kept.
                    long[] transportCodeArray = GetSelectedItemOrderLines().Select(ol => ol.ItemTransportCodeId).ToArray();
                
                    //
                    // Validation if no order lines is selected.
                    //
                    if (transportCodeArray.Length == 0)
                    {
                        // An empty selection stops the calculation before any service call.
                        if (ShowWarnings)
                        {
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorCalculateOrderLines"));
                        }
                        return;
                    }
                    //
                    // Get earliest start or latest end
                    //
                    long singleTimestamp = FindEarliestStartOrLatestEnd(TransportOrderLine.OrderLineTypeSub);
                    //
                    // Set Cursor to hour glass
                    //
                    this.Cursor = Cursors.WaitCursor;

                    //
                    // Call matrix
                    //
                    try
                    {
                        // Type 0 sends the delivery address zip id with false as the flag; types 1
                        // and 2 send the collection address zip id with true. Both pass the
                        // timestamp from FindEarliestStartOrLatestEnd and a literal 0.
                        if (TransportOrderLine.OrderLineTypeSub == 0)
                        {
                            transportMatrix = CurrentLogonInfo.WsNh.CalculateTransport(CurrentLogonInfo.BusinessPartnerId, TransportOrderLine.TransportSupplierId,
                                TransportOrderLine.TransportAddressDelivery.ZipCode.ElementId, transportCodeArray, singleTimestamp, 0, false, CurrentLogonInfo.UniqueHandle);
                        }
                        else
                        {
                            transportMatrix = CurrentLogonInfo.WsNh.CalculateTransport(CurrentLogonInfo.BusinessPartnerId, TransportOrderLine.TransportSupplierId,
                                TransportOrderLine.TransportAddressCollection.ZipCode.ElementId, transportCodeArray, singleTimestamp, 0, true, CurrentLogonInfo.UniqueHandle);
                        }

                        //
                        // Transport cost not specified
                        //
                        if(transportMatrix.CalculatedNotSpecifiedFlag)
                        {
                            // When the service reports no price for this request, nothing in the
                            // controls changes; the warning shows only for the Calculate button.
                            this.Cursor = Cursors.Default;
                            if (ShowWarnings)
                            {
                                MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportPrice"));
                            }
                        }
                        else
                        {
                            foreach (OrderLine orderLine in GetSelectedItemOrderLines())
                            {
                                if (TransportOrderLine.OrderLineTypeSub == 0)
                                {
                                    //
                                    // If latest transport date for a delivery is after latest transport and if they are within the same day for current order line
                                    //
                                    if (transportMatrix.CalculatedEnd <= orderLine.PeriodStartTimeStamp)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else if (TransportOrderLine.OrderLineTypeSub == 1)
                                {
                                    if (transportMatrix.CalculatedStart < orderLine.PeriodEndTimeStamp)
                                    {
                                        break;
                                    }
                                }
                            }

                            // With this flag cleared, DateTimePickerValueChanged ignores the
                            // picker writes below, so start and end are not clamped against each
                            // other mid-update. Writing the price still raises TextBoxTextChanged,
                            // which marks the form modified and records the text as the last valid
                            // price.
                            validateDateTimePickers = false;
                            //
                            // Update the user input
                            //
                            foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl.Name == "textBoxPrice")
                                {
                                    // The price is rounded to two places in the current culture's
                                    // format; for example, 1234.5678 shows as 1234.57.
                                    iControl.Text = decimal.Round(transportMatrix.CalculatedEstimatedPrice,2).ToString();
                                }
                                else if (iControl.Name == "dateTimePickerPeriodStart")
                                {
                                    DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                                    // A start or end of 0 from the service leaves that date and
                                    // time picker pair unchanged.
                                    if(transportMatrix.CalculatedStart > 0)
                                    {
                                        // The date and time pickers of an edge both receive the
                                        // full value, matching how Load fills them.
                                        dateTimePickerControl.Value = DateTime.FromFileTime(transportMatrix.CalculatedStart);
                                    }
                                }
                                else if (iControl.Name == "dateTimePickerPeriodStartTime")
                                {
                                    DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;

                                    if (transportMatrix.CalculatedStart > 0)
                                    {
                                        dateTimePickerControl.Value = DateTime.FromFileTime(transportMatrix.CalculatedStart);
                                    }
                                }
                                else if (iControl.Name == "dateTimePickerPeriodEnd")
                                {
                                    DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                                    if (transportMatrix.CalculatedEnd > 0)
                                    {
                                        dateTimePickerControl.Value = DateTime.FromFileTime(transportMatrix.CalculatedEnd);
                                    }
                                }
                                else if (iControl.Name == "dateTimePickerPeriodEndTime")
                                {
                                    DateTimePicker dateTimePickerControl = (DateTimePicker)iControl;
                                    if (transportMatrix.CalculatedEnd > 0)
                                    {
                                        dateTimePickerControl.Value = DateTime.FromFileTime(transportMatrix.CalculatedEnd);
                                    }
                                }
                            }
                            validateDateTimePickers = true;
                        }
                    }
                    catch (SoapException SoapException)
                    {
                        this.Cursor = Cursors.Default;
                        // Same fault mapping as the zip searches, except that Error shows the
                        // general error text instead of the zip-code title.
                        switch (SoapException.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show(
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                    CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case "Error":
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " " +
                                    CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                //
                // Set Cursor to default
                //
                this.Cursor = Cursors.Default;

            }
            catch(Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215014): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the earliest start or latest end.
        /// </summary>
        /// <param name="transportType">Type of the transport.</param>
        /// <returns></returns>
        private long FindEarliestStartOrLatestEnd(int transportType)
        {
            // Returns a file-time timestamp for the calculation. Only checked lines whose
            // OrderLineType is 0, 2, 8, 10 or 16 count. Type 0 returns the earliest
            // PeriodStartTimeStamp and other types the latest PeriodEndTimeStamp. If an exception
            // occurs, it shows error 215015 and returns 0.
            long earliestTimeStamp;
            try
            {
                earliestTimeStamp = 0;
                if (transportType == 0)
                {
                    foreach (OrderLine orderLine in GetSelectedItemOrderLines())
                    {
                        if (orderLine.OrderLineType == 0 || orderLine.OrderLineType == 2 || orderLine.OrderLineType == 8 || orderLine.OrderLineType == 10 || orderLine.OrderLineType == 16)
                        {
                            // A stamp of 0 means nothing has been found yet. For example, with
                            // type 0, starts of 500 and 300 set 500 and then 300, and 300 is
                            // returned.
                            if (earliestTimeStamp == 0)
                            {
                                earliestTimeStamp = orderLine.PeriodStartTimeStamp;
                            }
                            else if (orderLine.PeriodStartTimeStamp < earliestTimeStamp)
                            {
                                earliestTimeStamp = orderLine.PeriodStartTimeStamp;
                            }
                        }
                    }
                    // If no checked line qualifies, or all qualifying stamps are 0, the current
                    // local time is used as a file time.
                    if (earliestTimeStamp == 0)
                    {
                        earliestTimeStamp = DateTime.Now.ToFileTime();
                    }
                }
                else
                {
                    foreach (OrderLine orderLine in GetSelectedItemOrderLines())
                    {
                        if (orderLine.OrderLineType == 0 || orderLine.OrderLineType == 2 || orderLine.OrderLineType == 8 || orderLine.OrderLineType == 10 || orderLine.OrderLineType == 16)
                        {
                            if (earliestTimeStamp == 0)
                            {
                                earliestTimeStamp = orderLine.PeriodEndTimeStamp;
                            }
                            else if (orderLine.PeriodEndTimeStamp > earliestTimeStamp)
                            {
                                earliestTimeStamp = orderLine.PeriodEndTimeStamp;
                            }
                        }
                    }
                    if (earliestTimeStamp == 0)
                    {
                        earliestTimeStamp = DateTime.Now.ToFileTime();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215015): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                earliestTimeStamp = 0;
            }
            return earliestTimeStamp;
        }
        
        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Validates, copies every control back into TransportOrderLine and closes. Both checks
            // below can fail in one click, each with its own message. The form then stays open and
            // nothing is copied.
            try
            {
                bool ReadyToSaveFlag = true;

                // A supplier id of zero or less blocks saving. ComboBoxSelectedIndexChanged sets
                // the id from the combo box.
                if (TransportOrderLine.TransportSupplierId <= 0)
                {
                    MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportSupplier"));
                    ReadyToSaveFlag = false;
                }

                if (RenterPartnerId > 0)
                {
                    foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                    {
                        switch (iControl.Name)
                        {
                            case "comboBoxResponsible":
                                ComboBox comboBoxControl = (ComboBox)iControl;
                                // The prompt item, or a responsible id that is still 0, blocks
                                // saving. Picking index 1 or 2 has already set ResponsibleRenterId
                                // through the combo box handler.
                                if (comboBoxControl.SelectedIndex == 0 || TransportOrderLine.ResponsibleRenterId == 0)
                                {
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportResponsible"));
                                    ReadyToSaveFlag = false;
                                }
                                break;
                        }
                    }
                }

                if (ReadyToSaveFlag)
                {
                    this.Cursor = Cursors.WaitCursor;
                    //
                    // Set data founds
                    //
                    DateTime dateTimePeriodStart = new DateTime();
                    DateTime timePeriodStart = new DateTime();
                    DateTime dateTimePeriodEnd = new DateTime();
                    DateTime timePeriodEnd = new DateTime();

                    // Control values are gathered by Name in one pass. The four picker values are
                    // kept aside and combined after the loop, because the date and the time of
                    // each edge come from different controls.
                    foreach (Control iControl in TabControlMain.TabPages[0].Controls)
                    {
                        switch (iControl.Name)
                        {
                            case "textBoxTitle":
                                TransportOrderLine.Title = iControl.Text.Trim();
                                break;
                            case "textBoxPrice":
                                // The price text is converted with the current culture and stored
                                // as both PriceActual and Price. Empty or unparsable text throws
                                // here, is reported as error 215016, and the form stays open.
                                TransportOrderLine.PriceActual = Convert.ToDecimal(iControl.Text.Trim());
                                TransportOrderLine.Price = TransportOrderLine.PriceActual;
                                break;
                            case "dateTimePickerPeriodStart":
                                DateTimePicker dateTimePickerControlStart1 = (DateTimePicker)iControl;
                                dateTimePeriodStart = dateTimePickerControlStart1.Value;
                                break;
                            case "dateTimePickerPeriodStartTime":
                                DateTimePicker dateTimePickerControlStart2 = (DateTimePicker)iControl;
                                timePeriodStart = dateTimePickerControlStart2.Value;
                                break;
                            case "dateTimePickerPeriodEnd":
                                DateTimePicker dateTimePickerControlEnd1 = (DateTimePicker)iControl;
                                dateTimePeriodEnd = dateTimePickerControlEnd1.Value;
                                break;
                            case "dateTimePickerPeriodEndTime":
                                DateTimePicker dateTimePickerControlEnd2 = (DateTimePicker)iControl;
                                timePeriodEnd = dateTimePickerControlEnd2.Value;
                                break;
                            case "textBoxRemarks":
                                TransportOrderLine.Description = iControl.Text.Trim();
                                break;
                            case "comboBoxTemporaryFlag":
                                ComboBox comboBoxControl4 = (ComboBox)iControl;
                                // Index 0 saves false and any other index saves true.
                                if (comboBoxControl4.SelectedIndex == 0)
                                {
                                    TransportOrderLine.TemporaryFlag = false;
                                }
                                else
                                {
                                    TransportOrderLine.TemporaryFlag = true;
                                }
                                break;
                        }
                    }

                    //
                    // Set timestamps
                    //
                    DateTime nextDateTime = new DateTime(dateTimePeriodStart.Year, dateTimePeriodStart.Month, dateTimePeriodStart.Day, timePeriodStart.Hour, timePeriodStart.Minute, timePeriodStart.Second);
                    // Each timestamp joins the date from the date picker with the hour, minute and
                    // second from the time picker. For example, a date picker at 09:00 on some day
                    // and a time picker at 14:30:00 give that day at 14:30:00, which is then
                    // stored as a local file time.
                    TransportOrderLine.PeriodStartTimeStamp = nextDateTime.ToFileTime();
                    DateTime returningDateTime = new DateTime(dateTimePeriodEnd.Year, dateTimePeriodEnd.Month, dateTimePeriodEnd.Day, timePeriodEnd.Hour, timePeriodEnd.Minute, timePeriodEnd.Second);
                    TransportOrderLine.PeriodEndTimeStamp = returningDateTime.ToFileTime();

                    //
                    // Set orderline index for order lines reference fields
                    //
                    TransportOrderLine.OrderLineIndexesForTransport = GetSelectedItemOrderLines().Select(ol => ol.OrderLineIndex).ToArray();

                    // With no checked lines the array is set to null and an information message is
                    // shown, but saving continues.
                    if (TransportOrderLine.OrderLineIndexesForTransport.Length == 0)
                    {
                        TransportOrderLine.OrderLineIndexesForTransport = null;
                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageBoxNoSelectedItemsText"),
                            LocalResourceManager.GetString("messageBoxNoSelectedItemsTitle"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                            // Both addresses are rebuilt from the panels into new Address objects:
                            // the left panel goes to TransportAddressCollection and the right
                            // panel to TransportAddressDelivery. Only the fields copied here are
                            // set on the new objects.
                            Address transportAddress1 = new Address();

                            foreach (Control iControl1 in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl1.Name == "textBoxAddress1Title")
                                {
                                    transportAddress1.Title = iControl1.Text;
                                }
                            }
                            transportAddress1.Address1 = userControlAddress1.Address1;
                            transportAddress1.Address2 = userControlAddress1.Address2;
                            transportAddress1.ZipCode = new ZipCode();
                            transportAddress1.ZipCode.ElementId = userControlAddress1.ZipcodeId;
                            transportAddress1.ZipCode.ElementNumber = userControlAddress1.Zipcode;
                            transportAddress1.ZipCode.Title = userControlAddress1.City;
                            transportAddress1.Country = new Country();
                            transportAddress1.Country.ElementId = userControlAddress1.CountryId;
                            transportAddress1.Phone = userControlAddress1.Phone;
                            transportAddress1.Fax = userControlAddress1.Fax;
                            transportAddress1.Mobile = userControlAddress1.Mobile;
                            transportAddress1.Email = userControlAddress1.Email;
                            transportAddress1.Homepage = userControlAddress1.Homepage;
                            transportAddress1.Contact = userControlAddress1.Contact;
                            TransportOrderLine.TransportAddressCollection = transportAddress1;
                            Address transportAddress2 = new Address();

                            foreach (Control iControl2 in TabControlMain.TabPages[0].Controls)
                            {
                                if (iControl2.Name == "textBoxAddress2Title")
                                {
                                    transportAddress2.Title = iControl2.Text;
                                }
                            }
                            transportAddress2.Address1 = userControlAddress2.Address1;
                            transportAddress2.Address2 = userControlAddress2.Address2;
                            transportAddress2.ZipCode = new ZipCode();
                            transportAddress2.ZipCode.ElementId = userControlAddress2.ZipcodeId;
                            transportAddress2.ZipCode.ElementNumber = userControlAddress2.Zipcode;
                            transportAddress2.ZipCode.Title = userControlAddress2.City;
                            transportAddress2.Country = new Country();
                            transportAddress2.Country.ElementId = userControlAddress2.CountryId;
                            transportAddress2.Phone = userControlAddress2.Phone;
                            transportAddress2.Fax = userControlAddress2.Fax;
                            transportAddress2.Mobile = userControlAddress2.Mobile;
                            transportAddress2.Email = userControlAddress2.Email;
                            transportAddress2.Homepage = userControlAddress2.Homepage;
                            transportAddress2.Contact = userControlAddress2.Contact;
                            TransportOrderLine.TransportAddressDelivery = transportAddress2;

                    // The caller gets a fresh empty list each time OK succeeds.
                    ListOfOrderLinesToReturnRequest = new ArrayList();

                    //
                    // Set saved OK flag
                    //
                    SelectedOkFlag = true;
                    // SelectedOkFlag tells the caller that OK was accepted, and ModifiedFlagPublic
                    // carries ModifiedFlag out before the form closes.
                    ModifiedFlagPublic = this.ModifiedFlag;

                    //
                    // Set cursor back to normal
                    //
                    this.Cursor = Cursors.Default;

                    //
                    // Close form and return to previous program part
                    //
                    this.Close();
                }
                //
                // Set cursor back to normal
                //
                this.Cursor = Cursors.Default;
                
            }
            catch (Exception ex) 
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215016): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // With unsaved changes the user chooses: Yes runs the OK path, which closes only if
            // validation passes; No closes without copying the controls back; Cancel keeps the
            // form open. Handlers write values such as OrderLineTypeSub, TransportSupplierId and
            // ResponsibleRenterId into TransportOrderLine as they change, so those are on it
            // whichever way the form closes. Only the OK path sets SelectedOkFlag.
            try
            {
                //
                // Inform user if changes are made.
                //
                if (ModifiedFlag)
                {
                    DialogResult DialogResultModified = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes reuses buttonOk_Click with the same sender and arguments.
                    if (DialogResultModified == DialogResult.Yes)
                    {
                        buttonOk_Click(sender, e);
                    }
                    else if (DialogResultModified == DialogResult.No)
                    {
                        // No closes without the copy-back that OK performs.
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215017): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens HelpTopicTitle, set in BuildForm, from the base form's HelpNamespace.
                Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (215018): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base form's Dispose runs
            // afterwards for the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();

            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // FormOrderTransportLine
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormOrderTransportLine";
            this.Load += new System.EventHandler(this.FormOrderTransportLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
