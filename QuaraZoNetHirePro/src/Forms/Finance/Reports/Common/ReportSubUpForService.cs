/*
 * Builds a non-master ActiveReports subreport that prints one bordered detail block per entry in
 * myUpForServiceList. The caller fills the public arrays, ShowActiveCases and FontColor before the
 * report runs. When DataInitialize fires, BuildDataSet creates a one-table DataSet of ten string
 * columns, makes it the report's data source and binds and colours the text boxes. FillDataSet
 * then adds one row per entry. ShowActiveCases decides whether the item-holder field or the
 * expiry-date field is shown. A failure in either step is caught and shown in a message box with
 * its own error number, so the report still renders, possibly without rows.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.Common
{
	public class ReportSubUpForService : ActiveReport
	{
		/// <summary>
		/// Backing field for FontColor. BuildDataSet reads it to colour every bound text box, so it
		/// must be set before the report starts.
		/// </summary>
		private System.Drawing.Color _FontColor;

		private DataSet dataSet1;
		private DataTable dataTableUpForService;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;



		/// <summary>
		/// Source entries, one detail block each. If this is null, FillDataSet's catch reports
		/// error 241004 and the report is empty.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceItem.UpForServiceStruct[] myUpForServiceList;
		/// <summary>
		/// Parallel to myUpForServiceList and read with the same index, but only when
		/// ShowActiveCases is true; it then needs at least as many entries. Values are Windows file
		/// times.
		/// </summary>
		public long[] myTimeStampExpires;
		/// <summary>
		/// True shows the expiry date and hides the item holder; false does the opposite.
		/// </summary>
		public bool ShowActiveCases;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBoxItemNumber;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceDate;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceTitle;
        private DataDynamics.ActiveReports.TextBox TextBoxResponsible;
        private DataDynamics.ActiveReports.TextBox TextBoxRenter;
        private DataDynamics.ActiveReports.TextBox TextBoxItemHolder;
        private DataDynamics.ActiveReports.Label LabelItemNumberCaption;
        private DataDynamics.ActiveReports.Label LabelItemTitleCaption;
        private DataDynamics.ActiveReports.Label LabelServiceDateCaption;
        private DataDynamics.ActiveReports.Label LabelServiceTitleCaption;
        private DataDynamics.ActiveReports.Label LabelServiceTypeTitle;
        private DataDynamics.ActiveReports.Label LabelServiceGroupCaption;
        private DataDynamics.ActiveReports.Label LabelRenterCaption;
        private DataDynamics.ActiveReports.Label LabelItemHolderCaption;
        private DataDynamics.ActiveReports.Label LabelResponsibleCaption;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceGroup;
        private DataDynamics.ActiveReports.TextBox TextBoxServiceType;
        private DataDynamics.ActiveReports.TextBox TextBoxItemTitle;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label LabelTimestampExpiresCaption;
        private DataDynamics.ActiveReports.TextBox TextBoxTimeStampExpires;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Only lays out the controls; data is bound later, when DataInitialize fires.
        /// </summary>
        public ReportSubUpForService()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
		}

		private void ReportSubUpForService_ReportStart(object sender, EventArgs eArgs)
		{

		}

		/// <summary>
		/// Wired up at the end of InitializeComponent. The order matters: FillDataSet writes into
		/// the table and columns that BuildDataSet creates. If BuildDataSet fails after its own
		/// catch, FillDataSet still runs.
		/// </summary>
		private void ReportSubUpForService_DataInitialize(object sender, EventArgs eArgs)
		{
			try
			{
				this.BuildDataSet();				//Initializes the items in the DataSet
				this.FillDataSet();					//Fills the DataSet with the items up for service
			}
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (241002): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

		private void BuildDataSet()
		{
			try
			{
				this.dataSet1 	 = new DataSet();
				this.dataSet1.DataSetName = "NewDataSet";
				this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK", true);
				this.dataTableUpForService = new DataTable();
				this.dataColumn1 = new DataColumn();
				this.dataColumn2 = new DataColumn();
				this.dataColumn3 = new DataColumn();
				this.dataColumn4 = new DataColumn();
				this.dataColumn5 = new DataColumn();
				this.dataColumn6 = new DataColumn();
				this.dataColumn7 = new DataColumn();
				this.dataColumn8 = new DataColumn();
				this.dataColumn9 = new DataColumn();
				this.dataColumn10 = new DataColumn();
				this.dataSet1.Tables.Add(this.dataTableUpForService);

				// AddRange fixes the column ordinals 0 to 9, which FillDataSet writes by index.
				// Reordering this list would put values in the wrong fields.
				this.dataTableUpForService.Columns.AddRange(new System.Data.DataColumn[] {
                                                            this.dataColumn1,
															this.dataColumn2,
															this.dataColumn3,
															this.dataColumn4,
															this.dataColumn5,
															this.dataColumn6,
															this.dataColumn7,
															this.dataColumn8,
															this.dataColumn9,
															this.dataColumn10});
				this.dataTableUpForService.TableName = "TableUpForService";

				this.dataColumn1.ColumnName = "ItemObjectNumber";
				this.dataColumn2.ColumnName = "ItemObjectTitle";
				this.dataColumn3.ColumnName = "RenterTitle";
				this.dataColumn4.ColumnName = "ItemHolderTitle";
				this.dataColumn5.ColumnName = "ServiceDate";
				this.dataColumn6.ColumnName = "ServiceTitle";
				this.dataColumn7.ColumnName = "ServiceTypeTitle";
				this.dataColumn8.ColumnName = "ServiceGroupTitle";
				this.dataColumn9.ColumnName = "ServiceResponsibleTitle";
				this.dataColumn10.ColumnName = "TimeStampExpires";

				// The binding happens here, at data-initialise time, not in the designer, so the
				// DataSet is rebuilt each time the event fires.
				this.DataSource = this.dataSet1;
				this.DataMember		= "TableUpForService";

				this.TextBoxItemNumber.DataField			= "ItemObjectNumber";
				this.TextBoxItemTitle.DataField				= "ItemObjectTitle";
				this.TextBoxRenter.DataField				= "RenterTitle";
				this.TextBoxItemHolder.DataField			= "ItemHolderTitle";
				this.TextBoxServiceDate.DataField			= "ServiceDate";
				this.TextBoxServiceTitle.DataField			= "ServiceTitle";
				this.TextBoxServiceType.DataField			= "ServiceTypeTitle";
				this.TextBoxServiceGroup.DataField			= "ServiceGroupTitle";
				this.TextBoxResponsible.DataField			= "ServiceResponsibleTitle";
				this.TextBoxTimeStampExpires.DataField		= "TimeStampExpires";

				this.TextBoxItemNumber.ForeColor			= FontColor;
				this.TextBoxItemTitle.ForeColor				= FontColor;
				this.TextBoxRenter.ForeColor				= FontColor;
				this.TextBoxItemHolder.ForeColor			= FontColor;
				this.TextBoxServiceDate.ForeColor			= FontColor;
				this.TextBoxServiceTitle.ForeColor			= FontColor;
				this.TextBoxServiceType.ForeColor			= FontColor;
				this.TextBoxServiceGroup.ForeColor			= FontColor;
				this.TextBoxResponsible.ForeColor			= FontColor;
				this.TextBoxTimeStampExpires.ForeColor		= FontColor;
				// Both fields have their own slot in the layout, so hiding one leaves a blank gap
				// rather than shifting the others.
				if (ShowActiveCases)
				{
					LabelItemHolderCaption.Visible			= false;
					TextBoxItemHolder.Visible				= false;
				}
				else
				{
					LabelTimestampExpiresCaption.Visible	= false;
					TextBoxTimeStampExpires.Visible			= false;
				}
			}
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (241003): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

		public System.Drawing.Color FontColor
		{
			get
			{
				return _FontColor;
			}
			set
			{
				_FontColor		= value;
			}
		}

		private void FillDataSet()
		{
			try
			{
				// Produces one row per entry; an empty array gives a report with no detail blocks.
				for (int i = 0; i < myUpForServiceList.Length; i++)
				{
					DataRow r = dataTableUpForService.NewRow();
					
					r[0] = myUpForServiceList[i].ItemObjectRentNumber;
					r[1] = myUpForServiceList[i].ItemRentTitle;
					r[2] = myUpForServiceList[i].RenterTitle;
					r[3] = myUpForServiceList[i].ItemHolderTitle;
					// NextDate is read as a file time, in 100-nanosecond ticks since 1 January
					// 1601 UTC. FromFileTime converts it to local time and ToShortDateString
					// formats it with the current culture. For example, 864000000000 ticks is one
					// day, which gives 2 January 1601 UTC before local conversion.
					r[4] = DateTime.FromFileTime(myUpForServiceList[i].NextDate).ToShortDateString();
					r[5] = myUpForServiceList[i].ServiceControlTitle;
					r[6] = myUpForServiceList[i].ServiceTypeTitle;
					r[7] = myUpForServiceList[i].ServiceGroupTitle;
					// For internal services, the fixed text "Intern" replaces the supplier title
					// in the responsible column.
					if (myUpForServiceList[i].InternalFlag)
					{
						r[8] =  "Intern";
					}
					else
					{
						r[8] =  myUpForServiceList[i].ServiceSupplierTitle;
					}
					// Without active cases the column gets an empty string; its text box is hidden
					// anyway by BuildDataSet.
					if (ShowActiveCases)
					{
						r[9] = DateTime.FromFileTime(myTimeStampExpires[i]).ToShortDateString();
					}
					else
					{
						r[9] = "";
					}
					dataTableUpForService.Rows.Add(r);
				}
				// Marks all added rows as Unchanged, so the table holds no pending changes.
				dataTableUpForService.AcceptChanges();
			}
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (241004): '" + Ex.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

		#region ActiveReport Designer generated code
        /// <summary>
        /// Designer layout. All controls sit in the Detail section, the page header and footer have
        /// zero height, and the parenthesised placeholder texts are replaced by bound values at run
        /// time. The two event handlers are attached last.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubUpForService));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBoxItemNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceDate = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceTitle = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxResponsible = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxRenter = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxItemHolder = new DataDynamics.ActiveReports.TextBox();
            this.LabelItemNumberCaption = new DataDynamics.ActiveReports.Label();
            this.LabelItemTitleCaption = new DataDynamics.ActiveReports.Label();
            this.LabelServiceDateCaption = new DataDynamics.ActiveReports.Label();
            this.LabelServiceTitleCaption = new DataDynamics.ActiveReports.Label();
            this.LabelServiceTypeTitle = new DataDynamics.ActiveReports.Label();
            this.LabelServiceGroupCaption = new DataDynamics.ActiveReports.Label();
            this.LabelRenterCaption = new DataDynamics.ActiveReports.Label();
            this.LabelItemHolderCaption = new DataDynamics.ActiveReports.Label();
            this.LabelResponsibleCaption = new DataDynamics.ActiveReports.Label();
            this.TextBoxServiceGroup = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxServiceType = new DataDynamics.ActiveReports.TextBox();
            this.TextBoxItemTitle = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.LabelTimestampExpiresCaption = new DataDynamics.ActiveReports.Label();
            this.TextBoxTimeStampExpires = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxResponsible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemNumberCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTitleCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceDateCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceTitleCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceTypeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceGroupCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelResponsibleCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTimestampExpiresCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTimeStampExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBoxItemNumber,
            this.TextBoxServiceDate,
            this.TextBoxServiceTitle,
            this.TextBoxResponsible,
            this.TextBoxRenter,
            this.TextBoxItemHolder,
            this.LabelItemNumberCaption,
            this.LabelItemTitleCaption,
            this.LabelServiceDateCaption,
            this.LabelServiceTitleCaption,
            this.LabelServiceTypeTitle,
            this.LabelServiceGroupCaption,
            this.LabelRenterCaption,
            this.LabelItemHolderCaption,
            this.LabelResponsibleCaption,
            this.TextBoxServiceGroup,
            this.TextBoxServiceType,
            this.TextBoxItemTitle,
            this.Line1,
            this.LabelTimestampExpiresCaption,
            this.TextBoxTimeStampExpires});
            this.Detail.Height = 1.603472F;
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
            // TextBoxItemNumber
            // 
            this.TextBoxItemNumber.Height = 0.2F;
            this.TextBoxItemNumber.Left = 1F;
            this.TextBoxItemNumber.Name = "TextBoxItemNumber";
            this.TextBoxItemNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxItemNumber.Text = "(varenr)";
            this.TextBoxItemNumber.Top = 0.0625F;
            this.TextBoxItemNumber.Width = 1F;
            // 
            // TextBoxServiceDate
            // 
            this.TextBoxServiceDate.Height = 0.2F;
            this.TextBoxServiceDate.Left = 1F;
            this.TextBoxServiceDate.Name = "TextBoxServiceDate";
            this.TextBoxServiceDate.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxServiceDate.Text = "(dato)";
            this.TextBoxServiceDate.Top = 0.6875F;
            this.TextBoxServiceDate.Width = 0.8125F;
            // 
            // TextBoxServiceTitle
            // 
            this.TextBoxServiceTitle.Height = 0.2F;
            this.TextBoxServiceTitle.Left = 4.375F;
            this.TextBoxServiceTitle.Name = "TextBoxServiceTitle";
            this.TextBoxServiceTitle.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxServiceTitle.Text = "(service)";
            this.TextBoxServiceTitle.Top = 0.6875F;
            this.TextBoxServiceTitle.Width = 2F;
            // 
            // TextBoxResponsible
            // 
            this.TextBoxResponsible.Height = 0.2F;
            this.TextBoxResponsible.Left = 4.375F;
            this.TextBoxResponsible.Name = "TextBoxResponsible";
            this.TextBoxResponsible.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxResponsible.Text = "(ansvarlig)";
            this.TextBoxResponsible.Top = 1.1875F;
            this.TextBoxResponsible.Width = 2F;
            // 
            // TextBoxRenter
            // 
            this.TextBoxRenter.Height = 0.2F;
            this.TextBoxRenter.Left = 4.375F;
            this.TextBoxRenter.Name = "TextBoxRenter";
            this.TextBoxRenter.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxRenter.Text = "(butik)";
            this.TextBoxRenter.Top = 0.0625F;
            this.TextBoxRenter.Width = 2F;
            // 
            // TextBoxItemHolder
            // 
            this.TextBoxItemHolder.Height = 0.2F;
            this.TextBoxItemHolder.Left = 4.375F;
            this.TextBoxItemHolder.Name = "TextBoxItemHolder";
            this.TextBoxItemHolder.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxItemHolder.Text = "(vareejer)";
            this.TextBoxItemHolder.Top = 0.3125F;
            this.TextBoxItemHolder.Width = 2F;
            // 
            // LabelItemNumberCaption
            // 
            this.LabelItemNumberCaption.Height = 0.2F;
            this.LabelItemNumberCaption.HyperLink = null;
            this.LabelItemNumberCaption.Left = 0.1875F;
            this.LabelItemNumberCaption.Name = "LabelItemNumberCaption";
            this.LabelItemNumberCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemNumberCaption.Text = "Varenr.:";
            this.LabelItemNumberCaption.Top = 0.0625F;
            this.LabelItemNumberCaption.Width = 0.8125F;
            // 
            // LabelItemTitleCaption
            // 
            this.LabelItemTitleCaption.Height = 0.2F;
            this.LabelItemTitleCaption.HyperLink = null;
            this.LabelItemTitleCaption.Left = 0.1875F;
            this.LabelItemTitleCaption.Name = "LabelItemTitleCaption";
            this.LabelItemTitleCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemTitleCaption.Text = "Varenavn:";
            this.LabelItemTitleCaption.Top = 0.3125F;
            this.LabelItemTitleCaption.Width = 0.8125F;
            // 
            // LabelServiceDateCaption
            // 
            this.LabelServiceDateCaption.Height = 0.2F;
            this.LabelServiceDateCaption.HyperLink = null;
            this.LabelServiceDateCaption.Left = 0.1875F;
            this.LabelServiceDateCaption.Name = "LabelServiceDateCaption";
            this.LabelServiceDateCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelServiceDateCaption.Text = "Servicedato:";
            this.LabelServiceDateCaption.Top = 0.6875F;
            this.LabelServiceDateCaption.Width = 0.8125F;
            // 
            // LabelServiceTitleCaption
            // 
            this.LabelServiceTitleCaption.Height = 0.2F;
            this.LabelServiceTitleCaption.HyperLink = null;
            this.LabelServiceTitleCaption.Left = 3.3125F;
            this.LabelServiceTitleCaption.Name = "LabelServiceTitleCaption";
            this.LabelServiceTitleCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelServiceTitleCaption.Text = "Service:";
            this.LabelServiceTitleCaption.Top = 0.6875F;
            this.LabelServiceTitleCaption.Width = 0.8125F;
            // 
            // LabelServiceTypeTitle
            // 
            this.LabelServiceTypeTitle.Height = 0.2F;
            this.LabelServiceTypeTitle.HyperLink = null;
            this.LabelServiceTypeTitle.Left = 0.1875F;
            this.LabelServiceTypeTitle.Name = "LabelServiceTypeTitle";
            this.LabelServiceTypeTitle.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelServiceTypeTitle.Text = "Servicetype:";
            this.LabelServiceTypeTitle.Top = 0.9375F;
            this.LabelServiceTypeTitle.Width = 0.8125F;
            // 
            // LabelServiceGroupCaption
            // 
            this.LabelServiceGroupCaption.Height = 0.2F;
            this.LabelServiceGroupCaption.HyperLink = null;
            this.LabelServiceGroupCaption.Left = 3.3125F;
            this.LabelServiceGroupCaption.Name = "LabelServiceGroupCaption";
            this.LabelServiceGroupCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelServiceGroupCaption.Text = "Servicegruppe:";
            this.LabelServiceGroupCaption.Top = 0.9375F;
            this.LabelServiceGroupCaption.Width = 0.9375F;
            // 
            // LabelRenterCaption
            // 
            this.LabelRenterCaption.Height = 0.2F;
            this.LabelRenterCaption.HyperLink = null;
            this.LabelRenterCaption.Left = 3.3125F;
            this.LabelRenterCaption.Name = "LabelRenterCaption";
            this.LabelRenterCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelRenterCaption.Text = "Butik:";
            this.LabelRenterCaption.Top = 0.0625F;
            this.LabelRenterCaption.Width = 0.8125F;
            // 
            // LabelItemHolderCaption
            // 
            this.LabelItemHolderCaption.Height = 0.2F;
            this.LabelItemHolderCaption.HyperLink = null;
            this.LabelItemHolderCaption.Left = 3.3125F;
            this.LabelItemHolderCaption.Name = "LabelItemHolderCaption";
            this.LabelItemHolderCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelItemHolderCaption.Text = "Vareejer:";
            this.LabelItemHolderCaption.Top = 0.3125F;
            this.LabelItemHolderCaption.Width = 0.8125F;
            // 
            // LabelResponsibleCaption
            // 
            this.LabelResponsibleCaption.Height = 0.2F;
            this.LabelResponsibleCaption.HyperLink = null;
            this.LabelResponsibleCaption.Left = 3.3125F;
            this.LabelResponsibleCaption.Name = "LabelResponsibleCaption";
            this.LabelResponsibleCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelResponsibleCaption.Text = "Serviceansvarlig:";
            this.LabelResponsibleCaption.Top = 1.1875F;
            this.LabelResponsibleCaption.Width = 1.0625F;
            // 
            // TextBoxServiceGroup
            // 
            this.TextBoxServiceGroup.Height = 0.2F;
            this.TextBoxServiceGroup.Left = 4.375F;
            this.TextBoxServiceGroup.Name = "TextBoxServiceGroup";
            this.TextBoxServiceGroup.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxServiceGroup.Text = "(servicegruppe)";
            this.TextBoxServiceGroup.Top = 0.9375F;
            this.TextBoxServiceGroup.Width = 2F;
            // 
            // TextBoxServiceType
            // 
            this.TextBoxServiceType.Height = 0.2F;
            this.TextBoxServiceType.Left = 1F;
            this.TextBoxServiceType.Name = "TextBoxServiceType";
            this.TextBoxServiceType.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxServiceType.Text = "(servicetype)";
            this.TextBoxServiceType.Top = 0.9375F;
            this.TextBoxServiceType.Width = 2F;
            // 
            // TextBoxItemTitle
            // 
            this.TextBoxItemTitle.Height = 0.2F;
            this.TextBoxItemTitle.Left = 1F;
            this.TextBoxItemTitle.Name = "TextBoxItemTitle";
            this.TextBoxItemTitle.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxItemTitle.Text = "(varenavn)";
            this.TextBoxItemTitle.Top = 0.3125F;
            this.TextBoxItemTitle.Width = 2F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.1875F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 1.5F;
            this.Line1.Width = 6.1875F;
            this.Line1.X1 = 0.1875F;
            this.Line1.X2 = 6.375F;
            this.Line1.Y1 = 1.5F;
            this.Line1.Y2 = 1.5F;
            // 
            // LabelTimestampExpiresCaption
            // 
            this.LabelTimestampExpiresCaption.Height = 0.2F;
            this.LabelTimestampExpiresCaption.HyperLink = null;
            this.LabelTimestampExpiresCaption.Left = 0.1875F;
            this.LabelTimestampExpiresCaption.Name = "LabelTimestampExpiresCaption";
            this.LabelTimestampExpiresCaption.Style = "font-size: 8.25pt; font-weight: bold";
            this.LabelTimestampExpiresCaption.Text = "Tidsfrist:";
            this.LabelTimestampExpiresCaption.Top = 1.1875F;
            this.LabelTimestampExpiresCaption.Width = 0.8125F;
            // 
            // TextBoxTimeStampExpires
            // 
            this.TextBoxTimeStampExpires.Height = 0.2F;
            this.TextBoxTimeStampExpires.Left = 1F;
            this.TextBoxTimeStampExpires.Name = "TextBoxTimeStampExpires";
            this.TextBoxTimeStampExpires.Style = "font-family: Courier New; font-size: 9pt; text-align: left";
            this.TextBoxTimeStampExpires.Text = "(dato)";
            this.TextBoxTimeStampExpires.Top = 1.1875F;
            this.TextBoxTimeStampExpires.Width = 0.8125F;
            // 
            // ReportSubUpForService
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), new string[] {
                        "Normal"}));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", new string[] {
                        "Heading1",
                        "Normal"}));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", new string[] {
                        "Heading2",
                        "Normal"}));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", new string[] {
                        "Heading3",
                        "Normal"}));
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxResponsible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemNumberCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTitleCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceDateCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceTitleCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceTypeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelServiceGroupCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelRenterCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemHolderCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelResponsibleCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTimestampExpiresCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTimeStampExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportSubUpForService_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportSubUpForService_DataInitialize);

        }
		#endregion

	}
}
