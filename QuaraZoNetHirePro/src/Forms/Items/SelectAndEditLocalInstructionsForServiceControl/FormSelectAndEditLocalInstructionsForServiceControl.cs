/*
 * Lists every time-based and use-based service control in the supplied service groups, marks each
 * with whether any local instruction exists for it, and lets the user double-click a row to edit
 * that control's local instructions in a modal detail dialog. The caller sets ServiceGroups and
 * ServiceInstructions before showing the form. Load then runs BuildForm, UpdateForm and
 * UpdateListView in that order. Each double-click takes the control's matching instructions out of
 * ServiceInstructions and passes them to the dialog. It then puts whatever the dialog hands back
 * at the end of the array and rebuilds the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Forms.Admin.Items.ServiceControlDetail;

namespace QuaraZo.NetHirePro.Forms.Items.SelectAndEditLocalInstructionsForServiceControl {
	public class FormSelectAndEditLocalInstructionsForServiceControl : FormBase {
		/// <summary>
		/// Each element is cast to ServiceGroup in UpdateListView, so an element of any other type
		/// throws and ends in the 252004 message; a null array just gives an empty list.
		/// </summary>
		public object[]					ServiceGroups;
		/// <summary>
		/// The double-click handler assigns new arrays to this field when it removes or appends
		/// instructions, so read the field again after the form closes rather than keeping an
		/// earlier reference.
		/// </summary>
		public ServiceInstruction[]		ServiceInstructions;

		private IContainer components;
		/// <summary>
		/// Created once with the form; BuildForm sizes it, adds it to the first tab page and wires
		/// its DoubleClick handler, so calling BuildForm a second time would attach the handler
		/// twice.
		/// </summary>
		private readonly ListView _listViewList = new ListView();
		public string ItemTitle = "";

		public FormSelectAndEditLocalInstructionsForServiceControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Layout is suspended and the form hidden while controls are built and rows filled, so
		/// columns exist before rows are added; the catch restores layout, visibility and cursor
		/// before showing the error so the form does not stay hidden.
		/// </summary>
		private void FormItemMasterServiceControlListLoad(object sender, EventArgs e) {
			try {
				Cursor = Cursors.WaitCursor;
				SuspendLayout();
				Visible = false;

				BuildForm();
				UpdateForm();
				UpdateListView();

				LoadingFinished = true;
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;

			    _listViewList.Focus();
			}
			catch(Exception ex) {
				ResumeLayout(false);
				Visible = true;
				Cursor = Cursors.Default;
				MessageBox.Show(string.Format("{0}(252001): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuildForm() {
			try {
				// The later size arithmetic reads Width and Height from here: at 680x400 the label
				// is 660 wide and the list 636x236 (400 - 36 - 128).
				Size = new Size(680, 400);
				Text = "NetHire - Serviceinstrukser for Mastervare";
				TabControlMain.TabPages.Clear();
				TabControlMain.TabPages.Add(new TabPage(Text));

				SelectOnlyFlag = true;
				CloseOnlyFlag = true;

				// Running top offset for stacked controls: the label sits at 16 and the list
				// starts 20 below it, at 36.
				curVerticalPos = 16;

				var labelLeadingTitle = new Label { Name = "labelLeadingTitle" };
			    labelLeadingTitle.Text = "Vælg en servicekontrol fra listen (dobbeltklik) for at redigere serviceinstrukser for denne.";
				labelLeadingTitle.Size = new Size(Width - 20, 20);
				labelLeadingTitle.Location = new Point(6, curVerticalPos);
				TabControlMain.TabPages[0].Controls.Add(labelLeadingTitle);
				curVerticalPos += 20;

				_listViewList.Location = new Point(6, curVerticalPos);
				_listViewList.Name = "listViewList";
				_listViewList.Size = new Size(Width - 44, Height - _listViewList.Location.Y - 128);
				_listViewList.TabIndex = 0;
				_listViewList.View = System.Windows.Forms.View.Details;
				_listViewList.FullRowSelect = true;
				_listViewList.GridLines = true;
				_listViewList.MultiSelect = false;
				_listViewList.Scrollable = true;
				_listViewList.DoubleClick += ListViewListDoubleClick;
				TabControlMain.TabPages[0].Controls.Add(_listViewList);

				// ListView.Clear also removes columns, so BuildColumns has to run after it, not
				// before.
				_listViewList.Clear();
				_listViewList.Items.Clear();
				_listViewList.Columns.Clear();
				BuildColumns();
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuildColumns() {
			try {
				//Initializering ListView header
				_listViewList.Columns.Clear();
				int widthSpace = _listViewList.Width;
				var columnHeader1 = new ColumnHeader();
				var columnHeader2 = new ColumnHeader();
                var columnHeader3 = new ColumnHeader();
                var columnHeader4 = new ColumnHeader();

                columnHeader1.Text = "Servicekontrol";
				// All four columns take a quarter of the list width minus a 36-pixel margin, less
				// 2; a 636-pixel list gives (636 - 36) / 4 - 2 = 148 each.
				columnHeader1.Width = ((widthSpace - 36) / 4) - 2;
				_listViewList.Columns.Add(columnHeader1);

				columnHeader2.Text = "Tilhører servicegruppe";
				columnHeader2.Width = ((widthSpace - 36) / 4) - 2;
				_listViewList.Columns.Add(columnHeader2);

                columnHeader3.Text = "Type";
                columnHeader3.Width = ((widthSpace - 36) / 4) - 2;
                _listViewList.Columns.Add(columnHeader3);

                columnHeader4.Text = "Lokale instrukser";
                columnHeader4.Width = ((widthSpace - 36) / 4) - 2;
                _listViewList.Columns.Add(columnHeader4);
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void UpdateListView() {
			try {
				// Rows are rebuilt from scratch on every call, so it can run again after each edit
				// without duplicating rows.
				_listViewList.Items.Clear();

				if(ServiceGroups != null) {
					for(int i=0; i<ServiceGroups.Length; i++) {
						var curServiceGroup = (ServiceGroup)ServiceGroups[i];

                        // Per group, period controls are listed before use controls; the
                        // "Tidsbestemt"/"Forbrugsbestemt" text in the third column is read back by
                        // the double-click handler to pick the type, so the two must be changed
                        // together.
                        if (curServiceGroup.ServiceControlPeriods != null){
                            for (int j = 0; j < curServiceGroup.ServiceControlPeriods.Length; j++) {
                                ServiceControlPeriod curServiceControlPeriod = curServiceGroup.ServiceControlPeriods[j];
                                string lokaleInstrukserMarkeret = "Nej";
                                // The flag turns to "Ja" if any instruction matches both the
                                // Period type and this ElementId; ids are compared only within the
                                // same type. ServiceInstructions is read without a null check
                                // here, so it must be set whenever any group has controls.
                                for (int LF = 0; LF < ServiceInstructions.Length; LF++)
                                {
                                    ServiceInstruction curServiceInstruction = ServiceInstructions[LF];
                                    if (curServiceInstruction.ServiceControlType == EnumServiceControlTypes.Period 
                                        && curServiceInstruction.ServiceControlId == curServiceControlPeriod.ElementId)

                                    {
                                        lokaleInstrukserMarkeret = "Ja";
                                    }
                                }   
                                // Tag holds the ElementId, which the double-click handler unboxes
                                // with a long cast.
                                var lvi = new ListViewItem(new[] { curServiceControlPeriod.Title, curServiceGroup.Title, "Tidsbestemt", lokaleInstrukserMarkeret }, -1) { Tag = curServiceControlPeriod.ElementId };
                                _listViewList.Items.Add(lvi);
							}
						}
                        if (curServiceGroup.ServiceControlUses != null) {
                            for (int j = 0; j < curServiceGroup.ServiceControlUses.Length; j++) {
                                ServiceControlUse curServiceControlUse = curServiceGroup.ServiceControlUses[j];
                                string lokaleInstrukserMarkeret = "Nej";
                                // Same scan as for period controls, but matching only instructions
                                // of type Use.
                                for (int LF = 0; LF < ServiceInstructions.Length; LF++)
                                {
                                    ServiceInstruction curServiceInstruction = ServiceInstructions[LF];
                                    if (curServiceInstruction.ServiceControlType == EnumServiceControlTypes.Use
                                        && curServiceInstruction.ServiceControlId == curServiceControlUse.ElementId)
                                    {
                                        lokaleInstrukserMarkeret = "Ja";
                                    }
                                }   
								var lvi = new ListViewItem(new[] { curServiceControlUse.Title, curServiceGroup.Title, "Forbrugsbestemt", lokaleInstrukserMarkeret }, -1) { Tag = curServiceControlUse.ElementId };
                                _listViewList.Items.Add(lvi);
							}
						}
					}
				}
			}
			catch(Exception ex) {
				MessageBox.Show(string.Format("{0}(252004): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Ignores the click when no row is selected. Otherwise it recovers the control's type and
		/// id from the row and gathers that control's instructions for the dialog. It then swaps
		/// the old instructions in ServiceInstructions for the dialog's result and redraws the
		/// list.
		/// </summary>
		private void ListViewListDoubleClick(object sender, EventArgs e) {
			try {
				if(_listViewList.SelectedItems.Count > 0) {
					ListViewItem selLviScc = _listViewList.SelectedItems[0];

				    // Any text other than "Tidsbestemt" maps to Use.
				    var serviceControlType = (selLviScc.SubItems[2].Text == "Tidsbestemt" ? EnumServiceControlTypes.Period : EnumServiceControlTypes.Use);
					long serviceControlId = (long)selLviScc.Tag;
					string serviceControlTitle = selLviScc.SubItems[0].Text;

				    // The array grows by one per match, keeping the original order; two matching
				    // instructions give a length-2 array handed to the dialog.
				    var localServiceGroupLocalInstructions = new ServiceInstruction[0];
                    for (int LX = 0; LX < ServiceInstructions.Length; LX++)
                    {
                        ServiceInstruction currentInstruction = ServiceInstructions[LX];
                        if (currentInstruction.ServiceControlId == serviceControlId 
                            && currentInstruction.ServiceControlType == serviceControlType)
                        {
                            int localServiceNewLength = localServiceGroupLocalInstructions.Length + 1;
                            ServiceInstruction[] localServiceTmpGroupInstructions = localServiceGroupLocalInstructions;
                            localServiceGroupLocalInstructions = new ServiceInstruction[localServiceNewLength];
                            localServiceTmpGroupInstructions.CopyTo(localServiceGroupLocalInstructions, 0);
                            localServiceGroupLocalInstructions[localServiceNewLength - 1] = currentInstruction;
                        }
		            }
                    
					// The dialog runs modally; afterwards its LocalServiceInstructions is taken as
					// the complete new set for this control, which may be empty.
					using(var formMasterServiceControlDetail = new FormServiceControlDetail()) {
						formMasterServiceControlDetail.ElementId = serviceControlId;
						formMasterServiceControlDetail.ServiceControlType = serviceControlType;
                        formMasterServiceControlDetail.ShowOnlyLocalInstructions = true;
				        formMasterServiceControlDetail.LocalServiceInstructions = localServiceGroupLocalInstructions;
                        formMasterServiceControlDetail.CurrentLogonInfo = CurrentLogonInfo;
						formMasterServiceControlDetail.ShowDialog();
                        localServiceGroupLocalInstructions = formMasterServiceControlDetail.LocalServiceInstructions;
					}

                    // Refresh the local serviceInstructions if needed.
                    for (int LX = 0; LX < ServiceInstructions.Length; LX++)
					{
						// Each match is cut out by copying the array without index LX; LX-- makes
						// the loop re-check the element that slid into that slot. E.g. [A*, B, C*]
						// loses A at 0 giving [B, C*], re-checks index 0 (B), then removes C* at 1
						// giving [B].
						ServiceInstruction currentInstruction = ServiceInstructions[LX];
                        if (currentInstruction.ServiceControlId == serviceControlId && currentInstruction.ServiceControlType == serviceControlType) {
							int newLength = ServiceInstructions.Length - 1;
							ServiceInstruction[] tmpInstructions = ServiceInstructions;
							ServiceInstructions = new ServiceInstruction[newLength];
							int ind = 0;
							for(int LFixup=0; LFixup<(newLength+1); LFixup++) {
								if(LFixup != LX) {
									ServiceInstructions[ind] = tmpInstructions[LFixup];
									ind++;
								}
							}
							LX--;
						}
					}
                    // The dialog's instructions go after the untouched ones; when the set is empty
                    // nothing is appended and the row's flag becomes "Nej" on redraw.
                    if (localServiceGroupLocalInstructions.Length > 0)
                    {
                        int lengthTmp = ServiceInstructions.Length;
                        int lengthNew = ServiceInstructions.Length + localServiceGroupLocalInstructions.Length;
                        ServiceInstruction[] tmpInVals = ServiceInstructions;
                        ServiceInstructions = new ServiceInstruction[lengthNew];
                        tmpInVals.CopyTo(ServiceInstructions, 0);
                        for (int LAdd = 0; LAdd < localServiceGroupLocalInstructions.Length; LAdd++)
                        {
                            ServiceInstructions[lengthTmp + LAdd] = localServiceGroupLocalInstructions[LAdd];
                        }
                    }

                    // Redraws so the "Ja"/"Nej" column reflects the changed array.
                    UpdateListView();
				}
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes without setting SelectedOkFlag.
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e) {
			try {
				Close();
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ButtonCancelClick(object sender, EventArgs e) {
			try {
				SelectedOkFlag = true;
				Close();
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ButtonHelpClick(object sender, EventArgs e) {
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only wires the button and Load handlers and base sizing; the list and label are built at
		/// load time in BuildForm.
		/// </summary>
		private void InitializeComponent() {
			((ISupportInitialize)(PictureBoxIcon)).BeginInit();
			SuspendLayout();
			// 
			// buttonOk
			// 
			ButtonOk.Click += ButtonOkClick;
			// 
			// buttonCancel
			// 
			ButtonCancel.Click += ButtonCancelClick;
			// 
			// buttonHelp
			// 
			ButtonHelp.Click += ButtonHelpClick;
			// 
			// FormItemMasterServiceControlList
			// 
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(292, 266);
			Name = "FormItemMasterServiceControlList";
			Load += FormItemMasterServiceControlListLoad;
			((ISupportInitialize)(PictureBoxIcon)).EndInit();
			ResumeLayout(false);

		}
	}
}
