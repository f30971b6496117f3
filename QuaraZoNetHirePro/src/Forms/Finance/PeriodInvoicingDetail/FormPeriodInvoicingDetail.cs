/*
 * Lets the user pick an invoice date, then asks the web service held in CurrentLogonInfo to start
 * period invoicing and reports the outcome. Only the Start button talks to the server. After a
 * successful call the dialog closes with OK. After a failure it stays open, so the user can try
 * again.
 */
using System;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Finance.PeriodInvoicingDetail
{
	/// <summary>
	/// Starts period invoicing on the server for the logged-on renter, or for a DOA logon for its
	/// renter organisation, with the invoice date chosen here. CurrentLogonInfo must be set before
	/// the dialog is shown.
	/// </summary>
	public class FormPeriodInvoicingDetail : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Label labelInvoiceDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerInvoiceDate;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Starts as an empty LogonInfo so the property is not null before the caller replaces it.
		/// </summary>
		private QuaraZo.NetHirePro.Helpers.LogonInfo _currentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();

		public FormPeriodInvoicingDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.labelInfo = new System.Windows.Forms.Label();
			this.labelInvoiceDate = new System.Windows.Forms.Label();
			this.dateTimePickerInvoiceDate = new System.Windows.Forms.DateTimePicker();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelInfo
			// 
			this.labelInfo.Location = new System.Drawing.Point(12, 12);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new System.Drawing.Size(360, 44);
			this.labelInfo.TabIndex = 0;
			this.labelInfo.Text = "Periodefakturering danner fakturaer for alle kunder med periodefakturering. Vælg fakturadatoen og tryk Start.";
			// 
			// labelInvoiceDate
			// 
			this.labelInvoiceDate.Location = new System.Drawing.Point(12, 68);
			this.labelInvoiceDate.Name = "labelInvoiceDate";
			this.labelInvoiceDate.Size = new System.Drawing.Size(100, 20);
			this.labelInvoiceDate.TabIndex = 1;
			this.labelInvoiceDate.Text = "Fakturadato:";
			// 
			// dateTimePickerInvoiceDate
			// 
			this.dateTimePickerInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerInvoiceDate.Location = new System.Drawing.Point(120, 66);
			this.dateTimePickerInvoiceDate.Name = "dateTimePickerInvoiceDate";
			this.dateTimePickerInvoiceDate.Size = new System.Drawing.Size(120, 20);
			this.dateTimePickerInvoiceDate.TabIndex = 2;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(216, 104);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 3;
			this.buttonStart.Text = "Start";
			this.buttonStart.Click += new System.EventHandler(this.ButtonStartClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(297, 104);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Annuller";
			// 
			// FormPeriodInvoicingDetail
			// 
			this.AcceptButton = this.buttonStart;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 139);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.labelInvoiceDate);
			this.Controls.Add(this.dateTimePickerInvoiceDate);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPeriodInvoicingDetail";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Periodefakturering";
			this.ResumeLayout(false);
		}
		#endregion

		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo
		{
			get { return _currentLogonInfo; }
			set { _currentLogonInfo = value; }
		}

		/// <summary>
		/// The invoice date is sent as a file time at the start of the chosen day. A renter runs
		/// the invoicing for itself; a DOA logon runs it for its renter organisation, where the
		/// empty renter list leaves the choice of renters to the server.
		/// </summary>
		private void ButtonStartClick(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Date drops the time of day, and ToFileTime turns that local midnight into a UTC
				// file time.
				var invoiceDate = dateTimePickerInvoiceDate.Value.Date.ToFileTime();
				// Every business partner type other than Renter takes the organisation branch.
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
					CurrentLogonInfo.WsNh.StartPeriodInvoicingForRenter(CurrentLogonInfo.BusinessPartnerId, invoiceDate, CurrentLogonInfo.UniqueHandle);
				else
					CurrentLogonInfo.WsNh.StartPeriodInvoicingForRenterOrganisation(CurrentLogonInfo.BusinessPartnerId, new long[0], invoiceDate, CurrentLogonInfo.UniqueHandle);
				Cursor = Cursors.Default;
				MessageBox.Show("Periodefaktureringen er startet.", "Periodefakturering", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Start carries no DialogResult of its own, so success is reported to the caller
				// here.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (SoapException ex)
			{
				// Each catch resets the wait cursor, because the failing call skips the reset in
				// the try.
				Cursor = Cursors.Default;
				// The SOAP fault's detail may hold a Message element. With no detail, or no such
				// element, the text is empty and falls to the generic message.
				var message = ex.Detail != null && ex.Detail["Message"] != null ? ex.Detail["Message"].InnerText : "";
				switch (message)
				{
					case "SystemClosed":
						MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					case "NotLoggedOn":
						MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					default:
						MessageBox.Show("Periodefaktureringen kunne ikke startes!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
				}
			}
			catch (Exception ex)
			{
				// Any other exception shows its own text, and the dialog stays open.
				Cursor = Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (238001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
