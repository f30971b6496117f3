/*
 * Prints a summary of one hire order as an ActiveReports section: a header box with order and
 * customer values, optional remarks, note and delivery address blocks, then the order lines
 * through a subreport. The caller fills myOrder and sets the flags and colours before the report
 * runs. The DataInitialize handler then applies the colours, fills the header labels and shows or
 * hides the three optional group headers. When the Detail section formats, its handler filters the
 * order lines and hands them, with copies of two flags and the font colour, to a new
 * ReportSubOrderLines. Both handlers catch any exception and show it in a message box, and the
 * report carries on.
 */
using System;
using System.Drawing;
using System.Collections;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ActiveOrders
{
    /// <summary>
    /// Summary description for ReportSubOrder.
    /// </summary>
    public class ReportSubOrder : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// These controls are built and placed in InitializeComponent. The handlers below change
        /// only their colours, texts and visibility.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Shape ShapeHeaderBox;
        private DataDynamics.ActiveReports.Label LabelCustomerCaption;
        private DataDynamics.ActiveReports.Label LabelOrderNumberCaption;
        private DataDynamics.ActiveReports.Label LabelOrderNumber;
        private DataDynamics.ActiveReports.Label LabelCustomerNumber;
        private DataDynamics.ActiveReports.Label LabelCustomerTitle;
        private DataDynamics.ActiveReports.Label LabelOrderTitle;
        private DataDynamics.ActiveReports.GroupHeader GroupHeaderRemarks;
        private DataDynamics.ActiveReports.Shape ShapeRemarks;
        private DataDynamics.ActiveReports.Label LabelRemarks;
        private DataDynamics.ActiveReports.Label LabelRemarksCaption;
        private DataDynamics.ActiveReports.GroupHeader GroupHeaderNote;
        private DataDynamics.ActiveReports.Label LabelNoteCaption;
        private DataDynamics.ActiveReports.TextBox TextBoxNote;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.GroupHeader GroupHeaderDeliveryAddress;
        private DataDynamics.ActiveReports.Shape ShapeDelivery;
        private DataDynamics.ActiveReports.Label LabelDeliveryCaption;
        private DataDynamics.ActiveReports.Label LabelDeliveryTitle;
        private DataDynamics.ActiveReports.Label LabelDeliveryAddress1;
        private DataDynamics.ActiveReports.Label LabelDeliveryAddress2;
        private DataDynamics.ActiveReports.Label LabelDeliveryZipCity;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Starts with no report. Detail_Format attaches a fresh ReportSubOrderLines to it.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReportOrderLines;
        /// <summary>
        /// Of the four group footers, only GroupFooter4 has a height, about 0.21 inch, so it leaves
        /// a gap after the order lines. The other three have zero height.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        /// <summary>
        /// The caller must put the order to print here before the report runs. The default is a
        /// new, empty Order.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Order myOrder = new QuaraZo.NetHirePro.WebReferenceNetHire.Order();

        /// <summary>
        /// The controls are built first, then both ids are set to 0 and every Show flag to false. A
        /// caller that sets nothing gets the header box and all order lines except types 11, 12 and
        /// 13. The colour properties are not set here and keep default(Color).
        /// </summary>
        public ReportSubOrder()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Initialize
            //
            OrderId = 0;
            CustomerId = 0;
            ShowItemPartsFlag = false;
            ShowPriceFlag = false;
            ShowNoteFlag = false;
            ShowRemarksFlag = false;
            ShowDeliveryAddressFlag = false;
        }

        #region Properties
        //============================================================
        // OrderId
        //============================================================
        public long OrderId
        {
            get;
            set;
        }
        //============================================================
        // CustomerId
        //============================================================
        public long CustomerId
        {
            get;
            set;
        }
        //============================================================
        // ShowItemParts
        //============================================================
        public bool ShowItemPartsFlag
        {
            // Read twice in Detail_Format: once to keep or drop lines of types 11, 12 and 13, and
            // once to copy onto the subreport.
            get;
            set;
        }
        //============================================================
        // ShowPrice
        //============================================================
        public bool ShowPriceFlag
        {
            // No section of this report reads it. It is only copied onto the subreport.
            get;
            set;
        }
        //============================================================
        // ShowNote
        //============================================================
        public bool ShowNoteFlag
        {
            get;
            set;
        }
        //============================================================
        // ShowRemarks
        //============================================================
        public bool ShowRemarksFlag
        {
            get;
            set;
        }
        //============================================================
        // ShowDeliveryAddress
        //============================================================
        public bool ShowDeliveryAddressFlag
        {
            get;
            set;
        }
        //============================================================
        // BoxColor
        //============================================================
        public Color BoxColor
        {
            // Applied only to the ShapeHeaderBox background. ShapeRemarks and ShapeDelivery keep
            // their designer colours.
            get;
            set;
        }
        //============================================================
        // LineColor
        //============================================================
        public Color LineColor
        {
            // Used only for the ShapeHeaderBox outline.
            get;
            set;
        }
        //============================================================
        // FontColor
        //============================================================
        public Color FontColor
        {
            // Applied to every value label, the note box and three captions, then copied onto the
            // subreport. LabelRemarksCaption and LabelNoteCaption keep their designer colour.
            get;
            set;
        }
       #endregion

        /// <summary>
        /// This handler is wired up in InitializeComponent and does nothing.
        /// </summary>
        private void ReportSubOrder_ReportStart(object sender, System.EventArgs eArgs)
        {

        }

        /// <summary>
        /// This handler sets colours, texts and section visibility before any section is formatted,
        /// so the group headers already know whether to print.
        /// </summary>
        private void ReportSubOrder_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // An exception anywhere in this block skips the remaining assignments. Sections not
            // yet handled keep their designer texts and visibility.
            try
            {
                //
                // Set some stuff
                //
                ShapeHeaderBox.BackColor = BoxColor;
                ShapeHeaderBox.LineColor = LineColor;
                LabelOrderNumberCaption.ForeColor = FontColor;
                LabelOrderNumber.ForeColor = FontColor;
                LabelOrderTitle.ForeColor = FontColor;
                LabelCustomerCaption.ForeColor = FontColor;
                LabelCustomerNumber.ForeColor = FontColor;
                LabelCustomerTitle.ForeColor = FontColor;
                LabelRemarks.ForeColor = FontColor;
                TextBoxNote.ForeColor = FontColor;
                LabelDeliveryCaption.ForeColor = FontColor;
                LabelDeliveryTitle.ForeColor = FontColor;
                LabelDeliveryAddress1.ForeColor = FontColor;
                LabelDeliveryAddress2.ForeColor = FontColor;
                LabelDeliveryZipCity.ForeColor = FontColor;
                //
                // Read order information
                //
                LabelOrderNumber.Text = myOrder.ElementNumber;
                LabelOrderTitle.Text = myOrder.RequisitionNumber;
                LabelCustomerNumber.Text = myOrder.CustomerNumber;
                LabelCustomerTitle.Text = myOrder.CustomerTitle;

                // The remarks section prints only when the flag is set and the text has something
                // other than white space; a blank or all-space value hides it.
                if (ShowRemarksFlag == true && myOrder.Remarks.Trim().Length > 0)
                {
                    GroupHeaderRemarks.Visible = true;
                    // Example: Remarks "   " trims to "", length 0, so the section is hidden even
                    // with the flag set. The text is set only on this branch, so a hidden section
                    // keeps its designer text.
                    LabelRemarks.Text = myOrder.Remarks;
                }
                else
                {
                    GroupHeaderRemarks.Visible = false;
                }
                // The note follows the same rule as the remarks.
                if (ShowNoteFlag == true && myOrder.Note.Trim().Length > 0)
                {
                    GroupHeaderNote.Visible = true;
                    TextBoxNote.Text = myOrder.Note;
                }
                else
                {
                    GroupHeaderNote.Visible = false;
                }
                // The address is shown only if the flag is set and the name, Address1 or Address2
                // holds text. The zip code alone does not make the section visible.
                if (ShowDeliveryAddressFlag == true)
                {
                    // Example: name "", Address1 "  " and Address2 "Building B". The first two
                    // trim to empty, but Address2 has length 10, so the section shows with two
                    // blank lines above the Address2 line.
                    if (myOrder.TransportDeliveryName.Trim().Length > 0 || myOrder.TransportAddress.Address1.Trim().Length > 0 || myOrder.TransportAddress.Address2.Trim().Length > 0)
                    {
                        GroupHeaderDeliveryAddress.Visible = true;
                        LabelDeliveryTitle.Text = myOrder.TransportDeliveryName;
                        LabelDeliveryAddress1.Text = myOrder.TransportAddress.Address1;
                        LabelDeliveryAddress2.Text = myOrder.TransportAddress.Address2;
                        // The zip number and its title are joined by one space. If both are empty,
                        // the label holds only that space.
                        LabelDeliveryZipCity.Text = myOrder.TransportAddress.ZipCode.ElementNumber + " " + myOrder.TransportAddress.ZipCode.Title;
                    }
                    else
                    {
                        GroupHeaderDeliveryAddress.Visible = false;
                    }
                }
                else
                {
                    // With the flag off, none of the transport address fields are read.
                    GroupHeaderDeliveryAddress.Visible = false;
                }
            }
            catch (Exception eException)
            {
                // Code 210002 marks a failure in DataInitialize. Detail_Format reports 210003.
                MessageBox.Show("Der opstod en fejl: (210002): '" + eException.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns myOrder.OrderLines into a filtered list and attaches a new ReportSubOrderLines to
        /// SubReportOrderLines, which renders the lines inside the Detail band.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            try
            {
                // The filtered list and the subreport are rebuilt each time the Detail section
                // formats, so the subreport always reflects the current flags and myOrder.
                ArrayList myTSubOrderLines = new ArrayList();
                // Example with ShowItemPartsFlag false: lines of types 5, 11, 12 and 7 give the
                // list [5, 7]. With the flag true, all four pass in that order.
                foreach (WebReferenceNetHire.OrderLine myOrderLine in myOrder.OrderLines)
                {
                    // Lines of these three types go to the subreport only when ShowItemPartsFlag
                    // is set; every other type is always passed on, in its original order.
                    if (myOrderLine.OrderLineType == 11 || myOrderLine.OrderLineType == 13 || myOrderLine.OrderLineType == 12)
                    {
                        if (ShowItemPartsFlag == true)
                        {
                            myTSubOrderLines.Add(myOrderLine);
                        }
                    }
                    else
                    {
                        myTSubOrderLines.Add(myOrderLine);
                    }
                }
                // The flags and font colour are copied onto the subreport here, so any change to
                // them after this point does not reach it. Box and line colours are not passed on.
                ReportSubOrderLines myReport = new ReportSubOrderLines();
                myReport.myOrderLines = myTSubOrderLines;
                myReport.ShowItemPartsFlag = ShowItemPartsFlag;
                myReport.ShowPriceFlag = ShowPriceFlag;
                myReport.FontColor = FontColor;
                // This assignment comes last and replaces any report an earlier pass attached.
                SubReportOrderLines.Report = myReport;
            }
            catch (Exception eException)
            {
                // If an exception is thrown before the assignment above, the SubReport keeps its
                // previous report. On the first pass that is null.
                MessageBox.Show("Der opstod en fejl: (210003): '" + eException.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Creates every control, sets sizes in inches and adds the sections in print order.
        /// Header, remarks, note and delivery groups open in turn, then Detail prints, then the
        /// footers close in reverse. The three event handlers are hooked up last.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubOrder));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeaderRemarks = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeaderNote = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeaderDeliveryAddress = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ShapeHeaderBox = new DataDynamics.ActiveReports.Shape();
            this.LabelCustomerCaption = new DataDynamics.ActiveReports.Label();
            this.LabelOrderNumberCaption = new DataDynamics.ActiveReports.Label();
            this.LabelOrderNumber = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerNumber = new DataDynamics.ActiveReports.Label();
            this.LabelCustomerTitle = new DataDynamics.ActiveReports.Label();
            this.LabelOrderTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeRemarks = new DataDynamics.ActiveReports.Shape();
            this.LabelRemarks = new DataDynamics.ActiveReports.Label();
            this.LabelRemarksCaption = new DataDynamics.ActiveReports.Label();
            this.LabelNoteCaption = new DataDynamics.ActiveReports.Label();
            this.TextBoxNote = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.ShapeDelivery = new DataDynamics.ActiveReports.Shape();
            this.LabelDeliveryCaption = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryTitle = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryAddress1 = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryAddress2 = new DataDynamics.ActiveReports.Label();
            this.LabelDeliveryZipCity = new DataDynamics.ActiveReports.Label();
            this.SubReportOrderLines = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderNumberCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRemarksCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNoteCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryZipCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReportOrderLines});
            this.Detail.Height = 0.4375F;
            this.Detail.Name = "Detail";
            //
            // PageHeader
            //
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            //
            // PageFooter
            //
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeHeaderBox,
            this.LabelCustomerCaption,
            this.LabelOrderNumberCaption,
            this.LabelOrderNumber,
            this.LabelCustomerNumber,
            this.LabelCustomerTitle,
            this.LabelOrderTitle});
            this.GroupHeader1.Height = 0.5104167F;
            this.GroupHeader1.Name = "GroupHeader1";
            //
            // GroupFooter1
            //
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            //
            // GroupHeaderRemarks
            //
            this.GroupHeaderRemarks.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeRemarks,
            this.LabelRemarks,
            this.LabelRemarksCaption});
            this.GroupHeaderRemarks.Height = 0.6875F;
            this.GroupHeaderRemarks.Name = "GroupHeaderRemarks";
            //
            // GroupFooter2
            //
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            //
            // GroupHeaderNote
            //
            this.GroupHeaderNote.CanShrink = true;
            this.GroupHeaderNote.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelNoteCaption,
            this.TextBoxNote,
            this.Line1});
            this.GroupHeaderNote.Height = 0.4784722F;
            this.GroupHeaderNote.Name = "GroupHeaderNote";
            //
            // GroupFooter3
            //
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            //
            // GroupHeaderDeliveryAddress
            //
            this.GroupHeaderDeliveryAddress.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeDelivery,
            this.LabelDeliveryCaption,
            this.LabelDeliveryTitle,
            this.LabelDeliveryAddress1,
            this.LabelDeliveryAddress2,
            this.LabelDeliveryZipCity});
            this.GroupHeaderDeliveryAddress.Height = 0.875F;
            this.GroupHeaderDeliveryAddress.Name = "GroupHeaderDeliveryAddress";
            //
            // GroupFooter4
            //
            this.GroupFooter4.Height = 0.2076389F;
            this.GroupFooter4.Name = "GroupFooter4";
            //
            // ShapeHeaderBox
            //
            this.ShapeHeaderBox.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.ShapeHeaderBox.Height = 0.4375F;
            this.ShapeHeaderBox.Left = 0.0625F;
            this.ShapeHeaderBox.Name = "ShapeHeaderBox";
            this.ShapeHeaderBox.RoundingRadius = 9.999999F;
            this.ShapeHeaderBox.Top = 0.0625F;
            this.ShapeHeaderBox.Width = 7.125F;
            //
            // LabelCustomerCaption
            //
            this.LabelCustomerCaption.Height = 0.2F;
            this.LabelCustomerCaption.HyperLink = null;
            this.LabelCustomerCaption.Left = 0.125F;
            this.LabelCustomerCaption.Name = "LabelCustomerCaption";
            this.LabelCustomerCaption.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
            this.LabelCustomerCaption.Text = "Kunde:";
            this.LabelCustomerCaption.Top = 0.3125F;
            this.LabelCustomerCaption.Width = 0.8125F;
            //
            // LabelOrderNumberCaption
            //
            this.LabelOrderNumberCaption.Height = 0.2F;
            this.LabelOrderNumberCaption.HyperLink = null;
            this.LabelOrderNumberCaption.Left = 0.125F;
            this.LabelOrderNumberCaption.Name = "LabelOrderNumberCaption";
            this.LabelOrderNumberCaption.Style = "font-size: 9.75pt; font-weight: bold";
            this.LabelOrderNumberCaption.Text = "Lejeaftale:";
            this.LabelOrderNumberCaption.Top = 0.125F;
            this.LabelOrderNumberCaption.Width = 0.8125F;
            //
            // LabelOrderNumber
            //
            this.LabelOrderNumber.Height = 0.2F;
            this.LabelOrderNumber.HyperLink = null;
            this.LabelOrderNumber.Left = 1.0625F;
            this.LabelOrderNumber.Name = "LabelOrderNumber";
            this.LabelOrderNumber.Style = "";
            this.LabelOrderNumber.Text = "(ordernumber)";
            this.LabelOrderNumber.Top = 0.125F;
            this.LabelOrderNumber.Width = 1F;
            //
            // LabelCustomerNumber
            //
            this.LabelCustomerNumber.Height = 0.2F;
            this.LabelCustomerNumber.HyperLink = null;
            this.LabelCustomerNumber.Left = 1.0625F;
            this.LabelCustomerNumber.Name = "LabelCustomerNumber";
            this.LabelCustomerNumber.Style = "";
            this.LabelCustomerNumber.Text = "(customernumber)";
            this.LabelCustomerNumber.Top = 0.3125F;
            this.LabelCustomerNumber.Width = 1F;
            //
            // LabelCustomerTitle
            //
            this.LabelCustomerTitle.Height = 0.2F;
            this.LabelCustomerTitle.HyperLink = null;
            this.LabelCustomerTitle.Left = 2.0625F;
            this.LabelCustomerTitle.Name = "LabelCustomerTitle";
            this.LabelCustomerTitle.Style = "";
            this.LabelCustomerTitle.Text = "(customertitle)";
            this.LabelCustomerTitle.Top = 0.3125F;
            this.LabelCustomerTitle.Width = 5.0625F;
            //
            // LabelOrderTitle
            //
            this.LabelOrderTitle.Height = 0.2F;
            this.LabelOrderTitle.HyperLink = null;
            this.LabelOrderTitle.Left = 2.0625F;
            this.LabelOrderTitle.Name = "LabelOrderTitle";
            this.LabelOrderTitle.Style = "";
            this.LabelOrderTitle.Text = "(ordertitle)";
            this.LabelOrderTitle.Top = 0.125F;
            this.LabelOrderTitle.Width = 5.0625F;
            //
            // ShapeRemarks
            //
            this.ShapeRemarks.Height = 0.6875F;
            this.ShapeRemarks.Left = 0.0625F;
            this.ShapeRemarks.LineColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.ShapeRemarks.Name = "ShapeRemarks";
            this.ShapeRemarks.RoundingRadius = 9.999999F;
            this.ShapeRemarks.Top = 0F;
            this.ShapeRemarks.Width = 7.125F;
            //
            // LabelRemarks
            //
            this.LabelRemarks.Height = 0.5625F;
            this.LabelRemarks.HyperLink = null;
            this.LabelRemarks.Left = 1.0625F;
            this.LabelRemarks.Name = "LabelRemarks";
            this.LabelRemarks.Style = "font-size: 8.25pt";
            this.LabelRemarks.Text = "(remarks)";
            this.LabelRemarks.Top = 0.0625F;
            this.LabelRemarks.Width = 6.0625F;
            //
            // LabelRemarksCaption
            //
            this.LabelRemarksCaption.Height = 0.2F;
            this.LabelRemarksCaption.HyperLink = null;
            this.LabelRemarksCaption.Left = 0.125F;
            this.LabelRemarksCaption.Name = "LabelRemarksCaption";
            this.LabelRemarksCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelRemarksCaption.Text = "Bemærkninger:";
            this.LabelRemarksCaption.Top = 0.0625F;
            this.LabelRemarksCaption.Width = 0.9375F;
            //
            // LabelNoteCaption
            //
            this.LabelNoteCaption.Height = 0.2F;
            this.LabelNoteCaption.HyperLink = null;
            this.LabelNoteCaption.Left = 0.125F;
            this.LabelNoteCaption.Name = "LabelNoteCaption";
            this.LabelNoteCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelNoteCaption.Text = "Note:";
            this.LabelNoteCaption.Top = 0.0625F;
            this.LabelNoteCaption.Width = 0.5F;
            //
            // TextBoxNote
            //
            this.TextBoxNote.CanShrink = true;
            this.TextBoxNote.Height = 0.2F;
            this.TextBoxNote.Left = 1F;
            this.TextBoxNote.Name = "TextBoxNote";
            this.TextBoxNote.Style = "font-size: 8.25pt";
            this.TextBoxNote.Text = "(note)";
            this.TextBoxNote.Top = 0.0625F;
            this.TextBoxNote.Width = 6.125F;
            //
            // Line1
            //
            this.Line1.Height = 0F;
            this.Line1.Left = 0.125F;
            this.Line1.LineColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.375F;
            this.Line1.Width = 7.0625F;
            this.Line1.X1 = 7.1875F;
            this.Line1.X2 = 0.125F;
            this.Line1.Y1 = 0.375F;
            this.Line1.Y2 = 0.375F;
            //
            // ShapeDelivery
            //
            this.ShapeDelivery.Height = 0.875F;
            this.ShapeDelivery.Left = 0.0625F;
            this.ShapeDelivery.LineColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.ShapeDelivery.Name = "ShapeDelivery";
            this.ShapeDelivery.RoundingRadius = 9.999999F;
            this.ShapeDelivery.Top = 0F;
            this.ShapeDelivery.Width = 7.125F;
            //
            // LabelDeliveryCaption
            //
            this.LabelDeliveryCaption.Height = 0.1875F;
            this.LabelDeliveryCaption.HyperLink = null;
            this.LabelDeliveryCaption.Left = 0.125F;
            this.LabelDeliveryCaption.Name = "LabelDeliveryCaption";
            this.LabelDeliveryCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelDeliveryCaption.Text = "Lev. adresse:";
            this.LabelDeliveryCaption.Top = 0.0625F;
            this.LabelDeliveryCaption.Width = 0.875F;
            //
            // LabelDeliveryTitle
            //
            this.LabelDeliveryTitle.Height = 0.2F;
            this.LabelDeliveryTitle.HyperLink = null;
            this.LabelDeliveryTitle.Left = 1F;
            this.LabelDeliveryTitle.Name = "LabelDeliveryTitle";
            this.LabelDeliveryTitle.Style = "font-size: 8.25pt";
            this.LabelDeliveryTitle.Text = "(title)";
            this.LabelDeliveryTitle.Top = 0.0625F;
            this.LabelDeliveryTitle.Width = 6.125F;
            //
            // LabelDeliveryAddress1
            //
            this.LabelDeliveryAddress1.Height = 0.2F;
            this.LabelDeliveryAddress1.HyperLink = null;
            this.LabelDeliveryAddress1.Left = 1F;
            this.LabelDeliveryAddress1.Name = "LabelDeliveryAddress1";
            this.LabelDeliveryAddress1.Style = "font-size: 8.25pt";
            this.LabelDeliveryAddress1.Text = "(address1)";
            this.LabelDeliveryAddress1.Top = 0.25F;
            this.LabelDeliveryAddress1.Width = 6.125F;
            //
            // LabelDeliveryAddress2
            //
            this.LabelDeliveryAddress2.Height = 0.2F;
            this.LabelDeliveryAddress2.HyperLink = null;
            this.LabelDeliveryAddress2.Left = 1F;
            this.LabelDeliveryAddress2.Name = "LabelDeliveryAddress2";
            this.LabelDeliveryAddress2.Style = "font-size: 8.25pt";
            this.LabelDeliveryAddress2.Text = "(address2)";
            this.LabelDeliveryAddress2.Top = 0.4375F;
            this.LabelDeliveryAddress2.Width = 6.125F;
            //
            // LabelDeliveryZipCity
            //
            this.LabelDeliveryZipCity.Height = 0.2F;
            this.LabelDeliveryZipCity.HyperLink = null;
            this.LabelDeliveryZipCity.Left = 1F;
            this.LabelDeliveryZipCity.Name = "LabelDeliveryZipCity";
            this.LabelDeliveryZipCity.Style = "font-size: 8.25pt";
            this.LabelDeliveryZipCity.Text = "(zip city)";
            this.LabelDeliveryZipCity.Top = 0.625F;
            this.LabelDeliveryZipCity.Width = 6.125F;
            //
            // SubReportOrderLines
            //
            this.SubReportOrderLines.CloseBorder = false;
            this.SubReportOrderLines.Height = 0.25F;
            this.SubReportOrderLines.Left = 0F;
            this.SubReportOrderLines.Name = "SubReportOrderLines";
            this.SubReportOrderLines.Report = null;
            this.SubReportOrderLines.Top = 0.0625F;
            this.SubReportOrderLines.Width = 7.25F;
            //
            // ActiveReport
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeaderRemarks);
            this.Sections.Add(this.GroupHeaderNote);
            this.Sections.Add(this.GroupHeaderDeliveryAddress);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderNumberCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCustomerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelOrderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRemarksCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNoteCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDeliveryZipCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubOrder_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubOrder_DataInitialize);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
        #endregion

     }
}
