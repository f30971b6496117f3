/*
 * Shows the parts list of one order item as checked entries, returns the user's choices through
 * the public PartList array, and lets the user append a sale item as a new part. A caller sizes
 * PartList with InitializePartsList, fills it, and calls UpdateDatasetParts so that list item i
 * matches PartList[i]. The caller also sets CurrentLogonInfo, GeneralResources and the titles
 * before showing the form. The add button opens the add-item dialog, fetches the chosen sale item
 * through CurrentLogonInfo.WsItem, and appends it to the table, the array and the list, keeping
 * the indexes aligned. OK copies each check state into PartList[i].Selected and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;


namespace QuaraZo.NetHirePro.Forms.Orders.OrderItemParts
{
	public class FormOrderItemParts : Form
	{
		private System.ComponentModel.Container	components;
		
		private System.Windows.Forms.CheckedListBox	checkedListBoxPart;
		private System.Windows.Forms.Button			buttonOk;
		private System.Windows.Forms.Label			labelTitle2;
		private System.Windows.Forms.Label			labelTitle;
        private DataTable dataTableItemParts;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private Button buttonNewItem;

		// GLOBAL structure
        public struct PartElement
		{
			public long Id;
			public string Number;
			public string Title;
			/// <summary>
			/// InitializePartsList sets this to 1 for each entry, and the add button sets it to 1
			/// for each part it appends.
			/// </summary>
			public int NumberOf;
			/// <summary>
			/// Read by UpdateDatasetParts for the initial check and overwritten with the final
			/// check state on OK.
			/// </summary>
			public bool Selected;
		}

		/// <summary>
		/// Replaced by a new, larger array whenever a part is added, so callers must read it from
		/// the form after it closes rather than keep an earlier reference.
		/// </summary>
		public PartElement[] PartList;


		/// <summary>
		/// LOCAL variables
		/// </summary>
		private ResourceManager _myResourceManager;
		/// <summary>
		/// Set by the caller before showing the form; it supplies the OK text and the error box
		/// title and text used in every catch block.
		/// </summary>
		public LogonInfo.GeneralResourcesStruct GeneralResources;
		private bool _readOnly;


		#region ===================================================================================== CONSTRUCTOR

		/// <summary>
		/// Constructor.
		/// </summary>
		public FormOrderItemParts()
		{
			// Setup
			CurrentLogonInfo       = new LogonInfo();
			Title                  = "";
			SelectedOk             = false;

			InitializeComponent();
		}
		#endregion

		
		#region ===================================================================================== DISPOSE

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		
		#region ===================================================================================== Windows
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderItemParts));
			this.checkedListBoxPart = new System.Windows.Forms.CheckedListBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelTitle2 = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
            this.dataTableItemParts = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.buttonNewItem = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableItemParts)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBoxPart
            // 
            this.checkedListBoxPart.CheckOnClick = true;
            this.checkedListBoxPart.Location = new System.Drawing.Point(8, 40);
            this.checkedListBoxPart.Name = "checkedListBoxPart";
            this.checkedListBoxPart.Size = new System.Drawing.Size(432, 274);
            this.checkedListBoxPart.TabIndex = 0;
            this.checkedListBoxPart.SelectedIndexChanged += new System.EventHandler(this.CheckedListBoxPartSelectedIndexChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOk.Location = new System.Drawing.Point(344, 320);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // labelTitle2
            // 
            this.labelTitle2.Location = new System.Drawing.Point(8, 16);
            this.labelTitle2.Name = "labelTitle2";
            this.labelTitle2.Size = new System.Drawing.Size(100, 23);
            this.labelTitle2.TabIndex = 2;
            this.labelTitle2.Text = "Stykliste for vare:";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(128, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(312, 23);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "(varenr og navn)";
            // 
            // dataTableItemParts
            // 
            this.dataTableItemParts.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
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
            this.dataColumn4.ColumnName = "Selected";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "NumberOf";
            this.dataColumn5.DataType = typeof(int);
            // 
            // buttonNewItem
            // 
            this.buttonNewItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonNewItem.Location = new System.Drawing.Point(8, 320);
            this.buttonNewItem.Name = "buttonNewItem";
            this.buttonNewItem.Size = new System.Drawing.Size(152, 23);
            this.buttonNewItem.TabIndex = 1;
            this.buttonNewItem.Text = "Tilføj ny vare til styklisten";
            this.buttonNewItem.Click += new System.EventHandler(this.ButtonNewItemClick);
            // 
            // FormOrderItemParts
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(450, 352);
            this.Controls.Add(this.buttonNewItem);
            this.Controls.Add(this.checkedListBoxPart);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelTitle2);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderItemParts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - Stykliste";
            this.Load += new System.EventHandler(this.FormOrderItemPartsLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dataTableItemParts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		
		#region ===================================================================================== EVENTS

		private void FormOrderItemPartsLoad(object sender, EventArgs e)
		{
			try
			{
				// Created in Load rather than in the constructor, so its texts, including the
				// sale-only message used by the add button, are available only once Load has run.
				_myResourceManager         = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderItemParts).Assembly);

				Text                       = _myResourceManager.GetString("DialogTitle");
				labelTitle2.Text           = _myResourceManager.GetString("LabelTitle");
				buttonNewItem.Text         = _myResourceManager.GetString("LabelButtonNewTitle");
				buttonOk.Text              = GeneralResources.ButtonOkText;
				labelTitle.Text            = Title;
			}
			catch(Exception eLoad)
			{
                MessageBox.Show(
                    String.Format("{0} (150001): '{1}'", GeneralResources.MessageErrorGeneralText, eLoad.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
				// Shows the error box, then closes the dialog because Load failed.
				Close(); // Failed to initialized the dialog !!!
			}

		}


		/// <summary>
		/// Checks follow CheckOnClick alone; unlike the accessories dialog, no entry is forced on
		/// or off.
		/// </summary>
		private void CheckedListBoxPartSelectedIndexChanged(object sender, EventArgs e)
		{

		}


		private void ButtonNewItemClick(object sender, EventArgs e)
		{
			try
			{
                // Limits the add-item dialog to sale items. The period start is the current time
                // passed through ClientUtility.TimeStampStripToDayStart, and the end is 30 days
                // from now, both as Windows file times.
                using (Orders.OrderAddItem.FormOrderAddItem formOrderAddItem = new Orders.OrderAddItem.FormOrderAddItem
                {
                    CurrentLogonInfo = CurrentLogonInfo,
                    SelectItemRentFlag = false,
                    SelectItemSaleFlag = true,
                    PeriodStart = ClientUtility.TimeStampStripToDayStart(System.DateTime.Now.ToFileTime()),
                    PeriodStartTimeStamp = ClientUtility.TimeStampStripToDayStart(System.DateTime.Now.ToFileTime()),
                    PeriodEndTimeStamp = System.DateTime.Now.AddDays(30).ToFileTime(),
                    FooterTitle = FooterTitle
                })
                {
                    // ShowDialog blocks until the dialog closes, so the selected id and type are
                    // read only after the user is done.
                    formOrderAddItem.ShowDialog();
                    long selectedItemId            = formOrderAddItem.SelectedItemId;
                    // Converts the dialog's type to the server enum by its numeric value.
                    QuaraZo.NetHirePro.Enums.Server.EnumItemTypes selectedItemType = (QuaraZo.NetHirePro.Enums.Server.EnumItemTypes)formOrderAddItem.SelectedItemType;

                    // Only a positive id leads to any change; otherwise the parts list stays as it
                    // was.
                    if(selectedItemId > 0)
                    {
                        // Parts must be sale items; any other type only shows the message and adds
                        // nothing.
                        if(selectedItemType != QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale)
                        {
                            MessageBox.Show(_myResourceManager.GetString("messageItemSaleOnly"));
                        }
                        else
                        {
                            // Add element to PartList !!! 
                            ItemObjectSale itemObjectSale = CurrentLogonInfo.WsItem.GetItemObjectSale(selectedItemId, false, -1, CurrentLogonInfo.UniqueHandle);
                            // The new row goes into the table first, and then the array and list
                            // are extended to match.
                            DataRow dataRow = dataTableItemParts.NewRow();
                            dataRow[0] = itemObjectSale.ElementId;
                            dataRow[1] = itemObjectSale.ElementNumber;
                            dataRow[2] = itemObjectSale.Title;
                            dataRow[3] = true;
                            dataTableItemParts.Rows.Add(dataRow);
                            dataTableItemParts.AcceptChanges();

                            // Grows the array by one. With 3 parts, a 4-element temporary array
                            // gets copies of entries 0 to 2 plus the new part at index 3, and
                            // PartList is then reallocated to 4 and filled from it.
                            int numberOfElements = PartList.Length+1;
                            PartElement[] partListTemp = new PartElement[numberOfElements];

                            for(int i=0; i<PartList.Length; i++)
                            {
                                partListTemp[i].Id       = PartList[i].Id;
                                partListTemp[i].Number   = PartList[i].Number;
                                partListTemp[i].Title    = PartList[i].Title;
                                partListTemp[i].NumberOf = PartList[i].NumberOf;
                                partListTemp[i].Selected = PartList[i].Selected;
                            }

                            partListTemp[PartList.Length].Id       = itemObjectSale.ElementId;
                            partListTemp[PartList.Length].Number   = itemObjectSale.ElementNumber;
                            partListTemp[PartList.Length].Title    = itemObjectSale.Title;
                            // A new part starts with a count of 1 and checked, matching the
                            // checked list item added below.
                            partListTemp[PartList.Length].NumberOf = 1;
                            partListTemp[PartList.Length].Selected = true;

                            PartList = new PartElement[numberOfElements];

                            for(int i=0; i<partListTemp.Length; i++)
                            {
                                PartList[i].Id       = partListTemp[i].Id;
                                PartList[i].Number   = partListTemp[i].Number;
                                PartList[i].Title    = partListTemp[i].Title;
                                PartList[i].NumberOf = partListTemp[i].NumberOf;
                                PartList[i].Selected = partListTemp[i].Selected;
                            }

                            // Appended last, so its index equals the new part's index in PartList
                            // and OK writes its state to the right element.
                            checkedListBoxPart.Items.Add(dataRow[2], true);
                        }
                    }
                }
			}
			catch(Exception eNewItem)
			{
                MessageBox.Show(
                    String.Format("{0} (150003): '{1}'", GeneralResources.MessageErrorGeneralText, eNewItem.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
				// Any failure while adding, including the web service call, shows the error box
				// and closes the whole dialog.
				Close(); // Failed to initialized the dialog !!!
			}

		}


		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
			
                // Relies on the list box holding exactly one item per PartList entry in the same
                // order, which both UpdateDatasetParts and the add button maintain.
                for (int i = 0; i < PartList.Length; i++)
                {
                    PartList[i].Selected = checkedListBoxPart.GetItemChecked(i);
                }

                // In read-only mode the selections are still written back, but SelectedOk stays
                // false.
                SelectedOk = !ReadOnly;

                Close();
			}
			catch(Exception eOk)
			{
                MessageBox.Show(
                    String.Format("{0} (150004): '{1}'", GeneralResources.MessageErrorGeneralText, eOk.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}
		#endregion

		
		#region ===================================================================================== PUBLIC
		/// <summary>
		/// Initializes the intire list of stocklist objects.
		/// </summary>
		public void InitializePartsList(int numberOfEntries)
		{
			try
			{
				// Entries start with Id 0, null strings and Selected false, but each NumberOf is
				// set to 1.
				PartList = new PartElement[numberOfEntries];
				for(int i=0; i<numberOfEntries; i++)
					PartList[i].NumberOf = 1;

				dataTableItemParts.Clear();
			}
			catch(Exception eInitializeList)
			{
                MessageBox.Show(
                    String.Format("{0} (150005): '{1}'", GeneralResources.MessageErrorGeneralText, eInitializeList.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Rebuilds from PartList, clearing the table and list first so that list index i matches
		/// PartList[i]; each list item shows only the title.
		/// </summary>
		public void UpdateDatasetParts()
		{
			try
			{
				dataTableItemParts.Clear();
				checkedListBoxPart.Items.Clear();

				for(int i=0; i<PartList.Length; i++)
				{
					DataRow dataRow = dataTableItemParts.NewRow();
					dataRow[0] = PartList[i].Id;
					dataRow[1] = PartList[i].Number;
					dataRow[2] = PartList[i].Title;
					dataRow[3] = PartList[i].Selected;
					dataRow[4] = PartList[i].NumberOf;
					dataTableItemParts.Rows.Add(dataRow);
					checkedListBoxPart.Items.Add(dataRow[2], false);

					// Items are added unchecked and then checked by index, which equals the loop
					// index because the list was cleared first.
					if((bool)dataRow[3])
						checkedListBoxPart.SetItemChecked(i, true);
				}
				dataTableItemParts.AcceptChanges();
			}
			catch(Exception eUpdateDataset)
			{
                MessageBox.Show(
                    String.Format("{0} (150006): '{1}'", GeneralResources.MessageErrorGeneralText, eUpdateDataset.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}
		#endregion


		#region ===================================================================================== PROPERTIES

		/// <summary>
		/// Passed on to the add-item dialog as its FooterTitle.
		/// </summary>
		public string FooterTitle { get; set; }

		public bool SelectedOk { get; set; }

		public string Title { get; set; }

		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				_readOnly = value;
				// Disables only the list; the add button stays enabled.
				checkedListBoxPart.Enabled = !value;
			}
		}

		/// <summary>
		/// The constructor gives this a new LogonInfo. The add-item dialog and the
		/// GetItemObjectSale call both use whatever instance is set when the button is clicked.
		/// </summary>
		public LogonInfo CurrentLogonInfo { get; set; }
		#endregion
	}
}
