/*
 * Edits a renter's transport matrix: a grid holding an estimated price, an estimated time and a
 * time unit for each pair of transport zone and transport code, loaded from and saved through the
 * CurrentLogonInfo.WsNh web service. On load the form fetches the code and zone lists, then gets
 * the matrix either for a supplier picked in a FormList dialog (ElementId of zero or less) or by
 * ElementId. InitializeGridControl lays out the grid from the two lists, UpdateGridControl fills
 * it from the matrix, and the editing handler checks cells as they change. OK rebuilds every
 * element from the grid and sends the whole matrix back.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Globalization;
using Syncfusion.Windows.Forms.Grid;
using QuaraZo.NetHirePro.UserControls.History;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Common.List;
using EnumPeriodTypes = QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.TransportMatrixDetail
{
	/// <summary>
	/// All four grid-building and saving methods share one column layout: transport code i owns
	/// grid columns i*3+2 (price), i*3+3 (time value) and i*3+4 (time unit), and zone j sits in
	/// grid row j+3, below two header rows.
	/// </summary>
	public class FormTransportMatrixDetail : FormBase
	{
		/// <summary>
		/// Holds the matrix returned by GetTransportMatrix; its MatrixElementStructs feed
		/// UpdateGridControl, and buttonOk_Click replaces that array before sending the same object
		/// back.
		/// </summary>
		private TransportMatrix myTransportMatrix = new TransportMatrix();

		/// <summary>
		/// Both arrays are filled in FormTransportMatrixDetail_Load before the grid is built,
		/// because InitializeGridControl, UpdateGridControl and buttonOk_Click take grid dimensions
		/// and ids from them.
		/// </summary>
		private TransportCodeElement[] myTransportCodeArray;		
		private TransportZoneElement[] myTransportZoneArray;

		/// <summary>
		/// Created here and placed on the first tab by BuildForm rather than by the designer code.
		/// </summary>
		readonly GridControl gridControl1 = new GridControl();
		/// <summary>
		/// Starts true and is set true again at the end of InitializeGridControl; UpdateGridControl
		/// does nothing unless this flag and IsDataGridInitialized are both true.
		/// </summary>
		private bool UpdateGridControlFlag = true;

		/// <summary>
		/// Set only at the end of a successful InitializeGridControl, so UpdateGridControl cannot
		/// write into a grid whose rows and columns are not yet set up.
		/// </summary>
		private bool IsDataGridInitialized = false;
		/// <summary>
		/// These three colours are all reset to white in InitializeGridControl before any style
		/// uses them.
		/// </summary>
		private Color ColorHeaderColor;
		private Color ColorRowHeaderColor;
		private Color ColorDataBackColor;

		private System.ComponentModel.IContainer components = null;

		public FormTransportMatrixDetail() : base()
		{
			InitializeComponent();	// Required for Win Form Designer support
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Form Events
		/// <summary>
		/// The load order matters: the form is built, both lists are fetched, the matrix is
		/// fetched, and only then can the grid be sized and filled. Each early exit restores
		/// layout, visibility and cursor before calling Close, so the form is never left hidden or
		/// with a wait cursor.
		/// </summary>
		private void FormTransportMatrixDetail_Load(object sender, System.EventArgs e)
		{			
			try
			{
				// Set resources
				SetResources();

				// Only renter can create
				if (CurrentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
				{
					// Hide form while building
					this.Cursor = Cursors.WaitCursor;
					// Layout is suspended and the form hidden while controls and the grid are
					// created, then resumed and shown at the end of the success path.
					this.SuspendLayout();
					this.Visible = false;

					// Create labels
					BuildForm();

					// Update Form
					UpdateForm();

					// Change AcceptButton and CancelButton
					this.AcceptButton = null;
					// With no accept or cancel button, Enter and Escape pressed while editing grid
					// cells are not turned into OK or Cancel clicks by the form.
					this.CancelButton = null;

					// Make a local array with all transport codes
					if (DataGetListOfTransportCodes() == false)
					{
						// The code list could not be read; DataGetListOfTransportCodes has already
						// shown a message, so only the form state is restored before closing.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						Close();
						return;
					}

					// Make a local array with all transport zones
					if (DataGetListOfTransportZones() == false)
					{
						// Same exit as above, for a failed zone list.
						this.ResumeLayout(false);
						this.Visible = true;
						this.Cursor = Cursors.Default;
						Close();
						return;
					}

					// An ElementId of zero or less means a new matrix, so a supplier must be
					// chosen first; otherwise the existing matrix is fetched by its id.
					if (ElementId <=0)
					{
						// New
						// Ask for transport supplier
						long SelectedTransportSupplierId = 0;
						// The list is opened in select-only mode with new, modify and delete all
						// disabled, so it can only return a chosen supplier or nothing.
						using (FormList myFormList = new FormList())
						{
							myFormList.CurrentLogonInfo = CurrentLogonInfo;
							myFormList.ListType = EnumFormListTypes.TransportSuppliers;
							myFormList.SelectOnlyFlag = true;
							myFormList.AllowNewFlag = false;
							myFormList.AllowModifyFlag = false;
							myFormList.AllowDeleteFlag = false;
							myFormList.ShowDialog();
							// Only a confirmed selection continues; closing the list without
							// choosing closes this form too.
							if (myFormList.SelectedOkFlag == true)
							{
								SelectedTransportSupplierId = myFormList.ElementId;
								string selectedTransportSupplierTitle = myFormList.ElementTitle;
							}
							else
							{
								this.ResumeLayout(false);
								this.Visible = true;
								this.Cursor = Cursors.Default;
								Close();
								return;
							}
						}

						// Get transport matrix from that transport supplier
						try
						{
							// For a new matrix the id argument is 0 and the supplier id is passed;
							// for an existing one (in the other branch) the id is passed and the
							// supplier argument is 0.
							myTransportMatrix = CurrentLogonInfo.WsNh.GetTransportMatrix(0,CurrentLogonInfo.BusinessPartnerId,SelectedTransportSupplierId,CurrentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException ex)
						{
							this.Cursor = Cursors.Default;
							// If the fault carries no Message detail, no message is shown and the
							// form still closes below.
							if (ex.Detail["Message"] != null)
							{
								switch(ex.Detail["Message"].InnerText)
								{
									case "SystemClosed":
										MessageBox.Show(
											CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
											CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
										break;
									case "NotLoggedOn":
										MessageBox.Show(
											CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
											CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
										break;
									case "ObjectLocked":
										MessageBox.Show(
											CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
											CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
											MessageBoxButtons.OK,
											MessageBoxIcon.Information);
										break;
									case "Error":
										MessageBox.Show(
											CurrentLogonInfo.GeneralResources.ObjectTransportMatrixTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
											CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
										break;
									case "CombinationAllreadyExist":
										MessageBox.Show(LocalResourceManager.GetString("messageErrorCombination"));
										break;
									default:
										MessageBox.Show(
											CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
											CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
										break;
								}
							}
							// Every fault in fetching the matrix ends the form, whatever message
							// was shown.
							this.ResumeLayout(false);
							this.Visible = true;
							this.Cursor = Cursors.Default;
							this.Close();
							return;
						}
					}
					else
					{
						// Modify selected
						try
						{
							// Fetches the existing matrix by ElementId for the logged-on business
							// partner.
							myTransportMatrix = CurrentLogonInfo.WsNh.GetTransportMatrix(ElementId,CurrentLogonInfo.BusinessPartnerId,0,CurrentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException ex)
						{
							this.Cursor = Cursors.Default;
							// Unlike the new-matrix branch, the detail is read here without a null
							// check, so a fault with no Message detail raises an exception that
							// the outer catch reports as error 260001.
							switch(ex.Detail["Message"].InnerText)
							{
								case "SystemClosed":
									MessageBox.Show(
										CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
										CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
									break;
								case "NotLoggedOn":
									MessageBox.Show(
										CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
										CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
									break;
								case "ObjectLocked":
									MessageBox.Show(
										CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
										CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
										MessageBoxButtons.OK,
										MessageBoxIcon.Information);
									break;
								case "Error":
									MessageBox.Show(
										CurrentLogonInfo.GeneralResources.ObjectTransportMatrixTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
										CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
									break;
								default:
									MessageBox.Show(
										CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
										CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
									break;
							}
							this.ResumeLayout(false);
							this.Visible = true;
							this.Cursor = Cursors.Default;
							this.Close();
							return;
						}
					}

					// Update
					for (int i = 0; i < this.TabControlMain.TabPages[0].Controls.Count; i++)
					{
						// The value labels are found by name on the first tab; these names must
						// match the ones passed to AddControlToForm in BuildForm, or the labels
						// stay empty.
						if (this.TabControlMain.TabPages[0].Controls[i].Name == "labelRenter")
							this.TabControlMain.TabPages[0].Controls[i].Text = myTransportMatrix.RenterTitle;
						else if (this.TabControlMain.TabPages[0].Controls[i].Name == "labelTransportSupplier")
							this.TabControlMain.TabPages[0].Controls[i].Text = myTransportMatrix.TransportSupplierTitle;
						else if (this.TabControlMain.TabPages[0].Controls[i].Name == "labelCurrency")
							this.TabControlMain.TabPages[0].Controls[i].Text = myTransportMatrix.CurrencyTitle;
					}
					
					// Initialize grid control
					InitializeGridControl();
		
					// Update grid
					UpdateGridControl();

					// Update HistoryControl
					HistoryControl.CreatedBy = myTransportMatrix.CreatedByString;
					// The history tab shows the creation and last-modification strings exactly as
					// the matrix returns them.
					HistoryControl.CreatedTimeStamp = myTransportMatrix.CreatedString;
					HistoryControl.LastModifiedBy = myTransportMatrix.LastModifiedByString;
					HistoryControl.LastModifiedTimeStamp = myTransportMatrix.LastModifiedString;

					// Loading finished
					LoadingFinished = true;

					// Show form
					this.ResumeLayout(false);
					// Success path: the form becomes visible only after the grid holds the fetched
					// data.
					this.Visible = true;
					this.Cursor = Cursors.Default;
				}
				else
				{
					// A non-renter gets the no-rights message and the form closes before anything
					// is built or fetched.
					this.Cursor = Cursors.Default;
					MessageBox.Show(
						CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
						CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle,
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					Close();
				}
			}
			catch(Exception Error)
			{
				// Any other failure during load shows error 260001 and makes the form visible
				// again, but does not close it.
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260001): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Build
		/// <summary>
		/// Builds both tab pages from scratch: the first holds three header/value label pairs and
		/// the grid, the second holds the history control. Each tab resets curVerticalPos so
		/// AddControlToForm starts placing controls at the top of that page.
		/// </summary>
		private void BuildForm()
		{			
			try
			{
				// Form
				this.Size = new System.Drawing.Size(1010, 650);
				// The form size is set before the grid is sized below, because the grid's size is
				// computed from this.Width and this.Height.
				this.Text = LocalResourceManager.GetString("DialogTitle");

				int iTabPage = 0;
				int iPanel = 0;
				LabelHeader.Text = "";
				
				// Add Help Button
				ShowHelpButtonFlag = true;
				// The same topic title is used by the help provider here and by buttonHelp_Click.
				HelpTopicTitle = "item-transportmatric.htm";
				HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);
				
				// Clear Tabcontrol Pages
				TabControlMain.TabPages.Clear();

				// Add TabPages
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				// Tab 0 - General
				iTabPage = 0;
				iPanel = 0;
				// Each label row passes a header name, its localized caption and the name of the
				// value label that FormTransportMatrixDetail_Load later fills by name.
				curVerticalPos = 0;
				// Renter
				AddControlToForm(EnumFormControlTypes.Label,"labelRenterHeader",LocalResourceManager.GetString("LabelRenter"),"labelRenter","",0,0,0,false,true,iTabPage,iPanel,true);
				// Transport supplier
				AddControlToForm(EnumFormControlTypes.Label,"labelTransportSupplierHeader",LocalResourceManager.GetString("LabelTransportSupplier"),"labelTransportSupplier","",0,0,0,false,true,iTabPage,iPanel,true);
				// Currency
				AddControlToForm(EnumFormControlTypes.Label,"labelCurrencyHeader",LocalResourceManager.GetString("LabelCurrency"),"labelCurrency","",0,0,0,false,true,iTabPage,iPanel,true);

				// Blank separator
				AddControlToForm(EnumFormControlTypes.SeparatorBlank,"","","","",0,0,0,false,true,iTabPage,iPanel,true);

				// Grid Control
				this.gridControl1.Name = "gridControl1";
				this.gridControl1.Text = "gridControl1";
				this.gridControl1.Location = new Point(8, 100);
				// The grid is sized relative to the form: with the 1010 by 650 form set above it
				// becomes 963 by 420 pixels.
				this.gridControl1.Size = new Size(this.Width - 47, this.Height - 230);
				this.gridControl1.BorderStyle = BorderStyle.Fixed3D;
				this.gridControl1.TabIndex = 3;

				// Every finished cell edit goes through gridControl1_CurrentCellEditingComplete,
				// which checks prices and times and enables or disables the price and time cells.
				this.gridControl1.CurrentCellEditingComplete += new System.EventHandler(this.gridControl1_CurrentCellEditingComplete);

				TabControlMain.TabPages[iTabPage].Controls.Add(gridControl1);

				// Tab 1 - History
				iTabPage = 1;
				iPanel = 0;
				// History tab; curVerticalPos is reset again even though the history control is
				// placed with a fixed location.
				curVerticalPos = 0;

				// UserControlHistory1
				this.HistoryControl.Name = "userControlHistory1";
				this.HistoryControl.Location = new Point(6, 16);
				this.HistoryControl.Size = new System.Drawing.Size(384, 232);
				// TabIndexCounter is shared with the rest of the form, so the history control
				// takes the next free tab index.
				this.HistoryControl.TabIndex = TabIndexCounter++;
				this.HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[iTabPage].Controls.Add(this.HistoryControl);
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260002): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Must run after both lists are loaded and before UpdateGridControl. It clears the grid,
		/// sizes it from the list lengths, hides row 0 and column 0, styles the two header rows and
		/// the zone title column, gives every data cell its editor, and writes the header texts.
		/// </summary>
		private void InitializeGridControl()
		{
			try
			{
				this.gridControl1.BeginUpdate();

				this.gridControl1.Initialize();

				// Counts are zeroed before Initialize's result is resized, so old rows and columns
				// from a previous layout are dropped.
				this.gridControl1.ColCount = 0;	
				this.gridControl1.RowCount = 0;

				ColorHeaderColor = Color.White;
				ColorRowHeaderColor = Color.White;
				ColorDataBackColor = Color.White;
				this.gridControl1.Model.Properties.BackgroundColor = Color.White;

				this.gridControl1.ReadOnly = false;
				int StatComCols = 1;
				int StatComRows = 2;

				// One zone title column plus three columns per code; with 2 codes ColCount is 7,
				// and the last code uses columns 5, 6 and 7. RowCount adds the two header rows;
				// with 4 zones it is 6 and the last zone is in row 6.
				this.gridControl1.ColCount = myTransportCodeArray.Length * 3 + StatComCols;
				this.gridControl1.RowCount = myTransportZoneArray.Length + StatComRows;
				
				// Freezing keeps the two header rows and the zone title column in view while the
				// user scrolls through many zones or codes.
				this.gridControl1.Rows.FrozenCount = StatComRows;
				this.gridControl1.Cols.FrozenCount = StatComCols;

				this.gridControl1.DefaultColWidth = 55;
				this.gridControl1.DefaultRowHeight = 22;

				// Column 0 is hidden below; column 1 is made wide enough for zone titles.
				this.gridControl1.ColWidths[0] = 17;
				this.gridControl1.ColWidths[1] = 120;
				
				for(int i = 0; i < myTransportCodeArray.Length; i++)
				{
					// Widths per code group: price 55, time value 40, time unit 70.
					this.gridControl1.ColWidths[i*3+2] = 55;
					this.gridControl1.ColWidths[i*3+3] = 40;
					this.gridControl1.ColWidths[i*3+4] = 70;
				}

				this.gridControl1.NumberedColHeaders = false;
				this.gridControl1.NumberedRowHeaders = false;
				// Row 0 and column 0 are the grid's own headers; hiding them leaves rows 1 and 2
				// and column 1 as the visible headers.
				this.gridControl1.Rows.Hidden[0] = true;
				this.gridControl1.Cols.Hidden[0] = true;

				// Make cell merged
				this.gridControl1.Model.CoveredRanges.Add(GridRangeInfo.Cells(1,1,2,1));
							
				// Make essential Static Cells unEditable / Unavaliable
				this.gridControl1[1, 0].Enabled = false;
				// The corner cells of the two header rows are disabled so they cannot be clicked.
				this.gridControl1[2, 0].Enabled = false;
				this.gridControl1[2, 0].Clickable = false;

				GridStyleInfo gridStyleInfo1 = new GridStyleInfo();
				gridStyleInfo1.CellType = "Static";
				gridStyleInfo1.BackColor = ColorHeaderColor;
				gridStyleInfo1.Font.Bold = true;
				gridStyleInfo1.ReadOnly = true;
				gridStyleInfo1.Enabled = false;

				// Header row 1 (code titles) is bold, read-only and disabled; row 2 (column
				// titles) is read-only but stays enabled.
				this.gridControl1.ChangeCells(GridRangeInfo.Row(1), gridStyleInfo1);

				GridStyleInfo gridStyleInfo2 = new GridStyleInfo();
				gridStyleInfo2.CellType = "Static";
				gridStyleInfo2.BackColor = ColorHeaderColor; 
				gridStyleInfo2.ReadOnly = true;
				gridStyleInfo2.Enabled = true;

				this.gridControl1.ChangeCells(GridRangeInfo.Row(2), gridStyleInfo2);

				GridStyleInfo gridStyleInfo3 = new GridStyleInfo();
				gridStyleInfo3.CellType = "Static";	
				gridStyleInfo3.TextColor = Color.Black;
				gridStyleInfo3.Interior = new Syncfusion.Drawing.BrushInfo(ColorRowHeaderColor);
				gridStyleInfo3.ReadOnly = true;

				// Column 1 holds the zone titles and is read-only static text.
				this.gridControl1.ChangeCells(GridRangeInfo.Cols(1, 1), gridStyleInfo3);

				GridStyleInfo ColStyleInfo = new GridStyleInfo();
				ColStyleInfo = new GridStyleInfo();
				ColStyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(ColorDataBackColor);
				ColStyleInfo.CellType = "TextBox";	
				ColStyleInfo.TextColor = Color.Black;
				ColStyleInfo.Font.Bold = false;
				ColStyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
				ColStyleInfo.ReadOnly = false;
				ColStyleInfo.Enabled = true;

				// Fill drop down list in cell with units
				StringCollection sc = new StringCollection();
				// The first choice is the no-transport entry; its text is compared in the edit
				// handler, in UpdateGridControl and in buttonOk_Click, so all four places must use
				// the same resource string.
				sc.Add(LocalResourceManager.GetString("comboBoxNoTransportTitle"));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Minutes,true,false,CurrentLogonInfo.GeneralResources));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Hours,true,false,CurrentLogonInfo.GeneralResources));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Days,true,false,CurrentLogonInfo.GeneralResources));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Weeks,true,false,CurrentLogonInfo.GeneralResources));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Months,true,false,CurrentLogonInfo.GeneralResources));
				sc.Add(ClientUtility.GetTimeUnitName(EnumPeriodTypes.Years,true,false,CurrentLogonInfo.GeneralResources));

				GridStyleInfo comboBoxStyle = new GridStyleInfo();
				comboBoxStyle = new GridStyleInfo();
				comboBoxStyle.Interior = new Syncfusion.Drawing.BrushInfo(ColorDataBackColor);
				comboBoxStyle.CellType = "ComboBox";	
				comboBoxStyle.TextColor = Color.Black;
				comboBoxStyle.Font.Bold = false;
				comboBoxStyle.HorizontalAlignment = GridHorizontalAlignment.Left;
				comboBoxStyle.ReadOnly = false;
				comboBoxStyle.Enabled = true;
				comboBoxStyle.ChoiceList = sc;
				// Exclusive drop-down limits the unit cell to the six choices above, which
				// GetPeriodTypeFromTitle can map back to a number.
				comboBoxStyle.DropDownStyle = GridDropDownStyle.Exclusive;

				// Cell structure
				for(int j = 0; j < myTransportZoneArray.Length; j++)
				{
					for(int i = 0; i < myTransportCodeArray.Length; i++)
					{
						// Zone j, code i: price and time value get the centred text box style and
						// the unit cell gets the combo box.
						this.gridControl1.ChangeCells(GridRangeInfo.Cell(j + 3, i * 3 + 2), ColStyleInfo);
						this.gridControl1.ChangeCells(GridRangeInfo.Cell(j + 3, i * 3 + 3), ColStyleInfo);
						this.gridControl1.ChangeCells(GridRangeInfo.Cell(j + 3, i * 3 + 4), comboBoxStyle);
					}
				}
				
				// Show header titles		
				for (int i = 0; i < myTransportZoneArray.Length; i++)
				{
					// Zone titles go in column 1 from row 3, the same row offset used for data
					// cells.
					this.gridControl1[i + 3, 1].Text = myTransportZoneArray[i].Title;
				}

				for(int i = 0; i < myTransportCodeArray.Length; i++)
				{
					this.gridControl1[1, i * 3 + 2].Text = myTransportCodeArray[i].Title;
					// Row 1 spans the code title across its three columns, for example columns 2
					// to 4 for the first code.
					this.gridControl1.Model.CoveredRanges.Add(GridRangeInfo.Cells(1, i * 3 + 2, 1, i * 3 + 4));

					this.gridControl1[2, i * 3 + 2].Text = LocalResourceManager.GetString("ColPriceTitle");
					this.gridControl1[2, i * 3 + 3].Text = LocalResourceManager.GetString("ColTimeTitle");
					// Row 2 writes a price title and a time title, with the time title spanning
					// both the time value and time unit columns.
					this.gridControl1.Model.CoveredRanges.Add(GridRangeInfo.Cells(2, i * 3 + 3, 2, i * 3 + 4));
				}

				// Marks the grid as ready so UpdateGridControl will write into it.
				this.IsDataGridInitialized = true;
				this.UpdateGridControlFlag = true;

				this.gridControl1.EndUpdate();
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260003): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes each zone and code pair of the matrix into its three cells, using
		/// FindTransportMatrixElement to look up the stored element. Values are formatted in the
		/// current culture, matching the Decimal.Parse calls in buttonOk_Click and the editing
		/// handler.
		/// </summary>
		private void UpdateGridControl()
		{
			try
			{
				// Does nothing until InitializeGridControl has built the cells.
				if (this.IsDataGridInitialized && this.UpdateGridControlFlag == true)
				{
					this.gridControl1.BeginUpdate();

					// Cell structure
					for(int j = 0; j < myTransportZoneArray.Length; j++)
					{
						long TransportZoneId = myTransportZoneArray[j].Id;
						for(int i = 0; i < myTransportCodeArray.Length; i++)
						{
							long TransportCodeId = myTransportCodeArray[i].Id;

							// Find update value
							TransportMatrixElementStruct updateElement = null;							
							// Each cell is looked up separately, so the loop does zones times
							// codes linear scans of the element array.
							updateElement = FindTransportMatrixElement(TransportZoneId, TransportCodeId);							
							if (updateElement != null)
							{
								// Update found element
								this.gridControl1[j + 3, i * 3 + 2].Text = Decimal.Round(updateElement.EstimatedPrice,2).ToString(System.Globalization.CultureInfo.CurrentCulture);
								// Price is rounded to 2 decimals and time to 1 with
								// Decimal.Round's default rounding to even: a price of 12.345
								// shows as 12.34 and 12.355 as 12.36; a time of 2.25 shows as 2.2.
								this.gridControl1[j + 3, i * 3 + 3].Text = Decimal.Round(updateElement.EstimatedPeriodValue,1).ToString(System.Globalization.CultureInfo.CurrentCulture);
								if (updateElement.NotSpecifiedFlag == true)
								{
									this.gridControl1[j + 3, i * 3 + 4].Text = LocalResourceManager.GetString("comboBoxNoTransportTitle");
									// When the element is marked not specified, the unit cell
									// shows the no-transport text and the price and time cells are
									// disabled, though their stored values are still written
									// above.
									this.gridControl1[j + 3, i * 3 + 3].Enabled = false;
									this.gridControl1[j + 3, i * 3 + 2].Enabled = false;
								}
								else
								{
									this.gridControl1[j + 3, i * 3 + 4].Text = ClientUtility.GetTimeUnitName((EnumPeriodTypes)updateElement.EstimatedPeriodType,true,false,CurrentLogonInfo.GeneralResources);
								}
							}
							else
							{
								// Update with default values
								this.gridControl1[j + 3, i * 3 + 2].Text = Decimal.Round(0.0M,2).ToString(System.Globalization.CultureInfo.CurrentCulture);
								// A pair with no stored element shows 0.00, 0.0 and days, so
								// saving without edits sends such pairs with those values.
								this.gridControl1[j + 3, i * 3 + 3].Text = Decimal.Round(0.0M,1).ToString(System.Globalization.CultureInfo.CurrentCulture);
								this.gridControl1[j + 3, i * 3 + 4].Text = ClientUtility.GetTimeUnitName(EnumPeriodTypes.Days,true,false,CurrentLogonInfo.GeneralResources);
							}
						}
					}
					this.gridControl1.EndUpdate();
					// EndUpdate only stops batching; Refresh redraws the grid with the new texts.
					this.gridControl1.Refresh();
				}
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260004): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs after each cell edit. It works out which of the three columns of a code group was
		/// edited from the column index alone, and only acts on data cells (column 2 or more, row 3
		/// or more).
		/// </summary>
		private void gridControl1_CurrentCellEditingComplete(object sender, System.EventArgs e)
		{
			try
			{
				int iCol = this.gridControl1.CurrentCell.ColIndex;
				int iRow = this.gridControl1.CurrentCell.RowIndex;
				int r;
				if (iCol >= 2 && iRow >= 3)
				{
					// Price columns are i*3+2, so column + 1 is divisible by 3: column 5 gives 6,
					// remainder 0, which is the second code's price.
					Math.DivRem(iCol + 1,3,out r);
					if (r == 0)
					{
						// Estimated price
						try
						{
							Decimal test = Decimal.Parse(this.gridControl1[iRow, iCol].CellValue.ToString().Trim());
						}
						catch (Exception)
						{
							MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
							// An unparseable price is reported and replaced by 0; the user stays
							// in the form.
							this.gridControl1[iRow, iCol].CellValue = 0.0M;
						}						
					}
					else
					{
						// Time value columns are i*3+3, so the column itself is divisible by 3:
						// column 6 is the second code's time. Any remaining column (4, 7, 10, ...)
						// is a unit combo.
						Math.DivRem(iCol,3,out r);
						if (r == 0)
						{
							// Time
							try
							{
								Decimal test = Decimal.Parse(this.gridControl1[iRow, iCol].CellValue.ToString().Trim());
							}
							catch (Exception)
							{
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
								this.gridControl1[iRow, iCol].CellValue = 0.0M;
							}												
						}
						else if (this.gridControl1[iRow, iCol].CellValue.ToString() == LocalResourceManager.GetString("comboBoxNoTransportTitle"))
						{
							// Choosing no transport in the unit column disables the time cell to
							// its left (column - 1) and the price cell (column - 2).
							this.gridControl1[iRow, iCol - 1].Enabled = false;
							this.gridControl1[iRow, iCol - 2].Enabled = false;
						}
						else
						{
							// Any other unit re-enables both cells, undoing an earlier
							// no-transport choice.
							this.gridControl1[iRow, iCol - 1].Enabled = true;
							this.gridControl1[iRow, iCol - 2].Enabled = true;
						}
					}
				}
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260005): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Builds a fresh element array from every grid cell, sends the whole matrix with
		/// UpdateTransportMatrix, and closes the form only when the call succeeds. The form stays
		/// open after a web service fault.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Get data from controls
				bool DataOk = true;
				
				// Go ahead
				if (DataOk == true)
				{
					this.Cursor = Cursors.WaitCursor;

					// Prepare matrix elements
					myTransportMatrix.ClosedFlag = false;
					myTransportMatrix.BlockedFlag = false;
					// One element per zone and code pair; with 4 zones and 3 codes, 12 elements
					// are sent.
					int NumberOfElements = myTransportZoneArray.Length * myTransportCodeArray.Length; // Same as gridcontrol.Cols.Count - StaticCols x gridcontrol.Rows.Count - StaticRows
					// The array is replaced rather than merged, so pairs absent from the current
					// lists are not sent.
					myTransportMatrix.MatrixElementStructs = new TransportMatrixElementStruct[NumberOfElements];
															
					// Cell structure
					int iCounter = 0;
					for(int j = 0; j < myTransportZoneArray.Length; j++)
					{
						long TransportZoneId = myTransportZoneArray[j].Id;
						for(int i = 0; i < myTransportCodeArray.Length; i++)
						{
							long TransportCodeId = myTransportCodeArray[i].Id;

							TransportMatrixElementStruct newTransportMatrixElement = new TransportMatrixElementStruct();
							// The element carries the matrix id from the fetched matrix; for a new
							// matrix this is whatever GetTransportMatrix returned for the chosen
							// supplier.
							newTransportMatrixElement.TransportMatrixId = myTransportMatrix.ElementId;
							newTransportMatrixElement.TransportZoneId = TransportZoneId;
							newTransportMatrixElement.TransportCodeId = TransportCodeId;
							try
							{
								// Decimal.Parse uses the current culture, matching how
								// UpdateGridControl formatted the text; text that does not parse
								// is saved as 0.
								newTransportMatrixElement.EstimatedPrice = Decimal.Parse(this.gridControl1[j + 3, i * 3 + 2].Text);
							}
							catch
							{
								newTransportMatrixElement.EstimatedPrice = 0.0M;
							}
							try
							{
								newTransportMatrixElement.EstimatedPeriodValue = Decimal.Parse(this.gridControl1[j + 3, i * 3 + 3].Text);
							}
							catch
							{
								newTransportMatrixElement.EstimatedPeriodValue = 0.0M;
							}
							// The no-transport choice sets NotSpecifiedFlag and leaves
							// EstimatedPeriodType unset; the price and time values read above are
							// still sent.
							if (this.gridControl1[j + 3, i * 3 + 4].Text == LocalResourceManager.GetString("comboBoxNoTransportTitle"))
							{
								newTransportMatrixElement.NotSpecifiedFlag = true;
							}
							else
							{
								// Any other unit text is converted by GetPeriodTypeFromTitle,
								// which falls back to 2 for text it does not recognise.
								newTransportMatrixElement.EstimatedPeriodType = GetPeriodTypeFromTitle(this.gridControl1[j + 3, i * 3 + 4].Text);
								newTransportMatrixElement.NotSpecifiedFlag = false;
							}
							// Elements are stored zone by zone: zone j and code i end up at index
							// j * codes + i, for example index 5 for zone 1 and code 2 with 3
							// codes.
							myTransportMatrix.MatrixElementStructs[iCounter] = newTransportMatrixElement;
							iCounter++;
						}
					}
				
					// Update current user					
					myTransportMatrix.ActiveAdmUserId = CurrentLogonInfo.LogonId;

					// Save transport matrix
					try
					{
						// The returned id replaces ElementId, so a new matrix now carries the id
						// the service assigned.
						ElementId = CurrentLogonInfo.WsNh.UpdateTransportMatrix(myTransportMatrix,CurrentLogonInfo.UniqueHandle);
					}				
					catch (System.Web.Services.Protocols.SoapException ex)
					{
						this.Cursor = Cursors.Default;
						switch(ex.Detail["Message"].InnerText)
						{
							case "SystemClosed":
								MessageBox.Show(
									CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
									CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
								break;
							case "NotLoggedOn":
								MessageBox.Show(
									CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
									CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
								break;
							case "ObjectLocked":
								MessageBox.Show(
									CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
									CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Information);
								break;
							case "Error":
							case "SavingToDatabaseException":
								MessageBox.Show(
									CurrentLogonInfo.GeneralResources.ObjectTransportMatrixTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
									CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
								break;
							case "CombinationAllreadyExist":
								MessageBox.Show(LocalResourceManager.GetString("messageErrorCombination"));
								break;
							default:
								MessageBox.Show(
									CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
									CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
								break;
						}
						// After a fault the message has been shown and the form stays open with
						// the user's edits intact.
						return;
					}

					this.Cursor = Cursors.Default;
					// Success path: the cursor is reset and the form closed.
					Close();
				}
				this.Cursor = Cursors.Default;
			}
			catch(Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260006): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// With unsaved changes the user is asked what to do: Yes runs the full OK path, No closes
		/// without saving, and Cancel leaves the form open.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.ModifiedFlag == true)
				{
					System.Windows.Forms.DialogResult MsgBoxResult = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
					if (MsgBoxResult == DialogResult.Yes)
					{
						// Reuses buttonOk_Click, so a failed save leaves the form open just as
						// pressing OK would.
						this.buttonOk_Click(sender, e);
					}
					else if (MsgBoxResult == DialogResult.No)
					{
						Close();
					}
				}
				else
				{
					Close();
				}
			}
			catch(Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260007): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the topic set in BuildForm within the help file named by HelpNamespace.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260008): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion
	
		#region Private methods
		
		/// <summary>
		/// Returns the first element of the fetched matrix with the given zone and code ids, or
		/// null if either id is zero or negative or no element matches. If the element array is
		/// null the resulting exception is reported as error 260009 and null is returned, so
		/// UpdateGridControl shows default values.
		/// </summary>
		private TransportMatrixElementStruct FindTransportMatrixElement(long TransportZoneId, long TransportCodeId)
		{
			try
			{
				if (TransportZoneId > 0 && TransportCodeId > 0)
				{
					TransportMatrixElementStruct foundTransportMatrixElementStruct = new TransportMatrixElementStruct();
					for(int i = 0; i < myTransportMatrix.MatrixElementStructs.Length; i++)
					{
						foundTransportMatrixElementStruct = myTransportMatrix.MatrixElementStructs[i];
						if (foundTransportMatrixElementStruct.TransportZoneId == TransportZoneId
							&& foundTransportMatrixElementStruct.TransportCodeId == TransportCodeId)
						{
							// The first match wins; any later duplicate for the same pair is
							// ignored.
							return foundTransportMatrixElementStruct;
						}
					}
					return null;
				}
				else
				{
					return null;
				} 
			}
			catch(Exception Error)
			{
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260009): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// Loads all transport codes into myTransportCodeArray and returns false on any failure
		/// after showing a message, which makes FormTransportMatrixDetail_Load close the form.
		/// </summary>
		private bool DataGetListOfTransportCodes()
		{
			try
			{
				myTransportCodeArray = null;
				// The array is cleared first, so after a failure it stays null rather than holding
				// an older list.
				myTransportCodeArray = CurrentLogonInfo.WsNh.GetListOfTransportCodes(0,false,0,CurrentLogonInfo.UniqueHandle);
				return true;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				this.Cursor = Cursors.Default;
				switch(ex.Detail["Message"].InnerText)
				{
					case "SystemClosed":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
							CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "NotLoggedOn":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
							CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "Error":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.ObjectTransportCodeTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
							CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "NoResult":
						// NoResult gets its own message for an empty code list and still returns
						// false, so the form cannot open without codes.
						MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportCodes"));
						break;
					default:
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
							CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
				}
				return false;
			} 
			catch(Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260010): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Loads the transport zones of the logged-on business partner; failure handling matches
		/// DataGetListOfTransportCodes, with NoResult reported as an empty zone list.
		/// </summary>
		private bool DataGetListOfTransportZones()
		{
			try
			{
				myTransportZoneArray = null;
				myTransportZoneArray = CurrentLogonInfo.WsNh.GetListOfTransportZones(CurrentLogonInfo.BusinessPartnerId,false,0,CurrentLogonInfo.UniqueHandle);
				return true;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				this.Cursor = Cursors.Default;
				switch(ex.Detail["Message"].InnerText)
				{
					case "SystemClosed":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
							CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "NotLoggedOn":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
							CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "Error":
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.ObjectTransportZoneTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
							CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case "NoResult":
						MessageBox.Show(LocalResourceManager.GetString("messageErrorTransportZones"));
						break;
					default:
						MessageBox.Show(
							CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
							CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
				}
				// Returning false makes FormTransportMatrixDetail_Load close the form.
				return false;
			} 
			catch(Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260011): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Turns a unit title from the combo box back into the integer sent as EstimatedPeriodType
		/// by comparing it against the same GetTimeUnitName texts used to fill the combo: minutes
		/// 0, hours 1, days 2, weeks 3, months 4, years 5.
		/// </summary>
		private int GetPeriodTypeFromTitle(string PeriodTypeTitle)
		{
			try
			{
				if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Minutes,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 0;
				}
				else if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Hours,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 1;
				}
				else if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Days,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 2;
				}
				else if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Weeks,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 3;
				}
				else if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Months,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 4;
				}
				else if (PeriodTypeTitle == ClientUtility.GetTimeUnitName(EnumPeriodTypes.Years,true,false,CurrentLogonInfo.GeneralResources))
				{
					return 5;
				}
				else
				{
					// Unrecognised text, including the no-transport entry, gets 2, the same value
					// as days.
					return 2;
				}
			}
			catch(Exception Error)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (260012): '" + Error.Message + "'",CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
				// On an exception the same value 2 is returned after the message, so saving
				// continues.
				return 2;
			}
		}
		#endregion

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			this.Name = "FormTransportMatrixDetail";
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Load += new System.EventHandler(this.FormTransportMatrixDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
