/*
 * Draws one group of a report: a rounded header box with a caption, a number and a title, then a
 * row of fixed column headings with a nested subreport of rent lines under them. The caller sets
 * ShowType, Number, Title, the three colours and myItemObjectRentLines on an instance before it
 * runs. The ActiveReports engine then raises DataInitialize, which puts those values onto the
 * header controls. After that it raises Detail's Format, which builds a
 * ReportSubItemObjectRentLines from a copy of the list. A failure in either handler shows a
 * message box with its own numeric code.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Collections;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.ItemObjectStatus
{
	

	/// <summary>
	/// Header section for one owner or shop: a coloured caption box, then column headings with the
	/// nested lines subreport under them.
	/// </summary>
	public class ReportSubItemObjectRentHeader : DataDynamics.ActiveReports.ActiveReport
	{
		
		public ReportSubItemObjectRentHeader()
		{
		
			
			
			// InitializeComponent creates every section and control and hooks up the ReportStart,
			// DataInitialize and Detail.Format handlers. Without it the handlers never fire and
			// the control fields stay null.
			InitializeComponent();
		}

		private void ReportSubItemObjectRentHeader_ReportStart(object sender, System.EventArgs eArgs)
		{
		
		}

		/// <summary>
		/// ShowType, Number, Title and the three colours must be set before the report runs,
		/// because they are read only here. Colours left unset stay Color.Empty.
		/// </summary>
		private void ReportSubItemObjectRentHeader_DataInitialize(object sender, System.EventArgs eArgs)
		{
			try
			{
				// This replaces the designer's box fill of RGB 245,245,245 even when BoxColor was
				// never set.
				ShapeHeaderBox.BackColor = BoxColor;
				ShapeHeaderBox.LineColor = LineColor;
				
				LabelCaption.ForeColor = FontColor;
				LabelNumber.ForeColor = FontColor;
				LabelTitle.ForeColor= FontColor;
				
				// Only 0 gives the owner caption. Any other value, including negatives, gives the
				// shop caption.
				if(ShowType == 0)
				{
					this.LabelCaption.Text = "Vareejer:";
				}
				else
				{
					this.LabelCaption.Text = "Udlejningsbutik:";
				}
				
				// Number and Title default to an empty string. If they are not set, the designer
				// placeholders "(number)" and "(title)" are replaced with blank text.
				this.LabelNumber.Text = this.Number;
				this.LabelTitle.Text = this.Title;
			}
			catch(Exception ex)
			{
				// Errors are shown to the user, not rethrown, so the report goes on rendering with
				// whatever was set before the failure.
				MessageBox.Show("Der opstod en fejl: (212002): '" + ex.Message + "'","Fejl!",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			
		}
		
		
		
		#region __Custom__

		private int _ShowType = 0;
		public int ShowType
		{
			get{return this._ShowType;}
			set{this._ShowType = value;}
		}
		private string _Number = "";
		public string Number
		{
			get{return this._Number;}
			set{this._Number = value;}
		}
		private string _Title = "";
		public string Title
		{
			get{return this._Title;}
			set{this._Title = value;}
		}
		
		
		private System.Drawing.Color _BoxColor;
		public System.Drawing.Color BoxColor
		{
			get{return this._BoxColor;}
			set{this._BoxColor = value;}
		}
		
		private System.Drawing.Color _LineColor;
		public System.Drawing.Color LineColor
		{
			get{return this._LineColor;}
			set{this._LineColor = value;}
		}
		
		private System.Drawing.Color _FontColor;
		public System.Drawing.Color FontColor
		{
			get{return this._FontColor;}
			set {this._FontColor = value;}
		}	
		
					  
		
		/// <summary>
		/// Set by the caller and read only in Detail_Format. With the default empty list, an empty
		/// copy is passed on to the subreport.
		/// </summary>
		public System.Collections.ArrayList myItemObjectRentLines = new System.Collections.ArrayList();
		
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				// A new lines subreport is built each time Detail formats, so it gets the list and
				// colour as they are at that moment.
				ReportSubItemObjectRentLines mySubReport = new ReportSubItemObjectRentLines();
			
				System.Collections.ArrayList myArr = new System.Collections.ArrayList();
            
				// The foreach casts every entry to ItemObjectRentElement, so any other type in the
				// list throws; the catch below shows code 212003 and the subreport is left unset.
				foreach (QuaraZo.NetHirePro.WebReferenceItem.ItemObjectRentElement _ItemObjectRent in this.myItemObjectRentLines)
				{
					myArr.Add(_ItemObjectRent);
				}
            
				// The subreport gets its own copy of the list, so later changes to
				// myItemObjectRentLines do not reach it.
				mySubReport.myItemObjectRentLines = myArr;
				// Only FontColor is passed on. The box and line colours stay in this header.
				mySubReport.FontColor = this.FontColor;
            
				// The designer leaves Report null. It is assigned here, so the lines appear only
				// after Detail has formatted.
				this.SubReportItemObjectRentLines.Report = mySubReport; 
			}
			catch(Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (212003): '" + ex.Message + "'","Fejl!",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			
		}
		#endregion
		
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Shape ShapeHeaderBox;
		private DataDynamics.ActiveReports.Label LabelCaption;
		private DataDynamics.ActiveReports.Label LabelNumber;
		private DataDynamics.ActiveReports.Label LabelTitle;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReportItemObjectRentLines;
		private DataDynamics.ActiveReports.Label LabelItemNumber;
		private DataDynamics.ActiveReports.Label LabelItemTitle;
		private DataDynamics.ActiveReports.Label LabelItemSubTitle;
		private DataDynamics.ActiveReports.Label LabelItemSerialNumber;
		private DataDynamics.ActiveReports.Label LabelItemHolder;
		private DataDynamics.ActiveReports.Label LabelItemPriceNew;
		private DataDynamics.ActiveReports.Label LabelStatus;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter; 
		
		/// <summary>
		/// Lays out every position in inches. The page header and footer have zero height. The
		/// 0.40625-inch group header holds the box and three labels. The 0.6875-inch detail holds
		/// seven bold column headings, a rule at 0.25 and the subreport at 0.3125. The event
		/// handlers are attached at the end, after EndInit.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubItemObjectRentHeader));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ShapeHeaderBox = new DataDynamics.ActiveReports.Shape();
			this.LabelCaption = new DataDynamics.ActiveReports.Label();
			this.LabelNumber = new DataDynamics.ActiveReports.Label();
			this.LabelTitle = new DataDynamics.ActiveReports.Label();
			this.SubReportItemObjectRentLines = new DataDynamics.ActiveReports.SubReport();
			this.LabelItemNumber = new DataDynamics.ActiveReports.Label();
			this.LabelItemTitle = new DataDynamics.ActiveReports.Label();
			this.LabelItemSubTitle = new DataDynamics.ActiveReports.Label();
			this.LabelItemSerialNumber = new DataDynamics.ActiveReports.Label();
			this.LabelItemHolder = new DataDynamics.ActiveReports.Label();
			this.LabelItemPriceNew = new DataDynamics.ActiveReports.Label();
			this.LabelStatus = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.LabelCaption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemSerialNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemHolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReportItemObjectRentLines,
																						 this.LabelItemNumber,
																						 this.LabelItemTitle,
																						 this.LabelItemSubTitle,
																						 this.LabelItemSerialNumber,
																						 this.LabelItemHolder,
																						 this.LabelItemPriceNew,
																						 this.LabelStatus,
																						 this.Line1});
			this.Detail.Height = 0.6875F;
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
																							   this.LabelCaption,
																							   this.LabelNumber,
																							   this.LabelTitle});
			this.GroupHeader1.Height = 0.40625F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// ShapeHeaderBox
			// 
			this.ShapeHeaderBox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.ShapeHeaderBox.Height = 0.3125F;
			this.ShapeHeaderBox.Left = 0.0625F;
			this.ShapeHeaderBox.Name = "ShapeHeaderBox";
			this.ShapeHeaderBox.RoundingRadius = 9.999999F;
			this.ShapeHeaderBox.Top = 0.0625F;
			this.ShapeHeaderBox.Width = 7.125F;
			// 
			// LabelCaption
			// 
			this.LabelCaption.Height = 0.2F;
			this.LabelCaption.HyperLink = null;
			this.LabelCaption.Left = 0.125F;
			this.LabelCaption.Name = "LabelCaption";
			this.LabelCaption.Style = "font-size: 9.75pt; font-weight: bold";
			this.LabelCaption.Text = "Udlejningsbutik:";
			this.LabelCaption.Top = 0.125F;
			this.LabelCaption.Width = 1.125F;
			// 
			// LabelNumber
			// 
			this.LabelNumber.Height = 0.2F;
			this.LabelNumber.HyperLink = null;
			this.LabelNumber.Left = 1.25F;
			this.LabelNumber.Name = "LabelNumber";
			this.LabelNumber.Style = "";
			this.LabelNumber.Text = "(number)";
			this.LabelNumber.Top = 0.125F;
			this.LabelNumber.Width = 1.0625F;
			// 
			// LabelTitle
			// 
			this.LabelTitle.Height = 0.2F;
			this.LabelTitle.HyperLink = null;
			this.LabelTitle.Left = 2.3125F;
			this.LabelTitle.Name = "LabelTitle";
			this.LabelTitle.Style = "";
			this.LabelTitle.Text = "(title)";
			this.LabelTitle.Top = 0.125F;
			this.LabelTitle.Width = 4.8125F;
			// 
			// SubReportItemObjectRentLines
			// 
			this.SubReportItemObjectRentLines.CloseBorder = false;
			this.SubReportItemObjectRentLines.Height = 0.25F;
			this.SubReportItemObjectRentLines.Left = 0F;
			this.SubReportItemObjectRentLines.Name = "SubReportItemObjectRentLines";
			this.SubReportItemObjectRentLines.Report = null;
			this.SubReportItemObjectRentLines.Top = 0.3125F;
			this.SubReportItemObjectRentLines.Width = 7.1875F;
			// 
			// LabelItemNumber
			// 
			this.LabelItemNumber.Height = 0.2F;
			this.LabelItemNumber.HyperLink = null;
			this.LabelItemNumber.Left = 0.0625F;
			this.LabelItemNumber.Name = "LabelItemNumber";
			this.LabelItemNumber.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemNumber.Text = "Varenr.";
			this.LabelItemNumber.Top = 0.0625F;
			this.LabelItemNumber.Width = 0.75F;
			// 
			// LabelItemTitle
			// 
			this.LabelItemTitle.Height = 0.2F;
			this.LabelItemTitle.HyperLink = null;
			this.LabelItemTitle.Left = 0.875F;
			this.LabelItemTitle.Name = "LabelItemTitle";
			this.LabelItemTitle.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemTitle.Text = "Varenavn";
			this.LabelItemTitle.Top = 0.0625F;
			this.LabelItemTitle.Width = 1.625F;
			// 
			// LabelItemSubTitle
			// 
			this.LabelItemSubTitle.Height = 0.2F;
			this.LabelItemSubTitle.HyperLink = null;
			this.LabelItemSubTitle.Left = 2.5625F;
			this.LabelItemSubTitle.Name = "LabelItemSubTitle";
			this.LabelItemSubTitle.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemSubTitle.Text = "Type";
			this.LabelItemSubTitle.Top = 0.0625F;
			this.LabelItemSubTitle.Width = 1F;
			// 
			// LabelItemSerialNumber
			// 
			this.LabelItemSerialNumber.Height = 0.2F;
			this.LabelItemSerialNumber.HyperLink = null;
			this.LabelItemSerialNumber.Left = 3.625F;
			this.LabelItemSerialNumber.Name = "LabelItemSerialNumber";
			this.LabelItemSerialNumber.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemSerialNumber.Text = "Serienr.";
			this.LabelItemSerialNumber.Top = 0.0625F;
			this.LabelItemSerialNumber.Width = 0.75F;
			// 
			// LabelItemHolder
			// 
			this.LabelItemHolder.Height = 0.2F;
			this.LabelItemHolder.HyperLink = null;
			this.LabelItemHolder.Left = 4.4375F;
			this.LabelItemHolder.Name = "LabelItemHolder";
			this.LabelItemHolder.Style = "font-size: 8.25pt; font-weight: bold";
			this.LabelItemHolder.Text = "Vareejer";
			this.LabelItemHolder.Top = 0.0625F;
			this.LabelItemHolder.Width = 1.0625F;
			// 
			// LabelItemPriceNew
			// 
			this.LabelItemPriceNew.Height = 0.2F;
			this.LabelItemPriceNew.HyperLink = null;
			this.LabelItemPriceNew.Left = 5.5625F;
			this.LabelItemPriceNew.Name = "LabelItemPriceNew";
			this.LabelItemPriceNew.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelItemPriceNew.Text = "Nypris";
			this.LabelItemPriceNew.Top = 0.0625F;
			this.LabelItemPriceNew.Width = 0.75F;
			// 
			// LabelStatus
			// 
			this.LabelStatus.Height = 0.2F;
			this.LabelStatus.HyperLink = null;
			this.LabelStatus.Left = 6.375F;
			this.LabelStatus.Name = "LabelStatus";
			this.LabelStatus.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.LabelStatus.Text = "Status";
			this.LabelStatus.Top = 0.0625F;
			this.LabelStatus.Width = 0.8125F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.0625F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.25F;
			this.Line1.Width = 7.125F;
			this.Line1.X1 = 0.0625F;
			this.Line1.X2 = 7.1875F;
			this.Line1.Y1 = 0.25F;
			this.Line1.Y2 = 0.25F;
			// 
			// ReportSubItemObjectRentHeader
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.26F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
															"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
															": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
															"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.LabelCaption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemSerialNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemHolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelItemPriceNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ReportSubItemObjectRentHeader_ReportStart);
			this.DataInitialize += new System.EventHandler(this.ReportSubItemObjectRentHeader_DataInitialize);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
		
        
    } 
}
