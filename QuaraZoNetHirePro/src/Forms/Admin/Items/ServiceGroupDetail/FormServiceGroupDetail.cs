/*
 * Shows and edits one service group that is loaded from and saved through the item web service. On
 * load, only a franchise-giver logon may continue: the form builds two tab pages of generated
 * controls, fetches the group by ElementId and copies its fields into the controls, which it finds
 * by Name. Button clicks, routed through ButtonClick by the sender's Name, change the in-memory
 * serviceGroup directly, either its supplier or its period and use arrays. They then rebuild the
 * list boxes with UpdateListBoxServiceControls. OK copies the title and internal flag back and
 * sends the whole object with UpdateServiceGroup. The control names given in BuildForm must match
 * the names the handlers look for, and serviceGroup must be loaded before any handler uses it.
 */
#region Using

using System;
using System.Drawing;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Admin.Items.ServiceControlDetail;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;

#endregion

namespace QuaraZo.NetHirePro.Forms.Admin.Items.ServiceGroupDetail
{
		public class FormServiceGroupDetail : FormBase
		{
				#region Variable Declarations

				/// <summary>
				/// Designer component container; Dispose releases it only when it was created.
				/// </summary>
				private System.ComponentModel.IContainer components;

				/// <summary>
				/// The service group being edited. It stays null until GetServiceGroup returns in
				/// the Load handler, and every handler below reads and changes this one object.
				/// </summary>
				private ServiceGroup serviceGroup = null;

				#endregion

				#region Dispose

				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
						// Components are released only on an explicit Dispose, not from the
						// finalizer; the base call afterwards lets the base form release its own
						// resources.
						if (disposing && (components != null)) {
								components.Dispose();
						}
						base.Dispose(disposing);
				}

				#endregion

				#region Windows Forms Designer generated code

