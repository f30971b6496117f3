/*
 * Lets a renter choose a replacement rental item object and hands its id back to the caller. The
 * caller fills the public Item fields and the two period timestamps, then shows the form; Load
 * builds one tab of controls from those values and closes the form at once for any partner type
 * other than Renter. The user can pick in one of four ways: an exact lookup through the web
 * service from the number text box, or a FormOrderAddItem sub-dialog preset to the current item
 * master, the item group, or no filter. A successful pick writes NewItemObjectId, sets
 * SelectedOkFlag and closes; Cancel clears SelectedOkFlag, so the caller should read
 * NewItemObjectId only when SelectedOkFlag is true.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Helpers;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Orders.DialogOrderReplaceItem
{
	//##################################################################################################################
	public class FormDialogOrderReplaceItem : FormBase
	{
		/// <summary>
		/// Caller-supplied description of the item being replaced. BuildForm reads the object
		/// number and title for the header, the master number and title and the group title for the
		/// row labels; the master number and group id also preset the sub-dialog searches.
		/// </summary>
		public String ItemObjectNumber = "";
		public String ItemObjectTitle = "";
		public long ItemObjectId = 0;
		public long ItemMasterId = 0;
		public String ItemMasterNumber = "";
		public String ItemMasterTitle = "";
		public long ItemGroupId = 0;
		public String ItemGroupNumber = "";
		public String ItemGroupTitle = "";
		/// <summary>
		/// Rental period handed unchanged to the web service lookup and to every FormOrderAddItem,
		/// so candidates are searched for this period.
		/// </summary>
		public long PeriodStartTimeStamp;
		public long PeriodEndTimeStamp;
		/// <summary>
		/// Result of the dialog; it stays 0 until one of the pick routes succeeds.
		/// </summary>
		public long NewItemObjectId = 0;

		private System.Windows.Forms.Label labelNumber;
		private System.Windows.Forms.Label labelItemGroup;
		private System.Windows.Forms.Label labelItemMaster;
		private System.Windows.Forms.Label labelItemGroupTitle;
		private System.Windows.Forms.Label labelItemMasterTitle;
		private System.Windows.Forms.Label labelItemSearch;
		private System.Windows.Forms.TextBox textBoxNumber;
		private System.Windows.Forms.Button buttonNumber;
		private System.Windows.Forms.Button buttonItemSearch;
		private System.Windows.Forms.Button buttonItemGroup;
		private System.Windows.Forms.Button buttonItemMaster;
		private System.ComponentModel.IContainer components;

		#region Common Methods

		//-----------------------------------------------------------------------------------------
		public FormDialogOrderReplaceItem()
		{
			// Only wires the OK, Cancel and Help buttons and the Load handler; the item controls
			// are created later in BuildForm, because their texts depend on fields the caller sets
			// after construction.
			InitializeComponent();
		}

		#endregion

		#region Event Methods

		//-----------------------------------------------------------------------------------------
		private void FormDialogOrderReplaceItem_Load(object sender, EventArgs e)
		{
			try
			{
				// Runs before BuildForm, which takes every caption from LocalResourceManager.
				this.SetResources();

				this.Cursor = Cursors.WaitCursor;
				// Layout is suspended and the form hidden while controls are added. Both the end
				// of the try block and the catch restore layout, visibility and the default
				// cursor, so a failure never leaves a hidden form or a wait cursor.
				this.SuspendLayout();
				this.Visible = false;

				this.CloseOnlyFlag = true;
				this.BuildForm();

				this.UpdateForm();
				// With no accept button, Enter in the number box is not consumed by a default
				// button; textBoxNumber_KeyDown handles Enter as a lookup instead.
				this.AcceptButton = null;

				this.CurrentLanguageId = this.CurrentLogonInfo.Language.ElementId; 

				// Starts as "no selection", so closing by any route other than a successful pick
				// reports nothing chosen.
				this.SelectedOkFlag = false;

				// alway close form if not a renter
				if (this.CurrentLogonInfo.BusinessPartnerType != EnumBusinessPartnerTypes.Renter)
				{
					// Close does not stop this method; the remaining lines still run and focus the
					// text box before the form goes away.
					this.Close();
				}

				this.LoadingFinished = true;

				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;

				// Focus goes to the number field, so the user can type a number and press Enter
				// straight away.
				textBoxNumber.Focus();
			}
			catch (Exception exception)
			{
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;

				this.ShowGeneralError("280001", exception);
			}
		}

		//-----------------------------------------------------------------------------------------
		private void BuildForm()
		{
			try
			{
				// Fixed dialog size; the control positions below are laid out for it.
				this.Size = new System.Drawing.Size(563, 318);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");

				int tabPageIndex = 0;
				int row = 0;

				// The base header stays empty, because the item being replaced is shown in the
				// header label added below.
				this.LabelHeader.Text = "";

				this.ShowLanguagesFlag = false;
				this.ShowHelpButtonFlag = false;

				// Leaves exactly one tab page, so tabPageIndex 0 addresses it for every control.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));

				//------------------------------------------
				// Form controls
				//------------------------------------------
				tabPageIndex = 0;
				row = 0;
				// Rows are stacked by curVerticalPos. Traced through the steps below: header at 0,
				// number row at 16, item master row at 48, group row at 80, search row at 112,
				// each 32 pixels apart.
				this.curVerticalPos = 0;
				int VerticalStep1 = 32;
				int LeftColumn = 12;
				int RightColumn = 115;
				int RightColumnButton = 221;
				int RightColumnText = 265;

				// Header reads the LabelHeader text followed by the quoted object, e.g. number
				// A100 and title Drill give "… 'A100, Drill' ".
				this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeaderCaption", this.LocalResourceManager.GetString("LabelHeader") + " '" + ItemObjectNumber + ", " + ItemObjectTitle + "' ", "", "", 256, 0, 0, false, true, tabPageIndex, row, true);
				
				this.curVerticalPos += 16;
				// Label
				this.labelNumber = new System.Windows.Forms.Label();
				this.labelNumber.Name = "labelNumber";
				this.labelNumber.Location = new System.Drawing.Point(LeftColumn, this.curVerticalPos);
				this.labelNumber.Size = new System.Drawing.Size(97, 13);
				this.labelNumber.AutoSize = true;
				this.labelNumber.TabIndex = 1;
				this.labelNumber.Text = this.LocalResourceManager.GetString("LabelNumber");
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelNumber);
				// Textbox
				this.textBoxNumber = new System.Windows.Forms.TextBox();
				this.textBoxNumber.Name = "textBoxNumber";
				// Raised 3 pixels, and the buttons 5 pixels, so the taller controls line up with
				// their 13-pixel labels on the same row.
				this.textBoxNumber.Location = new System.Drawing.Point(RightColumn, this.curVerticalPos - 3);
				this.textBoxNumber.Size = new System.Drawing.Size(100, 20);
				this.textBoxNumber.TabIndex = 2;
				// Enter in this box runs the same lookup as buttonNumber.
				this.textBoxNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxNumber_KeyDown);
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(textBoxNumber);
				// button
				this.buttonNumber = new System.Windows.Forms.Button();
				this.buttonNumber.Name = "buttonNumber";
				this.buttonNumber.Location = new System.Drawing.Point(RightColumnButton, this.curVerticalPos - 5);
				this.buttonNumber.Size = new System.Drawing.Size(38, 23);
				this.buttonNumber.TabIndex = 3;
				this.buttonNumber.Text = this.LocalResourceManager.GetString("LabelButton");
				this.buttonNumber.UseVisualStyleBackColor = true;
				this.buttonNumber.Click += new System.EventHandler(this.buttonNumber_Click);
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonNumber);

				
				this.curVerticalPos += VerticalStep1;
				// Label
				this.labelItemMaster = new System.Windows.Forms.Label();
				this.labelItemMaster.Name = "labelItemMaster";
				this.labelItemMaster.Location = new System.Drawing.Point(LeftColumn, this.curVerticalPos);
				this.labelItemMaster.Size = new System.Drawing.Size(196, 13);
				this.labelItemMaster.AutoSize = true;
				this.labelItemMaster.TabIndex = 4;
				this.labelItemMaster.Text = this.LocalResourceManager.GetString("LabelItemMaster");
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelItemMaster);
				// button
				this.buttonItemMaster = new System.Windows.Forms.Button();
				this.buttonItemMaster.Name = "buttonItemMaster";
				this.buttonItemMaster.Location = new System.Drawing.Point(RightColumnButton, this.curVerticalPos - 5);
				this.buttonItemMaster.Size = new System.Drawing.Size(38, 23);
				this.buttonItemMaster.TabIndex = 5;
				this.buttonItemMaster.Text = this.LocalResourceManager.GetString("LabelButton");
				this.buttonItemMaster.UseVisualStyleBackColor = true;
				this.buttonItemMaster.Click += new System.EventHandler(this.buttonItemMaster_Click);
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonItemMaster);
				// Label
				this.labelItemMasterTitle = new System.Windows.Forms.Label();
				this.labelItemMasterTitle.Name = "labelItemMasterTitle";
				this.labelItemMasterTitle.Location = new System.Drawing.Point(RightColumnText, this.curVerticalPos);
				this.labelItemMasterTitle.Size = new System.Drawing.Size(168, 13);
				this.labelItemMasterTitle.AutoSize = true;
				this.labelItemMasterTitle.TabIndex = 6;
				// Master row shows "number, title", e.g. "M10, Drill"; the group row below shows
				// only the group title.
				this.labelItemMasterTitle.Text = ItemMasterNumber + ", " + ItemMasterTitle ;
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelItemMasterTitle);

				
				this.curVerticalPos += VerticalStep1;
				// Label
				this.labelItemGroup = new System.Windows.Forms.Label();
				this.labelItemGroup.Name = "labelItemGroup";
				this.labelItemGroup.Location = new System.Drawing.Point(LeftColumn, this.curVerticalPos);
				this.labelItemGroup.Size = new System.Drawing.Size(198, 13);
				this.labelItemGroup.AutoSize = true;
				this.labelItemGroup.TabIndex = 7;
				this.labelItemGroup.Text = this.LocalResourceManager.GetString("LabelItemGroup");
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelItemGroup);
				// button
				this.buttonItemGroup = new System.Windows.Forms.Button();
				this.buttonItemGroup.Name = "buttonItemGroup";
				this.buttonItemGroup.Location = new System.Drawing.Point(RightColumnButton, this.curVerticalPos - 5);
				this.buttonItemGroup.Size = new System.Drawing.Size(38, 23);
				this.buttonItemGroup.TabIndex = 8;
				this.buttonItemGroup.Text = this.LocalResourceManager.GetString("LabelButton");
				this.buttonItemGroup.UseVisualStyleBackColor = true;
				this.buttonItemGroup.Click += new System.EventHandler(this.buttonItemGroup_Click);
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonItemGroup);
				// Label
				this.labelItemGroupTitle = new System.Windows.Forms.Label();
				this.labelItemGroupTitle.Name = "labelItemGroupTitle";
				this.labelItemGroupTitle.Location = new System.Drawing.Point(RightColumnText, this.curVerticalPos);
				this.labelItemGroupTitle.Size = new System.Drawing.Size(78, 13);
				this.labelItemGroupTitle.AutoSize = true;
				this.labelItemGroupTitle.TabIndex = 9;
				this.labelItemGroupTitle.Text =  this.ItemGroupTitle ;
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelItemGroupTitle);
				
				
				this.curVerticalPos += VerticalStep1;
				// Label
				this.labelItemSearch = new System.Windows.Forms.Label();
				this.labelItemSearch.Name = "labelItemSearch";
				this.labelItemSearch.Location = new System.Drawing.Point(LeftColumn, this.curVerticalPos);
				this.labelItemSearch.Size = new System.Drawing.Size(151, 13);
				this.labelItemSearch.AutoSize = true;
				this.labelItemSearch.TabIndex = 10;
				this.labelItemSearch.Text = this.LocalResourceManager.GetString("LabelItemSearch");
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(labelItemSearch);
				// button
				this.buttonItemSearch = new System.Windows.Forms.Button();
				this.buttonItemSearch.Name = "buttonItemSearch";
				this.buttonItemSearch.Location = new System.Drawing.Point(RightColumnButton, this.curVerticalPos - 5);
				this.buttonItemSearch.Size = new System.Drawing.Size(38, 23);
				this.buttonItemSearch.TabIndex = 11;
				this.buttonItemSearch.Text = this.LocalResourceManager.GetString("LabelButton");
				this.buttonItemSearch.UseVisualStyleBackColor = true;
				this.buttonItemSearch.Click += new System.EventHandler(this.buttonItemSearch_Click);
				this.TabControlMain.TabPages[tabPageIndex].Controls.Add(buttonItemSearch);

			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280002", exception);
			}

		}

		//-----------------------------------------------------------------------------------------
		private void buttonNumber_Click(object sender, EventArgs e)
		{
			try
			{
				// Surrounding spaces are removed; an empty or blank entry returns without calling
				// the web service.
				String searchText = textBoxNumber.Text.Trim();
				if (searchText.Length <= 0)
				{
					return;
				}

				try
				{
					ItemObjectRentElement[] elements;

					// The trimmed text is passed as the first search argument, together with the
					// logged-on business partner id, the dialog's period and the session handle;
					// the other arguments are left empty, zero or false.
					elements = this.CurrentLogonInfo.WsItem.GetListOfItemObjectRents(
						searchText, "", "", "", "", "", 0, this.CurrentLogonInfo.BusinessPartnerId, 0, 0, "", 0, "", false,
						this.PeriodStartTimeStamp, this.PeriodEndTimeStamp, "", 0, null, "", false,
						0L, 0L, false, 0,
						false, -1,
						this.CurrentLogonInfo.UniqueHandle);

					// Only a single match is accepted and closes the dialog. Any other count shows
					// the messagesBoxItemObjectMoreResults text and leaves the dialog open for
					// another attempt.
					if (elements.Length == 1)
					{
						this.NewItemObjectId = elements[0].Id;
						this.SelectedOkFlag = true;
						this.Close();
					}
					else
					{
						MessageBox.Show(LocalResourceManager.GetString("messagesBoxItemObjectMoreResults"));
					}
				}
				catch (System.Web.Services.Protocols.SoapException soapException)
				{
					// The service reports failures as a SoapException whose Detail holds a Message
					// element; its text selects the message box. The dialog stays open in every
					// case.
					Cursor = Cursors.Default;
					switch (soapException.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "NotLoggedOn":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						case "Error":
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectItemObjectTitle + " " + this.CurrentLogonInfo.GeneralResources.MessageErrorGetText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						// NoResult is the service's answer when nothing matches, shown with this
						// dialog's own resource text.
						case "NoResult":
							MessageBox.Show(LocalResourceManager.GetString("messagesBoxItemObjectNoResult"));
							break;
						default:
							MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
					}
				}
			}
			catch (Exception exception)
			{
				// Anything other than a SoapException, including a fault without a Message detail,
				// ends up here.
				this.ShowGeneralError("280003", exception);
			}
		}
		
		//-----------------------------------------------------------------------------------------
		private void buttonItemMaster_Click(object sender, EventArgs e)
		{
			try
			{
				// The using block disposes the sub-dialog after its selection has been read.
				using (Forms.Orders.OrderAddItem.FormOrderAddItem formOrderAddItem = new Forms.Orders.OrderAddItem.FormOrderAddItem())
				{
					formOrderAddItem.CurrentLogonInfo = this.CurrentLogonInfo;
					
					// The sub-dialog offers rental items only and is preset to search by the
					// current item master number.
					formOrderAddItem.SelectItemRentFlag = true;
					formOrderAddItem.SelectItemSaleFlag = false;
					formOrderAddItem.PredefinedSearchItemObjectNumber = "";
					formOrderAddItem.PredefinedSearchItemObjectTitle = "";
					formOrderAddItem.PredefinedSearchItemMasterNumber = ItemMasterNumber;
					// PeriodStart is today's day start taken from the current local time as a file
					// time, while the search period itself comes from this dialog's timestamps.
					formOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
					formOrderAddItem.PeriodStartTimeStamp = this.PeriodStartTimeStamp;
					formOrderAddItem.PeriodEndTimeStamp = this.PeriodEndTimeStamp;
					formOrderAddItem.CreateNewOrder = false;
					formOrderAddItem.OrderType = (int)EnumOrderTypes.Order;

					formOrderAddItem.FooterTitle = this.FooterTitle;

					// Modal; the lines below run only after the sub-dialog closes.
					formOrderAddItem.ShowDialog();

					long selectItemId = formOrderAddItem.SelectedItemId;
					int selectItemType = formOrderAddItem.SelectedItemType;

					long periodStart = formOrderAddItem.PeriodStartTimeStamp;
					long periodEnd = formOrderAddItem.PeriodEndTimeStamp;

					// A pick counts only if it has a positive id and is not of the Sale item type;
					// otherwise this dialog stays open.
					if ((selectItemId > 0) && (selectItemType != (int)QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale))
					{
						this.NewItemObjectId = selectItemId;
						this.SelectedOkFlag = true;
						this.Close();

					}
				}

			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280004", exception);
			}
		}

		//-----------------------------------------------------------------------------------------
		private void buttonItemGroup_Click(object sender, EventArgs e)
		{
			try
			{
				using (Forms.Orders.OrderAddItem.FormOrderAddItem formOrderAddItem = new Forms.Orders.OrderAddItem.FormOrderAddItem())
				{
					formOrderAddItem.CurrentLogonInfo = this.CurrentLogonInfo;
					
					formOrderAddItem.SelectItemRentFlag = true;
					formOrderAddItem.SelectItemSaleFlag = false;
					formOrderAddItem.PredefinedSearchItemObjectNumber = "";
					formOrderAddItem.PredefinedSearchItemObjectTitle = "";
					formOrderAddItem.PredefinedSearchItemMasterNumber = "";
					// Same sub-dialog, but preset to the item group id instead of the master
					// number.
					formOrderAddItem.PredefinedSearchItemGroupId = ItemGroupId;
					formOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
					formOrderAddItem.PeriodStartTimeStamp = this.PeriodStartTimeStamp;
					formOrderAddItem.PeriodEndTimeStamp = this.PeriodEndTimeStamp;
					formOrderAddItem.CreateNewOrder = false;
					formOrderAddItem.OrderType = (int)EnumOrderTypes.Order;

					formOrderAddItem.FooterTitle = this.FooterTitle;

					formOrderAddItem.ShowDialog();

					long selectItemId = formOrderAddItem.SelectedItemId;
					int selectItemType = formOrderAddItem.SelectedItemType;

					long periodStart = formOrderAddItem.PeriodStartTimeStamp;
					long periodEnd = formOrderAddItem.PeriodEndTimeStamp;

					if ((selectItemId > 0) && (selectItemType != (int)QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale))
					{
						this.NewItemObjectId = selectItemId;
						this.SelectedOkFlag = true;
						this.Close(); 

					}
				}

			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280005", exception);
			}
		}

		//-----------------------------------------------------------------------------------------
		private void buttonItemSearch_Click(object sender, EventArgs e)
		{
			try
			{
				using (Forms.Orders.OrderAddItem.FormOrderAddItem formOrderAddItem = new Forms.Orders.OrderAddItem.FormOrderAddItem())
				{
					formOrderAddItem.CurrentLogonInfo = this.CurrentLogonInfo;
					
					formOrderAddItem.SelectItemRentFlag = true;
					formOrderAddItem.SelectItemSaleFlag = false;
					formOrderAddItem.PredefinedSearchItemObjectNumber = "";
					formOrderAddItem.PredefinedSearchItemObjectTitle = "";
					formOrderAddItem.PredefinedSearchItemMasterNumber = "";
					// No preset filter at all, so the user searches freely within the period.
					formOrderAddItem.PredefinedSearchItemGroupId = 0;
					formOrderAddItem.PeriodStart = ClientUtility.TimeStampStripToDayStart(DateTime.Now.ToFileTime());
					formOrderAddItem.PeriodStartTimeStamp = this.PeriodStartTimeStamp;
					formOrderAddItem.PeriodEndTimeStamp = this.PeriodEndTimeStamp;
					formOrderAddItem.CreateNewOrder = false;
					formOrderAddItem.OrderType = (int)EnumOrderTypes.Order;

					formOrderAddItem.FooterTitle = this.FooterTitle;

					formOrderAddItem.ShowDialog();

					long selectItemId = formOrderAddItem.SelectedItemId;
					int selectItemType = formOrderAddItem.SelectedItemType;

					long periodStart = formOrderAddItem.PeriodStartTimeStamp;
					long periodEnd = formOrderAddItem.PeriodEndTimeStamp;

					if ((selectItemId > 0) && (selectItemType != (int)QuaraZo.NetHirePro.Enums.Server.EnumItemTypes.Sale))
					{
						this.NewItemObjectId = selectItemId;
						this.SelectedOkFlag = true;
						this.Close();
					}
				}

			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280006", exception);
			}
		}

		//-----------------------------------------------------------------------------------------
		private void textBoxNumber_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// start search if return key pressed
				if (e.KeyCode == Keys.Return)
				{
					// Calls the lookup directly, so Enter behaves exactly like pressing
					// buttonNumber, including its messages.
					this.buttonNumber_Click(this, new System.EventArgs());
				}
			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280007", exception);
			}
		}

		#region Controlbox Buttons

		//-----------------------------------------------------------------------------------------
		private void buttonOk_Click(object sender, EventArgs e)
		{
		}

		//-----------------------------------------------------------------------------------------
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// Cleared explicitly so the caller sees no selection even if the flag had been set
				// earlier.
				this.SelectedOkFlag = false;
				this.Close();
			}
			catch (Exception exception)
			{
				this.ShowGeneralError("280009", exception);
			}
		}

		//-----------------------------------------------------------------------------------------
		private void buttonHelp_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#endregion

		#region Non-public Methods

		//-----------------------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose rather than from a
			// finalizer, then lets the base class release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		//-----------------------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(buttonCancel_Click);
			// 
			// buttonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(buttonHelp_Click);
			// 
			// FormDialogOrderReplaceItem
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormDialogOrderReplaceItem";
			this.Load += new System.EventHandler(this.FormDialogOrderReplaceItem_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Property Definition

		/// <summary>
		/// Passed through to each FormOrderAddItem sub-dialog.
		/// </summary>
		public String FooterTitle { get; set; }

		#endregion

		#endregion
	}

}
