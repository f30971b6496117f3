/*
 * Shows a print-selection dialog for an order. The caller sets NewOrder and the Print* flags
 * before showing it, then reads SelectedPrint and the Print* flags after it closes. On load, every
 * caption is replaced by a string from a resource set named after the form's full type name plus
 * "Strings", and NewOrder picks the guide and invoice captions and whether the return-notice box
 * stays visible. Both buttons only record the choice in SelectedPrint and close the form.
 */
#region

using System;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderPrint
{
	public partial class FormOrderPrint : Form
	{
		/// <summary>
		/// Created in FormOrderPrintLoad and null until the form has loaded.
		/// </summary>
		private ResourceManager _myResourceManager; 
		
		/// <summary>
		/// Both flags start false, so a caller that reads SelectedPrint after any other kind of
		/// close sees false.
		/// </summary>
		public FormOrderPrint()
		{
			SelectedPrint = false;
			NewOrder = false;
			InitializeComponent();
		}
		void FormOrderPrintLoad(object sender, EventArgs e)
		{
			try
			{
				// The resource base name is the form's full type name with "Strings" appended,
				// looked up in this form's assembly. If that resource set is missing, the first
				// GetString throws and control goes to the catch, which closes the form.
				_myResourceManager = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderPrint).Assembly); 
				Text = _myResourceManager.GetString("DialogTitle");
				groupBoxPrint.Text = _myResourceManager.GetString("LabelHeader");
				checkBoxOrder.Text = _myResourceManager.GetString("LabelOrder");
				checkBoxOrderCopy.Text = _myResourceManager.GetString("LabelOrderCopy");

				checkBoxTerms.Text = _myResourceManager.GetString("LabelTerms");
				checkBoxUserGuide.Text = _myResourceManager.GetString("LabelUserGuide");
				checkBoxInvoice.Text = _myResourceManager.GetString("LabelInvoice");
				checkBoxReturnNotice.Text = _myResourceManager.GetString("LabelReturnNotice");
				checkBoxTransportOrder.Text = _myResourceManager.GetString("LabelTransportOrder");

				buttonPrint.Text = _myResourceManager.GetString("LabelButtonPrint");
				buttonCancel.Text = _myResourceManager.GetString("LabelButtonCancel");

				// This runs after the captions above, so it overwrites the guide and invoice
				// texts. When NewOrder is true the return-notice box is hidden even if
				// PrintReturnNotice was set to true beforehand, because Load runs after those
				// setters.
				if (NewOrder)
				{
					checkBoxUserGuide.Text = _myResourceManager.GetString("LabelUserGuide");
					checkBoxInvoice.Text = _myResourceManager.GetString("LabelInvoice");
					checkBoxReturnNotice.Visible = false;
				}
				else
				{
					checkBoxUserGuide.Text = _myResourceManager.GetString("LabelUserGuideNew");
					checkBoxInvoice.Text = _myResourceManager.GetString("LabelInvoiceDifference");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("{0}(151001): '{1}'","Der opstod en fejl: ",ex.Message), "Fejl!",
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// A failure while loading closes the dialog with SelectedPrint still false.
				Close();
			}
		}
		void ButtonPrintClick(object sender, EventArgs e)
		{
			try
			{
				// Set before Close so the caller reads true once the form has closed.
				SelectedPrint = true;
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("{0}(151002): '{1}'","Der opstod en fejl: ",ex.Message), "Fejl!",
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// buttonCancel is also the form's CancelButton, so pressing Escape reaches this handler as
		/// well.
		/// </summary>
		void ButtonCancelClick(object sender, EventArgs e)
		{
			try
			{
				SelectedPrint = false;
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("{0}(151003): '{1}'","Der opstod en fejl: ",ex.Message), "Fejl!",
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		public bool SelectedPrint { get; set; }
		public bool NewOrder { get; set; }
		/// <summary>
		/// The Print* properties have no backing field. Each reads or writes its check box, so
		/// values set before showing appear pre-ticked, and values read afterwards are the user's
		/// final choice.
		/// </summary>
		public bool PrintOrder
		{
			get
			{
				return checkBoxOrder.Checked;
			}
			set
			{checkBoxOrder.Checked = value;}
		}
		public bool PrintOrderCopy
		{
			get
			{
				return checkBoxOrderCopy.Checked;
			}
			set
			{checkBoxOrderCopy.Checked = value;}
		}
		public bool PrintTerms
		{
			get
			{
				return checkBoxTerms.Checked;
			}
			set
			{checkBoxTerms.Checked = value;}
		}
		public bool PrintUserGuide
		{
			get
			{
				return checkBoxUserGuide.Checked;
			}
			set
			{checkBoxUserGuide.Checked = value;}
		}
		public bool PrintInvoice
		{
			get
			{
				return checkBoxInvoice.Checked;
			}
			set
			{checkBoxInvoice.Checked = value;}
		}
		public bool PrintReturnNotice
		{
			get
			{
				return checkBoxReturnNotice.Checked;
			}
			set
			{
				// Setting false also hides the box, so the user cannot tick it. Setting true both
				// shows and ticks it.
				checkBoxReturnNotice.Visible = value;
				checkBoxReturnNotice.Checked = value;
			}
		}
		public bool PrintTransportOrder
		{
			get { return checkBoxTransportOrder.Checked; }
			set
			{ 
				// Same show-and-tick coupling as PrintReturnNotice, but Load never hides this box.
				checkBoxTransportOrder.Visible = value;
				checkBoxTransportOrder.Checked = value;
			}
		}
	}
}
