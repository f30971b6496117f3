/*
 * Shows every time-based and use-based service control in the supplied service groups as a list,
 * and lets the user pick one by double-clicking. Load runs BuildForm, UpdateForm and
 * UpdateListView in order, filling rows from ServiceGroups. The double-click stores the chosen
 * control's id, type and title in public fields. It then sets SelectedOkFlag and closes the form,
 * so the caller reads those fields after the form shuts. Cancel clears the flag before closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro.Forms.Items.SelectServiceControl {
	public class FormSelectServiceControl : FormBase {
		/// <summary>
		/// Elements are cast to ServiceGroup when rows are built; null leaves the list empty.
		/// </summary>
		public object[] ServiceGroups;

		public long SelectedServiceControlId;
		/// <summary>
		/// Starts as -1 cast to the enum and keeps that value unless a row is double-clicked.
		/// </summary>
		public EnumServiceControlTypes SelectedServiceControlType = (EnumServiceControlTypes)(-1);
		public string SelectedServiceControlTitle = "";

		private IContainer components;
		private readonly ListView _listViewList = new ListView();
		public string ItemTitle = "";

		public FormSelectServiceControl() {
			InitializeComponent();
		}

		/// <summary>
		/// The form is hidden with layout suspended while it is built and filled, and the catch
		/// restores visibility and cursor before reporting the error.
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
				Size = new Size(680, 400);
				Text = "NetHire - Vælg en servicekontrol";
				TabControlMain.TabPages.Clear();
				TabControlMain.TabPages.Add(new TabPage(Text));

				SelectOnlyFlag = true;
				CloseOnlyFlag = true;

				curVerticalPos = 16;

				var labelLeadingTitle = new Label { Name = "labelLeadingTitle", Text = "Vælg en servicekontrol fra listen (dobbeltklik)" };
			    labelLeadingTitle.Size = new Size(Width - 20, 20);
				labelLeadingTitle.Location = new Point(6, curVerticalPos);
				TabControlMain.TabPages[0].Controls.Add(labelLeadingTitle);
				curVerticalPos += 20;

				_listViewList.Location = new Point(6, curVerticalPos);
				_listViewList.Name = "listViewList";
				// With the 680x400 form this gives a 636x236 list starting at 36, below the
				// 20-high label.
				_listViewList.Size = new Size(Width - 44, Height - _listViewList.Location.Y - 128);
				_listViewList.TabIndex = 0;
				_listViewList.View = System.Windows.Forms.View.Details;
				_listViewList.FullRowSelect = true;
				_listViewList.GridLines = true;
				_listViewList.MultiSelect = false;
				_listViewList.Scrollable = true;
				_listViewList.DoubleClick += ListViewListDoubleClick;
				TabControlMain.TabPages[0].Controls.Add(_listViewList);

				// Clear removes columns too, which is why BuildColumns follows it.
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
				columnHeader1.Width = ((widthSpace - 36) / 4) - 2;
				_listViewList.Columns.Add(columnHeader1);

				columnHeader2.Text = "Tilhører servicegruppe";
				columnHeader2.Width = ((widthSpace - 36) / 4) - 2;
				_listViewList.Columns.Add(columnHeader2);

                columnHeader3.Text = "Type";
                columnHeader3.Width = ((widthSpace - 36) / 4) - 2;
                _listViewList.Columns.Add(columnHeader3);

                // The fourth column has no header and every row fills it with an empty string; it
                // still takes the same quarter split, e.g. (636 - 36) / 4 - 2 = 148.
                columnHeader4.Text = "";
                columnHeader4.Width = ((widthSpace - 36) / 4) - 2;
                _listViewList.Columns.Add(columnHeader4);
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void UpdateListView() {
			try {
				// Cleared first so a rebuild never duplicates rows.
				_listViewList.Items.Clear();

				if(ServiceGroups != null) {
					for(int i=0; i<ServiceGroups.Length; i++) {
						var curServiceGroup = (ServiceGroup)ServiceGroups[i];

                        // Periods come before uses within each group; the type text in the third
                        // column is what the double-click handler reads back to decide the type.
                        if (curServiceGroup.ServiceControlPeriods != null){
                            for (int j = 0; j < curServiceGroup.ServiceControlPeriods.Length; j++) {
                                ServiceControlPeriod curServiceControlPeriod = curServiceGroup.ServiceControlPeriods[j];
                                string lokaleInstrukserMarkeret = "";
                                var lvi = new ListViewItem(new[] { curServiceControlPeriod.Title, curServiceGroup.Title, "Tidsbestemt", lokaleInstrukserMarkeret }, -1) { Tag = curServiceControlPeriod.ElementId };
                                _listViewList.Items.Add(lvi);
							}
						}
                        if (curServiceGroup.ServiceControlUses != null) {
                            for (int j = 0; j < curServiceGroup.ServiceControlUses.Length; j++) {
                                ServiceControlUse curServiceControlUse = curServiceGroup.ServiceControlUses[j];
                                string lokaleInstrukserMarkeret = "";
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

		private void ListViewListDoubleClick(object sender, EventArgs e) {
			try {
				// With no selected row, indexing throws and the catch shows message 252005,
				// leaving the selection fields unchanged and the form open.
				ListViewItem selLviScc       = _listViewList.SelectedItems[0];
                // Any text other than "Tidsbestemt" is taken as Use.
                SelectedServiceControlType   = (selLviScc.SubItems[2].Text == "Tidsbestemt" ? EnumServiceControlTypes.Period : EnumServiceControlTypes.Use);
				// Tag was set to the ElementId in UpdateListView; the cast unboxes it.
				SelectedServiceControlId     = (long)selLviScc.Tag;
				SelectedServiceControlTitle  = selLviScc.SubItems[0].Text;
                // The flag is set only after all three selection fields are filled, so a caller
                // that sees it true can read them.
                SelectedOkFlag               = true;
		        Close();
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes without touching SelectedOkFlag; only a double-click sets it true.
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e) {
			try {
				Close();
			}
			catch(Exception ex) {
				MessageBox.Show("Der opstod en fejl: (252006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Clears SelectedOkFlag so the caller treats the selection fields as unchosen.
		/// </summary>
		private void ButtonCancelClick(object sender, EventArgs e) {
			try {
				SelectedOkFlag = false;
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
		/// Only wires the button and Load handlers and base sizing; the label and list are built at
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
