namespace QuaraZo.NetHirePro.Forms.Finance.Reports.UpForService
{
    partial class ReportUpForService
    {
        private string _ReportNumber = "";
		private string _ReportTitle = "";
		private bool _ShowHeaderFlag = false;
		private bool _ShowFooterFlag = false;
		private System.Drawing.Color _BoxColor;
		private System.Drawing.Color _LineColor;
		private System.Drawing.Color _FontColor;
		private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
		public QuaraZo.NetHirePro.WebReferenceNetHire.Renter myRenter = new QuaraZo.NetHirePro.WebReferenceNetHire.Renter();
		public QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder myItemHolder = new QuaraZo.NetHirePro.WebReferenceNetHire.ItemHolder();
		public QuaraZo.NetHirePro.WebReferenceNetHire.ServiceSupplier myServiceSupplier = new QuaraZo.NetHirePro.WebReferenceNetHire.ServiceSupplier();
		public System.Drawing.Printing.PageSettings myPageSettings;
		public QuaraZo.NetHirePro.WebReferenceItem.UpForServiceStruct[] myUpForServiceList;

		public string FooterTitle { get; set; }

		public string ReportNumber
		{
			get { return this._ReportNumber; }
			set { this._ReportNumber = value; }
		}

		public string ReportTitle
		{
			get { return this._ReportTitle; }
			set { this._ReportTitle = value; }
		}

		public bool ShowHeaderFlag
		{
			get { return this._ShowHeaderFlag; }
			set { this._ShowHeaderFlag = value; }
		}

		public bool ShowFooterFlag
		{
			get { return this._ShowFooterFlag; }
			set { this._ShowFooterFlag = value; }
		}

		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
		{
			get { return this._currentLogonInfo; }
			set { this._currentLogonInfo = value; }
		}

		public System.Drawing.Color BoxColor
		{
			get { return this._BoxColor; }
			set { this._BoxColor = value; }
		}

		public System.Drawing.Color LineColor
		{
			get { return this._LineColor; }
			set { this._LineColor = value; }
		}

		public System.Drawing.Color FontColor
		{
			get { return this._FontColor; }
			set { this._FontColor = value; }
		}

		private void ReportUpForService_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.LabelFooter.Text = this.FooterTitle;

			try
			{
				this.PageSettings.Margins.Left = System.Convert.ToSingle(this.myPageSettings.Margins.Left / 100f);
				this.PageSettings.Margins.Right = System.Convert.ToSingle(this.myPageSettings.Margins.Right / 100f);
				this.PageSettings.Margins.Top = System.Convert.ToSingle(this.myPageSettings.Margins.Top / 100f);
				this.PageSettings.Margins.Bottom = System.Convert.ToSingle(this.myPageSettings.Margins.Bottom / 100f);
				if (this.myPageSettings.Landscape == true)
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				}
				else
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
				}

				if (this.myPageSettings.PrinterSettings.PrinterName.Length > 0)
				{
					this.Document.Printer.PrinterName = this.myPageSettings.PrinterSettings.PrinterName;
				}
			}
			catch (System.Exception _exception)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (240001): '" + _exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		private void ReportUpForService_DataInitialize(object sender, System.EventArgs eArgs)
		{
			try
			{
				if (this.ShowHeaderFlag == true)
				{
					this.PageHeader.Visible = true;
					if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
					{
						this.LabelHeaderTitle.Text = this.myRenter.Title;
						this.LabelHeaderSubTitle.Text = this.myRenter.Address.Address1 + ", " + this.myRenter.Address.ZipCode.ElementNumber + " " + this.myRenter.Address.ZipCode.Title + ", Tlf. " + this.myRenter.Address.Phone + ", CVR-nr. " + this.myRenter.CVRNumber;
					}
					else if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder)
					{
						this.LabelHeaderTitle.Text = this.myItemHolder.Title;
						this.LabelHeaderSubTitle.Text = this.myItemHolder.Address.Address1 + ", " + this.myItemHolder.Address.ZipCode.ElementNumber + " " + this.myItemHolder.Address.ZipCode.Title + ", Tlf. " + this.myItemHolder.Address.Phone + ", CVR-nr. " + this.myItemHolder.CVRNumber;
					}
					else
					{
						this.LabelHeaderTitle.Text = this.myServiceSupplier.Title;
						this.LabelHeaderSubTitle.Text = this.myServiceSupplier.Address.Address1 + ", " + this.myServiceSupplier.Address.ZipCode.ElementNumber + " " + this.myServiceSupplier.Address.ZipCode.Title + ", Tlf. " + this.myServiceSupplier.Address.Phone + ", CVR-nr. " + this.myServiceSupplier.CVRNumber;
					}
				}
				else
				{
					this.PageHeader.Visible = false;
				}

				if (this.ShowFooterFlag == true)
				{
					this.PageFooter.Visible = true;
					this.LabelDate.Text = System.DateTime.Now.ToShortDateString();
				}
				else
				{
					this.PageFooter.Visible = false;
				}

				this.LabelTitle.Text = "Rapport nr. " + this.ReportNumber + ", " + this.ReportTitle;
				if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
				{
					this.LabelInfo.Text = "For butik: " + this.myRenter.ElementNumber + ", " + this.myRenter.Title;
				}
				else if (this.CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder)
				{
					this.LabelInfo.Text = "For varejer: " + this.myItemHolder.ElementNumber + ", " + this.myItemHolder.Title;
				}
				else
				{
					this.LabelInfo.Text = "For serviceleverandør: " + this.myServiceSupplier.ElementNumber + ", " + this.myServiceSupplier.Title;
				}
			}
			catch (System.Exception _exception)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (240002): '" + _exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				QuaraZo.NetHirePro.Forms.Finance.Reports.Common.ReportSubUpForService _subUpForService = new QuaraZo.NetHirePro.Forms.Finance.Reports.Common.ReportSubUpForService();

				_subUpForService.myUpForServiceList = this.myUpForServiceList;
				_subUpForService.ShowActiveCases = false;
				_subUpForService.FontColor = this.FontColor;
				this.SubReportUpForService.Report = _subUpForService;
			}
			catch (System.Exception _exception)
			{
				System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (240003): '" + _exception.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
    }
}
