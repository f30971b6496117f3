/*
 * Collects the options for one report and hands them to a new FormReportViewer. On Load, the
 * report is fetched from ClassReport by ReportId, and its type decides which controls are enabled
 * or shown. Selecting Month then fills the period dates through the combo's change handler. On OK,
 * the free period and the export formats are checked first. The report's flags, the business
 * partner, the period as day-bounded file times, the filters and an optional id are then copied
 * onto the viewer. Finally this dialog closes and the viewer is shown modeless.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Finance.ReportSelection
{
	/// <summary>
	/// Options dialog for one report of the ClassReport catalogue: the period, the report's own
	/// choices and whether it is shown, printed or exported. OK opens FormReportViewer with these
	/// settings for the business partner the caller set. ReportId, CurrentLogonInfo and the
	/// business partner must be set before the dialog is shown.
	/// </summary>
	public class FormReportSelection : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelReport;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.GroupBox groupBoxPeriod;
		private System.Windows.Forms.ComboBox comboBoxPeriod;
		private System.Windows.Forms.Label labelPeriodStart;
		private System.Windows.Forms.DateTimePicker dateTimePickerStart;
		private System.Windows.Forms.Label labelPeriodEnd;
		private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
		private System.Windows.Forms.GroupBox groupBoxOptions;
		private System.Windows.Forms.CheckBox checkBoxFilter1;
		private System.Windows.Forms.CheckBox checkBoxFilter2;
		private System.Windows.Forms.CheckBox checkBoxFilter3;
		private System.Windows.Forms.CheckBox checkBoxFilter4;
		private System.Windows.Forms.CheckBox checkBoxFilter5;
		private System.Windows.Forms.Label labelId;
		private System.Windows.Forms.NumericUpDown numericUpDownId;
		private System.Windows.Forms.GroupBox groupBoxOutput;
		private System.Windows.Forms.RadioButton radioButtonPreview;
		private System.Windows.Forms.RadioButton radioButtonPrint;
		private System.Windows.Forms.RadioButton radioButtonExport;
		private System.Windows.Forms.CheckBox checkBoxExportHtml;
		private System.Windows.Forms.CheckBox checkBoxExportPdf;
		private System.Windows.Forms.CheckBox checkBoxExportRtf;
		private System.Windows.Forms.CheckBox checkBoxExportText;
		private System.Windows.Forms.CheckBox checkBoxExportTiff;
		private System.Windows.Forms.CheckBox checkBoxExportXls;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Replaced in Load; this initial instance only keeps the field non-null until then.
		/// </summary>
		private ClassReport _myReport = new ClassReport();

		public FormReportSelection()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// These defaults keep the properties non-null when the caller sets only some of them.
			// BusinessPartnerTitle is formatted into the description in Load.
			CurrentLogonInfo = new LogonInfo();
			FooterTitle = "";
			BusinessPartnerTitle = "";
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelReport = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.groupBoxPeriod = new System.Windows.Forms.GroupBox();
			this.comboBoxPeriod = new System.Windows.Forms.ComboBox();
			this.labelPeriodStart = new System.Windows.Forms.Label();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.labelPeriodEnd = new System.Windows.Forms.Label();
			this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
			this.groupBoxOptions = new System.Windows.Forms.GroupBox();
			this.checkBoxFilter1 = new System.Windows.Forms.CheckBox();
			this.checkBoxFilter2 = new System.Windows.Forms.CheckBox();
			this.checkBoxFilter3 = new System.Windows.Forms.CheckBox();
			this.checkBoxFilter4 = new System.Windows.Forms.CheckBox();
			this.checkBoxFilter5 = new System.Windows.Forms.CheckBox();
			this.labelId = new System.Windows.Forms.Label();
			this.numericUpDownId = new System.Windows.Forms.NumericUpDown();
			this.groupBoxOutput = new System.Windows.Forms.GroupBox();
			this.radioButtonPreview = new System.Windows.Forms.RadioButton();
			this.radioButtonPrint = new System.Windows.Forms.RadioButton();
			this.radioButtonExport = new System.Windows.Forms.RadioButton();
			this.checkBoxExportHtml = new System.Windows.Forms.CheckBox();
			this.checkBoxExportPdf = new System.Windows.Forms.CheckBox();
			this.checkBoxExportRtf = new System.Windows.Forms.CheckBox();
			this.checkBoxExportText = new System.Windows.Forms.CheckBox();
			this.checkBoxExportTiff = new System.Windows.Forms.CheckBox();
			this.checkBoxExportXls = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownId)).BeginInit();
			this.groupBoxPeriod.SuspendLayout();
			this.groupBoxOptions.SuspendLayout();
			this.groupBoxOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelReport
			// 
			this.labelReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelReport.Location = new System.Drawing.Point(12, 9);
			this.labelReport.Name = "labelReport";
			this.labelReport.Size = new System.Drawing.Size(400, 18);
			this.labelReport.TabIndex = 0;
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(12, 30);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(400, 32);
			this.labelDescription.TabIndex = 1;
			// 
			// groupBoxPeriod
			// 
			this.groupBoxPeriod.Controls.Add(this.comboBoxPeriod);
			this.groupBoxPeriod.Controls.Add(this.labelPeriodStart);
			this.groupBoxPeriod.Controls.Add(this.dateTimePickerStart);
			this.groupBoxPeriod.Controls.Add(this.labelPeriodEnd);
			this.groupBoxPeriod.Controls.Add(this.dateTimePickerEnd);
			this.groupBoxPeriod.Location = new System.Drawing.Point(12, 66);
			this.groupBoxPeriod.Name = "groupBoxPeriod";
			this.groupBoxPeriod.Size = new System.Drawing.Size(400, 80);
			this.groupBoxPeriod.TabIndex = 2;
			this.groupBoxPeriod.TabStop = false;
			this.groupBoxPeriod.Text = "Periode";
			// 
			// comboBoxPeriod
			// 
			this.comboBoxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPeriod.Items.AddRange(new object[] { "Dag", "Uge", "Måned", "År", "Valgfri periode" });
			this.comboBoxPeriod.Location = new System.Drawing.Point(12, 20);
			this.comboBoxPeriod.Name = "comboBoxPeriod";
			this.comboBoxPeriod.Size = new System.Drawing.Size(160, 21);
			this.comboBoxPeriod.TabIndex = 0;
			this.comboBoxPeriod.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPeriodSelectedIndexChanged);
			// 
			// labelPeriodStart
			// 
			this.labelPeriodStart.Location = new System.Drawing.Point(12, 50);
			this.labelPeriodStart.Name = "labelPeriodStart";
			this.labelPeriodStart.Size = new System.Drawing.Size(30, 18);
			this.labelPeriodStart.TabIndex = 1;
			this.labelPeriodStart.Text = "Fra:";
			// 
			// dateTimePickerStart
			// 
			this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerStart.Location = new System.Drawing.Point(48, 48);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(124, 20);
			this.dateTimePickerStart.TabIndex = 2;
			// 
			// labelPeriodEnd
			// 
			this.labelPeriodEnd.Location = new System.Drawing.Point(190, 50);
			this.labelPeriodEnd.Name = "labelPeriodEnd";
			this.labelPeriodEnd.Size = new System.Drawing.Size(30, 18);
			this.labelPeriodEnd.TabIndex = 3;
			this.labelPeriodEnd.Text = "Til:";
			// 
			// dateTimePickerEnd
			// 
			this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerEnd.Location = new System.Drawing.Point(226, 48);
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.Size = new System.Drawing.Size(124, 20);
			this.dateTimePickerEnd.TabIndex = 4;
			// 
			// groupBoxOptions
			// 
			this.groupBoxOptions.Controls.Add(this.checkBoxFilter1);
			this.groupBoxOptions.Controls.Add(this.checkBoxFilter2);
			this.groupBoxOptions.Controls.Add(this.checkBoxFilter3);
			this.groupBoxOptions.Controls.Add(this.checkBoxFilter4);
			this.groupBoxOptions.Controls.Add(this.checkBoxFilter5);
			this.groupBoxOptions.Controls.Add(this.labelId);
			this.groupBoxOptions.Controls.Add(this.numericUpDownId);
			this.groupBoxOptions.Location = new System.Drawing.Point(12, 152);
			this.groupBoxOptions.Name = "groupBoxOptions";
			this.groupBoxOptions.Size = new System.Drawing.Size(400, 96);
			this.groupBoxOptions.TabIndex = 3;
			this.groupBoxOptions.TabStop = false;
			this.groupBoxOptions.Text = "Valg";
			// 
			// checkBoxFilter1
			// 
			this.checkBoxFilter1.Location = new System.Drawing.Point(12, 18);
			this.checkBoxFilter1.Name = "checkBoxFilter1";
			this.checkBoxFilter1.Size = new System.Drawing.Size(180, 20);
			this.checkBoxFilter1.TabIndex = 0;
			// 
			// checkBoxFilter2
			// 
			this.checkBoxFilter2.Location = new System.Drawing.Point(12, 42);
			this.checkBoxFilter2.Name = "checkBoxFilter2";
			this.checkBoxFilter2.Size = new System.Drawing.Size(180, 20);
			this.checkBoxFilter2.TabIndex = 1;
			// 
			// checkBoxFilter3
			// 
			this.checkBoxFilter3.Location = new System.Drawing.Point(12, 66);
			this.checkBoxFilter3.Name = "checkBoxFilter3";
			this.checkBoxFilter3.Size = new System.Drawing.Size(180, 20);
			this.checkBoxFilter3.TabIndex = 2;
			// 
			// checkBoxFilter4
			// 
			this.checkBoxFilter4.Location = new System.Drawing.Point(206, 18);
			this.checkBoxFilter4.Name = "checkBoxFilter4";
			this.checkBoxFilter4.Size = new System.Drawing.Size(180, 20);
			this.checkBoxFilter4.TabIndex = 3;
			// 
			// checkBoxFilter5
			// 
			this.checkBoxFilter5.Location = new System.Drawing.Point(206, 42);
			this.checkBoxFilter5.Name = "checkBoxFilter5";
			this.checkBoxFilter5.Size = new System.Drawing.Size(180, 20);
			this.checkBoxFilter5.TabIndex = 4;
			// 
			// labelId
			// 
			this.labelId.Location = new System.Drawing.Point(12, 20);
			this.labelId.Name = "labelId";
			this.labelId.Size = new System.Drawing.Size(110, 18);
			this.labelId.TabIndex = 5;
			// 
			// numericUpDownId
			// 
			this.numericUpDownId.Location = new System.Drawing.Point(128, 18);
			this.numericUpDownId.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
			this.numericUpDownId.Name = "numericUpDownId";
			this.numericUpDownId.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownId.TabIndex = 6;
			// 
			// groupBoxOutput
			// 
			this.groupBoxOutput.Controls.Add(this.radioButtonPreview);
			this.groupBoxOutput.Controls.Add(this.radioButtonPrint);
			this.groupBoxOutput.Controls.Add(this.radioButtonExport);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportHtml);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportPdf);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportRtf);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportText);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportTiff);
			this.groupBoxOutput.Controls.Add(this.checkBoxExportXls);
			this.groupBoxOutput.Location = new System.Drawing.Point(12, 254);
			this.groupBoxOutput.Name = "groupBoxOutput";
			this.groupBoxOutput.Size = new System.Drawing.Size(400, 96);
			this.groupBoxOutput.TabIndex = 4;
			this.groupBoxOutput.TabStop = false;
			this.groupBoxOutput.Text = "Udskrift";
			// 
			// radioButtonPreview
			// 
			this.radioButtonPreview.Checked = true;
			this.radioButtonPreview.Location = new System.Drawing.Point(12, 18);
			this.radioButtonPreview.Name = "radioButtonPreview";
			this.radioButtonPreview.Size = new System.Drawing.Size(120, 20);
			this.radioButtonPreview.TabIndex = 0;
			this.radioButtonPreview.TabStop = true;
			this.radioButtonPreview.Text = "Vis på skærm";
			// 
			// radioButtonPrint
			// 
			this.radioButtonPrint.Location = new System.Drawing.Point(12, 42);
			this.radioButtonPrint.Name = "radioButtonPrint";
			this.radioButtonPrint.Size = new System.Drawing.Size(120, 20);
			this.radioButtonPrint.TabIndex = 1;
			this.radioButtonPrint.Text = "Udskriv";
			// 
			// radioButtonExport
			// 
			this.radioButtonExport.Location = new System.Drawing.Point(12, 66);
			this.radioButtonExport.Name = "radioButtonExport";
			this.radioButtonExport.Size = new System.Drawing.Size(120, 20);
			this.radioButtonExport.TabIndex = 2;
			this.radioButtonExport.Text = "Eksporter til fil";
			this.radioButtonExport.CheckedChanged += new System.EventHandler(this.RadioButtonExportCheckedChanged);
			// 
			// checkBoxExportHtml
			// 
			this.checkBoxExportHtml.Enabled = false;
			this.checkBoxExportHtml.Location = new System.Drawing.Point(150, 18);
			this.checkBoxExportHtml.Name = "checkBoxExportHtml";
			this.checkBoxExportHtml.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportHtml.TabIndex = 3;
			this.checkBoxExportHtml.Text = "HTML";
			// 
			// checkBoxExportPdf
			// 
			this.checkBoxExportPdf.Enabled = false;
			this.checkBoxExportPdf.Location = new System.Drawing.Point(150, 42);
			this.checkBoxExportPdf.Name = "checkBoxExportPdf";
			this.checkBoxExportPdf.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportPdf.TabIndex = 4;
			this.checkBoxExportPdf.Text = "PDF";
			// 
			// checkBoxExportRtf
			// 
			this.checkBoxExportRtf.Enabled = false;
			this.checkBoxExportRtf.Location = new System.Drawing.Point(230, 18);
			this.checkBoxExportRtf.Name = "checkBoxExportRtf";
			this.checkBoxExportRtf.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportRtf.TabIndex = 5;
			this.checkBoxExportRtf.Text = "RTF";
			// 
			// checkBoxExportText
			// 
			this.checkBoxExportText.Enabled = false;
			this.checkBoxExportText.Location = new System.Drawing.Point(230, 42);
			this.checkBoxExportText.Name = "checkBoxExportText";
			this.checkBoxExportText.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportText.TabIndex = 6;
			this.checkBoxExportText.Text = "Tekst";
			// 
			// checkBoxExportTiff
			// 
			this.checkBoxExportTiff.Enabled = false;
			this.checkBoxExportTiff.Location = new System.Drawing.Point(310, 18);
			this.checkBoxExportTiff.Name = "checkBoxExportTiff";
			this.checkBoxExportTiff.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportTiff.TabIndex = 7;
			this.checkBoxExportTiff.Text = "TIFF";
			// 
			// checkBoxExportXls
			// 
			this.checkBoxExportXls.Enabled = false;
			this.checkBoxExportXls.Location = new System.Drawing.Point(310, 42);
			this.checkBoxExportXls.Name = "checkBoxExportXls";
			this.checkBoxExportXls.Size = new System.Drawing.Size(70, 20);
			this.checkBoxExportXls.TabIndex = 8;
			this.checkBoxExportXls.Text = "Excel";
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(256, 360);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(337, 360);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Annuller";
			// 
			// FormReportSelection
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 395);
			this.Controls.Add(this.labelReport);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.groupBoxPeriod);
			this.Controls.Add(this.groupBoxOptions);
			this.Controls.Add(this.groupBoxOutput);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReportSelection";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "NetHire - Rapport";
			this.Load += new System.EventHandler(this.FormReportSelectionLoad);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownId)).EndInit();
			this.groupBoxPeriod.ResumeLayout(false);
			this.groupBoxOptions.ResumeLayout(false);
			this.groupBoxOutput.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties

		/// <summary>Id of the report in the ClassReport catalogue.</summary>
		public long ReportId { get; set; }

		public LogonInfo CurrentLogonInfo { get; set; }

		public WebReferenceItem.EnumBusinessPartnerTypes BusinessPartnerType { get; set; }

		public long BusinessPartnerId { get; set; }

		public string BusinessPartnerTitle { get; set; }

		public string FooterTitle { get; set; }

		#endregion

		#region Events

		/// <summary>
		/// Looks the report up and shows only the choices its FormReportViewer case reads: a
		/// period for the statistics, turnover, cash register and invoice list reports, the
		/// filters of the order list, invoice list and turnover reports, and the id of the one
		/// order (rest note) or item object (service costs) the report is for.
		/// </summary>
		private void FormReportSelectionLoad(object sender, EventArgs e)
		{
			try
			{
				_myReport = new ClassReport().GetReport(ReportId);
				// A null result and an Id of 0 both mean the report does not exist, and the dialog
				// closes at once.
				if (_myReport == null || _myReport.Id == 0)
				{
					MessageBox.Show("Rapporten findes ikke!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					return;
				}
				labelReport.Text = String.Format("Rapport nr. {0}, {1}", _myReport.Number, _myReport.Title);
				labelDescription.Text = String.Format("{0} ({1})", _myReport.Description, BusinessPartnerTitle);
				// Checking Print unchecks the default Preview button in the same group. Passing
				// false leaves Preview checked.
				radioButtonPrint.Checked = _myReport.ToPrintFlag;

				var periodFlag = false;
				var checkBoxes = new[] { checkBoxFilter1, checkBoxFilter2, checkBoxFilter3, checkBoxFilter4, checkBoxFilter5 };
				// Empty by default, so a report type with no case below gets no filters and no id
				// box.
				string[] filterTitles = { };
				var idTitle = "";
				switch (_myReport.Type)
				{
					case EnumReportTypes.ActiveOrders:
						filterTitles = new[] { "Vis varedele", "Vis priser", "Vis noter", "Vis bemærkninger", "Vis leveringsadresse" };
						// The rest note is for one order.
						if (_myReport.Id == 2)
							idTitle = "Lejeaftale (id):";
						break;
					case EnumReportTypes.InvoiceList:
						periodFlag = true;
						filterTitles = new[] { "Kontant og bankoverførsel", "Faktura" };
						break;
					case EnumReportTypes.SimulateTurnover:
					case EnumReportTypes.SimulateTurnoverNEW:
						periodFlag = true;
						filterTitles = new[] { "Vis kunder", "Vis lejeaftaler" };
						break;
					case EnumReportTypes.ItemObjectStatistics:
					case EnumReportTypes.GeneralItemObjectStatistics:
					case EnumReportTypes.RenterStatistics:
					case EnumReportTypes.CashRegister:
						periodFlag = true;
						break;
					case EnumReportTypes.ItemObjectServiceCosts:
						idTitle = "Vareobjekt (id):";
						break;
				}

				groupBoxPeriod.Enabled = periodFlag;
				// The combo starts with no selection, so this assignment fires
				// ComboBoxPeriodSelectedIndexChanged and fills the dates. That happens even when
				// the period group is disabled, and the viewer receives those dates either way.
				comboBoxPeriod.SelectedIndex = (int)EnumReportPeriodTypes.Month;
				// Take the invoice list, which has two titles. Boxes 1 and 2 show those texts and
				// start checked. Boxes 3 to 5 are hidden, blank and unchecked, so Filter3Flag to
				// Filter5Flag stay false. The order list shows all five boxes unchecked.
				for (var i = 0; i < checkBoxes.Length; i++)
				{
					checkBoxes[i].Visible = i < filterTitles.Length;
					checkBoxes[i].Text = i < filterTitles.Length ? filterTitles[i] : "";
					// The invoice list and turnover filters select what is included, so they
					// start checked.
					checkBoxes[i].Checked = i < filterTitles.Length && _myReport.Type != EnumReportTypes.ActiveOrders;
				}
				labelId.Text = idTitle;
				labelId.Visible = idTitle.Length > 0;
				numericUpDownId.Visible = idTitle.Length > 0;
				// The options group is disabled when the report has neither filters nor an id.
				groupBoxOptions.Enabled = filterTitles.Length > 0 || idTitle.Length > 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (240001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

		private void ComboBoxPeriodSelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a free period is chosen in the dates; a fixed one is shown in them as the viewer
			// works it out from today's date (a week runs Monday to Sunday), and the reports the
			// viewer sends the dates for as given (the simulated turnover) get that period.
			var userPeriodFlag = comboBoxPeriod.SelectedIndex == (int)EnumReportPeriodTypes.UserPeriod;
			dateTimePickerStart.Enabled = userPeriodFlag;
			dateTimePickerEnd.Enabled = userPeriodFlag;
			var today = DateTime.Today;
			var start = today;
			var end = today;
			// The item index is cast straight to EnumReportPeriodTypes, so the combo's item order
			// must match the enum's values. Day has no case, so start and end both stay at today.
			switch ((EnumReportPeriodTypes)comboBoxPeriod.SelectedIndex)
			{
				case EnumReportPeriodTypes.Week:
					// This counts the days back to Monday. Sunday (0) gives (0+6)%7 = 6, Wednesday
					// (3) gives 2 and Monday (1) gives 0.
					start = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
					end = start.AddDays(6);
					break;
				case EnumReportPeriodTypes.Month:
					start = new DateTime(today.Year, today.Month, 1);
					// The 1st plus one month, minus one day, is the month's last day, whether the
					// month has 28 or 31 days.
					end = start.AddMonths(1).AddDays(-1);
					break;
				case EnumReportPeriodTypes.Year:
					start = new DateTime(today.Year, 1, 1);
					end = new DateTime(today.Year, 12, 31);
					break;
				case EnumReportPeriodTypes.UserPeriod:
					// Leaves the dates as they are, so the user edits from the last fixed period
					// shown.
					return;
			}
			dateTimePickerStart.Value = start;
			dateTimePickerEnd.Value = end;
		}

		private void RadioButtonExportCheckedChanged(object sender, EventArgs e)
		{
			// Runs both when Export is checked and when it is unchecked, so the formats are
			// enabled only while Export is chosen. A format's check mark survives being disabled.
			foreach (var checkBox in new[] { checkBoxExportHtml, checkBoxExportPdf, checkBoxExportRtf, checkBoxExportText, checkBoxExportTiff, checkBoxExportXls })
				checkBox.Enabled = radioButtonExport.Checked;
		}

		/// <summary>
		/// Opens the report viewer with the chosen settings and closes this dialog. A free period
		/// runs from the start of the first day to the end of the last day.
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				var periodType = (EnumReportPeriodTypes)comboBoxPeriod.SelectedIndex;
				// Only a free period on a report that uses periods is checked, and only by date,
				// so equal days pass.
				if (groupBoxPeriod.Enabled && periodType == EnumReportPeriodTypes.UserPeriod && dateTimePickerStart.Value.Date > dateTimePickerEnd.Value.Date)
				{
					MessageBox.Show("Periodens start skal ligge før dens slutning.", "Periode", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				var exportFlag = radioButtonExport.Checked;
				// The OK button has no DialogResult, so returning here keeps the dialog open for
				// another try.
				if (exportFlag && !(checkBoxExportHtml.Checked || checkBoxExportPdf.Checked || checkBoxExportRtf.Checked || checkBoxExportText.Checked || checkBoxExportTiff.Checked || checkBoxExportXls.Checked))
				{
					MessageBox.Show("Vælg mindst ét filformat til eksporten.", "Eksport", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// Each export flag is ANDed with exportFlag, because a format ticked before the
				// user switched away from Export stays checked while disabled.
				var reportViewer = new FormReportViewer
				{
					ReportType = _myReport.Type,
					ReportNumber = _myReport.Number,
					ReportTitle = _myReport.Title,
					BusinessPartnerType = BusinessPartnerType,
					BusinessPartnerId = BusinessPartnerId,
					ShowHeaderFlag = _myReport.ShowHeaderFlag,
					ShowFooterFlag = _myReport.ShowFooterFlag,
					FooterTitle = FooterTitle,
					CurrentLogonInfo = CurrentLogonInfo,
					ToPrintFlag = radioButtonPrint.Checked,
					ExportHtmlFlag = exportFlag && checkBoxExportHtml.Checked,
					ExportPdfFlag = exportFlag && checkBoxExportPdf.Checked,
					ExportRtfFlag = exportFlag && checkBoxExportRtf.Checked,
					ExportTextFlag = exportFlag && checkBoxExportText.Checked,
					ExportTiffFlag = exportFlag && checkBoxExportTiff.Checked,
					ExportXlsFlag = exportFlag && checkBoxExportXls.Checked,
					PeriodType = periodType,
					PeriodStart = ClientUtility.TimeStampStripToDayStart(dateTimePickerStart.Value.ToFileTime()),
					PeriodEnd = ClientUtility.TimeStampStripToDayEnd(dateTimePickerEnd.Value.ToFileTime()),
					Filter1Flag = checkBoxFilter1.Checked,
					Filter2Flag = checkBoxFilter2.Checked,
					Filter3Flag = checkBoxFilter3.Checked,
					Filter4Flag = checkBoxFilter4.Checked,
					Filter5Flag = checkBoxFilter5.Checked
				};
				// The service costs report always sends the id as an item object id. Otherwise the
				// id goes to OrderId only when the box was shown, which is the rest note.
				if (_myReport.Type == EnumReportTypes.ItemObjectServiceCosts)
					reportViewer.ItemObjectRentId = (long)numericUpDownId.Value;
				else if (numericUpDownId.Visible)
					reportViewer.OrderId = (long)numericUpDownId.Value;

				// The viewer is shown without an owner, so it stays open after this dialog closes.
				DialogResult = DialogResult.OK;
				Close();
				reportViewer.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (240002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
	}
}
