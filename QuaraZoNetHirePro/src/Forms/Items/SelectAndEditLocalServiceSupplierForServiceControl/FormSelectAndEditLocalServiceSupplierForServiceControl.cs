/*
 * Shows every service control of an item's service groups in one list and lets the user set or
 * clear a local service supplier for each of them. On load the form builds its single tab page,
 * the list and its columns. UpdateListView then flattens ServiceGroups into rows and marks a row
 * "Ja" when an entry with the same ElementId exists in LocalServiceControlPeriods or
 * LocalServiceControlUses. Double-clicking a row prefills FormItemObjectServiceSupplier from that
 * local entry; on OK it removes the entry and, unless NoLocalFlag is set, appends a new one built
 * from the dialog's values. The public arrays are replaced by new arrays rather than edited, so
 * when the form closes those fields hold the edited local entries. Callers must set ServiceGroups,
 * both local arrays and ItemTitle before the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;
using Control = System.Windows.Forms.Control;
using HelpNavigator = System.Windows.Forms.HelpNavigator;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace QuaraZo.NetHirePro.Forms.Items.SelectAndEditLocalServiceSupplierForServiceControl
{
    /// <summary>
    /// Dialog built in code on top of FormBase, reusing its tab control, buttons and flags; the
    /// designer method only wires the button and load events.
    /// </summary>
    public class FormSelectAndEditLocalServiceSupplierForServiceControl : FormBase
    {
        #region Private variable definitions

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created once with the form and added to the first tab page by BuildForm. Each row's Tag
        /// holds an ElementId that the double-click handler reads back.
        /// </summary>
        private readonly ListView _listViewList = new ListView();
        /// <summary>
        /// Passed to the supplier dialog as ItemObjectTitle; it stays empty unless the caller sets
        /// it.
        /// </summary>
        public string ItemTitle = "";

        #endregion

        #region Public variable definitions

        /// <summary>
        /// Typed as object[], but UpdateListView casts each element to ServiceGroup. Any other
        /// element throws, is reported as error 252004, and leaves the list partly filled.
        /// </summary>
        public object[] ServiceGroups;
        /// <summary>
        /// Local entries are matched by ElementId against each group's controls. Each confirmed
        /// edit replaces this field with a new array, so references taken before the edit keep the
        /// old contents. It must be non-null whenever a group has periods, since UpdateListView
        /// reads its Length without a check.
        /// </summary>
        public ServiceControlPeriod[] LocalServiceControlPeriods;
        /// <summary>
        /// Same role and rules as LocalServiceControlPeriods, for use-based controls.
        /// </summary>
        public ServiceControlUse[] LocalServiceControlUses;

        #endregion

        #region Form Dispose

        /// <summary>
        /// Disposes the container only when called from Dispose() rather than from a finalizer,
        /// then lets FormBase release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormItemMasterServiceControlList";
            this.Load += new System.EventHandler(this.FormItemMasterServiceControlListLoad);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Form constructor etc.
        /// <summary>
        /// Only wires events; all controls are built on Load, so the public fields may still be set
        /// after construction.
        /// </summary>
        public FormSelectAndEditLocalServiceSupplierForServiceControl()
        {
            InitializeComponent();
        }

        // **************************************************
        // * Event FormItemMasterServiceControlListLoad     *
        // **************************************************
        private void FormItemMasterServiceControlListLoad(object sender, System.EventArgs e)
        {
            try
            {
                // Hides the form and suspends layout while controls are added, so the user never
                // sees the empty tab page or a half-filled list.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                // Order matters: BuildForm creates the list and its columns, which UpdateListView
                // then fills.
                BuildForm();
                UpdateForm();
                UpdateListView();

                // Set only after the list is filled; the catch path leaves it unset.
                LoadingFinished = true;

                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Focus goes to the list so the user can pick a row with the keyboard at once.
                _listViewList.Focus();
            }
            catch (Exception exc)
            {
                // Restores layout, visibility and cursor so a failure still leaves a usable form
                // behind the 252001 error box. BuildForm and UpdateListView report their own
                // errors, so this catch mainly sees failures from UpdateForm and the layout calls.
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: " + "(252001): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // *************************
        // *     Method BuildForm  *
        // *************************
        private void BuildForm()
        {
            try
            {
                // The size is fixed first because the list and column sizes below are computed
                // from this.Width and this.Height.
                this.Size = new System.Drawing.Size(680, 400);
                this.Text = "NetHire - Serviceleverandører for vare";
                
                // Any pages from FormBase are dropped. One page, titled with the form's caption,
                // holds all controls, which are always addressed as TabPages[0].
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new System.Windows.Forms.TabPage(this.Text));

                this.SelectOnlyFlag = true;
                this.CloseOnlyFlag = true;

                // curVerticalPos tracks the next free Y position: 16 for the label, then 36 for
                // the list after the 20-pixel label.
                this.curVerticalPos = 16;

                Label labelLeadingTitle = new Label { Name = "labelLeadingTitle" };
                labelLeadingTitle.Text = "Vælg en servicekontrol fra listen (dobbeltklik) for at redigere serviceleverandør for denne.";
                labelLeadingTitle.Size = new System.Drawing.Size(this.Width - 20, 20);
                labelLeadingTitle.Location = new System.Drawing.Point(6, curVerticalPos);
                TabControlMain.TabPages[0].Controls.Add(labelLeadingTitle);
                curVerticalPos = curVerticalPos + 20;

                _listViewList.Location = new System.Drawing.Point(6, this.curVerticalPos);
                _listViewList.Name = "listViewList";
                // With the 680×400 form and the list at Y = 36, the list is 680 − 44 = 636 wide
                // and 400 − 36 − 128 = 236 high.
                _listViewList.Size = new System.Drawing.Size(this.Width - 44, this.Height - _listViewList.Location.Y - 128);
                _listViewList.TabIndex = 0;
                _listViewList.View = System.Windows.Forms.View.Details;
                _listViewList.FullRowSelect = true;
                _listViewList.GridLines = true;
                _listViewList.MultiSelect = false;
                _listViewList.Scrollable = true;
                // Double-click is the only way to open the supplier editor for a row.
                _listViewList.DoubleClick += new System.EventHandler(this.ListViewListDoubleClick);
                TabControlMain.TabPages[0].Controls.Add(_listViewList);

                // Clear removes both items and columns. BuildColumns then adds the four columns,
                // sized from the list width just set.
                _listViewList.Clear();

                _listViewList.Items.Clear();
                _listViewList.Columns.Clear();

                this.BuildColumns();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: " + "(252002): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // ***************************
        // *     Method BuildColumns *
        // ***************************
        private void BuildColumns()
        {
            try
            {
                _listViewList.Columns.Clear();

                // Read after BuildForm has sized the list; calling this earlier would size the
                // columns from the default ListView width.
                int useWidth = _listViewList.Width;

                ColumnHeader col0 = new ColumnHeader();
                ColumnHeader col1 = new ColumnHeader();
                ColumnHeader col2 = new ColumnHeader();
                ColumnHeader col3 = new ColumnHeader();

                col0.Text = "Servicekontrol";
                // Each of the four columns gets a quarter of the width left after 36 pixels, less
                // 2: with a 636-wide list, (636 − 36) / 4 − 2 = 148.
                col0.Width = (int)(useWidth - 36) / 4 - 2;
                _listViewList.Columns.Add(col0);

                col1.Text = "Tilhører servicegruppe";
                col1.Width = (int)(useWidth - 36) / 4 - 2;
                _listViewList.Columns.Add(col1);

                col2.Text = "Type";
                col2.Width = (int)(useWidth - 36) / 4 - 2;
                _listViewList.Columns.Add(col2);

                // This column shows "Ja" or "Nej", depending on whether a local entry exists for
                // the row.
                col3.Text = "Lokale serviceleverandører";
                col3.Width = (int)(useWidth - 36) / 4 - 2;
                _listViewList.Columns.Add(col3);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: " + "(252003): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // *****************************
        // *     Method UpdateListView *
        // *****************************
        private void UpdateListView()
        {
            try
            {
                String useLocalFlag;
                
                // The list is rebuilt from scratch on each call, so the double-click handler can
                // call this after every edit to refresh the local column. A null ServiceGroups
                // leaves an empty list.
                _listViewList.Items.Clear();

                if (ServiceGroups!=null)
                {
                    for (int i = 0; i < ServiceGroups.Length; i++)
                    {
                        ServiceGroup useServiceGroup=(ServiceGroup)ServiceGroups[i];
                        
                        // Within each group, period controls come first and use controls follow,
                        // so rows keep the group order.
                        if (useServiceGroup.ServiceControlPeriods!=null)
                        {
                            for (int ii = 0; ii < useServiceGroup.ServiceControlPeriods.Length; ii++)
                            {
                                ServiceControlPeriod useServiceControlPeriodSub = useServiceGroup.ServiceControlPeriods[ii];

                                // Vi søger om serviceleverandøren er lokal...
                                useLocalFlag = "Nej";
                                // Linear scan without a break: a row reads "Ja" if any local
                                // period has the same ElementId, duplicates included.
                                for (int iii = 0; iii < LocalServiceControlPeriods.Length; iii++)
                                {
                                    ServiceControlPeriod useServiceControlPeriodLocal = LocalServiceControlPeriods[iii];

                                    if (useServiceControlPeriodLocal.ElementId == useServiceControlPeriodSub.ElementId)
                                    {
                                        useLocalFlag = "Ja";
                                    }
                                }
                                // The third column text "Tidsbestemt" is what the double-click
                                // handler compares to choose the period arrays, so this label and
                                // that comparison must change together.
                                ListViewItem entry = new ListViewItem(new[] { useServiceControlPeriodSub.Title, useServiceGroup.Title, "Tidsbestemt", useLocalFlag }, -1);
                                // Tag holds the boxed ElementId, which the double-click handler
                                // unboxes as Int64.
                                entry.Tag = useServiceControlPeriodSub.ElementId;
                                _listViewList.Items.Add(entry);

                            }
                        }

                        if (useServiceGroup.ServiceControlUses != null)
                        {
                            for (int xx = 0; xx < useServiceGroup.ServiceControlUses.Length; xx++)
                            {
                                ServiceControlUse useServiceControlUseSub = useServiceGroup.ServiceControlUses[xx];

                                // Vi søger om serviceleverandøren er lokal...
                                useLocalFlag = "Nej";
                                // Same lookup as for periods, against LocalServiceControlUses; a
                                // null array here throws and is reported as 252004.
                                for (int xxx = 0; xxx < LocalServiceControlUses.Length; xxx++)
                                {
                                    ServiceControlUse useServiceControlUseLocal = LocalServiceControlUses[xxx];

                                    if (useServiceControlUseLocal.ElementId == useServiceControlUseSub.ElementId)
                                    {
                                        useLocalFlag = "Ja";
                                    }
                                }

                                // Rows marked "Forbrugsbestemt" are treated as use controls, since
                                // any type text other than "Tidsbestemt" maps to Use.
                                ListViewItem entry = new ListViewItem(new[] { useServiceControlUseSub.Title, useServiceGroup.Title, "Forbrugsbestemt", useLocalFlag }, -1);
                                entry.Tag = useServiceControlUseSub.ElementId;
                                _listViewList.Items.Add(entry);
                            }
                        }                        
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: " + "(252004): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // ********************************
        // * FormItemMasterServiceControlList lvList DblClick *
        // ********************************
        private void ListViewListDoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // With MultiSelect off, at most one row is selected; a double-click on empty space
                // does nothing.
                if (_listViewList.SelectedItems.Count > 0)
                {
                    ListViewItem myItem = _listViewList.SelectedItems[0];
                     
                    // The type is recovered from the row's third column text; any text other than
                    // "Tidsbestemt" selects Use.
                    EnumServiceControlTypes useServiceControlType = myItem.SubItems[2].Text == "Tidsbestemt" ? EnumServiceControlTypes.Period : EnumServiceControlTypes.Use;
                    Int64 elementID = (Int64)myItem.Tag;

                    String elementTitle = myItem.SubItems[0].Text;

                    
                    // Defaults sent to the dialog when no local entry matches: not internal,
                    // supplier id 0 and an empty title.
                    bool internalFlag = false;
                    long serviceSupplierId = 0;
                    String serviceSupplierTitle = "";

                    // Vi finder/vedhæfter nu infohentet som automatisk blev hentet selvom der ikke er lokal service-ref.
                    switch (useServiceControlType)
                    {
                        case EnumServiceControlTypes.Period:
                            // Finds the first local period with this ElementId to prefill the
                            // dialog; later duplicates are ignored.
                            for (int i = 0; i < LocalServiceControlPeriods.Length; i++)
                            {
                                ServiceControlPeriod useServiceControlPeriod = LocalServiceControlPeriods[i];

                                if (useServiceControlPeriod.ElementId == elementID)
                                {
                                    internalFlag = useServiceControlPeriod.InternalFlag;
                                    serviceSupplierId = useServiceControlPeriod.ServiceSupplierId;
                                    serviceSupplierTitle = useServiceControlPeriod.ServiceSupplierTitle;
                                    break;
                                }
                            }
                            break;
                        case EnumServiceControlTypes.Use:
                            for (int i = 0; i < LocalServiceControlUses.Length; i++)
                            {
                                ServiceControlUse useServiceControlUse = LocalServiceControlUses[i];

                                if (useServiceControlUse.ElementId == elementID)
                                {
                                    internalFlag = useServiceControlUse.InternalFlag;
                                    serviceSupplierId = useServiceControlUse.ServiceSupplierId;
                                    serviceSupplierTitle = useServiceControlUse.ServiceSupplierTitle;
                                    break;
                                }
                            }
                            break;
                    }

                    // The using block disposes the supplier dialog after ShowDialog returns and
                    // its values have been copied out.
                    using (ItemObjectServiceSupplier.FormItemObjectServiceSupplier myformItemObjectServiceSupplier = new ItemObjectServiceSupplier.FormItemObjectServiceSupplier())
                    {
                        myformItemObjectServiceSupplier.ItemObjectTitle = this.ItemTitle;
                        myformItemObjectServiceSupplier.ServiceControlTitle = elementTitle;
                        myformItemObjectServiceSupplier.InternalFlag = internalFlag;
                        myformItemObjectServiceSupplier.ServiceSupplierId = serviceSupplierId;
                        myformItemObjectServiceSupplier.ServiceSupplierTitle = serviceSupplierTitle;
                        myformItemObjectServiceSupplier.CurrentLogonInfo = this.CurrentLogonInfo;

                        myformItemObjectServiceSupplier.ShowDialog();
                        // Nothing changes unless the dialog reports SelectedOkFlag. A cancelled
                        // dialog still falls through to the list refresh below.
                        if (myformItemObjectServiceSupplier.SelectedOkFlag == true)
                        {
                            switch (useServiceControlType)
                            {
                                case EnumServiceControlTypes.Period:
                                    // An edit first removes the existing local entry, so this path
                                    // never leaves the element with two entries. For example,
                                    // periods [A, B, C] with B edited become [A, C].
                                    for (int i = 0; i < LocalServiceControlPeriods.Length; i++)
                                    {
                                        ServiceControlPeriod useServiceControlPeriod = LocalServiceControlPeriods[i];
                                        if (useServiceControlPeriod.ElementId == elementID)
                                        {
                                            // Removal copies every element except index i into an
                                            // array one shorter. Only the first match is removed,
                                            // because of the break.
                                            int arrayLength = LocalServiceControlPeriods.Length - 1;
                                            ServiceControlPeriod[] tempHolder = LocalServiceControlPeriods;

                                            LocalServiceControlPeriods = new ServiceControlPeriod[arrayLength];
                                            int newCount = 0;
                                            for (int ii = 0; ii < arrayLength + 1; ii++)
                                            {
                                                if (ii != i)
                                                {
                                                    LocalServiceControlPeriods[newCount] = tempHolder[ii];
                                                    newCount++;
                                                }
                                            }
                                            i--;
                                            break;
                                        }
                                    }
                                    break;
                                case EnumServiceControlTypes.Use:
                                    for (int i = 0; i < LocalServiceControlUses.Length; i++)
                                    {
                                        ServiceControlUse useServiceControlUse = LocalServiceControlUses[i];
                                        if (useServiceControlUse.ElementId == elementID)
                                        {
                                            int arrayLength = LocalServiceControlUses.Length - 1;
                                            ServiceControlUse[] tempHolder = LocalServiceControlUses;

                                            LocalServiceControlUses = new ServiceControlUse[arrayLength];
                                            int newCount = 0;
                                            for (int ii = 0; ii < arrayLength + 1; ii++)
                                            {
                                                if (ii != i)
                                                {
                                                    LocalServiceControlUses[newCount] = tempHolder[ii];
                                                    newCount++;
                                                }
                                            }
                                            i--;
                                            break;
                                        }
                                    }
                                    break;
                            }
                            
                            // NoLocalFlag true means the element keeps no local supplier, so the
                            // removal above is the whole edit and the row then reads "Nej".
                            if (myformItemObjectServiceSupplier.NoLocalFlag==false)
                            {
                                internalFlag = myformItemObjectServiceSupplier.InternalFlag;
                                serviceSupplierId = myformItemObjectServiceSupplier.ServiceSupplierId;
                                serviceSupplierTitle = myformItemObjectServiceSupplier.ServiceSupplierTitle;

                                switch (useServiceControlType)
                                {
                                    case EnumServiceControlTypes.Period:
                                        ServiceControlPeriod newServiceControlPeriod = new ServiceControlPeriod();
                                        newServiceControlPeriod.ElementId = elementID;
                                        newServiceControlPeriod.Title = elementTitle;
                                        newServiceControlPeriod.InternalFlag = myformItemObjectServiceSupplier.InternalFlag;
                                        newServiceControlPeriod.ServiceSupplierId = myformItemObjectServiceSupplier.ServiceSupplierId;
                                        newServiceControlPeriod.ServiceSupplierTitle = myformItemObjectServiceSupplier.ServiceSupplierTitle;

                                        // Appending grows the array by one and puts the new entry
                                        // last. Continuing the example, [A, C] becomes [A, C, B'],
                                        // with B' built from the dialog's values.
                                        int arrayLength = LocalServiceControlPeriods.Length + 1;
                                        ServiceControlPeriod[] tempHolder = LocalServiceControlPeriods;
                                        
                                        LocalServiceControlPeriods = new ServiceControlPeriod[arrayLength];
                                        tempHolder.CopyTo(LocalServiceControlPeriods, 0);
                                        LocalServiceControlPeriods[arrayLength - 1] = newServiceControlPeriod;
                                        break;
                                    case EnumServiceControlTypes.Use:
                                        ServiceControlUse newServiceControlUse = new ServiceControlUse();
                                        newServiceControlUse.ElementId = elementID;
                                        newServiceControlUse.Title = elementTitle;
                                        newServiceControlUse.InternalFlag = myformItemObjectServiceSupplier.InternalFlag;
                                        newServiceControlUse.ServiceSupplierId = myformItemObjectServiceSupplier.ServiceSupplierId;
                                        newServiceControlUse.ServiceSupplierTitle = myformItemObjectServiceSupplier.ServiceSupplierTitle;

                                        // Same grow-and-append for use controls, with its own
                                        // variable names because both cases share one switch
                                        // scope.
                                        int arrayLength1 = LocalServiceControlUses.Length + 1;
                                        ServiceControlUse[] tempHolder1 = LocalServiceControlUses;

                                        LocalServiceControlUses = new ServiceControlUse[arrayLength1];
                                        tempHolder1.CopyTo(LocalServiceControlUses, 0);
                                        LocalServiceControlUses[arrayLength1 - 1] = newServiceControlUse;
                                        break;
                                }
                            }
                        }
                    }

                    // Refreshes the rows after each double-click, whether or not the dialog was
                    // confirmed, so the local column reflects the replaced arrays.
                    UpdateListView();
                }
            }
            catch (Exception exc)
            {
                // Any failure here, such as a Tag not holding an Int64, is shown with code 252005,
                // and the list is then not refreshed.
                MessageBox.Show("Der opstod en fejl: " + "(252005): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }		

        // ******************************
        // * FormItemMasterServiceControlList ButtonOk click *
        // ******************************
        void ButtonOkClick(object sender, System.EventArgs e)
        {
            try
            {
                // Each double-click already stores its edits in the public arrays, so closing is
                // all this button needs to do.
                Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: " + "(252006): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // **********************************
        // * Form FormItemMasterServiceControlList ButtonCancel click *
        // **********************************
        void ButtonCancelClick(object sender, System.EventArgs e)
        {
            try
            {
                this.SelectedOkFlag = true;
                Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Der opstod en fejl: " + "(252007): '" + exc.Message + "'", "Fejl!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // ***********************************
        // * Form FormItemMasterServiceControlList ButtonHelp click *
        // ***********************************
        void ButtonHelpClick(object sender, System.EventArgs e)
        {
        }
        #endregion 
    }
    //--------------------------*-------------------------------
}
