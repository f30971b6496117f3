/*
 * Runs a three-step return wizard for a rented item: a dates step with the return date, an
 * optional returned count, a usage reading and a service choice, then a parts checklist, then a
 * return-control checklist. The caller sets the properties, sizes and fills PartList and
 * ReturnControlList, calls the matching UpdateDataset methods, and shows the form. The load
 * handler derives texts, visibility and dates from those inputs. Previous and Next change _state,
 * and ChangePanel shows the matching panel, skipping any step whose table has no rows. Finishing
 * sets SelectedOk and closes the form, after which the caller reads the dates, counts and Selected
 * flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data; 
using System.Resources;
using System.Collections.Generic;

namespace QuaraZo.NetHirePro.Forms.Orders.OrderReturn
{
    /// <summary>
    /// Most values the caller reads back after ShowDialog come from the controls, so they only mean
    /// something once the load handler has run.
    /// </summary>
    public class FormOrderReturn : Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Panel panelDates;
        private System.Windows.Forms.Label labelHints;
        private System.Windows.Forms.Label labelUsageCounterUnit;
        private System.Windows.Forms.TextBox textBoxUsageCounter;
        private System.Windows.Forms.Label labelUsageCounter;
        private System.Windows.Forms.TextBox textBoxNumberOfItems;
        private System.Windows.Forms.Label labelNumberOfItems;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Panel panelReturnControl;
        private System.Windows.Forms.Label labelReturnControlTitle;
        private System.Windows.Forms.Label labelReturnControlHint;
        private System.Windows.Forms.CheckedListBox checkedListBoxReturnControl;
        private System.Windows.Forms.Label labelReturnControlHeader;
        private System.Windows.Forms.Panel panelItemPart;
        private System.Windows.Forms.Label labelItemPartTitle;
        private System.Windows.Forms.Label labelItemPartHint;
        private System.Windows.Forms.CheckedListBox checkedListBoxPart;
        private System.Windows.Forms.Label labelItemPartHeader;

        /// <summary>
        /// One entry of the parts checklist. Index i in PartList matches row i of the table and
        /// item i of the list box, because UpdateDatasetParts adds them in array order.
        /// </summary>
        public struct PartElement
        {
            public long Id;
            public String Number;
            public String Title;
            public decimal NumberOfItems;
            public bool Selected;
            /// <summary>
            /// Count entered in the per-part dialog when a part is unticked. It keeps its old value
            /// if that dialog is cancelled.
            /// </summary>
            public decimal NumberOfItemsReturned;
        }

		/// <summary>
		/// Sized by InitializePartsList and filled by the caller before UpdateDatasetParts. The
		/// check handler updates Selected and NumberOfItemsReturned in place, by list index.
		/// </summary>
		public PartElement[] PartList;

        /// <summary>
        /// One entry of the return-control checklist, indexed the same way as its table rows and
        /// list box items.
        /// </summary>
        public struct ReturnControlElement
        {
            public long Id;
            public String Number;
            public String Title;
            public bool Selected;
        }

		/// <summary>
		/// Sized by InitializeReturnControlList and filled by the caller. Its Selected flags are
		/// updated in place as items are ticked.
		/// </summary>
		public ReturnControlElement[] ReturnControlList;
		
		/// <summary>
		/// Rows mirror PartList. The navigation code only uses its row count, to decide whether the
		/// parts step is shown.
		/// </summary>
		private System.Data.DataTable dataTableItemParts;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		/// <summary>
		/// Rows mirror ReturnControlList. An empty table makes the wizard skip the return-control
		/// step and finish instead.
		/// </summary>
		private System.Data.DataTable dataTableReturnControl;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;

		#region Declarations

        private int _state = 1; // 1 = Dates, 2 = PartItems, 3 = ReturnControl
		/// <summary>
		/// Created in the load handler. ChangePanel and the Next handler read strings from it, so
		/// they rely on the load having run.
		/// </summary>
		private ResourceManager _myResourceManager;

		public QuaraZo.NetHirePro.Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;

		/// <summary>
		/// Set through the NumberOfItems setter. It is the upper bound for the count box and the
		/// value written into it at load, even when the box stays hidden.
		/// </summary>
		private Decimal _originalNumberOfItems = 0;
		/// <summary>
		/// Start and return dates are held as Windows file times, as produced by
		/// DateTime.ToFileTime and read back with DateTime.FromFileTime.
		/// </summary>
		private long _startDate = 0;
		private long _returnDate  = 0;
		private Decimal _usageCounter = 0;
		private bool _readOnly = false;
		/// <summary>
		/// Last accepted text of the count box, restored when a later entry fails to parse.
		/// </summary>
		private string _lastNumberOfItemsText = "";
        private System.Windows.Forms.Label labelForService;
        private System.Windows.Forms.CheckBox checkBoxForService;

		#endregion

		#region Construction

        /// <summary>
        /// Sets defaults before the designer code builds the controls: no minimum rent period, no
        /// usage counter, no return request, no service option, and SelectedOk false until the
        /// final step is confirmed.
        /// </summary>
        public FormOrderReturn()
		{
			WorkingDaysFlag = false;
			MinimumRentPeriodValue = -1;
			MinimumRentPeriodType = -1;
            ServiceFlag = false;
			
			CurrentLogonInfo = new QuaraZo.NetHirePro.Helpers.LogonInfo();
			UsageCounterOriginal = 0;
			UsageCounterUnit = "";
			UsageStartOrderLineCounter = 0;
			UsageCounterFlag = false;

            ReturnedRequestTimeStamp = 0;
			ReturnedRequestFlag = false;

            ItemObjectTitle = "";
            ItemObjectNumber = "";
            ItemObjectId = 0;
            ItemObjectType = -1;          

			SelectedOk = false;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion



		#region Initial form loading

		/// <summary>
		/// Runs once when the form is shown. Every property must be set before this, because the
		/// texts, visibility and dates are all derived from them here.
		/// </summary>
		private void FormOrderReturnLoad(object sender, System.EventArgs e)
		{
			try
			{
				//Resource Manager for program language
				_myResourceManager = new ResourceManager(this.GetType().FullName + "Strings",typeof(FormOrderReturn).Assembly );

				// The caption is the resource title followed by number and title in quotes, e.g.
				// number A12 and title Lift give "... 'A12, Lift'"; the heading label repeats it.
				this.Text = string.Format("{0} '{1}, {2}'", _myResourceManager.GetString("DialogTitle") ,ItemObjectNumber,ItemObjectTitle);

				labelTitle.Text = this.Text;
				labelStartDate.Text = _myResourceManager.GetString("LabelStartDate");
				labelEndDate.Text = _myResourceManager.GetString("LabelEndDate");
				
				labelNumberOfItems.Text = _myResourceManager.GetString("LabelNumberOfItems");

				labelUsageCounter.Text = _myResourceManager.GetString("LabelUsageCounter");

				labelItemPartTitle.Text = _myResourceManager.GetString("LabelItemPartTitle");
				labelItemPartHeader.Text = _myResourceManager.GetString("LabelItemPartHeader");
				labelItemPartHint.Text = _myResourceManager.GetString("LabelItemPartHint");

				labelReturnControlTitle.Text = _myResourceManager.GetString("LabelReturnControlTitle");
				labelReturnControlHeader.Text = _myResourceManager.GetString("LabelReturnControlHeader");
				labelReturnControlHint.Text = _myResourceManager.GetString("LabelReturnControlHint");
				buttonPrevious.Text = _myResourceManager.GetString("ButtonPrevious");
				buttonNext.Text = _myResourceManager.GetString("ButtonNext");	
                

				labelHints.Visible = false;


                // The service box starts unchecked each time the form loads, so a service case is
                // only opened if the user ticks it.
                if (ServiceFlag)
                {
                    this.labelForService.Visible = true;
                    this.checkBoxForService.Visible = true;
                    this.checkBoxForService.Checked = false;
                }
                else
                {
                    this.labelForService.Visible = false;
                    this.checkBoxForService.Visible = false;
                }

				//Anvendes kun for licens lejemål
				if(UsageCounterFlag)
				{
					labelUsageCounter.Visible = true;
					labelUsageCounterUnit.Visible = true;
					textBoxUsageCounter.Visible = true;
					// Rounded to two decimals and written in the current culture, e.g. 12.3456
					// becomes 12.35. The UsageCounter getter parses this text back in the same
					// culture.
					textBoxUsageCounter.Text = Decimal.Round(_usageCounter,2).ToString(System.Globalization.CultureInfo.CurrentCulture);
					labelUsageCounterUnit.Text = UsageCounterUnit;
					
				}
				else
				{
					labelUsageCounter.Visible = false;
					labelUsageCounterUnit.Visible = false;
					textBoxUsageCounter.Visible = false;
				}


				//Anvendes kun ved vogn og serie
				if ((ItemObjectType == 2) || (ItemObjectType == 10) || (ItemObjectType == 16))
				{
					// The count box is shown only for the three listed type codes with a count
					// above one. In every branch its text is set, so the NumberOfItems getter
					// returns the original count rounded to one decimal (3.27 gives 3.3) when the
					// user cannot edit it.
					if (_originalNumberOfItems > 1)
					{
						labelNumberOfItems.Visible = true;
						textBoxNumberOfItems.Visible = true;
						textBoxNumberOfItems.Text = Decimal.Round(_originalNumberOfItems,1).ToString(System.Globalization.CultureInfo.CurrentCulture);
					}
					else
					{
						labelNumberOfItems.Visible = false;
						textBoxNumberOfItems.Visible = false;
						textBoxNumberOfItems.Text = Decimal.Round(_originalNumberOfItems,1).ToString(System.Globalization.CultureInfo.CurrentCulture);
					}
				}
				else
				{
					labelNumberOfItems.Visible = false;
					textBoxNumberOfItems.Visible = false;
					textBoxNumberOfItems.Text = Decimal.Round(_originalNumberOfItems,1).ToString(System.Globalization.CultureInfo.CurrentCulture);
				}




				
				//Initialization of date value is dependent on newly started orderes. 
				if (DateTime.Now < DateTime.FromFileTime(_startDate))
				{
					this.Close();
				}


				//Valg af startdato er fastlåst.
				dateTimePickerStartDate.Value = new DateTime(DateTime.FromFileTime(_startDate).Year,DateTime.FromFileTime(_startDate).Month,DateTime.FromFileTime(_startDate).Day);
				// The start picker holds only the date part of the start and cannot be edited. It
				// is filled before any end value is set, because setting the end picker raises its
				// ValueChanged handler, which compares against this picker.
				dateTimePickerStartDate.Enabled = false;

				// A pending return request fixes the end date to the request's date and locks the
				// picker, and the hint label explains why.
				if (ReturnedRequestFlag)
				{
					dateTimePickerEndDate.Value = new DateTime(DateTime.FromFileTime(ReturnedRequestTimeStamp).Year,DateTime.FromFileTime(ReturnedRequestTimeStamp).Month,DateTime.FromFileTime(ReturnedRequestTimeStamp).Day);
					dateTimePickerEndDate.Enabled = false;

					labelHints.Text = _myResourceManager.GetString("HintReturnedRequested");
					labelHints.Visible = true;


				}
				else
				{

					//Hvis der er sendt en returneringsdato vises denne ellers vises dagens dato
					if (_returnDate == 0) _returnDate = DateTime.Now.ToFileTime();

					// Clamp order: a missing date becomes now, a date before the start becomes the
					// start, and a future date becomes now. For example, a proposed return two
					// days ahead of today is pulled back to today.
					if (_returnDate < _startDate) _returnDate = _startDate;

					if (_returnDate > DateTime.Now.ToFileTime()) _returnDate = DateTime.Now.ToFileTime();

					// Only the date part goes to the picker, so ReturnDate later reads back local
					// midnight of that day.
					dateTimePickerEndDate.Value = new DateTime(DateTime.FromFileTime(_returnDate).Year,DateTime.FromFileTime(_returnDate).Month,DateTime.FromFileTime(_returnDate).Day);
					dateTimePickerEndDate.Enabled = true;
				}


				//Identifies whitch panel (1, 2 or 3) should be displayed and handles whitch actions to be taken 
				//when calling the other panels	(prompting the "Previous" and "Next" buttons)		
				_state = 1;
				// ChangePanel also sets the Next caption from the table row counts, so both lists
				// must be filled before the form is shown.
				this.ChangePanel();
				
			}
			catch(System.Exception err)
			{
				MessageBox.Show(String.Format("{0} (184001): '{1}'", GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
		#region The dates panel


		/// <summary>
		/// Runs on every change, including the program's own assignments to the box. Empty text is
		/// accepted as it is and becomes the new fallback.
		/// </summary>
		private void TextBoxNumberOfItemsTextChanged(object sender, System.EventArgs e)
		{
			if (textBoxNumberOfItems.Text.Trim().Length > 0)
			{
				try
				{
					// Parsed with the current culture, matching how the load handler wrote the
					// value.
					Decimal testValue = decimal.Parse(textBoxNumberOfItems.Text);

					//If the testValue is greater than the original number of items,
					//or it is negative, the original number of items is shown in the textbox
					if ((testValue > _originalNumberOfItems) || (testValue < 1))
					{
						// Out-of-range values snap back to the full original count. With 5 items,
						// typing 7 or 0 shows 5; this assignment re-enters the handler, which then
						// accepts 5.
						textBoxNumberOfItems.Text = _originalNumberOfItems.ToString(System.Globalization.CultureInfo.CurrentCulture);
					}   
				}
				catch(System.Exception)
				{
					// Restores the last text that parsed, wherever the bad input was typed or
					// pasted. This re-enters the handler with the restored text.
					textBoxNumberOfItems.Text = _lastNumberOfItemsText;
					String messageText = _myResourceManager.GetString("messageErrorMaxNumber");
					textBoxNumberOfItems.Focus();
				}
			}
			// Recorded after any correction, so the fallback is the text now in the box.
			_lastNumberOfItemsText = textBoxNumberOfItems.Text;
		}



		private void DateTimePickerStartDateValueChanged(object sender, System.EventArgs e)
		{

			//Placeholder
			
		}


		/// <summary>
		/// Keeps the end date between the start date and today. The reassignments below raise
		/// ValueChanged again, and the second pass finds the value in range.
		/// </summary>
		private void DateTimePickerEndDateValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				//Slutdato må ikke være før startdato
				if (dateTimePickerEndDate.Value.Date < dateTimePickerStartDate.Value.Date)
				{
					// Takes the start picker's value, so an end date one day before the start
					// becomes the start day.
					dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
				}
				else
				{
					//SlutDato må ikke være efter datoen nu
					if (!ReturnedRequestFlag)
					{
						// Only a date after today is moved, and it becomes the current date and
						// time. A pending return request skips this check because its date is
						// fixed.
						if (dateTimePickerEndDate.Value.Date > DateTime.Now) dateTimePickerEndDate.Value = DateTime.Now;
					}
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(string.Format("{0} (184003): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		#endregion
		#region The ItemPart panel

		/// <summary>
		/// ItemCheck fires before the check state changes, so CurrentValue is the old state:
		/// Checked means the user is now unticking the part.
		/// </summary>
		private void CheckedListBoxPartItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			try
			{
				int index = e.Index;
				CheckState oldValue = e.CurrentValue;

				if (oldValue == CheckState.Checked)
				{
					//The item was checked for the last time, thus the ItemPart is no longer desired. FALSE
					QuaraZo.NetHirePro.Forms.Orders.OrderReturnItem.FormOrderReturnItem dlg = new QuaraZo.NetHirePro.Forms.Orders.OrderReturnItem.FormOrderReturnItem();
					dlg.GeneralResources = this.GeneralResources;					
					
					dlg.ItemPartTitle = this.PartList[index].Title;
					dlg.NumberOfItemsReturned = this.PartList[index].NumberOfItemsReturned;
					dlg.MaxNumberOfItems = this.PartList[index].NumberOfItems;
					using(dlg)
					{
						dlg.ShowDialog();
						if (dlg.SelectedOk)
						{
							this.PartList[index].NumberOfItemsReturned = dlg.NumberOfItemsReturned;
						}
					}

					this.PartList[index].Selected = false;
				}
				else
				{
					//The item was unchecked for the last time, thus the ItemPart is desired. TRUE
					this.PartList[index].Selected = true;
				}

			}
			catch(Exception err)
			{
				MessageBox.Show(string.Format("{0} (184004): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}			
		}

		#endregion
		#region The Returncontrol panel

		/// <summary>
		/// Same before-change logic as the parts list: an old Checked state means the item is being
		/// unticked, and any other old state, Indeterminate included, counts as ticking.
		/// </summary>
		private void CheckedListBoxReturnControlItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			try
			{
				int index = e.Index;
				CheckState oldValue = e.CurrentValue;

				switch (oldValue)
				{
						//The item was checked for the last time, thus the Return Control is no longer desired. FALSE
					case CheckState.Checked:

						this.ReturnControlList[index].Selected = false;
						break;
					default:

						//The item was unchecked for the last time, thus the Return Control desired. TRUE
						this.ReturnControlList[index].Selected = true;
						break;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(string.Format("{0} (184005): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}			
		}

		#endregion

		#region State handling (previous, next, etc.)

		/// <summary>
		/// Moves back one step. From the return-control step it skips the parts step when the parts
		/// table is empty and lands on the dates step.
		/// </summary>
		private void ButtonPreviousClick(object sender, System.EventArgs e)
		{
			try
			{
				//Switch panels (optie 1)
				if(_state > 1)
				{
					_state--;

					if (_state == 2 && dataTableItemParts.Rows.Count == 0) _state = 1;

					ChangePanel();
				}

			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184006): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Advances one step, or finishes the dialog when already on the last step.
		/// </summary>
		private void ButtonNextClick(object sender, System.EventArgs e)
		{
			try
			{
				if (_state < 3)
				{
					//After state 1) Tests if the number of working days is zero
					if (_state == 1)
					{
						//calculation is performed relative to the end date
						long end_date = this.ReturnDate;

						//Calculates minimum end date
						int minimumPeriodInDays = (int)QuaraZo.NetHirePro.Helpers.ServerUtility.ConvertPeriodToDays(this.MinimumRentPeriodType, this.MinimumRentPeriodValue);
                        // The start day counts as day one, so a minimum of 3 days gives start plus
                        // 2 days, e.g. a start on the 10th gives the 12th. If the chosen return
                        // date is earlier, this minimum end date is used for the day count
                        // instead.
                        DateTime minimumEndDate = DateTime.FromFileTime(StartDate).AddDays(minimumPeriodInDays - 1);  //one day included

						if (minimumEndDate.ToFileTime() > this.ReturnDate) end_date = minimumEndDate.ToFileTime();

						// Days are counted from the start picker to the chosen or minimum end
						// date, with the working-day flag, non-payment days and opening hours
						// passed to the helper.
						int days = QuaraZo.NetHirePro.Helpers.ServerUtility.CalculatePeriodDays(StartDate, end_date, this.WorkingDaysFlag, this.FranchiseGiverNonPaymentDays, this.RenterOpeningHoursStandard, this.RenterOpeningHoursSpecial);
						
						// A count of zero or less asks the user to confirm. Answering No keeps the
						// dialog on the dates step with nothing changed.
						if (days <= 0)
						{
							if (MessageBox.Show(_myResourceManager.GetString("messageZeroDaysText"),_myResourceManager.GetString("messageZeroDaysTitle"),MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.No)
							{
								//The return operation was disapproved
								return;
							}
						}
					}

					// ChangePanel may skip further steps, or finish at once, when the lists are
					// empty.
					_state++;
					this.ChangePanel();
				}
				else
				{
                    // Finishing with the service box ticked opens a service message case for this
                    // item before the form closes. SelectedOk is set whatever that dialog returns.
                    if (ServiceFlag && checkBoxForService.Checked)
                    {
                        //Message case so the item gets on the Service list
                        QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail.FormMessageCaseDetail dlg = new QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail.FormMessageCaseDetail();

                        dlg.ElementId = 0;
                        dlg.CurrentLogonInfo = this.CurrentLogonInfo;
                        dlg.ItemObjectRentId = this.ItemObjectId;
                        dlg.ItemObjectRentNumber = this.ItemObjectNumber;
                        dlg.MessageCaseType = 0; //0 = service
                        dlg.ReadOnly = false;
                        dlg.FooterTitle = this.FooterTitle;

                        using (dlg)
                        {
                            dlg.ShowDialog();
                        }                        
                    }

					// Within this form SelectedOk only becomes true here, so closing the window
					// any other way leaves it false.
					this.SelectedOk = true;
					this.Close();
				}

			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184007): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}




		/// <summary>
		/// Maps _state to one visible panel and sets the Next caption, which reads Done on the last
		/// step that will actually be shown.
		/// </summary>
		private void ChangePanel()
		{
			try
			{
				switch (_state)
				{
					case 1:
						panelDates.Visible = true;
						panelItemPart.Visible = false;
						panelReturnControl.Visible = false;
						// Next reads Done only when both lists are empty, because Next then
						// finishes straight from the dates step.
						buttonNext.Text = dataTableItemParts.Rows.Count > 0 ? _myResourceManager.GetString("ButtonNext") : _myResourceManager.GetString(dataTableReturnControl.Rows.Count > 0 ? "ButtonNext" : "ButtonDone");
						this.buttonPrevious.Enabled = false;
						break;	

					case 2:
						if (this.dataTableItemParts.Rows.Count > 0)
						{
							panelDates.Visible = false;
							panelItemPart.Visible = true;
							panelReturnControl.Visible = false;
							buttonNext.Text = _myResourceManager.GetString(dataTableReturnControl.Rows.Count > 0 ? "ButtonNext" : "ButtonDone");

						}
						else if (this.dataTableReturnControl.Rows.Count > 0)
						{
							panelDates.Visible = false;
							panelItemPart.Visible = false;
							panelReturnControl.Visible = true;
							buttonNext.Text = _myResourceManager.GetString("ButtonDone");
							this.buttonPrevious.Enabled = true;
							// With no parts the state jumps to 3, so a later Previous goes back
							// through state 2 and, finding no parts, lands on the dates step.
							_state = 3;
						}
						else
						{
							// With neither parts nor return controls, the dialog finishes by
							// clicking Next on the last step, which runs the service and close
							// logic.
							_state = 3;
							this.buttonNext.PerformClick();
						}
						this.buttonPrevious.Enabled = true;
						break;
					case 3:
						if (this.dataTableReturnControl.Rows.Count > 0)
						{
							panelDates.Visible = false;
							panelItemPart.Visible = false;
							panelReturnControl.Visible = true;
							buttonNext.Text = _myResourceManager.GetString("ButtonDone");
                            this.buttonPrevious.Enabled = true;                      
						}
						else
						{
							_state = 3;
							this.buttonNext.PerformClick();
						}
						break;		
				}
			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184008): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion


		#region Additional dataset and interface handling

		/// <summary>
		/// Initializes the ItemPart entity list and clears the dataset
		/// </summary>
		/// <param name="numberOfEntries">Number of entries in the ItemPart list</param>
		public void InitializePartsList(int numberOfEntries)
		{
			// Replaces the array with default entries and empties the table. The caller then fills
			// PartList and calls UpdateDatasetParts.
			try
			{
				//Reinitialisation of the struct
				PartList = new PartElement[numberOfEntries];

				//Reset the dataset rows				
				this.dataTableItemParts.Clear();
			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184009): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}			
		}


		/// <summary>
		/// Rebuilds the table and the list box from PartList, so it must be called after PartList
		/// is filled. A PartList left null makes the loop throw, which ends in the error box.
		/// </summary>
		public void UpdateDatasetParts()
		{
			try
			{
				//Reset the dataset rows				
				this.dataTableItemParts.Clear();

				//Reset the viewlist
				this.checkedListBoxPart.Items.Clear();

				int index;
				for (index = 0;index < this.PartList.Length ;index ++)
				{
					DataRow dr = dataTableItemParts.NewRow();

					dr[0] = this.PartList[index].Id;
					dr[1] = this.PartList[index].Number;
					dr[2] = this.PartList[index].Title;
					dr[3] = this.PartList[index].NumberOfItems;
					dr[4] = this.PartList[index].Selected;
					dr[5] = this.PartList[index].NumberOfItemsReturned;

					dataTableItemParts.Rows.Add(dr);
					// The list text is title and count, e.g. a title Wheel with count 4 shows
					// "Wheel (4 stk.)".
					this.checkedListBoxPart.Items.Add(string.Format("{0} ({1} stk.)",dr[2],dr[3]),false);
					
					//Checked List Box

					if ((bool)dr[4] == true)
					{
						// SetItemChecked raises ItemCheck, whose else branch sets Selected to true
						// again, so the array and the list agree.
						checkedListBoxPart.SetItemChecked(index,true);
					}
				}
				// Marks the rebuilt rows as unchanged.
				this.dataTableItemParts.AcceptChanges();
			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184010): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Initializes the ReturnControl entity list and clears the dataset
		/// </summary>
		/// <param name="numberOfEntries">Number of entries in the ReturnControl list</param>
		public void InitializeReturnControlList(int numberOfEntries)
		{
			// Replaces the array with default entries and empties the table. The caller then fills
			// ReturnControlList and calls UpdateDatasetReturnControls.
			try
			{
				//Reinitialisation of the struct
				this.ReturnControlList = new ReturnControlElement[numberOfEntries];

				//Reset the dataset rows				
				this.dataTableReturnControl.Clear();
			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184011): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Updates the dataset with regards to the returncontrol requirements stated in the items rent rent or project location
		/// </summary>
		public void UpdateDatasetReturnControls()
		{
			// Rebuilds the return-control table and list box from ReturnControlList, in array
			// order, so list index and array index match.
			try
			{
				//Reset the dataset rows				
				this.dataTableReturnControl.Clear();

				//Reset the viewlist
				this.checkedListBoxReturnControl.Items.Clear();

				int index;
				for (index = 0;index < this.ReturnControlList.Length ;index ++)
				{
					DataRow dr = dataTableReturnControl.NewRow();

					dr[0] = this.ReturnControlList[index].Id;
					dr[1] = this.ReturnControlList[index].Number;
					dr[2] = this.ReturnControlList[index].Title;
					dr[3] = this.ReturnControlList[index].Selected;

					dataTableReturnControl.Rows.Add(dr);
					this.checkedListBoxReturnControl.Items.Add(string.Format("{0}, {1}",dr[1],dr[2]),false);

					
					//Checked List Box

					if ((bool)dr[3] == true)
					{
						// Raises ItemCheck, which sets the same Selected flag to true.
						this.checkedListBoxReturnControl.SetItemChecked(index,true);
					}
				}
				this.dataTableReturnControl.AcceptChanges();

			}
			catch(System.Exception err)
			{
				MessageBox.Show(string.Format("{0} (184012): '{1}'",GeneralResources.MessageErrorGeneralText,err.Message),GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderReturn));
			this.panelDates = new System.Windows.Forms.Panel();
            this.checkBoxForService = new System.Windows.Forms.CheckBox();
            this.labelForService = new System.Windows.Forms.Label();
			this.labelHints = new System.Windows.Forms.Label();
			this.labelUsageCounterUnit = new System.Windows.Forms.Label();
			this.textBoxUsageCounter = new System.Windows.Forms.TextBox();
			this.labelUsageCounter = new System.Windows.Forms.Label();
			this.textBoxNumberOfItems = new System.Windows.Forms.TextBox();
			this.labelNumberOfItems = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.labelStartDate = new System.Windows.Forms.Label();
			this.buttonPrevious = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.panelReturnControl = new System.Windows.Forms.Panel();
			this.labelReturnControlTitle = new System.Windows.Forms.Label();
			this.labelReturnControlHint = new System.Windows.Forms.Label();
			this.checkedListBoxReturnControl = new System.Windows.Forms.CheckedListBox();
			this.labelReturnControlHeader = new System.Windows.Forms.Label();
			this.panelItemPart = new System.Windows.Forms.Panel();
			this.labelItemPartTitle = new System.Windows.Forms.Label();
			this.labelItemPartHint = new System.Windows.Forms.Label();
			this.checkedListBoxPart = new System.Windows.Forms.CheckedListBox();
			this.labelItemPartHeader = new System.Windows.Forms.Label();
			this.dataTableItemParts = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataTableReturnControl = new System.Data.DataTable();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.panelDates.SuspendLayout();
			this.panelReturnControl.SuspendLayout();
			this.panelItemPart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataTableItemParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableReturnControl)).BeginInit();
			this.SuspendLayout();
			// 
			// panelDates
			// 
            this.panelDates.Controls.Add(this.checkBoxForService);
            this.panelDates.Controls.Add(this.labelForService);
			this.panelDates.Controls.Add(this.labelHints);
			this.panelDates.Controls.Add(this.labelUsageCounterUnit);
			this.panelDates.Controls.Add(this.textBoxUsageCounter);
			this.panelDates.Controls.Add(this.labelUsageCounter);
			this.panelDates.Controls.Add(this.textBoxNumberOfItems);
			this.panelDates.Controls.Add(this.labelNumberOfItems);
			this.panelDates.Controls.Add(this.labelTitle);
			this.panelDates.Controls.Add(this.dateTimePickerEndDate);
			this.panelDates.Controls.Add(this.dateTimePickerStartDate);
			this.panelDates.Controls.Add(this.labelEndDate);
			this.panelDates.Controls.Add(this.labelStartDate);
            this.panelDates.Location = new System.Drawing.Point(0, 8);
            this.panelDates.Name = "panelDates";
            this.panelDates.Size = new System.Drawing.Size(448, 312);
            this.panelDates.TabIndex = 0;

            // 
            // checkBoxForService
            // 
            this.checkBoxForService.AutoSize = true;
            this.checkBoxForService.Location = new System.Drawing.Point(160, 272);
            this.checkBoxForService.Name = "checkBoxForService";
            this.checkBoxForService.Size = new System.Drawing.Size(138, 17);
            this.checkBoxForService.TabIndex = 14;
            this.checkBoxForService.Text = "Ja, læg varen til service";
            this.checkBoxForService.UseVisualStyleBackColor = true;
            // 
            // labelForService
            // 
            this.labelForService.Location = new System.Drawing.Point(12, 272);
            this.labelForService.Name = "labelForService";
            this.labelForService.Size = new System.Drawing.Size(112, 16);
            this.labelForService.TabIndex = 13;
            this.labelForService.Text = "Læg vare til service:";

			// 
			// labelHints
			// 
			this.labelHints.Location = new System.Drawing.Point(157, 194);
			this.labelHints.Name = "labelHints";
			this.labelHints.Size = new System.Drawing.Size(235, 65);
			this.labelHints.TabIndex = 12;
			this.labelHints.Text = "(hints)";
			// 
			// labelUsageCounterUnit
			// 
			this.labelUsageCounterUnit.Location = new System.Drawing.Point(232, 156);
			this.labelUsageCounterUnit.Name = "labelUsageCounterUnit";
			this.labelUsageCounterUnit.Size = new System.Drawing.Size(160, 20);
			this.labelUsageCounterUnit.TabIndex = 11;
			this.labelUsageCounterUnit.Text = "(UsageUnit)";
			// 
			// textBoxUsageCounter
			// 
			this.textBoxUsageCounter.Location = new System.Drawing.Point(160, 152);
			this.textBoxUsageCounter.Name = "textBoxUsageCounter";
			this.textBoxUsageCounter.Size = new System.Drawing.Size(64, 20);
			this.textBoxUsageCounter.TabIndex = 10;
			// 
			// labelUsageCounter
			// 
			this.labelUsageCounter.Location = new System.Drawing.Point(7, 156);
			this.labelUsageCounter.Name = "labelUsageCounter";
			this.labelUsageCounter.Size = new System.Drawing.Size(160, 38);
			this.labelUsageCounter.TabIndex = 9;
			this.labelUsageCounter.Text = "Angiv forbrug ved returnering:";
			// 
			// textBoxNumberOfItems
			// 
			this.textBoxNumberOfItems.Location = new System.Drawing.Point(160, 120);
			this.textBoxNumberOfItems.Name = "textBoxNumberOfItems";
			this.textBoxNumberOfItems.Size = new System.Drawing.Size(64, 20);
			this.textBoxNumberOfItems.TabIndex = 2;
			this.textBoxNumberOfItems.TextChanged += new System.EventHandler(this.TextBoxNumberOfItemsTextChanged);
			// 
			// labelNumberOfItems
			// 
			this.labelNumberOfItems.Location = new System.Drawing.Point(8, 124);
			this.labelNumberOfItems.Name = "labelNumberOfItems";
			this.labelNumberOfItems.Size = new System.Drawing.Size(160, 32);
			this.labelNumberOfItems.TabIndex = 8;
			this.labelNumberOfItems.Text = "Angiv antal der er returneret:";
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitle.Location = new System.Drawing.Point(8, 16);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(424, 23);
			this.labelTitle.TabIndex = 7;
			this.labelTitle.Text = "Returnering af ";
			// 
			// dateTimePickerEndDate
			// 
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(160, 88);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(136, 20);
            this.dateTimePickerEndDate.TabIndex = 1;
            this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.DateTimePickerEndDateValueChanged);
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Enabled = false;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(160, 56);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(136, 20);
            this.dateTimePickerStartDate.TabIndex = 0;
            this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.DateTimePickerStartDateValueChanged);
            // 
            // labelEndDate
            // 
            this.labelEndDate.Location = new System.Drawing.Point(8, 92);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(112, 16);
            this.labelEndDate.TabIndex = 1;
            this.labelEndDate.Text = "Returmeldingsdato:";
            // 
            // labelStartDate
            // 
            this.labelStartDate.Location = new System.Drawing.Point(8, 60);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(112, 16);
            this.labelStartDate.TabIndex = 0;
            this.labelStartDate.Text = "Udlejningsdato:";
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonPrevious.Location = new System.Drawing.Point(240, 320);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(96, 23);
            this.buttonPrevious.TabIndex = 1;
            this.buttonPrevious.Text = "<< Forrige";
            this.buttonPrevious.Click += new System.EventHandler(this.ButtonPreviousClick);
            // 
            // buttonNext
            // 
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonNext.Location = new System.Drawing.Point(344, 320);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(96, 23);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Text = "Næste >>";
            this.buttonNext.Click += new System.EventHandler(this.ButtonNextClick);
            // 
            // panelReturnControl
            // 
            this.panelReturnControl.Controls.Add(this.labelReturnControlTitle);
            this.panelReturnControl.Controls.Add(this.labelReturnControlHint);
            this.panelReturnControl.Controls.Add(this.checkedListBoxReturnControl);
            this.panelReturnControl.Controls.Add(this.labelReturnControlHeader);
            this.panelReturnControl.Location = new System.Drawing.Point(0, 8);
            this.panelReturnControl.Name = "panelReturnControl";
            this.panelReturnControl.Size = new System.Drawing.Size(448, 312);
            this.panelReturnControl.TabIndex = 3;
            // 
            // labelReturnControlTitle
            // 
            this.labelReturnControlTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelReturnControlTitle.Location = new System.Drawing.Point(8, 8);
            this.labelReturnControlTitle.Name = "labelReturnControlTitle";
            this.labelReturnControlTitle.Size = new System.Drawing.Size(408, 16);
            this.labelReturnControlTitle.TabIndex = 3;
            this.labelReturnControlTitle.Text = "Returkontrol.";
            // 
            // labelReturnControlHint
            // 
            this.labelReturnControlHint.Location = new System.Drawing.Point(8, 288);
            this.labelReturnControlHint.Name = "labelReturnControlHint";
            this.labelReturnControlHint.Size = new System.Drawing.Size(432, 16);
            this.labelReturnControlHint.TabIndex = 2;
            this.labelReturnControlHint.Text = "Markér hvis en del skal faktures.";
            // 
            // checkedListBoxReturnControl
            // 
            this.checkedListBoxReturnControl.Location = new System.Drawing.Point(8, 48);
            this.checkedListBoxReturnControl.Name = "checkedListBoxReturnControl";
            this.checkedListBoxReturnControl.Size = new System.Drawing.Size(432, 229);
            this.checkedListBoxReturnControl.TabIndex = 1;
            this.checkedListBoxReturnControl.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxReturnControlItemCheck);
            // 
            // labelReturnControlHeader
            // 
            this.labelReturnControlHeader.Location = new System.Drawing.Point(8, 32);
            this.labelReturnControlHeader.Name = "labelReturnControlHeader";
            this.labelReturnControlHeader.Size = new System.Drawing.Size(408, 16);
            this.labelReturnControlHeader.TabIndex = 0;
            this.labelReturnControlHeader.Text = "Check følgende dele ved returnering:";
            // 
            // panelItemPart
            // 
            this.panelItemPart.Controls.Add(this.labelItemPartTitle);
            this.panelItemPart.Controls.Add(this.labelItemPartHint);
            this.panelItemPart.Controls.Add(this.checkedListBoxPart);
            this.panelItemPart.Controls.Add(this.labelItemPartHeader);
            this.panelItemPart.Location = new System.Drawing.Point(0, 8);
            this.panelItemPart.Name = "panelItemPart";
            this.panelItemPart.Size = new System.Drawing.Size(448, 312);
            this.panelItemPart.TabIndex = 4;
            // 
            // labelItemPartTitle
            // 
            this.labelItemPartTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelItemPartTitle.Location = new System.Drawing.Point(8, 8);
            this.labelItemPartTitle.Name = "labelItemPartTitle";
            this.labelItemPartTitle.Size = new System.Drawing.Size(176, 16);
            this.labelItemPartTitle.TabIndex = 3;
            this.labelItemPartTitle.Text = "Stykliste.";
            // 
            // labelItemPartHint
            // 
            this.labelItemPartHint.Location = new System.Drawing.Point(8, 288);
            this.labelItemPartHint.Name = "labelItemPartHint";
            this.labelItemPartHint.Size = new System.Drawing.Size(432, 16);
            this.labelItemPartHint.TabIndex = 2;
            this.labelItemPartHint.Text = "Fjern markering hvis noget mangler.";
            // 
            // checkedListBoxPart
            // 
            this.checkedListBoxPart.Location = new System.Drawing.Point(8, 48);
            this.checkedListBoxPart.Name = "checkedListBoxPart";
            this.checkedListBoxPart.Size = new System.Drawing.Size(432, 229);
            this.checkedListBoxPart.TabIndex = 1;
            this.checkedListBoxPart.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxPartItemCheck);
            // 
            // labelItemPartHeader
            // 
            this.labelItemPartHeader.Location = new System.Drawing.Point(8, 32);
            this.labelItemPartHeader.Name = "labelItemPartHeader";
            this.labelItemPartHeader.Size = new System.Drawing.Size(432, 16);
            this.labelItemPartHeader.TabIndex = 0;
            this.labelItemPartHeader.Text = "Check at følgende er returneret:";
            // 
            // dataTableItemParts
            // 
            this.dataTableItemParts.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTableItemParts.TableName = "TableItemParts";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Number";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Title";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "NumberOf";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Selected";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "NumberOfReturned";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataTableReturnControl
            // 
            this.dataTableReturnControl.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dataTableReturnControl.TableName = "TableReturnControl";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Id";
            this.dataColumn5.DataType = typeof(long);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Number";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Title";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Selected";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // FormOrderReturn
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(450, 352);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.panelDates);
            this.Controls.Add(this.panelItemPart);
            this.Controls.Add(this.panelReturnControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - Returnering af ";
            this.Load += new System.EventHandler(this.FormOrderReturnLoad);
            this.panelDates.ResumeLayout(false);
            this.panelDates.PerformLayout();
            this.panelReturnControl.ResumeLayout(false);
            this.panelItemPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTableItemParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableReturnControl)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		

		#region Properties
		/// <summary>
		/// Passed on unchanged to the service case dialog.
		/// </summary>
		public string FooterTitle { get; set; }
		public bool SelectedOk { get; set; }

		public int ItemObjectType { get; set; }
		public long ItemObjectId { get; set; }
		public String ItemObjectNumber { get; set; }
		public String ItemObjectTitle { get; set; }
		/// <summary>
		/// The setter stores the original count, but the getter parses the count box in the current
		/// culture. It is only valid after the load handler has filled the box, since an empty box
		/// does not parse.
		/// </summary>
		public Decimal NumberOfItems {
			get { return System.Convert.ToDecimal(this.textBoxNumberOfItems.Text); }
			set { _originalNumberOfItems = value; }
		}
		public bool ReturnedRequestFlag { get; set; }
		public long ReturnedRequestTimeStamp { get; set; }

		/// <summary>
		/// The setter feeds the load handler. The getter returns the start picker's date as a file
		/// time, i.e. local midnight of the start day.
		/// </summary>
		public long StartDate {
			get { return dateTimePickerStartDate.Value.ToFileTime() ; }
			set { _startDate = value; }
		}
		/// <summary>
		/// Same split as StartDate: the setter supplies the proposed date, and the getter returns
		/// the picker's date after clamping and user edits.
		/// </summary>
		public long ReturnDate {
			get { return dateTimePickerEndDate.Value.ToFileTime(); }
			set { _returnDate = value; }
		}

		public bool UsageCounterFlag { get; set; }
		public int UsageStartOrderLineCounter { get; set; }
		public String UsageCounterUnit { get; set; }
		/// <summary>
		/// The setter gives the value shown at load. The getter parses the usage box, which only
		/// holds a number when UsageCounterFlag was set.
		/// </summary>
		public Decimal UsageCounter {
			get { return System.Convert.ToDecimal(this.textBoxUsageCounter.Text); }
			set { _usageCounter = value; }
		}
		public Decimal UsageCounterOriginal { get; set; }
		/// <summary>
		/// Disables the three panels but not Previous and Next, so the steps can still be browsed.
		/// </summary>
		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				_readOnly = value;
				
				this.panelDates.Enabled = !value;
				this.panelItemPart.Enabled = !value;
				this.panelReturnControl.Enabled = !value;
			}
		}
		public QuaraZo.NetHirePro.Helpers.LogonInfo CurrentLogonInfo { get; set; }
        public bool ServiceFlag { get; set; }

		#region Initial rent period configuration data

		/// <summary>
		/// Type and value are handed to the period helper in the Next handler. The constructor sets
		/// both to -1.
		/// </summary>
		public int MinimumRentPeriodType { get; set; }
		public int MinimumRentPeriodValue { get; set; }
		public bool WorkingDaysFlag { get; set; }
		/// <summary>
		/// These calendar inputs are passed unchanged to the day count in the Next handler.
		/// </summary>
		public QuaraZo.NetHirePro.WebReferenceNetHire.FranchiseGiverNonPaymentDay[] FranchiseGiverNonPaymentDays { get; set; }
		public QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursStandard RenterOpeningHoursStandard { get; set; }
		public QuaraZo.NetHirePro.WebReferenceNetHire.OpeningHoursSpecial[] RenterOpeningHoursSpecial { get; set; }
		#endregion
		#endregion
    }
}
