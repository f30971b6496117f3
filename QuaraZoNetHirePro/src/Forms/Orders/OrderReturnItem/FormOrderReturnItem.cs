/*
 * Asks how many units of one order item came back. The caller sets ItemPartTitle,
 * MaxNumberOfItems, NumberOfItemsReturned and GeneralResources, shows the form, then reads
 * SelectedOk and NumberOfItemsReturned. Load fills the captions and pre-fills the box with the
 * current count rounded to a whole number. Each text change is trimmed and must parse as a decimal
 * no greater than MaxNumberOfItems, and a parse failure rolls back to the last accepted text.
 */
#region

using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using static QuaraZo.NetHirePro.Helpers.LogonInfo;

#endregion

namespace QuaraZo.NetHirePro.Forms.Orders.OrderReturnItem
{
	public partial class FormOrderReturnItem : Form
	{
		private ResourceManager _myResourceManager;
		/// <summary>
		/// Holds the last text handled by TextBoxNumberOfItemsTextChanged, which is restored when
		/// new input fails to parse.
		/// </summary>
		private string _lastNumberOfItemsText = "";
		/// <summary>
		/// Shared captions and messages that the caller must fill before showing the form. The
		/// handlers read it for the button text and error messages.
		/// </summary>
		public GeneralResourcesStruct GeneralResources;
		
		public FormOrderReturnItem()
		{
			SelectedOk = false;
			ItemPartTitle = "";
			NumberOfItemsReturned = 0;
			// With the default of 0, any positive entry is clamped to 0, so callers need to set
			// this.
			MaxNumberOfItems = 0;
			InitializeComponent();
		}
		
		void FormOrderReturnItemLoad(object sender, EventArgs e)
		{
			try
			{
				// Created before the box is filled below, because setting its Text raises
				// TextChanged, and that handler reads this manager.
				_myResourceManager = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderReturnItem).Assembly); 
				Text = string.Format("{0} '{1}'",_myResourceManager.GetString("DialogTitle"), ItemPartTitle); 
				labelTitle.Text = _myResourceManager.GetString("LabelTitle"); 
				textBoxNumberOfItems.Text = decimal.Round(NumberOfItemsReturned,0).ToString(CultureInfo.CurrentCulture); 
				buttonOk.Text = GeneralResources.ButtonOkText;
				SelectedOk = false;
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Format("{0} (188001): '{1}'",GeneralResources.MessageErrorGeneralText, exception.Message), GeneralResources.MessageErrorGeneralTitle,
				                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		void TextBoxNumberOfItemsTextChanged(object sender, EventArgs e)
		{
			// Assigning a changed Text raises TextChanged again, so trimmed input runs through
			// this handler a second time with nothing left to trim.
			textBoxNumberOfItems.Text = textBoxNumberOfItems.Text.Trim();
			if (textBoxNumberOfItems.Text.Length > 0)
			{
				try
				{
					decimal.Parse(textBoxNumberOfItems.Text);
					// Only the upper bound is checked. For example, with MaxNumberOfItems 5,
					// typing 7 shows the message and the box becomes "5".
					if (Convert.ToDecimal(textBoxNumberOfItems.Text) > MaxNumberOfItems)
					{
						MessageBox.Show(string.Format("{0} {1}",_myResourceManager.GetString("messageErrorMaxNumber"), MaxNumberOfItems)); 
						textBoxNumberOfItems.Text = decimal.Round(MaxNumberOfItems,0).ToString(CultureInfo.CurrentCulture);
					}
				}
				catch (Exception)
				{
					textBoxNumberOfItems.Text = _lastNumberOfItemsText;
					MessageBox.Show(GeneralResources.MessageErrorValidationDecimalText);
					textBoxNumberOfItems.Focus();
				}
			}
			_lastNumberOfItemsText = textBoxNumberOfItems.Text;
		}
		void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt32 rejects fractional text such as "2.5", which the decimal check
				// accepted. It throws, the catch shows the error, and the form stays open with
				// SelectedOk false.
				NumberOfItemsReturned = Convert.ToInt32(textBoxNumberOfItems.Text.Trim());
				SelectedOk = true;
				Close();
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Format("{0} (188002): '{1}'",GeneralResources.MessageErrorGeneralText, exception.Message), GeneralResources.MessageErrorGeneralTitle,
				                MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		public bool SelectedOk { get; set; }
		public string ItemPartTitle { get; set; }
		public decimal NumberOfItemsReturned { get; set; }
		public decimal MaxNumberOfItems { get; set; }
	}
}
