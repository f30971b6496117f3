/*
 * Lets an order form attach a customer and then re-price the order for that customer.
 * SearchForCustomer looks up the typed string through the web service, first as the third search
 * argument and then, if the service faults with "NoResult", as the fourth. One match is used
 * directly; any other result opens the advanced search dialog, and a positive selected id is
 * passed to AddCustomerToOrder. AddCustomerToOrder fetches the customer, rejects or confirms it,
 * copies its terms into _myDialogOrder.Order, recalculates every entry in workOrderLines and
 * refreshes the grid, text boxes and notes. SOAP faults are turned into message boxes based on the
 * text of their "Message" detail element, and any other exception goes to ShowGeneralError.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Xml;
using System.Web.Services.Protocols;
using Syncfusion.Drawing;
using QuaraZo.NetHirePro.Forms.Common.CustomerAdvancedSearch;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using QuaraZo.NetHirePro.Forms.Orders.Note;
using QuaraZo.NetHirePro.Helpers;
using System.ComponentModel;
using System.IO.Compression;
using QuaraZo.NetHirePro.WebReferenceNetHire;


namespace QuaraZo.NetHirePro.Forms.Orders.OrderDetail
{
	public partial class FormOrderDetail : FormBase
	{
		// Constant declarations
		private const int NumberOfGridRows2 = 3;

		/// <summary>
		/// Container that owns the designer-created components, including imageListOrder, so that
		/// disposing it in Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Image list filled in InitializeComponent from the form's resource stream; because it is
		/// constructed with components, Dispose releases it.
		/// </summary>
		private System.Windows.Forms.ImageList imageListOrder;

		// Object attributes
		private long _lastUsedReturnDate;
		/// <summary>
		/// Cleared once AddCustomerToOrder has applied a customer, so the customer text box is then
		/// treated as matching the order's customer.
		/// </summary>
		private bool _customerTextChanged;
		private bool _itemPartsModifiedFlag;
		private bool _showOrderNote;
		/// <summary>
		/// AddCustomerToOrder sets this to true when the fetched customer has a non-empty note and
		/// shows the customer note; otherwise it sets it to false and hides the note.
		/// </summary>
		private bool _showCustomerNote;
		private bool _showItemObjectNote;
        private Color _colorHeaderColor;
        private Color _colorDataBackColor;
        private Color _colorTransport;
        private Color _colorEnsuranceEnvTaxDeposit;
        private Color _colorTotals;
        private Color _colorTotalAmount;
        private Color _colorText;
        private Color _colorTextReturned;

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is only assigned in InitializeComponent, so the null check covers a form
			// that was disposed before it was initialised.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base form must always release its own resources, whether or not disposing is
			// true.
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderDetail));
			this.imageListOrder = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListOrder
			// 
			this.imageListOrder.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOrder.ImageStream")));
			this.imageListOrder.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListOrder.Images.SetKeyName(0, "");
			this.imageListOrder.Images.SetKeyName(1, "");
			this.imageListOrder.Images.SetKeyName(2, "");
			this.imageListOrder.Images.SetKeyName(3, "");
			this.imageListOrder.Images.SetKeyName(4, "");
			this.imageListOrder.Images.SetKeyName(5, "");
			this.imageListOrder.Images.SetKeyName(6, "");
			this.imageListOrder.Images.SetKeyName(7, "");
			this.imageListOrder.Images.SetKeyName(8, "");
			this.imageListOrder.Images.SetKeyName(9, "");
			this.imageListOrder.Images.SetKeyName(10, "");
			this.imageListOrder.Images.SetKeyName(11, "");
			this.imageListOrder.Images.SetKeyName(12, "");
			this.imageListOrder.Images.SetKeyName(13, "");
			this.imageListOrder.Images.SetKeyName(14, "");
			this.imageListOrder.Images.SetKeyName(15, "");
			this.imageListOrder.Images.SetKeyName(16, "");
			this.imageListOrder.Images.SetKeyName(17, "");
			this.imageListOrder.Images.SetKeyName(18, "");
			this.imageListOrder.Images.SetKeyName(19, "");
			this.imageListOrder.Images.SetKeyName(20, "");
			// 
			// FormOrderDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormOrderDetail";
			this.Load += new System.EventHandler(this.FormOrderDetailLoad);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Resolves a typed customer string to a customer id and hands it to AddCustomerToOrder; it
		/// does nothing when the order is closed, and it reports failures to the user instead of
		/// throwing.
		/// </summary>
		private void SearchForCustomer(string customerSearchString)
		{
			try
			{
				if (!_myDialogOrder.Order.ClosedFlag)
				{
					// An empty string skips both service lookups and goes straight to the dialog
					// in the else branch below.
					if (customerSearchString.Length > 0)
					{
						Cursor = Cursors.WaitCursor;
						// Set only when the first lookup faults with "NoResult"; it triggers the
						// second lookup, which passes the string in a different argument position.
						bool unableMatchArgumentAsCustomerNumberFlag = false;
						try
						{
							// The string is passed as the third argument here, and a dialog opened
							// from this attempt is pre-filled through
							// PredefinedSearchCustomerNumber.
							WebReferenceNetHire.CustomerElement[] customerElementArray =
                                CurrentLogonInfo.WsNh.GetListOfCustomers(1, CurrentLogonInfo.BusinessPartnerId, customerSearchString, "", "", "", "", "", "", 0,
                                                    false, false, false, false, 1, false, 800,
                                                    CurrentLogonInfo.UniqueHandle);
							Cursor = Cursors.Default;

							// Only exactly one hit is applied without asking; any other array
							// length lets the user choose in the dialog.
							if (customerElementArray.Length == 1)
							{
								AddCustomerToOrder(customerElementArray[0].Id);
							}
							else
							{
								FormCustomerAdvancedSearch form = new FormCustomerAdvancedSearch
								                                  	{
								                                  		PredefinedSearchCustomerNumber = customerSearchString,
								                                  		SelectFlag = true, CurrentLogonInfo = CurrentLogonInfo
								                                  	};
							    try
								{
									// The dialog is modal, and SelectedId is only acted on when it
									// is greater than zero, so cancelling or closing without a
									// choice leaves the order unchanged.
									form.ShowDialog();
									long customerId = form.SelectedId;
									string customerNumber = form.SelectedNumber;
									string customerName = form.SelectedTitle;
									if (customerId > 0)
									{
										AddCustomerToOrder(customerId);
									}
								}
								finally
								{
								    // Disposing in finally releases the dialog even if
								    // AddCustomerToOrder throws while the dialog is still alive.
								    if (form != null) ((IDisposable)form).Dispose();
								}
							}
						}
						catch (SoapException generalException)
						{
							Cursor = Cursors.Default;
							// The fault's detail carries a "Message" element whose text selects
							// the message shown; in this block only "NoResult" is silent.
							XmlElement element = generalException.Detail["Message"];
							switch (element.InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "Error":
									MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								case "NoResult":
									// No message is shown here because the second lookup below
									// gets a chance before the user is told that nothing was
									// found.
									unableMatchArgumentAsCustomerNumberFlag = true;
									break;
								default:
									MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
							}
						}

						if (unableMatchArgumentAsCustomerNumberFlag)
						{
							try
							{
								// The same query as the first attempt, but the string moves to the
								// fourth argument; a dialog opened from here is pre-filled through
								// PredefinedSearchCustomerTitle.
								WebReferenceNetHire.CustomerElement[] customerElementArray = CurrentLogonInfo.WsNh.GetListOfCustomers(1, CurrentLogonInfo.BusinessPartnerId, "", customerSearchString, "", "", "", "", "", 0,
                                                                                                false, false, false, false, 1, false, 800, 
                                                                                                CurrentLogonInfo.UniqueHandle);
								Cursor = Cursors.Default;
								if (customerElementArray.Length == 1)
								{
									AddCustomerToOrder(customerElementArray[0].Id);
								}
								else
								{
									FormCustomerAdvancedSearch form = new FormCustomerAdvancedSearch
									                                  	{
									                                  		PredefinedSearchCustomerTitle = customerSearchString,
									                                  		SelectFlag = true, CurrentLogonInfo = CurrentLogonInfo
									                                  	};
								    try
								    {
								        form.ShowDialog();
								        long customerId = form.SelectedId;
								        string customerNumber = form.SelectedNumber;
								        string customerName = form.SelectedTitle;
								        if (customerId > 0)
								        {
								            AddCustomerToOrder(customerId);
								        }
								    }
								    finally
								    {
								        if (form != null) ((IDisposable) form).Dispose();
								    }
								}
							}
							catch (SoapException generalException)
							{
								Cursor = Cursors.Default;
								XmlElement element = generalException.Detail["Message"];
								// If the fault has no "Message" detail element, no message box is
								// shown.
								if (element != null)
								{
									switch (element.InnerText)
									{
										case "SystemClosed":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NotLoggedOn":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "Error":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
										case "NoResult":
											// This is the only place where "no customers found" is
											// reported, after both lookup attempts have failed.
											MessageBox.Show(LocalResourceManager.GetString("messageBoxSearchNoCustomersFoundText"), LocalResourceManager.GetString("messageBoxSearchNoCustomersFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
											break;
										default:
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
											break;
									}
								}
							}
						}
					}
					else
					{
						// With no search text the user picks the customer directly in the dialog,
						// and no web service call is made first.
						FormCustomerAdvancedSearch form = new FormCustomerAdvancedSearch
						                                  	{
						                                  		PredefinedSearchCustomerTitle = customerSearchString,
						                                  		SelectFlag = true, CurrentLogonInfo = CurrentLogonInfo
						                                  	};
					    try
						{
							form.ShowDialog();
							long customerId = form.SelectedId;
							string customerNumber = form.SelectedNumber;
							string customerName = form.SelectedTitle;
							if (customerId > 0)
							{
								AddCustomerToOrder(customerId);
							}
						}
						finally
						{
						    if (form != null) ((IDisposable) form).Dispose();
						}
					}
				}
			}
			catch (Exception generalException)
			{
				// Catches everything not handled above, such as non-SOAP exceptions from the
				// service calls or from the dialog.
				ShowGeneralError("146052", generalException);
			}
		}

		/// <summary>
		/// Returns true when the customer was applied, and also when customerId is zero or less, in
		/// which case nothing is done; returns false when the customer is rejected, a partner check
		/// fails, or a SOAP fault or other exception occurs.
		/// </summary>
		private bool AddCustomerToOrder(long customerId)
		{
			try
			{
				if (customerId > 0)
				{
					try
					{
						//Get the customer
						Customer customer = CurrentLogonInfo.WsNh.GetCustomer(customerId, false, CurrentLogonInfo.UniqueHandle);

						//Check for hidden
						if (customer.HiddenFlag)
						{
							// A hidden customer is refused: the dialog's customer fields are
							// cleared and the method returns before any order line is touched.
							MessageBox.Show(LocalResourceManager.GetString("messageBoxCustomerHiddenText1") + " '" + customer.Title + "' " + LocalResourceManager.GetString("messageBoxCustomerHiddenText2"), LocalResourceManager.GetString("messageBoxCustomerHiddenTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							_myDialogOrder.Customer.ElementId = 0;
							_myDialogOrder.Customer.ElementNumber = "";
							_myDialogOrder.Customer.Title = "";
							_myDialogOrder.Customer.Note = "";
							return false;
						}
						
						// Check for blocked
						if (customer.BlockedFlag)
						{
							// A blocked customer is handled the same way as a hidden one, with its
							// own message.
							MessageBox.Show(LocalResourceManager.GetString("messageBoxCustomerBlockedText1") + " '" + customer.Title + "' " + LocalResourceManager.GetString("messageBoxCustomerBlockedText2"), LocalResourceManager.GetString("messageBoxCustomerBlockedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							_myDialogOrder.Customer.ElementId = 0;
							_myDialogOrder.Customer.ElementNumber = "";
							_myDialogOrder.Customer.Title = "";
							_myDialogOrder.Customer.Note = "";
							return false;
						}

						// Check creditMax
						if (customer.CreditMax > 0 && customer.Balance < -customer.CreditMax)
						{
							// The question is asked only when CreditMax is positive and the
							// balance is below its negative. For example, with CreditMax 1000 a
							// balance of -1200 asks, while -800 or a CreditMax of 0 does not. Yes
							// continues; No or any other result clears the customer and the
							// order's CustomerId.
							switch(MessageBox.Show(LocalResourceManager.GetString("messageBoxCustomerCreditMaxText1") + " '" + customer.Title + "' " + LocalResourceManager.GetString("messageBoxCustomerCreditMaxText2") + Environment.NewLine + LocalResourceManager.GetString("messageBoxCustomerCreditMaxText3"), LocalResourceManager.GetString("messageBoxCustomerCreditMaxTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
							{
								case DialogResult.Yes:
									// Do nothing
								break;
								case DialogResult.No:
									_myDialogOrder.Customer.ElementId = 0;
									_myDialogOrder.Customer.ElementNumber = "";
									_myDialogOrder.Customer.Title = "";
									_myDialogOrder.Customer.Note = "";
									_myDialogOrder.Order.CustomerId = 0;
									return false;
								default:
									_myDialogOrder.Customer.ElementId = 0;
									_myDialogOrder.Customer.ElementNumber = "";
									_myDialogOrder.Customer.Title = "";
									_myDialogOrder.Customer.Note = "";
									_myDialogOrder.Order.CustomerId = 0;
									return false;
							}
						}

                        // Partner rules apply only when the order already has lines and a renter
                        // partner id. These early returns leave the previously applied customer in
                        // _myDialogOrder untouched.
                        if (workOrderLines.Count > 0 && _myDialogOrder.Order.RenterPartnerId > 0)
                        {
                            // A null partner struct aborts the method with false and shows no
                            // message here.
                            PartnerStruct renterPartnerStruct = GetPartnerStruct(_myDialogOrder.Order.RenterPartnerId, 2);
                            if (renterPartnerStruct == null)
                            {
                                return false;
                            }

                            // Payment methods 2 and 3 are checked against the partner's
                            // account-customer permission, and 0 and 1 against the cash-customer
                            // permission; any other method value passes both checks.
                            if (customer.PaymentMethod.Method == 3 || customer.PaymentMethod.Method == 2)
                            {
                                if (!renterPartnerStruct.ContractPartnerAllowPart2RentToAccountCustomersFlag)
                                {
                                    Cursor = Cursors.Default;
                                    MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerCustomerAccount"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                            else if (customer.PaymentMethod.Method == 0 || customer.PaymentMethod.Method == 1)
                            {
                                if (!renterPartnerStruct.ContractPartnerAllowPart2RentToCashCustomersFlag)
                                {
                                    Cursor = Cursors.Default;
                                    MessageBox.Show(LocalResourceManager.GetString("messageBoxErrorPartnerCustomerCash"),
                                                    CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        }

						// Check that a user at the contractor is selected, if so let the user choose in a select dialog
						if (customer.AdmUsers != null && customer.AdmUsers.Length > 0)
						{
							AdmUser[] admUserArray = new AdmUser[0];
							// SelectCustomerAdmUser returns the chosen user and, through the out
							// parameter, the list that replaces customer.AdmUsers; the empty array
							// above is only an initial value for that out argument.
							AdmUser selectedAdmUser = SelectCustomerAdmUser(out admUserArray, customerId);

							// Return the filtered list of customerAdmUsers
							customer.AdmUsers = admUserArray;
							
							// The order's customer user, and the textBoxCustomerUser control found
							// by name on the first tab, change only when a user with a positive id
							// was chosen.
							if (selectedAdmUser.ElementId > 0)
							{
								_myDialogOrder.Order.CustomerAdmUserId = selectedAdmUser.ElementId;
								_myDialogOrder.Order.CustomerAdmUserTitle = selectedAdmUser.Title;
								for (int i = 0; i < TabControlMain.TabPages[0].Controls.Count; i++)
								{
									if (TabControlMain.TabPages[0].Controls[i].Name == "textBoxCustomerUser")
									{
										TabControlMain.TabPages[0].Controls[i].Text = _myDialogOrder.Order.CustomerAdmUserTitle;
									}
								}
							}
						}
						// Enabled for every customer that passes the checks above, whether or not
						// the customer has users.
						_buttonCustomerUser.Enabled = true;

						if (customer.CustomerActivities.Length > 0)
						{
							// The activity is chosen against the order's start and end timestamps.
							// Every line below then receives the order's activity fields, even
							// when no new activity was chosen and those fields still hold earlier
							// values.
							CustomerActivity customerActivity = SelectCustomerActivities(customer.CustomerActivities, _myDialogOrder.Order.PeriodStartTimeStamp, _myDialogOrder.Order.PeriodEndTimeStamp);
							if (customerActivity.ElementId > 0)
							{
								_myDialogOrder.Order.CustomerActivityId = customerActivity.ElementId;
								_myDialogOrder.Order.CustomerActivityNumber = customerActivity.ElementNumber;
								_myDialogOrder.Order.CustomerActivityTitle = customerActivity.Title;
							}
							for (int i = 0; i < workOrderLines.Count; i += 1)
							{
								workOrderLines[i].CustomerActivityId = _myDialogOrder.Order.CustomerActivityId;
								workOrderLines[i].CustomerActivityNumber = _myDialogOrder.Order.CustomerActivityNumber;
								workOrderLines[i].CustomerActivityTitle = _myDialogOrder.Order.CustomerActivityTitle;
							}
						}

						//Copy values
						_myDialogOrder.Customer = customer;
						// The fetched customer replaces the dialog's customer first, so the copies
						// below read its payment method, tax code, insurance and working-days
						// values.
						_myDialogOrder.Order.CustomerId = customerId;
						_myDialogOrder.Order.CustomerNumber = _myDialogOrder.Customer.ElementNumber;
						_myDialogOrder.Order.CustomerTitle = _myDialogOrder.Customer.Title;
						_myDialogOrder.Order.PaymentMethodId = _myDialogOrder.Customer.PaymentMethod.ElementId;
						_myDialogOrder.Order.PaymentMethodTitle = _myDialogOrder.Customer.PaymentMethod.Title;
						_myDialogOrder.Order.PaymentMethodMethod = _myDialogOrder.Customer.PaymentMethod.Method;
						_myDialogOrder.Order.PaymentMethodDays = _myDialogOrder.Customer.PaymentMethod.Days;
						_myDialogOrder.Order.PaymentMethodDepositFlag = _myDialogOrder.Customer.PaymentMethod.DepositFlag;
						_myDialogOrder.Order.TaxCodeId = _myDialogOrder.Customer.TaxCode.ElementId;
						_myDialogOrder.Order.TaxCodeValue = _myDialogOrder.Customer.TaxCode.Value;
						_myDialogOrder.Order.CustomerEnsuranceFlag = _myDialogOrder.Customer.EnsuranceFlag;
						_myDialogOrder.Order.CustomerEnsuranceId = _myDialogOrder.Customer.EnsuranceId;
						_myDialogOrder.Order.CustomerEnsuranceTitle = _myDialogOrder.Customer.EnsuranceTitle;
						_myDialogOrder.Order.CustomerEnsuranceValue = _myDialogOrder.Customer.EnsuranceValue ;
						_myDialogOrder.Order.CustomerWorkingDaysFlag = _myDialogOrder.Customer.WorkingDaysFlag;
						
						//Recalculate the order depending on that
						for (int i = 0; i < workOrderLines.Count; i += 1)
						{
							bool itemWorkingDaysFlag = workOrderLines[i].ItemWorkingDaysFlag;
							// Each line's working-days flag is recomputed from the new customer's
							// flag combined with the flag of that line's item.
							workOrderLines[i].WorkingDaysFlag = ClientUtility.CalculateWorkingDaysFlag(_myDialogOrder.Order.CustomerWorkingDaysFlag, itemWorkingDaysFlag);
						}

						for (int i = 0; i < workOrderLines.Count; i += 1)
						{
                            // Lines with a fixed reduction value get PriceActual reset to Price
                            // before the reduction fields are cleared, so CalculatePriceReduction
                            // starts from the list price rather than from the previous customer's
                            // price.
                            if (workOrderLines[i].PriceReductionValueType == EnumPriceReductionValueType.Fixed)
                            {
                                workOrderLines[i].PriceActual = workOrderLines[i].Price;
                            }
                            workOrderLines[i].PriceReductionAmount = 0.0M;
                            workOrderLines[i].PriceReductionPercentage = 0.0M;
                            workOrderLines[i].PriceReductionPercentageFlag = false;
							workOrderLines[i].PriceReductionCalculated = 0.0M;
                            workOrderLines[i].PriceReductionType = EnumPriceReductionType.NotDefined;
							workOrderLines[i].PriceReductionValueType = EnumPriceReductionValueType.NotDefined;
                            workOrderLines[i].PriceReductionResponsibleRenterId = 0;

							// Recomputes the line's reduction for the customer just applied, now
							// that all reduction fields on the line have been reset.
							CalculatePriceReduction(workOrderLines[i]);
						}

						// The grids are refreshed only after every line has been recalculated, so
						// they show the new prices.
						UpdateGridControls(true);
						for (int i = 0; i < TabControlMain.TabPages[0].Controls.Count; i++)
						{
							if (TabControlMain.TabPages[0].Controls[i].Name == "textBoxCustomer")
							{
								// The customer text box displays number, title and payment method,
								// for example "10042, Title (PaymentTitle)"; it is located by
								// control name on the first tab page.
								TabControlMain.TabPages[0].Controls[i].Text = _myDialogOrder.Customer.ElementNumber + ", " + _myDialogOrder.Customer.Title + " (" + _myDialogOrder.Order.PaymentMethodTitle + ")";
							}
						}

						// Marks the customer text as consistent with the applied customer and
						// flags the order as modified, so its changes are treated as unsaved.
						_customerTextChanged = false;
						ModifiedFlag = true;

						// Update/Show/Hide Notes
						if (_myDialogOrder.Customer.Note.Length > 0)
						{
							// Line feeds in the customer note are converted to carriage return
							// plus line feed before the text is given to the note control.
							_myDialogOrder.Customer.Note = _myDialogOrder.Customer.Note.Replace("\n", "\r\n");
							_noteCustomer.NoteText = _myDialogOrder.Customer.Note;
							_noteCustomer.Show();
							_showCustomerNote = true;
						}
						else
						{
							_showCustomerNote = false;
							_noteCustomer.Hide();
						}

						// UserNotification
						_myDialogOrder.Order.SendUserNotificationNotReturnedOnTimeFlag = _myDialogOrder.Customer.SendUserNotificationNotReturnedOnTimeFlag;
						// The notification menu item is looked up by name; if it is missing, only
						// the order flag is updated and nothing is ticked.
						DevComponents.DotNetBar.ButtonItem bi = (DevComponents.DotNetBar.ButtonItem)this.DotNetBarManager1.GetItem("mbSendUserNotificationNotReturnedOnTime");
						if (bi != null)
							bi.Checked = _myDialogOrder.Customer.SendUserNotificationNotReturnedOnTimeFlag;
					}
					catch (SoapException generalException)
					{
						Cursor = Cursors.Default;
						// Unlike the search faults, an "ObjectLocked" text gets its own message
						// here; every fault in this block makes the method return false.
						XmlElement element = generalException.Detail["Message"];
						switch (element.InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								break;
							case "Error":
								MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectCustomerTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							default:
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
						return false;
					}
				}
				// Reached after a customer is applied, and also for ids of zero or less, which
				// skip all the work above.
				return true;
			}
			catch (Exception generalException)
			{
				// Any exception other than a SOAP fault is reported with this code, and the method
				// then returns false.
				ShowGeneralError("146053", generalException);
				return false;
			}
		}
		#endregion
	}
}