				/// <summary>
				/// Wires only the OK, Cancel and Help clicks and the Load event; PictureBoxIcon and
				/// the buttons themselves come from the base form, and all other content is created
				/// at run time in BuildForm.
				/// </summary>
				private void InitializeComponent()
				{
						((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
						this.SuspendLayout();
						// 
						// ButtonOk
						// 
						this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
						// 
						// ButtonCancel
						// 
						this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
						// 
						// ButtonHelp
						// 
						this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
						// 
						// FormServiceGroupDetail
						// 
						this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
						this.ClientSize = new System.Drawing.Size(292, 266);
						this.Name = "FormServiceGroupDetail";
						this.Load += new System.EventHandler(this.FormServiceGroupDetail_Load);
						((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
						this.ResumeLayout(false);

				}

				#endregion

				public FormServiceGroupDetail()
				{
						// Runs only the designer setup, so the caller must set CurrentLogonInfo
						// and ElementId before the form is shown, because the Load handler reads
						// them.
						InitializeComponent();
				}

				/// <summary>
				/// Load builds the form, fetches the group and fills the controls; LoadingFinished
				/// is set only at the end of a successful fetch.
				/// </summary>
				private void FormServiceGroupDetail_Load(object sender, EventArgs e)
				{
						try {
								SetResources();
								// Any other business partner type gets a no-rights message and the
								// form closes without building or fetching anything.
								if (CurrentLogonInfo.BusinessPartnerType == EnumBusinessPartnerTypes.FranchiseGiver) {
										int i = 0;
										// The form is hidden and its layout suspended while
										// controls are generated and filled; every exit path below
										// restores visibility, layout and cursor.
										Cursor = Cursors.WaitCursor;
										SuspendLayout();
										Visible = false;
										BuildForm();
										UpdateForm();
										try {
												// The group is fetched even when ElementId is not
												// positive; only a positive id copies the number and
												// title into the base form's header fields.
												serviceGroup = CurrentLogonInfo.WsItem.GetServiceGroup(ElementId, CurrentLogonInfo.UniqueHandle);
												if (ElementId > 0) {
														ElementNumber = serviceGroup.ElementNumber;
														ElementTitle = serviceGroup.Title;
												}
												i = 0;
												// Only the general page (index 0) is searched, and
												// controls are matched by the names given in
												// BuildForm.
												foreach (Control control in TabControlMain.TabPages[i].Controls) {
														if (control.Name == "textBoxTitle") {
																control.Text = serviceGroup.Title;
														} else if (control.Name == "comboBoxServiceInternalFlag") {
																// Index 0 is the Yes entry and index 1 the No entry,
																// matching the item order added in BuildForm.
																var c = (ComboBox)control;
																if (serviceGroup.InternalFlag) {
																		c.SelectedIndex = 0;
																} else {
																		c.SelectedIndex = 1;
																}
														} else if (control.Name == "labelServiceSupplier") {
																control.Text = serviceGroup.ServiceSupplierTitle;
														}
												}
												// The history tab shows the creation and last-change
												// information as strings preformatted by the
												// service.
												HistoryControl.CreatedBy = serviceGroup.CreatedByString;
												HistoryControl.CreatedTimeStamp = serviceGroup.CreatedString;
												HistoryControl.LastModifiedBy = serviceGroup.LastModifiedByString;
												HistoryControl.LastModifiedTimeStamp = serviceGroup.LastModifiedString;
												// Fills both list boxes from the group's period and
												// use arrays in array order.
												UpdateListBoxServiceControls();
												// Set only after all controls are filled, so the
												// TextChanged and SelectedIndexChanged events raised
												// while filling do not mark the form as modified.
												LoadingFinished = true;
												ResumeLayout(false);
												Visible = true;
												Cursor = Cursors.Default;
												// Focuses whichever control sits at index 1 on the
												// general page, so it depends on the order in which
												// AddControlToForm adds controls there.
												TabControlMain.TabPages[0].Controls[1].Focus();
										} catch (SoapException ex) {
												// A service fault shows a message chosen from the
												// text of the fault detail's Message element and
												// then always closes the form at the end of this
												// block.
												ResumeLayout(false);
												Visible = true;
												Cursor = Cursors.Default;
												switch (ex.Detail["Message"].InnerText) {
												case "SystemClosed":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												case "NotLoggedOn":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												case "ObjectLocked":
														// A locked object is reported with the Information
														// icon; the other service errors use Error.
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText, CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
														break;
												case "Error":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectServiceGroupTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorGetText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												default:
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												}
												Close();
										}
								} else {
										Cursor = Cursors.Default;
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText, CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										Close();
								}
						} catch (Exception ex) {
								// Any other failure restores the form and shows the general error
								// with code 231001 and the exception text, but leaves the form
								// open; each method here uses its own code from 231001 to 231010.
								ResumeLayout(false);
								Visible = true;
								Cursor = Cursors.Default;
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231001): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				//************************************ custom methods ***************************

				#region BuildForm

				private void BuildForm()
				{
						try {
								// Fixed dialog size; the controls are placed by the base form's
								// AddControlToForm.
								Size = new Size(440, 560);
								Text = LocalResourceManager.GetString("DialogTitle");
								int tabPageIndex = 0;
								int controlIndex = 0;
								LabelHeader.Text = "";
								ShowHelpButtonFlag = true;
								// The same topic is used for F1 help through HelpProvider1 and by
								// buttonHelp_Click.
								HelpTopicTitle = "adm-servicegruppe-detail.htm";
								HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
								HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);

								// define tab pages
								TabControlMain.TabPages.Clear();
								// Page 0 holds the general fields and page 1 the history; code
								// elsewhere addresses the pages by these indexes.
								TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
								TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

								// define controls on tab pages
								tabPageIndex = 0;
								controlIndex = 0;
								// The vertical layout position is reset before each page is
								// filled, so each page is laid out on its own.
								curVerticalPos = 0;
								// The control names given here (textBoxTitle,
								// comboBoxServiceInternalFlag, labelServiceSupplier, the list
								// boxes) are the keys the Load handler, ButtonClick,
								// buttonOk_Click and UpdateListBoxServiceControls search for.
								AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.ComboBox, "labelServiceInternalFlag", LocalResourceManager.GetString("LabelServiceInternal"), "comboBoxServiceInternalFlag", "", 256, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.Label, "labelServiceSupplierCaption", LocalResourceManager.GetString("LabelServiceSupplier"), "labelServiceSupplier", "", 0, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.Button, "", "", "buttonServiceSupplier", LocalResourceManager.GetString("LabelButtonServiceSupplier"), 256, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.Label, "labelServiceControlCaption", LocalResourceManager.GetString("LabelServiceControl"), "listBoxServiceControl", "", 0, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.ListBox, "labelServiceControlPeriodCaption", LocalResourceManager.GetString("LabelServiceControlPeriod"), "listBoxServiceControlPeriod", "", 256, 96, 0, false, true, tabPageIndex, controlIndex, true);
								// A single base name is passed for the new, modify and delete
								// buttons; ButtonClick handles the names formed by adding New,
								// Modify and Delete to it.
								AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonServiceControlPeriod", "", 64, 0, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.ListBox, "labelServiceControlUseCaption", LocalResourceManager.GetString("LabelServiceControlUse"), "listBoxServiceControlUse", "", 256, 96, 0, false, true, tabPageIndex, controlIndex, true);
								AddControlToForm(EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonServiceControlUse", "", 64, 0, 0, false, true, tabPageIndex, controlIndex, true);

								tabPageIndex = 1;
								controlIndex = 0;
								curVerticalPos = 0;
								HistoryControl.Name = "userControlHistory1";
								HistoryControl.Location = new Point(6, 16);
								HistoryControl.Size = new Size(384, 232);
								// The post-increment gives the history control the current tab
								// index and advances the shared counter for any later control.
								HistoryControl.TabIndex = TabIndexCounter++;
								HistoryControl.GeneralResources = CurrentLogonInfo.GeneralResources;
								TabControlMain.TabPages[tabPageIndex].Controls.Add(HistoryControl);

								// change some control properties
								foreach (Control control in TabControlMain.TabPages[0].Controls) {
										if (control.Name ==  "comboBoxServiceInternalFlag") {
												var comboBox = (ComboBox)control;
												comboBox.Items.Clear();
												comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalYes"));
												comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalNo"));
												comboBox.SelectedIndex = 0;
										}
								}
						} catch (Exception ex) {
								// A build failure is reported with code 231002, but the Load
								// handler still goes on to fetch the group.
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231002): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				#endregion

				#region event handlers

				public override void ButtonClick(object sender, EventArgs e)
				{
						try {
								// The form is marked modified on any button click, even if the
								// picker is cancelled or a read-only detail is only viewed.
								ModifiedFlag = true;
								var button = sender as Button;
								switch (button.Name) {
								// Opens the service supplier list in select-only mode; only a
								// confirmed choice replaces the supplier id, number and title and
								// updates the supplier label.
								case "buttonServiceSupplier":
										var formList = new FormList();
										// The using block disposes the picker once it closes,
										// after its selected values have been read.
										using (formList) {
												formList.CurrentLogonInfo = CurrentLogonInfo;
												formList.ListType = EnumFormListTypes.ServiceSuppliers;
												formList.SelectOnlyFlag = true;
												formList.AllowNewFlag = false;
												formList.AllowModifyFlag = false;
												formList.AllowDeleteFlag = false;
												formList.ShowDialog();
												if (formList.SelectedOkFlag) {
														serviceGroup.ServiceSupplierId = formList.ElementId;
														serviceGroup.ServiceSupplierNumber = formList.ElementNumber;
														serviceGroup.ServiceSupplierTitle = formList.ElementTitle;
														foreach (Control control in TabControlMain.TabPages[0].Controls) {
																if (control.Name ==  "labelServiceSupplier") {
																		var label = (Label)control;
																		label.Text = serviceGroup.ServiceSupplierTitle;
																}
														}
												}
										}
										break;

								case "buttonServiceControlPeriodNew":
								// Both New buttons open the same service control picker; which
								// array receives the choice depends on the type of the selected
								// element, not on which button was pressed.
								case "buttonServiceControlUseNew":
										var formList2 = new FormList();
										using (formList2) {
												formList2.CurrentLogonInfo = CurrentLogonInfo;
												formList2.ListType = EnumFormListTypes.ServiceControls;
												formList2.SelectOnlyFlag = true;
												formList2.AllowNewFlag = false;
												formList2.AllowModifyFlag = false;
												formList2.AllowDeleteFlag = false;
												formList2.ShowDialog();
												if (formList2.SelectedOkFlag) {
														// A type other than Use or Period changes neither
														// array, but the list boxes are still rebuilt.
														switch ((EnumServiceControlTypes)formList2.ElementType) {
														case EnumServiceControlTypes.Use:
																var serviceControlUse = new ServiceControlUse();
																serviceControlUse.ElementId = formList2.ElementId;
																serviceControlUse.ElementNumber = formList2.ElementNumber;
																serviceControlUse.Title = formList2.ElementTitle;
																// The array grows by one: with 2 entries, a 3-slot
																// array is made, entries 0 and 1 are copied over and
																// the new use goes into slot 2.
																int cnt = serviceGroup.ServiceControlUses.Length + 1;
																var al = serviceGroup.ServiceControlUses;
																serviceGroup.ServiceControlUses = new ServiceControlUse[cnt];
																al.CopyTo(serviceGroup.ServiceControlUses, 0);
																serviceGroup.ServiceControlUses[cnt - 1] = serviceControlUse;
																break;
														case EnumServiceControlTypes.Period:
																var serviceControlPeriod = new ServiceControlPeriod();
																serviceControlPeriod.ElementId = formList2.ElementId;
																serviceControlPeriod.ElementNumber = formList2.ElementNumber;
																serviceControlPeriod.Title = formList2.ElementTitle;
																// Grows the period array in the same way, appending
																// the new period at the last index.
																int cnt2 = serviceGroup.ServiceControlPeriods.Length + 1;
																var al2 = serviceGroup.ServiceControlPeriods;
																serviceGroup.ServiceControlPeriods = new ServiceControlPeriod[cnt2];
																al2.CopyTo(serviceGroup.ServiceControlPeriods, 0);
																serviceGroup.ServiceControlPeriods[cnt2 - 1] = serviceControlPeriod;
																break;
														}
														UpdateListBoxServiceControls();
												}
										}
										break;

								case "buttonServiceControlPeriodModify":
										// The list box index is used as the array index; this
										// holds because UpdateListBoxServiceControls lists the
										// entries in array order.
										int li = -1;
										var lb = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlPeriod");
										if (lb != null) {
												li = lb.SelectedIndex;
										}
										if (li >= 0) {
												var serviceControlPeriod = serviceGroup.ServiceControlPeriods[li];
												// The detail opens read-only, so nothing from it is
												// written back into the group.
												var formDetail = new FormServiceControlDetail(){
														ElementId = serviceControlPeriod.ElementId,
														ServiceControlType = EnumServiceControlTypes.Period,
														ShowOnlyLocalInstructions = false,
														CurrentLogonInfo = CurrentLogonInfo,
														ReadOnly = true,
												};
												using (formDetail) {
														formDetail.ShowDialog();
												}
										}
										break;

								case "buttonServiceControlUseModify":
										int li2 = -1;
										var lb2 = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlUse");
										if (lb2 != null) {
												li2 = lb2.SelectedIndex;
										}
										if (li2 >= 0) {
												var serviceControlUse = serviceGroup.ServiceControlUses[li2];
												var formDetail2 = new FormServiceControlDetail(){
														ElementId = serviceControlUse.ElementId,
														ServiceControlType = EnumServiceControlTypes.Use,
														ShowOnlyLocalInstructions = false,
														CurrentLogonInfo = CurrentLogonInfo,
														ReadOnly = true,
												};
												using (formDetail2) {
														formDetail2.ShowDialog();
												}
										}
										break;

								case "buttonServiceControlPeriodDelete":
										// The delete and the confirmation below run only when a
										// row is selected.
										int li3 = -1;
										var lb3 = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlPeriod");
										if (lb3 != null) {
												li3 = lb3.SelectedIndex;
										}
										if (li3 >= 0) {
												var svc = serviceGroup.ServiceControlPeriods[li3];
												if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteServiceControlText1") + " '" + svc.Title + "' " + LocalResourceManager.GetString("messageBoxDeleteServiceControlText2"), LocalResourceManager.GetString("messageBoxDeleteServiceControlTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
														// A new array one shorter is filled with every entry
														// except the selected one: length 3 with index 1
														// selected copies al[0] to slot 0 and al[2] to slot
														// 1.
														int cnt = serviceGroup.ServiceControlPeriods.Length - 1;
														var al = serviceGroup.ServiceControlPeriods;
														serviceGroup.ServiceControlPeriods = new ServiceControlPeriod[cnt];
														int j = 0;
														for (int i = 0; i < cnt + 1; i++) {
																if (i != li3) {
																		serviceGroup.ServiceControlPeriods[j] = al[i];
																		j++;
																}
														}
														UpdateListBoxServiceControls();
												}
										}
										break;

								case "buttonServiceControlUseDelete":
										int li4 = -1;
										var lb4 = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlUse");
										if (lb4 != null) {
												li4 = lb4.SelectedIndex;
										}
										if (li4 >= 0) {
												var svc = serviceGroup.ServiceControlUses[li4];
												if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteServiceControlText1") + " '" + svc.Title + "' " + LocalResourceManager.GetString("messageBoxDeleteServiceControlText2"), LocalResourceManager.GetString("messageBoxDeleteServiceControlTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
														// Removes the selected use entry in the same way as
														// the period delete above.
														int cnt = serviceGroup.ServiceControlUses.Length - 1;
														var al = serviceGroup.ServiceControlUses;
														serviceGroup.ServiceControlUses = new ServiceControlUse[cnt];
														int j = 0;
														for (int i = 0; i < cnt + 1; i++) {
																if (i != li4) {
																		serviceGroup.ServiceControlUses[j] = al[i];
																		j++;
																}
														}
														UpdateListBoxServiceControls();
												}
										}
										break;
								}
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231003): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				/// <summary>
				/// Any text change after loading marks the form modified; the switch on the box
				/// name contains no cases.
				/// </summary>
				public override void TextBoxTextChanged(object sender, EventArgs e)
				{
						try {
								if (LoadingFinished) {
										TextBox tb = sender as TextBox;
										switch (tb.Name) {
										}
										ModifiedFlag = true;
								}
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231004): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
				{
						try {
								// Combo changes made while the Load handler fills the form are
								// ignored by the LoadingFinished check.
								if (LoadingFinished) {
										ModifiedFlag = true;
								}
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231005): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				/// <summary>
				/// A double-click on either list presses the matching Modify button, so it takes
				/// the same read-only detail path as that button.
				/// </summary>
				public override void ListBoxDoubleClick(object sender, EventArgs e)
				{
						try {
								ListBox lb = sender as ListBox;
								switch (lb.Name) {
								case "listBoxServiceControlPeriod":
										foreach (Control control in TabControlMain.TabPages[0].Controls) {
												if (control.Name ==  "buttonServiceControlPeriodModify") {
														var button = (Button)control;
														button.PerformClick();
												}
										}
										break;
								case "listBoxServiceControlUse":
										foreach (Control control in TabControlMain.TabPages[0].Controls) {
												if (control.Name ==  "buttonServiceControlUseModify") {
														var button = (Button)control;
														button.PerformClick();
												}
										}
										break;
								}
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231006): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				private void buttonOk_Click(object sender, EventArgs e)
				{
						try {
								bool formIsValid = true;
								// Validation and copying happen in one pass; the title is trimmed,
								// and an empty title blocks the save with a message.
								foreach (Control control in TabControlMain.TabPages[0].Controls) {
										switch (control.Name) {
										case "textBoxTitle":
												if (control.Text.Trim().Length == 0) {
														formIsValid = false;
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + LocalResourceManager.GetString("LabelTitle"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
												} else {
														serviceGroup.Title = control.Text.Trim();
												}
												break;

										case "comboBoxServiceInternalFlag":
												var comboBox = (ComboBox)control;
												// Selected index 0 (Yes) sets InternalFlag to true
												// and any other index to false.
												serviceGroup.InternalFlag = comboBox.SelectedIndex == 0 ? true : false;
												break;
										}
								}

								if (formIsValid) {
										Cursor = Cursors.WaitCursor;
										// The franchise giver and the current user are taken from
										// the logon and stamped on the group before it is sent.
										serviceGroup.FranchiseGiverId = CurrentLogonInfo.BusinessPartnerId;
										serviceGroup.ActiveAdmUserId = CurrentLogonInfo.LogonId;
										try {
												// The whole group, including the edited supplier and
												// the period and use arrays, is sent in one update
												// call.
												CurrentLogonInfo.WsItem.UpdateServiceGroup(serviceGroup, CurrentLogonInfo.UniqueHandle);
										} catch (SoapException ex) {
												Cursor = Cursors.Default;
												switch (ex.Detail["Message"].InnerText) {
												case "SystemClosed":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText, CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												case "NotLoggedOn":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												case "Error":
												case "SavingToDatabaseException":
														MessageBox.Show(CurrentLogonInfo.GeneralResources.ObjectServiceGroupTitle + " " + CurrentLogonInfo.GeneralResources.MessageErrorUpdateText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												// A rejected franchise giver id is shown with a
												// form-specific message and the Information icon.
												case "InvalidFranchiseGiverIdException":
														MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"), CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
														break;
												default:
														MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText, CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
														break;
												}
												// On a service fault the method returns at once, so
												// the form stays open with its edits for another
												// try.
												return;
										}
										Cursor = Cursors.Default;
										// The form closes only after a successful update.
										Close();
								}
								// Reached when validation failed; the form stays open.
								Cursor = Cursors.Default;
						} catch (Exception ex) {
								Cursor = Cursors.Default;
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231007): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				private void buttonCancel_Click(object sender, EventArgs e)
				{
						try {
								// The prompt appears only for modified, editable forms: Yes saves
								// through the OK path, which closes only on success, No closes and
								// discards the edits, and Cancel keeps the form open.
								if (ModifiedFlag && !ReadOnly) {
										DialogResult dr = MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText, CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
										if (dr == DialogResult.Yes) {
												buttonOk_Click(sender, e);
										} else if (dr == DialogResult.No) {
												Close();
										}
								} else {
										Close();
								}
						} catch (Exception ex) {
								Cursor = Cursors.Default;
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231008): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				private void buttonHelp_Click(object sender, EventArgs e)
				{
						try {
								// Opens the topic set in BuildForm within the base form's help
								// file.
								Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231009): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}

				#endregion

				/// <summary>
				/// Refills both list boxes from the current arrays in their order, so list index
				/// and array index match, as the Modify and Delete handlers require; clearing the
				/// items also drops any selection.
				/// </summary>
				public void UpdateListBoxServiceControls()
				{
						try {
								var lb1 = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlPeriod");
								if (lb1 != null) {
										lb1.Items.Clear();
										// A list box that is not found is skipped, and the other
										// list is still refilled.
										for (int i = 0; i < serviceGroup.ServiceControlPeriods.Length; i++) {
												var serviceControl = serviceGroup.ServiceControlPeriods[i];
												lb1.Items.Add(serviceControl.Title);
										}
								}
								var lb2 = TabControlMain.TabPages[0].Controls.OfType<ListBox>().FirstOrDefault(c => c.Name == "listBoxServiceControlUse");
								if (lb2 != null) {
										lb2.Items.Clear();
										for (int i = 0; i < serviceGroup.ServiceControlUses.Length; i++) {
												var serviceControl = serviceGroup.ServiceControlUses[i];
												lb2.Items.Add(serviceControl.Title);
										}
								}
						} catch (Exception ex) {
								MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (231010): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}
		}
}
