/*
 * Edits a renter's transport zones, each a named set of zip codes, through the web service reached
 * via CurrentLogonInfo.WsNh. Load checks that the logged-on partner is a renter with a positive
 * id, builds the controls in code, and then DataGetAllData fetches the renter, its zones, the zip
 * codes already placed in zones, and the countries. Choosing a zone saves the outgoing zone and
 * loads the new one into myTransportZoneCurrent; choosing a country fills the right-hand list with
 * that country's zip codes, starred when already in a zone. Transfers change the zone in memory
 * until it is saved on a zone switch, a new zone, or Cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using System.Web.Services.Protocols;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.TransportZoneDetail
{
	/// <summary>
	/// Relies on FormBaseEx members such as AddControlToForm, TabControlMain, LocalResourceManager,
	/// CurrentLogonInfo, LoadingFinished and curVerticalPos. The designer part wires only Ok,
	/// Cancel, Help and Load; the zone and zip-code controls are created at run time in BuildForm.
	/// </summary>
	public class FormTransportZoneDetail : FormBaseEx
	{

		public FormTransportZoneDetail()
		{
			InitializeComponent();
		}

		#region Private Declarations

		private IContainer components;

		/// <summary>
		/// Renter record fetched in DataGetAllData; only its Title is read, to extend the header
		/// label.
		/// </summary>
		private Renter myRenter = new Renter();
		/// <summary>
		/// Zone summaries in the same order as the zones combo's items, so a combo index is used
		/// directly as an index into this array. It is null when the service answers NoResult.
		/// </summary>
		private TransportZoneElement[] myTransportZoneArray;
		/// <summary>
		/// Full zone being edited, including its ZipCodes. Transfers change it in memory only, and
		/// DataSaveTransportZoneCurrent writes it back. It starts as an empty object, so the first
		/// save attempt has an object to read; with an empty title box that attempt sends nothing.
		/// </summary>
		private TransportZone myTransportZoneCurrent = new TransportZone();

		/// <summary>
		/// Countries in the countries combo's order, with the same index rule as
		/// myTransportZoneArray. An empty answer makes DataGetAllData fail.
		/// </summary>
		private CountryElement[] myCountryArray;

		// Client members to fill the controls.
		private string CurrentCountryTitle = "";
		
		// Client members to fill the DropDwon menus.
		private ZipCodeElement[] myZipCodeCurrentArray;
		/// <summary>
		/// Zip codes already placed in any of the renter's zones, as fetched by
		/// DataGetListOfZipCodesForTransportZones. The transfer handlers add and remove entries so
		/// the stars in the country list stay right without another fetch. The field above,
		/// myZipCodeCurrentArray, holds the chosen country's zip codes in the country list's row
		/// order.
		/// </summary>
		private ZipCodeElement[] myZipCodesForTransportZonesArray;
		/// <summary>
		/// Id of the country picked in the countries combo; it is passed to the zip-code fetch.
		/// </summary>
		private long CurrentCountryId;

		#endregion Private Declarations

		#region Form controls

		/// <summary>
		/// These are built by hand in BuildForm, not through AddControlToForm. Both list views get
		/// the Name "listViewList", so the code reaches them through these fields and never by name
		/// lookup.
		/// </summary>
		private readonly ListView listViewZipCodesZone = new ListView();
		private readonly ListView listViewZipCodesCountry = new ListView();
		private readonly Button buttonNewZone = new Button();
		private readonly Button buttonDeleteZone = new Button();
		private readonly Button buttonTransfer = new Button();
		private readonly Button buttonTransferBack = new Button();

		#endregion Form controls

		#region Form controls logic

		/// <summary>
		/// Order matters here. Layout is suspended and the form hidden while controls are built,
		/// LoadingFinished is set, and the form is shown again before DataGetAllData, so any error
		/// box from the fetch appears over a visible form. A failed fetch closes the form; an
		/// exception leaves it open after layout, visibility and cursor are restored.
		/// </summary>
		private void FormTransportZoneDetail_Load(object sender, EventArgs e)
		{
			try
			{
				// Set string resources.
				SetResources();

				// Check access rights.
				if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.Renter)
				{
					// A non-positive partner id is treated as an error: a local message is shown
					// and the form closes without building anything.
					if (CurrentLogonInfo.BusinessPartnerId > 0)
					{
						// Hide form while loading.
						Cursor = Cursors.WaitCursor;

						SuspendLayout();
						Visible = false;

						// Build form.
						BuildForm();
						UpdateForm();

						// Mark loading as finished.
						LoadingFinished = true;

						// LoadingFinished is already true at this point, so selection changes made
						// while the data below is loaded reach ComboBoxSelectedIndexChanged and
						// can fetch zone and zip-code data.
						ResumeLayout(false);
						Visible = true;
						Cursor = Cursors.Default;

						// Get all data.
						if (!DataGetAllData())
						{
							ResumeLayout(false);
							Visible = true;
							Cursor = Cursors.Default;
							Close();
							return;
						}

						// Controls made by AddControlToForm are found by Name among the first tab
						// page's controls, a pattern used throughout the form. Index 0 is chosen
						// only when the array has entries, because setting SelectedIndex to 0 on
						// an empty combo throws.
						foreach (Control c in TabControlMain.TabPages[0].Controls)
						{
							if (c.Name == "comboBoxTransportZones")
							{
								ComboBox comboBox = (ComboBox)c;
								if ((myTransportZoneArray != null) && (myTransportZoneArray.Length > 0))
								{
									comboBox.SelectedIndex = 0;
								}
							}
						}

						foreach (Control c in TabControlMain.TabPages[0].Controls)
						{
							if (c.Name == "comboBoxCountries")
							{
								ComboBox comboBox = (ComboBox)c;
								if ((myCountryArray != null) && (myCountryArray.Length > 0))
								{
									comboBox.SelectedIndex = 0;
								}
							}
						}
					}
					else
					{
						Cursor = Cursors.Default;
						MessageBox.Show(LocalResourceManager.GetString("messageErrorStore"));
						Close();
					}
				}
				else
				{
					// Any partner type other than renter gets the no-rights message and the form
					// closes.
					Cursor = Cursors.Default;
					MessageBox.Show
					(
						CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
						CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle,
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
					Close();
				}
			}
			catch (Exception ex)
			{
				// Restores layout, visibility and cursor here as well, since the exception may
				// come while the form is still hidden and suspended.
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259001): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Lays out the zone controls in the first column: header, zones combo, title box, zone zip
		/// list, New and Delete buttons, and a hint. MyTabPage is then set to 1 and curVerticalPos
		/// reset to 0 for the country controls, whose hand-built list sits one caption-plus-input
		/// column further right, with the transfer buttons placed between the columns.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				ResizeForm(2, 0);
				Text = LocalResourceManager.GetString("DialogTitle");

				CloseOnlyFlag = true;

				int MyTabIndex = 0;
				int MyTabPage = 0;

				// Set form header.
				LabelHeader.Text = "";

				// Set active help topic.
				ShowHelpButtonFlag = true;
				HelpTopicTitle = "nohelp.html";
				HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);
				
				// Build form dynamically.
				TabControlMain.TabPages.Clear();
				// Existing pages are cleared first, so this single page is index 0, the page every
				// later lookup scans.
				TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));

				MyTabIndex = 0;
				MyTabPage = 0;

				// curVerticalPos is the running Y position; the hand-placed controls below read it
				// for their Y and move it past their own height.
				curVerticalPos = 0;

                /////////////////
                // General Data
                /////////////////
				AddControlToForm(EnumFormControlTypes.LabelHeader, "labelHeader", LocalResourceManager.GetString("LabelHeader"), "", "", 0, 0, 0, false, true, MyTabIndex, MyTabPage, true);
				
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelTransportZonesHeader", LocalResourceManager.GetString("LabelTransportZones"), "comboBoxTransportZones", "", defaultInputWidth, 0, 0, false, true, MyTabIndex, MyTabPage, true);
				AddControlToForm(EnumFormControlTypes.TextBox, "labelTransportZoneTitle", LocalResourceManager.GetString("LabelTransportZoneTitle"), "textBoxTransportZoneTitle", "", defaultInputWidth, 0, 50, false, true, MyTabIndex, MyTabPage, true);

				// Placed at the input column's X, under the controls added above it.
				listViewZipCodesZone.Location = new Point(HorizontalOrigin + CaptionWidth, curVerticalPos);
				listViewZipCodesZone.Name = "listViewList";
				listViewZipCodesZone.Size = new Size(defaultInputWidth, 360);
				listViewZipCodesZone.TabIndex = 0;
				listViewZipCodesZone.View = View.Details;
				listViewZipCodesZone.FullRowSelect = true;
				listViewZipCodesZone.GridLines = true;
				listViewZipCodesZone.MultiSelect = false;
				listViewZipCodesZone.Scrollable = true;
				listViewZipCodesZone.DoubleClick += new EventHandler(listViewZipCodesZone_DoubleClick);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(listViewZipCodesZone);
				// The next Y is 10 below the list's bottom edge; for example, a list at Y 80 with
				// height 360 moves curVerticalPos to 450.
				curVerticalPos = listViewZipCodesZone.Location.Y + listViewZipCodesZone.Size.Height + 10;

				buttonNewZone.Name = "buttonNewZone";
				buttonNewZone.Location = new Point(HorizontalOrigin + CaptionWidth, curVerticalPos);
				// TabIndexCounter++ gives each button the next tab stop and advances the shared
				// counter.
				buttonNewZone.TabIndex = TabIndexCounter++;
				buttonNewZone.Text = LocalResourceManager.GetString("LabelButtonNewZone");
				buttonNewZone.Size = new Size(100, 20);
				buttonNewZone.FlatStyle = FlatStyle.System;
				buttonNewZone.Click += new EventHandler(buttonNewZone_Click);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(buttonNewZone);

				buttonDeleteZone.Name = "buttonDeleteZone";
				// Delete sits 120 px right of New, which leaves 20 px between the two 100 px
				// buttons.
				buttonDeleteZone.Location = new Point(HorizontalOrigin + CaptionWidth + 120, curVerticalPos);
				buttonDeleteZone.TabIndex = TabIndexCounter++;
				buttonDeleteZone.Text = LocalResourceManager.GetString("LabelButtonDeleteZone");
				buttonDeleteZone.Size = new Size(100, 20);
				buttonDeleteZone.FlatStyle = FlatStyle.System;
				buttonDeleteZone.Click += new EventHandler(buttonDeleteZone_Click);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(buttonDeleteZone);
				// Only the buttons' own height of 20 is added before the hint label.
				curVerticalPos = buttonDeleteZone.Location.Y + 20;

                // Select text
				AddControlToForm(EnumFormControlTypes.Label, "labelHintTransportZoneCaption", "", "labelHintTransportZone", LocalResourceManager.GetString("LabelHintTransportZone"), 0, 0, 0, false, true, MyTabIndex, MyTabPage, true);

				// The country controls start a new column from the top, so the vertical position
				// goes back to 0; the two blank separators push the countries combo down.
				MyTabPage = 1;
				curVerticalPos = 0;

				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, MyTabIndex, MyTabPage, true);
				AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, MyTabIndex, MyTabPage, true);

                // Country List
				AddControlToForm(EnumFormControlTypes.ComboBox, "labelCountriesHeader", LocalResourceManager.GetString("LabelCountries"), "comboBoxCountries", "", defaultInputWidth, 0, 0, false, true, MyTabIndex, MyTabPage, true);

				// X adds a second caption width after the first input column and the spacer,
				// putting the country list in the right-hand column.
				listViewZipCodesCountry.Location = new Point(HorizontalOrigin + CaptionWidth + InputWidth + ColumnSpacer + CaptionWidth, curVerticalPos);
				listViewZipCodesCountry.Name = "listViewList";
				listViewZipCodesCountry.Size = new Size(defaultInputWidth, 360);
				listViewZipCodesCountry.TabIndex = 0;
				listViewZipCodesCountry.View = View.Details;
				listViewZipCodesCountry.FullRowSelect = true;
				listViewZipCodesCountry.GridLines = true;
				listViewZipCodesCountry.MultiSelect = false;
				listViewZipCodesCountry.Scrollable = true;
				listViewZipCodesCountry.DoubleClick += new EventHandler(listViewZipCodesCountry_DoubleClick);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(listViewZipCodesCountry);
				curVerticalPos = listViewZipCodesCountry.Location.Y + listViewZipCodesCountry.Size.Height + 10;

                // Select text
				AddControlToForm(EnumFormControlTypes.Label, "labelHintZipCodesCaption", "", "labelHintZipCodes", LocalResourceManager.GetString("LabelHintZipCodes"), 0, 30, 0, false, true, MyTabIndex, MyTabPage, true);

				// BuildColumns clears both lists and sets their headers, so it runs after both
				// lists exist and before any data is loaded into them.
				BuildColumns();

				buttonTransfer.Name = "buttonTransfer";
				// Both transfer buttons hang off the zone list's Y (+20 and +50) and sit 7 px left
				// of the column spacer's end, between the two lists.
				buttonTransfer.Location = new Point(HorizontalOrigin + CaptionWidth + InputWidth + ColumnSpacer - 7, listViewZipCodesZone.Location.Y + 20);
				buttonTransfer.TabIndex = TabIndexCounter++;
				buttonTransfer.Text = LocalResourceManager.GetString("LabelButtonTransfer");
				buttonTransfer.Size = new Size(100, 20);
				buttonTransfer.FlatStyle = FlatStyle.System;
				buttonTransfer.Click += new EventHandler(buttonTransfer_Click);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(buttonTransfer);

				buttonTransferBack.Name = "buttonTransferBack";
				buttonTransferBack.Location = new Point(HorizontalOrigin + CaptionWidth + InputWidth + ColumnSpacer - 7, listViewZipCodesZone.Location.Y + 50);
				buttonTransferBack.TabIndex = TabIndexCounter++;
				buttonTransferBack.Text = LocalResourceManager.GetString("LabelButtonTransferBack");
				buttonTransferBack.Size = new Size(100, 20);
				buttonTransferBack.FlatStyle = FlatStyle.System;
				buttonTransferBack.Click += new EventHandler(buttonTransferBack_Click);
				TabControlMain.TabPages[MyTabIndex].Controls.Add(buttonTransferBack);
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259002): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// The zone list gets three columns (number, title, country title) and the country list two
		/// (number, title). UpdateListViewZipCodesZone and UpdateListViewZipCodesCountry build
		/// items with exactly that many sub-items. The country list reuses the zone list's first
		/// two header texts and widens the title column to 160.
		/// </summary>
		private void BuildColumns()
		{
			try
			{
				// Set list columns.
				listViewZipCodesZone.Clear();
				listViewZipCodesZone.Columns.Clear();
				listViewZipCodesZone.Items.Clear();

				ColumnHeader header1 = new ColumnHeader();
				header1.Text = LocalResourceManager.GetString("ListZipCodesZoneCol1");
				header1.Width = 70;
				listViewZipCodesZone.Columns.Add(header1);

				ColumnHeader header2 = new ColumnHeader();
				header2.Text = LocalResourceManager.GetString("ListZipCodesZoneCol2");
				header2.Width = 100;
				listViewZipCodesZone.Columns.Add(header2);

				ColumnHeader header3 = new ColumnHeader();
				header3.Text = LocalResourceManager.GetString("ListZipCodesZoneCol3");
				header3.Width = 60;
				listViewZipCodesZone.Columns.Add(header3);
				
				// Set list columns.
				listViewZipCodesCountry.Clear();
				listViewZipCodesCountry.Columns.Clear();
				listViewZipCodesCountry.Items.Clear();

				ColumnHeader header4 = new ColumnHeader();
				header4.Text = LocalResourceManager.GetString("ListZipCodesZoneCol1");
				header4.Width = 70;
				listViewZipCodesCountry.Columns.Add(header4);

				ColumnHeader header5 = new ColumnHeader();
				header5.Text = LocalResourceManager.GetString("ListZipCodesZoneCol2");
				header5.Width = 160;
				listViewZipCodesCountry.Columns.Add(header5);
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259003): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Acts only once LoadingFinished is set, so filling the combos during BuildForm starts no
		/// fetches. Every change handled here sets ModifiedFlag, whatever the combo.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			try 
			{
				if (LoadingFinished) 
				{
					ComboBox comboBox = sender as ComboBox;
					switch (comboBox.Name)
					{
						case "comboBoxTransportZones":
							// The outgoing zone is saved before the new one replaces
							// myTransportZoneCurrent; in the other order, unsaved title and
							// zip-code edits would be lost. A save also runs when the selection
							// drops to -1, but then no zone is loaded.
							DataSaveTransportZoneCurrent();
							if (comboBox.SelectedIndex > -1) 
							{
								DataGetTransportZone(myTransportZoneArray[comboBox.SelectedIndex].Id);
							}
							break;

						case "comboBoxCountries":
							if (comboBox.SelectedIndex > -1) 
							{
								// The combo index maps straight into myCountryArray because
								// DataGetListOfCountries adds the titles in array order.
								CurrentCountryId = myCountryArray[comboBox.SelectedIndex].Id;
								CurrentCountryTitle = myCountryArray[comboBox.SelectedIndex].Title;
								DataGetListOfZipCodesForCountry(CurrentCountryId);
							}
							break;
					}

					ModifiedFlag = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259004): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Saves the zone being edited, creates a new zone on the service with a numbered default
		/// title, reloads everything, and then selects the new zone by the id the save returned.
		/// </summary>
		private void buttonNewZone_Click(System.Object sender, System.EventArgs e)
		{
			try 
			{
				DataSaveTransportZoneCurrent();

				TransportZone tz = new TransportZone();
				
				tz.ElementId = 0;

				if (myTransportZoneArray != null) 
				{
					// The title number is one more than the zone count; for example, three loaded
					// zones give the default name followed by 4.
					tz.Title = LocalResourceManager.GetString("NewZoneDefaultName") + (myTransportZoneArray.Length + 1);
				} 
				else 
				{
					tz.Title = LocalResourceManager.GetString("NewZoneDefaultName") + 1;
				}

				tz.RenterId = CurrentLogonInfo.BusinessPartnerId;

				if (myTransportZoneArray != null) 
				{
					// SortOrder takes the current count, so with three zones loaded the new zone
					// gets 3.
					tz.SortOrder = myTransportZoneArray.Length;
				} 
				else 
				{
					tz.SortOrder = 0;
				}

				tz.IsDefault = false;

				// ElementId is 0 here, and the id returned by the save is what identifies the zone
				// after the reload. A skipped or failed save returns 0.
				long id = DataSaveTransportZone(tz);

				// The reload also refills the countries combo and sets it back to its first entry.
				DataGetAllData();

				foreach (Control c in TabControlMain.TabPages[0].Controls)
				{
					if (c.Name == "comboBoxTransportZones")
					{
						ComboBox cb = (ComboBox)c;
						// If no reloaded zone carries the returned id, the selection made by the
						// reload stays.
						for (int i = 0; i < myTransportZoneArray.Length;  i++)
						{
							if (myTransportZoneArray[i].Id == id) 
							{
								cb.SelectedIndex = i; 
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259005): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Asks for confirmation using the selected zone's title, deletes the zone on the service
		/// by id, and reloads all data. Nothing is removed locally, so the combo and lists show
		/// what the service returns afterwards.
		/// </summary>
		private void buttonDeleteZone_Click(System.Object sender, System.EventArgs e)
		{
			try 
			{
				foreach (Control c in TabControlMain.TabPages[0].Controls)
				{
					if (c.Name == "comboBoxTransportZones")
					{
						ComboBox cb = (ComboBox)c;
						if (cb.SelectedIndex > -1) 
						{
							if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteTransportCodeText1") + " '" + myTransportZoneArray[cb.SelectedIndex].Title + "' " + LocalResourceManager.GetString("messageBoxDeleteTransportCodeText2"), LocalResourceManager.GetString("messageBoxDeleteTransportCodeTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
							{
								try 
								{
									// DataGetAllData then refills the zones combo and selects its
									// first zone if any remain, or disables the combo and shows
									// the hint if none do.
									CurrentLogonInfo.WsNh.DeleteTransportZone(myTransportZoneArray[cb.SelectedIndex].Id, CurrentLogonInfo.UniqueHandle);

									DataGetAllData();
								} 
								catch (SoapException soapEx) 
								{
									Cursor = Cursors.Default;
									// The fault detail's Message element carries a code string.
									// "Error" and "SavingToDatabaseException" share one message,
									// and any other code gets the unknown-error box.
									switch (soapEx.Detail["Message"].InnerText) 
									{
										case "SystemClosed":
											MessageBox.Show
											(
												CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
												CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error
											);
											break;

										case "NotLoggedOn":
											MessageBox.Show
											(
												CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
												CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error
											);
											break;

										case "ObjectLocked":
											MessageBox.Show
											(
												CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
												CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Information
											);
											break;

										case "Error":
										case "SavingToDatabaseException":
											MessageBox.Show
											(
												CurrentLogonInfo.GeneralResources.ObjectTransportZoneTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
												CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error
											);
											break;

										default:
											MessageBox.Show
											(
												CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
												CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error
											);
											break;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259006): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Adds the zip code selected in the country list to myTransportZoneCurrent and stars it. A
		/// row already marked Checked is refused, and Checked means the code is in any of the
		/// renter's zones, so through this form a code goes into one zone only. An unmarked row is
		/// also refused if the current zone already holds its id.
		/// </summary>
		private void buttonTransfer_Click(System.Object sender, System.EventArgs e)
		{
			try 
			{
				if (listViewZipCodesCountry.SelectedIndices != null && listViewZipCodesCountry.SelectedIndices.Count > 0)
				{
					// The row index also indexes myZipCodeCurrentArray, because
					// UpdateListViewZipCodesCountry adds one row per element in array order.
					int i = listViewZipCodesCountry.SelectedIndices[0];
					if (i > -1 && i <= myZipCodeCurrentArray.Length) 
					{
						bool codeAlreadyExists = false;

						ListViewItem item = listViewZipCodesCountry.SelectedItems[0];
						if (item.Checked) 
						{
							codeAlreadyExists = true;
						}

						// If zip code is a new one generate a new list item.
						if (!codeAlreadyExists && myTransportZoneCurrent.ZipCodes != null && myTransportZoneCurrent.ZipCodes.Length > 0) 
						{
							for (int i2 = 0; i2 < myTransportZoneCurrent.ZipCodes.Length; i2++) 
							{
								ZipCode zipCode = myTransportZoneCurrent.ZipCodes[i2];
								if (zipCode.ElementId == myZipCodeCurrentArray[i].Id) 
								{
									codeAlreadyExists = true;
									break;
								}
							}
						}

						if (!codeAlreadyExists) 
						{
							// Add zip code to transport zone.
							ZipCode zipCode = new ZipCode();
							zipCode.ElementId = myZipCodeCurrentArray[i].Id;
							zipCode.ElementNumber = myZipCodeCurrentArray[i].Number;
							zipCode.Title = myZipCodeCurrentArray[i].Title;
							zipCode.CountryId = myZipCodeCurrentArray[i].CountryId;
							zipCode.CountryTitle = myZipCodeCurrentArray[i].CountryTitle;

							List<ZipCode> zipCodeArray = new List<ZipCode>();
							for (int i2 = 0; i2 < myTransportZoneCurrent.ZipCodes.Length; i2++) 
							{
								zipCodeArray.Add(myTransportZoneCurrent.ZipCodes[i2]);
							}
							zipCodeArray.Add(zipCode);

							// Sorting is by ElementNumber as text and then by Title, so for
							// example "100" sorts before "20".
							zipCodeArray = zipCodeArray.OrderBy(z => z.ElementNumber).ThenBy(z => z.Title).ToList<ZipCode>();
							
							// The list is copied into a new array of the new length, and that
							// array replaces the zone's ZipCodes.
							myTransportZoneCurrent.ZipCodes = new ZipCode[zipCodeArray.Count];
							for (int i2 = 0; i2 < zipCodeArray.Count; i2++) 
							{
								myTransportZoneCurrent.ZipCodes[i2] = zipCodeArray[i2];
							}

							// Update lists.
							UpdateListViewZipCodesZone();

							// Set mark in count list.
							ZipCodeElement zipCodeElement = new ZipCodeElement();
							// A matching element is added to myZipCodesForTransportZonesArray, so
							// a later rebuild of the country list, for example after switching
							// country and back, still stars this code before anything is saved.
							zipCodeElement.Id = myZipCodeCurrentArray[i].Id;
							zipCodeElement.Number = myZipCodeCurrentArray[i].Number;
							zipCodeElement.Title = myZipCodeCurrentArray[i].Title;
							zipCodeElement.CountryId = myZipCodeCurrentArray[i].CountryId;
							zipCodeElement.CountryTitle = myZipCodeCurrentArray[i].CountryTitle;

							ArrayList zipCodeElementArrayList = new ArrayList();
							if (myZipCodesForTransportZonesArray != null)
							{
								for (int i2 = 0; i2 < myZipCodesForTransportZonesArray.Length; i2++) 
								{
									zipCodeElementArrayList.Add(myZipCodesForTransportZonesArray[i2]);
								}
							}
							zipCodeElementArrayList.Add(zipCodeElement);

							myZipCodesForTransportZonesArray = new ZipCodeElement[zipCodeElementArrayList.Count];
							for (int i2 = 0; i2 < zipCodeElementArrayList.Count; i2++) 
							{
								myZipCodesForTransportZonesArray[i2] = (ZipCodeElement)zipCodeElementArrayList[i2];
							}

							// Mark selected item.
							if (!listViewZipCodesCountry.Items[i].Checked) 
							{
								// The "* " prefix is the visible mark and Checked is the flag.
								// Both change together because buttonTransferBack strips exactly
								// two characters when Checked is true.
								listViewZipCodesCountry.Items[i].SubItems[0].Text = "* " + listViewZipCodesCountry.Items[i].SubItems[0].Text;
								listViewZipCodesCountry.Items[i].SubItems[1].Text = "* " + listViewZipCodesCountry.Items[i].SubItems[1].Text;
								listViewZipCodesCountry.Items[i].Checked = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259007): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Removes the zip code selected in the zone list from myTransportZoneCurrent and from the
		/// renter-wide list, and unstars it in the country list. The change reaches the service
		/// only when the zone is saved.
		/// </summary>
		private void buttonTransferBack_Click(System.Object sender, System.EventArgs e)
		{
			try 
			{
				if (listViewZipCodesZone.SelectedIndices != null && listViewZipCodesZone.SelectedIndices.Count > 0)
				{
					// The row index equals the ZipCodes index because UpdateListViewZipCodesZone
					// builds rows in array order and is rerun after every change.
					int i = listViewZipCodesZone.SelectedIndices[0];
					if (i > -1 && i <= myTransportZoneCurrent.ZipCodes.Length) 
					{
						// Remove zip code from transport zone.
						ZipCode zip = myTransportZoneCurrent.ZipCodes[i];
						
						List<ZipCode> zipCodeArray = new List<ZipCode>();

						for (int i2 = 0; i2 < myTransportZoneCurrent.ZipCodes.Length; i2++) 
						{
							zipCodeArray.Add(myTransportZoneCurrent.ZipCodes[i2]);
						}
						// The selected code is held in zip before removal, because its ElementId
						// is still needed to update the renter-wide list and the country list.
						zipCodeArray.RemoveAt(i);

						myTransportZoneCurrent.ZipCodes = new ZipCode[zipCodeArray.Count];
						for (int i2 = 0; i2 < zipCodeArray.Count; i2++) 
						{
							myTransportZoneCurrent.ZipCodes[i2] = zipCodeArray[i2];
						}

						UpdateListViewZipCodesZone();

						// Remove entry id zipCodesForTransportZonesArray.
						ArrayList zipCodeElementArrayList = new ArrayList();

						// indexNotToCopy ends up at the last match. When the id is not found, the
						// renter-wide array is left as it was.
						int indexNotToCopy = -1;

						if (myZipCodesForTransportZonesArray != null)
						{
							for (int i2 = 0; i2 < myZipCodesForTransportZonesArray.Length; i2++) 
							{
								zipCodeElementArrayList.Add(myZipCodesForTransportZonesArray[i2]);

								if (myZipCodesForTransportZonesArray[i2].Id == zip.ElementId) 
								{
									indexNotToCopy = i2;
								}
							}
						}

						if (indexNotToCopy > -1)
						{
							zipCodeElementArrayList.RemoveAt(indexNotToCopy);

							myZipCodesForTransportZonesArray = new ZipCodeElement[zipCodeElementArrayList.Count];
							for (int i2 = 0; i2 < zipCodeElementArrayList.Count; i2++) 
							{
								myZipCodesForTransportZonesArray[i2] = (ZipCodeElement)zipCodeElementArrayList[i2];
							}
						}

						// Mark selected item.
						for (int i2 = 0; i2 < myZipCodeCurrentArray.Length; i2++)
						{
							// Only a row of the country now shown can be unstarred. If the code
							// belongs to another country, no row matches here, and its star is
							// gone when that country's list is rebuilt from the updated array.
							if (myZipCodeCurrentArray[i2].Id == zip.ElementId && listViewZipCodesCountry.Items[i2].Checked) 
							{
								// Substring(2) drops the "* " added by buttonTransfer or
								// UpdateListViewZipCodesCountry. The Checked test keeps it from
								// cutting unmarked text.
								listViewZipCodesCountry.Items[i2].SubItems[0].Text = listViewZipCodesCountry.Items[i2].SubItems[0].Text.Substring(2);
								listViewZipCodesCountry.Items[i2].SubItems[1].Text = listViewZipCodesCountry.Items[i2].SubItems[1].Text.Substring(2);
								listViewZipCodesCountry.Items[i2].Checked = false;
								break;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259008): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}
		
		private void listViewZipCodesZone_DoubleClick(object sender, EventArgs e)
		{
			try 
			{
				// PerformClick runs buttonTransferBack_Click, so a double-click and the button
				// share one path.
				buttonTransferBack.PerformClick();
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259009): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		private void listViewZipCodesCountry_DoubleClick(object sender, EventArgs e)
		{
			try 
			{
				// PerformClick runs buttonTransfer_Click, so a double-click in the country list
				// acts like the transfer button.
				buttonTransfer.PerformClick();
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259010): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Rebuilds every row from myTransportZoneCurrent.ZipCodes in array order. The items are
		/// built first and added in one AddRange between SuspendLayout and ResumeLayout. Row i
		/// always describes ZipCodes[i], which buttonTransferBack depends on.
		/// </summary>
		private void UpdateListViewZipCodesZone()
		{
			try 
			{
				// Update list.
				List<ListViewItem> listViewItemArray = new List<ListViewItem>();

				for (int i = 0; i < myTransportZoneCurrent.ZipCodes.Length; i++) 
				{
					ZipCode zipCode = myTransportZoneCurrent.ZipCodes[i];

					ListViewItem item = new ListViewItem
					(
						new String[] 
						{ 
							zipCode.ElementNumber, 
							zipCode.Title,
							zipCode.CountryTitle
						}, -1 
					);

					listViewItemArray.Add(item);
				}
			
				// Display new data rows.
				listViewZipCodesZone.SuspendLayout();
				listViewZipCodesZone.Items.Clear();
				listViewZipCodesZone.Items.AddRange(listViewItemArray.ToArray());
				listViewZipCodesZone.ResumeLayout(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259011): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Rebuilds the country list from myZipCodeCurrentArray, one row per element in order. When
		/// IsZipCodeInTransportZones finds the id, the number and title get a "* " prefix and
		/// Checked is set; for example, number 12345 already in some zone shows as "* 12345".
		/// </summary>
		private void UpdateListViewZipCodesCountry()
		{
			try 
			{
				listViewZipCodesCountry.Items.Clear();

				List<ListViewItem> zipCodeList = new List<ListViewItem>();

				for (int i = 0; i < myZipCodeCurrentArray.Length; i++) 
				{
					if (IsZipCodeInTransportZones(myZipCodeCurrentArray[i].Id)) 
					{
						ListViewItem item = new ListViewItem
						(
							new String[] 
							{ 
								"* " + myZipCodeCurrentArray[i].Number,
								"* " + myZipCodeCurrentArray[i].Title
							},
							-1
						);
						item.Checked = true;
						zipCodeList.Add(item);
					} 
					else 
					{
						ListViewItem item = new ListViewItem
						(
							new String[] 
							{ 
								myZipCodeCurrentArray[i].Number,
								myZipCodeCurrentArray[i].Title
							},
							-1
						);
						item.Checked = false;
						zipCodeList.Add(item);
					}
				}

				// Display new data rows.
				listViewZipCodesCountry.SuspendLayout();
				listViewZipCodesCountry.Items.Clear();
				listViewZipCodesCountry.Items.AddRange(zipCodeList.ToArray());
				listViewZipCodesCountry.ResumeLayout(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259012): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		#endregion Form controls logic

		#region Form handling

		private void buttonOk_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Cancel saves the zone being edited before closing, so title and zip-code changes are
		/// kept; only an empty title box skips the save.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			try 
			{
				// Save data currently in controls.
				DataSaveTransportZoneCurrent();

				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259014): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try 
			{
				// Opens the topic set in BuildForm from the help file named by HelpNamespace.
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
			}
			catch (Exception ex)
			{
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259015): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		#endregion Form handling

		#region Data handling

		/// <summary>
		/// Fetches in this order: renter, zones, zip codes already in zones, countries. It returns
		/// false at the first failure, and Load then closes the form. The in-use zip codes come
		/// before the countries because selecting a country can rebuild the country list, whose
		/// stars read that array.
		/// </summary>
		private bool DataGetAllData()
		{
			try 
			{
				// Get renter data.
				try 
				{
					// The header label becomes the LabelHeader text followed by the renter's
					// title.
					myRenter = CurrentLogonInfo.WsNh.GetRenter(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);

					foreach (Control c in TabControlMain.TabPages[0].Controls)
					{
						if (c.Name == "labelHeader")
						{
							c.Text = LocalResourceManager.GetString("LabelHeader") + " " + myRenter.Title;
						}
					}
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					// Unlike the list fetches, a renter fault of any code ends the load with
					// false.
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "ObjectLocked":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
								CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Information
							);
							break;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;
					}
					return false;
				}

				// Get transport zones.
				if (!DataGetListOfTransportZones())
				{
					return false;
				}

				// Get zip codes for transport zones.
				if (!DataGetListOfZipCodesForTransportZones())
				{
					return false;
				}
				
				// Get countries list.
				if (!DataGetListOfCountries())
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259016): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return false;
			}
		}

		/// <summary>
		/// NoResult leaves the array null and counts as success: the combo and title box are
		/// disabled and the hint label shown. Every other fault code returns false after its
		/// message.
		/// </summary>
		private bool DataGetListOfTransportZones()
		{
			try
			{
				// Get transport zones.
				try 
				{
					// Set to null first, so a fault leaves null rather than the previous list.
					myTransportZoneArray = null;
					myTransportZoneArray = CurrentLogonInfo.WsNh.GetListOfTransportZones(CurrentLogonInfo.BusinessPartnerId, false, 0 /* No exclude */, CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "NoResult":
							break;

						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;
					}
				}
				
				foreach (Control c in TabControlMain.TabPages[0].Controls)
				{
					if (c.Name == "comboBoxTransportZones")
					{
						ComboBox comboBox = (ComboBox)c;
						comboBox.Enabled = true;
						foreach (Control c2 in TabControlMain.TabPages[0].Controls)
						{
							if (c2.Name == "textBoxTransportZoneTitle")
							{
								c2.Enabled = true;
								// The title box is cleared before the combo is refilled, so any
								// save started while switching zones reads an empty title, and
								// DataSaveTransportZone sends nothing.
								c2.Text = "";
							}
							else if (c2.Name == "labelHintTransportZone")
							{
								c2.Visible = false;
							}
						}
						listViewZipCodesZone.Items.Clear();
						comboBox.Items.Clear();
							
						if (myTransportZoneArray != null)
						{
							for (int i = 0; i < myTransportZoneArray.Length; i++)
							{
								comboBox.Items.Add(myTransportZoneArray[i].Title);
							}
							// An empty array is handled like null: the combo and title box are
							// disabled and the hint is shown.
							if (myTransportZoneArray.Length > 0)
							{
								comboBox.SelectedIndex = 0;
							} 
							else 
							{
								comboBox.Enabled = false;
								foreach (Control c2 in TabControlMain.TabPages[0].Controls)
								{
									if (c2.Name == "textBoxTransportZoneTitle")
									{
										c2.Enabled = false;
									}
									else if (c2.Name == "labelHintTransportZone")
									{
										c2.Visible = true;
									}
								}
							}
						}
						else
						{
							comboBox.Enabled = false;
							foreach (Control c2 in TabControlMain.TabPages[0].Controls)
							{
								if (c2.Name == "textBoxTransportZoneTitle")
								{
									c2.Enabled = false;
								}
								else if (c2.Name == "labelHintTransportZone")
								{
									c2.Visible = true;
								}
							}
						}
					}
				}
				
				return true;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259017): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return false;
			}
		}

		/// <summary>
		/// NoResult leaves the array null, which IsZipCodeInTransportZones reads as no code in any
		/// zone. Other fault codes return false.
		/// </summary>
		private bool DataGetListOfZipCodesForTransportZones()
		{
			try 
			{
				// Get zip codes.
				try 
				{
					// Cleared before the call, so a fault never leaves the previous renter-wide
					// list in place.
					myZipCodesForTransportZonesArray = null;
					myZipCodesForTransportZonesArray = CurrentLogonInfo.WsNh.GetListOfZipCodesForTransportZones(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "NoResult":
							break;

						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259018): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
			return false;
		}

		/// <summary>
		/// An empty country list is an error here, unlike an empty zone list, and makes the whole
		/// load fail. Every fault code also returns false.
		/// </summary>
		private bool DataGetListOfCountries()
		{
			try 
			{
				// Get countries.
				try 
				{
					myCountryArray = null;
					myCountryArray = CurrentLogonInfo.WsNh.GetListOfCountries("", false, CurrentLogonInfo.UniqueHandle);
					if (myCountryArray.Length == 0) 
					{
						Cursor = Cursors.Default;
						MessageBox.Show(LocalResourceManager.GetString("messageErrorCountries"));
						return false;
					}
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;
					}
					return false;
				}

				// Populate countries list.
				foreach (Control c in TabControlMain.TabPages[0].Controls)
				{
					if (c.Name == "comboBoxCountries")
					{
						ComboBox comboBox = (ComboBox)c;
						comboBox.Items.Clear();
							
						if (myCountryArray != null)
						{
							for (int i = 0; i < myCountryArray.Length; i++)
							{
								comboBox.Items.Add(myCountryArray[i].Title);
							}
							if (myCountryArray.Length > 0)
							{
								comboBox.SelectedIndex = 0;
							}
						}
						else
						{
							// A null array disables the countries combo, while the Length check
							// further up already handles an empty one.
							comboBox.Enabled = false;
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259019): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return false;
			}
		}

		/// <summary>
		/// Loads the chosen country's zip codes and rebuilds the country list. On an empty answer a
		/// message is shown and the list is not rebuilt. The wait cursor set at the start is reset
		/// on every path.
		/// </summary>
		private void DataGetListOfZipCodesForCountry(long CountryId)
		{
			// Get zip codes for country.
			try 
			{
				Cursor = Cursors.WaitCursor;
				try 
				{
					// Cleared before the call, so after a fault the array is null rather than the
					// previous country's codes.
					myZipCodeCurrentArray = null;
					myZipCodeCurrentArray = CurrentLogonInfo.WsNh.GetListOfZipCodes("", "", CountryId, false, CurrentLogonInfo.UniqueHandle);
					if (myZipCodeCurrentArray.Length == 0) 
					{
						Cursor = Cursors.Default;
						MessageBox.Show(LocalResourceManager.GetString("messageErrorZipCodes"));
						return;
					}

					UpdateListViewZipCodesCountry();
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorGetListText + " " + CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;
					}
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259020): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Clears the zone list first, so a failed fetch shows no stale rows.
		/// myTransportZoneCurrent and the title box change only when the fetch succeeds.
		/// </summary>
		private void DataGetTransportZone(long TransportZoneId)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
					
				listViewZipCodesZone.Items.Clear();

				// Get transport zone.
				try 
				{
					myTransportZoneCurrent = CurrentLogonInfo.WsNh.GetTransportZone(TransportZoneId, CurrentLogonInfo.UniqueHandle);
					
					foreach (Control c in TabControlMain.TabPages[0].Controls)
					{
						if (c.Name == "textBoxTransportZoneTitle")
						{
							c.Text = myTransportZoneCurrent.Title;
						}
					}
			
					UpdateListViewZipCodesZone();
				}
				catch (SoapException soapEx) 
				{
					Cursor = Cursors.Default;
					switch (soapEx.Detail["Message"].InnerText) 
					{
						case "SystemClosed":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
								CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "NotLoggedOn":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
								CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						case "ObjectLocked":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
								CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Information
							);
							break;

						case "Error":
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.ObjectTransportZoneTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;

						default:
							MessageBox.Show
							(
								CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
								CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							break;
					}
				}

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259021): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}

		/// <summary>
		/// Copies the title box into myTransportZoneCurrent and saves it. It then finds the
		/// returned id in myTransportZoneArray and renames both the array entry and the combo item
		/// at that index. Returns the service id, or 0 when nothing was saved.
		/// </summary>
		private long DataSaveTransportZoneCurrent()
		{
			try 
			{
				long ret = 0;
				if (myTransportZoneCurrent != null) 
				{
					foreach (Control c in TabControlMain.TabPages[0].Controls)
					{
						if (c.Name == "textBoxTransportZoneTitle")
						{
							myTransportZoneCurrent.Title = c.Text;
						}
					}
					ret = DataSaveTransportZone(myTransportZoneCurrent);

					if (myTransportZoneArray != null)
					{
						int orderInCombobox = -1;
						for (int i = 0; i < myTransportZoneArray.Length; i++)
						{
							// The loop runs to the end, so if ids repeat, the last match gives the
							// combo index.
							if (myTransportZoneArray[i].Id == ret)
							{
								orderInCombobox = i;
								myTransportZoneArray[i].Title = myTransportZoneCurrent.Title;
							}
						}

						if (orderInCombobox > -1)
						{
							foreach (Control c in TabControlMain.TabPages[0].Controls)
							{
								if (c.Name == "comboBoxTransportZones")
								{
									ComboBox comboBox = (ComboBox)c;
									// Combo box items here are plain strings, so a rename replaces
									// the entry at the same index. This keeps the order aligned with
									// myTransportZoneArray and the selection as it is (under Mono a
									// removed entry moves the selection).
									comboBox.Items[orderInCombobox] = myTransportZoneCurrent.Title;
								}
							}
						}
					}
				}
				return ret;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259022): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return 0;
			}
		}

		/// <summary>
		/// Sends the zone only when it has a non-empty title; a blank title box returns 0 without a
		/// call. A fault also returns 0 after its message. Callers match the result against zone
		/// ids.
		/// </summary>
		private long DataSaveTransportZone(TransportZone tz)
		{
			try 
			{
				long ret = 0;
				if (tz != null && tz.Title.Length > 0) 
				{
					// Save transport zone.
					try 
					{
						ret = CurrentLogonInfo.WsNh.UpdateTransportZone(tz, CurrentLogonInfo.UniqueHandle);
					}
					catch (SoapException soapEx) 
					{
						Cursor = Cursors.Default;
						switch (soapEx.Detail["Message"].InnerText) 
						{
							case "SystemClosed":
								MessageBox.Show
								(
									CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
									CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
								break;

							case "NotLoggedOn":
								MessageBox.Show
								(
									CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
									CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
								break;

							case "ObjectLocked":
								MessageBox.Show
								(
									CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
									CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Information
								);
								break;

							case "Error":
							case "SavingToDatabaseException":
								MessageBox.Show
								(
									CurrentLogonInfo.GeneralResources.ObjectTransportZoneTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
									CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
								break;

							default:
								MessageBox.Show
								(
									CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
									CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error
								);
								break;
						}
					}
				}
				return ret;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259023): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return 0;
			}
		}

		/// <summary>
		/// Linear scan of the renter-wide array by id. A null array answers false, so every row
		/// stays unstarred.
		/// </summary>
		private bool IsZipCodeInTransportZones(long ZipCodeId)
		{
			try 
			{
				if (myZipCodesForTransportZonesArray != null)
				{
					for (int i = 0; i < myZipCodesForTransportZonesArray.Length; i++) 
					{
						if (myZipCodesForTransportZonesArray[i].Id == ZipCodeId) 
						{
							return true;
						}
					}
					return false;
				}
				return false;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show
				(
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (259024): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return false;
			}
		}

		#endregion Data handling

		#region Helper class

		// Zip code list compare class.
		internal class myComparerClassZipCodes : IComparer
		{
			/// <summary>
			/// Compares numerically when both numbers parse as non-negative ints; for example, "20"
			/// against "100" gives 20 - 100 = -80, so "20" comes first. Otherwise it compares the
			/// strings as text, so "A1" against "20" uses string order.
			/// </summary>
			public int Compare(object x, object y)
			{
				if (x != null && y != null) 
				{
					ZipCode ms1 = (ZipCode)x;
					string s1 = ms1.ElementNumber;

					ZipCode ms2 = (ZipCode)y;
					string s2 = ms2.ElementNumber;

					// -1 marks a failed parse. A negative number parses but fails the > -1 test,
					// so it is compared as text.
					int resultNumber1 = -1;
					int resultNumber2 = -1;

					try 
					{
						resultNumber1 = int.Parse(s1);
					}
					catch 
					{
					}

					try 
					{
						resultNumber2 = int.Parse(s2);
					}
					catch 
					{
					}					

					if (resultNumber1 > -1 && resultNumber2 > -1)
					{
						return resultNumber1 - resultNumber2;
					}
					else if (s1 != null && s2 != null)
					{
						return string.Compare(s1, s2);
					}
					else
					{
						return Comparer.Default.Compare(ms1, ms2);
					}
				}
				else
				{
					// Comparer.Default orders null before any object and treats two nulls as
					// equal.
					return Comparer.Default.Compare(x, y);
				}
			}
		}

		#endregion Helper class

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			// Disposes the container only when called from Dispose and not from a finalizer, then
			// lets the base class release the form.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires only the inherited Ok, Cancel and Help buttons and the Load event; BeginInit and
		/// EndInit bracket the inherited icon.
		/// </summary>
		private void InitializeComponent()
		{
			((ISupportInitialize)(PictureBoxIcon)).BeginInit();
			SuspendLayout();
			// 
			// ButtonOk
			// 
			ButtonOk.Click += new EventHandler(buttonOk_Click);
			// 
			// ButtonCancel
			// 
			ButtonCancel.Click += new EventHandler(buttonCancel_Click);
			// 
			// ButtonHelp
			// 
			ButtonHelp.Click += new EventHandler(buttonHelp_Click);
			// 
			// FormTransportZoneDetail
			// 
			ClientSize = new Size(292, 266);
			Name = "FormTransportZoneDetail";
			Load += new EventHandler(FormTransportZoneDetail_Load);
			((ISupportInitialize)(PictureBoxIcon)).EndInit();
			ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code
	}
}
