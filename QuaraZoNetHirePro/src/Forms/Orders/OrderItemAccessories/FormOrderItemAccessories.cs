/*
 * Shows a checked list of accessories for one order item and returns the user's choices through
 * the public AccessoryList array. A caller sizes the array with InitializeAccessoryList, fills
 * each element, then calls UpdateDatasetAccessories, which rebuilds dataTableAccessories and the
 * list box so that row i, list item i and AccessoryList[i] describe the same accessory. While the
 * dialog is open, the selection handler re-applies the optional, availability and distributed
 * rules after each click. Pressing OK copies every check state back into AccessoryList[i].Selected
 * and closes, and SelectedOk tells the caller whether to apply the result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using QuaraZo.NetHirePro.Helpers;


namespace QuaraZo.NetHirePro.Forms.Orders.OrderItemAccessories
{
	public class FormOrderItemAccessories : Form
	{
		private System.ComponentModel.Container		components;
		
		private System.Windows.Forms.CheckedListBox	checkedListBoxAccessory;
		private System.Windows.Forms.Button			buttonOk;
		private System.Windows.Forms.Label			labelTitle2;
		private System.Windows.Forms.Label			labelTitle;
        private DataTable dataTableAccessories;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
		private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private Label labelRemark;

		// GLOBAL structure
		public struct AccessoryElement
		{
			public long             Id;
			public string           Number;
			public string           Title;
            public WebReferenceItem.EnumItemTypes Type;
			/// <summary>
			/// When false, the selection handler checks the item again, so it cannot be left
			/// unchecked.
			/// </summary>
			public bool             OptionalFlag;
			public int              NumberOf;
			/// <summary>
			/// Serves as both input and output: UpdateDatasetAccessories reads it for the initial
			/// check, and ButtonOkClick overwrites it with the final state.
			/// </summary>
			public bool             Selected;
			/// <summary>
			/// When false, the item is listed with the not-available message and the selection
			/// handler unchecks it.
			/// </summary>
			public bool             IsAvailableFlag;
		}

		/// <summary>
		/// Must be sized and filled before UpdateDatasetAccessories runs and before the form is
		/// shown, because the Load, selection and OK handlers all index it by list position.
		/// </summary>
		public AccessoryElement[] AccessoryList;


		/// <summary>
		/// LOCAL variables
		/// </summary>
		private readonly ResourceManager _myResourceManager;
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
		public FormOrderItemAccessories()
		{
			// Setup
			DistributedFlag = false;
			Title           = "";
			SelectedOk      = false;

			InitializeComponent();

			// The base name is the full type name plus "Strings", so localized texts come from a
			// resource set named after this form in the same assembly.
			_myResourceManager = new ResourceManager(GetType().FullName + "Strings", typeof(FormOrderItemAccessories).Assembly);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderItemAccessories));
			this.checkedListBoxAccessory = new System.Windows.Forms.CheckedListBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelTitle2 = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
            this.dataTableAccessories = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.labelRemark = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAccessories)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBoxAccessory
            // 
            this.checkedListBoxAccessory.CheckOnClick = true;
            this.checkedListBoxAccessory.Location = new System.Drawing.Point(8, 40);
            this.checkedListBoxAccessory.Name = "checkedListBoxAccessory";
            this.checkedListBoxAccessory.Size = new System.Drawing.Size(432, 274);
            this.checkedListBoxAccessory.TabIndex = 0;
            this.checkedListBoxAccessory.SelectedIndexChanged += new System.EventHandler(this.CheckedListBoxAccessorySelectedIndexChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOk.Location = new System.Drawing.Point(344, 328);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // labelTitle2
            // 
            this.labelTitle2.Location = new System.Drawing.Point(8, 16);
            this.labelTitle2.Name = "labelTitle2";
            this.labelTitle2.Size = new System.Drawing.Size(120, 23);
            this.labelTitle2.TabIndex = 2;
            this.labelTitle2.Text = "Vælg tilbehør for vare: ";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(128, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(312, 23);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "(varenr og navn)";
            // 
            // dataTableAccessories
            // 
            this.dataTableAccessories.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dataTableAccessories.TableName = "TableAccessories";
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
            this.dataColumn4.ColumnName = "OptionalFlag";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Selected";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "IsAvailableFlag";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Type";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "NumberOf";
            this.dataColumn8.DataType = typeof(int);
            // 
            // labelRemark
            // 
            this.labelRemark.Location = new System.Drawing.Point(8, 320);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(328, 32);
            this.labelRemark.TabIndex = 4;
            this.labelRemark.Text = "(remark)";
            // 
            // FormOrderItemAccessories
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(450, 360);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.checkedListBoxAccessory);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelTitle2);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderItemAccessories";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - Tilbehør";
            this.Load += new System.EventHandler(this.FormOrderItemAccessoriesLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAccessories)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		
		#region ===================================================================================== EVENTS

		/// <summary>
		/// Replaces the designer texts with localized ones and shows the remark only for a
		/// distributed item that has at least one accessory. Any exception here shows the error box
		/// and closes the dialog.
		/// </summary>
		private void FormOrderItemAccessoriesLoad(object sender, EventArgs e)
		{
			try
			{
				Text                       = _myResourceManager.GetString("DialogTitle");
				labelTitle2.Text           = _myResourceManager.GetString("LabelTitle");
				buttonOk.Text              = GeneralResources.ButtonOkText;
				labelTitle.Text            = Title;
				checkedListBoxAccessory.CheckOnClick = true;

				labelRemark.Visible        = false;
				// The && short-circuits, so AccessoryList is read only when DistributedFlag is
				// set.
				if(DistributedFlag && AccessoryList.Length > 0)
				{
					labelRemark.Text = _myResourceManager.GetString("messageItemDistributed");
					labelRemark.Visible = true;
				}
			}
			catch(Exception eLoad)
			{
                MessageBox.Show(
                    String.Format("{0} (149001): '{1}'", GeneralResources.MessageErrorGeneralText, eLoad.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
				Close(); // Failed to initialized the dialog !!!
			}

		}


		/// <summary>
		/// Runs after each click and applies the rules in order, so the last matching rule wins. An
		/// item with OptionalFlag false and IsAvailableFlag false ends up unchecked. If
		/// DistributedFlag is set and the item's Selected was true, it ends up checked.
		/// </summary>
		private void CheckedListBoxAccessorySelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int index = checkedListBoxAccessory.SelectedIndex;
				// Rows and list items are built in the same order, so the list index picks the
				// matching row.
				DataRow dataRow = dataTableAccessories.Rows[index];
				// CheckOnClick is true from both the designer and Load, so a click already toggles
				// the box; this branch toggles it by hand only if that setting is off.
				if (!checkedListBoxAccessory.CheckOnClick)
					checkedListBoxAccessory.SetItemChecked(index, !checkedListBoxAccessory.GetItemChecked(index));
				// Not optional !
                if (!(bool)dataRow[3])
					checkedListBoxAccessory.SetItemChecked(index, true);
				
                // Column 5 is IsAvailableFlag, and this check runs after the optional one, so an
                // unavailable item is unchecked even when it is not optional.
                if (!(bool)dataRow[5])
					checkedListBoxAccessory.SetItemChecked(index, false);

                // Selected still holds its value from before the dialog opened, because only OK
                // overwrites it, so a distributed item's earlier selections cannot be removed.
                if (DistributedFlag && AccessoryList[index].Selected)
					checkedListBoxAccessory.SetItemChecked(index, true);
			}
			catch(Exception eSelectedIndexChanged)
			{
                MessageBox.Show(
                    String.Format("{0} (149002): '{1}'", GeneralResources.MessageErrorGeneralText, eSelectedIndexChanged.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}


		private void ButtonOkClick(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Relies on the list box having one item per AccessoryList entry in the same
				// order, as UpdateDatasetAccessories builds it.
				for(int i=0; i<AccessoryList.Length; i++)
				{
					AccessoryList[i].Selected = checkedListBoxAccessory.GetItemChecked(i);
				}
				// In read-only mode the selections are still written back, but SelectedOk stays
				// false.
				SelectedOk = !ReadOnly;
				Close();
			}
			catch(Exception eOk)
			{
                MessageBox.Show(
                    String.Format("{0} (149003): '{1}'", GeneralResources.MessageErrorGeneralText, eOk.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}
		#endregion


		#region ===================================================================================== PUBLIC
		/// <summary>
		/// Initializes the intire list of accessory objects.
		/// </summary>
		public void InitializeAccessoryList(int numberOfEntries)
		{
			try
			{
				// Elements start at their defaults: Id 0, null strings, every flag false and
				// NumberOf 0.
				AccessoryList = new AccessoryElement[numberOfEntries];
				dataTableAccessories.Clear();
			}
			catch(Exception eInitializeList)
			{
                MessageBox.Show(
                    String.Format("{0} (149004): '{1}'", GeneralResources.MessageErrorGeneralText, eInitializeList.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Clears both the table and the list first, so indexes restart at zero and match the
		/// array.
		/// </summary>
		public void UpdateDatasetAccessories()
		{
			try
			{
				dataTableAccessories.Clear();
				checkedListBoxAccessory.Items.Clear();

				for(int i=0; i<AccessoryList.Length; i++)
				{
					string typeString = "";
                    // Any type other than Sale gets the rent text.
                    typeString = _myResourceManager.GetString(AccessoryList[i].Type != WebReferenceItem.EnumItemTypes.Sale ? "ItemRentTitle" : "ItemSaleTitle");
					DataRow dataRow = dataTableAccessories.NewRow();
					dataRow[0] = AccessoryList[i].Id;
					dataRow[1] = AccessoryList[i].Number;

					// For Title "Cable": an available item shows "Cable (type text)", and an
					// unavailable one shows "Cable, (type text) " followed by the not-available
					// message.
					if(AccessoryList[i].IsAvailableFlag)
						dataRow[2] = $"{AccessoryList[i].Title} ({typeString})";
					else
						dataRow[2] = $"{AccessoryList[i].Title}, ({typeString}) {_myResourceManager.GetString("messageNotAvailable")}";

					dataRow[3] = AccessoryList[i].OptionalFlag;
					dataRow[4] = AccessoryList[i].Selected;
					dataRow[5] = AccessoryList[i].IsAvailableFlag;
					dataRow[6] = AccessoryList[i].Type;
					dataRow[7] = AccessoryList[i].NumberOf;
					dataTableAccessories.Rows.Add(dataRow);
					// The item is added unchecked and then checked by index; i is that item's
					// index only because the list was cleared above.
					checkedListBoxAccessory.Items.Add($"{dataRow[1]}, {dataRow[2]}", false);

					if((bool)dataRow[4])
						checkedListBoxAccessory.SetItemChecked(i, true);
				}
				// Marks every added row as unchanged.
				dataTableAccessories.AcceptChanges();
			}
			catch(Exception eUpdateDataset)
			{
                MessageBox.Show(
                    String.Format("{0} (149005): '{1}'", GeneralResources.MessageErrorGeneralText, eUpdateDataset.Message),
                    GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
			}
		}
		#endregion


		#region ===================================================================================== PROPERTIES
		public bool SelectedOk { get; set; }

		public string Title { get; set; }

		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				_readOnly = value;
				// Disables the list so no check can change.
				checkedListBoxAccessory.Enabled = !value;
			}
		}

		/// <summary>
		/// When true, Load shows the distributed remark and the selection handler keeps earlier
		/// selections checked.
		/// </summary>
		public bool DistributedFlag { get; set; }
		#endregion
	}
}
