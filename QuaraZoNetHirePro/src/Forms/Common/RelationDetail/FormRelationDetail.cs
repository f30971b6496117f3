/*
 * Shows one relation between a primary record and a secondary business-partner record in a two-tab
 * dialog, and lets the user pick the secondary type, the secondary record and the relation type.
 * Load builds the controls, then either shows the preset myRelation when ElementId is positive or
 * starts a new one from PrimaryObjectType and PrimaryObjectId, and then copies its values into
 * labels found by control name. Button clicks open select-only FormList dialogs and write the
 * chosen values straight into myRelation. OK copies the combo index into RelationType and sets
 * SelectedOkFlag; nothing is saved here, so myRelation and that flag are the only results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;

namespace QuaraZo.NetHirePro.Forms.Common.RelationDetail
{
    public partial class FormRelationDetail : FormBase
    {
        // Fields
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The relation being shown and edited. When ElementId is positive it must be filled before
        /// the form loads, because Load reads its number, title and object fields. When ElementId
        /// is zero, Load replaces it with a new instance.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.Relation myRelation = new QuaraZo.NetHirePro.WebReferenceNetHire.Relation();

        /// <summary>
        /// Only used when a new relation is created, where it becomes myRelation.PrimaryObjectType.
        /// It is cast to EnumObjectTypes to get the primary type label.
        /// </summary>
        public int PrimaryObjectType = -1;

        /// <summary>
        /// Copied into myRelation.PrimaryObjectId only for a new relation, that is when ElementId
        /// is not positive.
        /// </summary>
        public long PrimaryObjectId;

        // Methods
        public FormRelationDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here: controls must exist (BuildForm) before the name-based loops below
        /// can find and fill them, and LoadingFinished is set only after all values are written.
        /// That way the change handlers, which check LoadingFinished, do not mark the form modified
        /// while it is being filled.
        /// </summary>
        private void FormRelationDetail_Load(object sender, EventArgs e)
        {
            try
            {       
                base.SetResources();

                int counter = 0;

                // The form is hidden and layout suspended while controls are added and filled, so
                // the user sees it only once it is complete.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;

                //BUILD FORM
                this.BuildForm();
                
                //UPDATE FORM
                this.UpdateForm();

                // A positive ElementId means an existing relation, so the header number and title
                // come from the preset myRelation. Zero or a negative value starts a fresh
                // relation.
                if (base.ElementId > 0)
                {
                    base.ElementNumber = this.myRelation.ElementNumber;
                    base.ElementTitle = this.myRelation.Title;
                }
                else
                {
                    // New relations start with SecondaryObjectType -1, which matches no case in
                    // the buttonRelationId switch. For example, pressing the record button before
                    // choosing a type shows the "select type" message instead of a list.
                    this.myRelation = new QuaraZo.NetHirePro.WebReferenceNetHire.Relation();
                    this.myRelation.ElementId = 0;
                    this.myRelation.ElementNumber = "";
                    this.myRelation.Title = "";
                    this.myRelation.PrimaryObjectType = this.PrimaryObjectType;
                    this.myRelation.PrimaryObjectId = this.PrimaryObjectId;
                    this.myRelation.SecondaryObjectType = -1;
                    this.myRelation.SecondaryObjectId = 0;
                    this.myRelation.RelationType = 0;
                }
                counter = 0;

                // Controls are matched by the names given in BuildForm, so renaming a control
                // there silently stops it from being filled here.
                foreach (Control c in TabControlMain.TabPages[counter].Controls)
                {
                    if (c.Name == "labelPrimaryType")
                    {
                        c.Text = QuaraZo.NetHirePro.Helpers.ClientUtility.GetObjectTitle((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes)this.myRelation.PrimaryObjectType,
                                                                                            true, base.CurrentLogonInfo.GeneralResources);
                    }
                    else if (c.Name == "labelPrimaryTitle")
                    {
                        c.Text = this.myRelation.PrimaryObjectTitle;
                    }
                    else if (c.Name == "labelSecondaryType")
                    {
                        c.Text = QuaraZo.NetHirePro.Helpers.ClientUtility.GetObjectTitle((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes)this.myRelation.SecondaryObjectType,
                                                                                             true, base.CurrentLogonInfo.GeneralResources);
                    }
                    else if (c.Name == "labelSecondaryTitle")
                    {
                        c.Text = this.myRelation.SecondaryObjectTitle;
                    }
                    else if (c.Name == "comboBoxRelationType")
                    {
                        ComboBox comboBox = (ComboBox)c;
                        // RelationType is used directly as a combo index, so its values follow the
                        // item order added in BuildForm: 0 is the renter relation and 1 is the
                        // item-holder relation. A value outside 0..1 throws and is reported by the
                        // catch below.
                        comboBox.SelectedIndex = this.myRelation.RelationType;
                    }
                }

                //HISTORY
                base.HistoryControl.CreatedBy = this.myRelation.CreatedByString;
                base.HistoryControl.CreatedTimeStamp = this.myRelation.CreatedString;
                base.HistoryControl.LastModifiedBy = this.myRelation.LastModifiedByString;
                base.HistoryControl.LastModifiedTimeStamp = this.myRelation.LastModifiedString;

                // needs to be last statement
                base.LoadingFinished = true;

                //CLEAN UP
                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Focuses the control at index 1 on the relation page. Which control that is
                // depends on the order in which AddControlToForm adds controls in BuildForm.
                this.TabControlMain.TabPages[0].Controls[1].Focus();
            }
            catch (Exception ex)
            {    
                //CLEAN UP
                this.ResumeLayout(false);
                // The form is made visible again before the message so the error is not shown over
                // a hidden dialog. The form then closes, because a failed load leaves it half
                // filled.
                this.Visible = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;

                 // Each handler in this form uses its own number, 234001 to 234009, so a reported
                 // message points to the method that failed.
                 MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234001): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                 this.Close();
            }
        }

        /// <summary>
        /// Clears and rebuilds both tab pages. Page 0 holds the relation controls and page 1 holds
        /// the history control; other methods reach page 0 by index, so the tab order must stay as
        /// it is. Errors are shown but not rethrown, so Load then continues with whatever controls
        /// were created.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                this.Size = new System.Drawing.Size(440, 400);
                this.Text = base.LocalResourceManager.GetString("DialogTitle");

                int pageCounterTab = 0;
                int counterControl = 0;

                this.LabelHeader.Text = "";
                this.ShowHelpButtonFlag = true;
                // The same topic name is used by the F1 help provider here and by buttonHelp_Click
                // through HelpTopicTitle.
                this.HelpTopicTitle = "relation-detail.htm";
                this.HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                this.HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                //Tab pages
                this.TabControlMain.TabPages.Clear();
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageRelationTitle")));
                this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                //TAB RELATION
                pageCounterTab = 0;
                counterControl = 0;
                // curVerticalPos is reset for each page so that controls added next start at the
                // top of that page.
                curVerticalPos = 0;

                // add blank line
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, pageCounterTab, counterControl, true); // add blank line

                // Each label row pairs a caption control with a value control. The value control
                // names, such as labelPrimaryType, are the ones Load and ButtonClick search for,
                // and "(type)" is only the text shown until Load replaces it.
                AddControlToForm(EnumFormControlTypes.Label, "labelPrimaryTypeCaption", LocalResourceManager.GetString("LabelPrimaryType"),
                                "labelPrimaryType", "(type)", 0, 0, 0, false, true, pageCounterTab, counterControl, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelPrimaryTitleCaption", "",
                                "labelPrimaryTitle", "(number, title)", 0, 0, 0, false, true, pageCounterTab, counterControl, true);
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, pageCounterTab, counterControl, true); // add blank line
               
                
                
                AddControlToForm(EnumFormControlTypes.Label, "labelSecondaryTypeCaption", LocalResourceManager.GetString("LabelSecondaryType"),
                                "labelSecondaryType", "(type)", 0, 0, 0, false, true, pageCounterTab, counterControl, true);
                AddControlToForm(EnumFormControlTypes.Label, "labelSecondaryTitleCaption", "",
                                "labelSecondaryTitle", "(number, title)", 0, 0, 0, false, true, pageCounterTab, counterControl, true);
                

                // Both buttons are created by name only. Their clicks reach ButtonClick, which
                // branches on these exact names.
                AddControlToForm(EnumFormControlTypes.Button, "", "",
                                "buttonRelationType", LocalResourceManager.GetString("LabelButtonRelationType"), 256, 0, 0, false, true, pageCounterTab, counterControl, true);
                AddControlToForm(EnumFormControlTypes.Button, "", "",
                                "buttonRelationId", LocalResourceManager.GetString("LabelButtonRelation"), 256, 0, 0, false, true, pageCounterTab, counterControl, true);
                
                AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, pageCounterTab, counterControl, true); // add blank line
                // The combo is created empty here and filled in the loop below.
                AddControlToForm(EnumFormControlTypes.ComboBox, "labelRelationTypeCaption", LocalResourceManager.GetString("LabelRelationType"),
                                "comboBoxRelationType", "", 256, 0, 0, false, true, pageCounterTab, counterControl, true);
               
                //TAB HISTORY
                pageCounterTab = 1;
                counterControl = 0;
                curVerticalPos = 0;

                // The history control is placed on page 1 and takes the next TabIndex from the
                // shared counter, so it tabs after the controls of page 0.
                base.HistoryControl.Name = "userControlHistory1";
                base.HistoryControl.Location = new System.Drawing.Point(6, 16);
                base.HistoryControl.Size = new System.Drawing.Size(384, 232);
                base.HistoryControl.TabIndex = base.TabIndexCounter++;
                base.HistoryControl.GeneralResources = base.CurrentLogonInfo.GeneralResources;

                base.TabControlMain.TabPages[pageCounterTab].Controls.Add(base.HistoryControl);


                foreach (Control c in base.TabControlMain.TabPages[0].Controls)
                {
                    if (c.Name == "comboBoxRelationType")
                    {
                        ComboBox comboBox = (ComboBox)c;

                        comboBox.Items.Clear();
                        // Item order fixes the meaning of RelationType: index 0 is
                        // RelationToRenter and index 1 is RelationToItemHolder. buttonOk_Click
                        // stores SelectedIndex, and Load sets SelectedIndex from RelationType.
                        comboBox.Items.Add(QuaraZo.NetHirePro.Helpers.ClientUtility.GetRelationTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumRelationTypes.RelationToRenter,
                                                                                                            base.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(QuaraZo.NetHirePro.Helpers.ClientUtility.GetRelationTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumRelationTypes.RelationToItemHolder,
                                                                                                            base.CurrentLogonInfo.GeneralResources));
                        // Defaults to the first relation type. Load then sets the index stored in
                        // myRelation.
                        comboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} (234002): '{1}'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText, ex.Message), base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Wires the base form's OK, Cancel and Help buttons and the Load event to the handlers in
        /// this class.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
         
            // 
            // buttonOk
            // 
            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // FormRelationDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormRelationDetail";
            this.Load += new System.EventHandler(this.FormRelationDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        //Events
        public override void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The form is marked modified as soon as either button is pressed, even if the
                // list dialog is then closed without a choice. Cancel will then ask before
                // closing.
                this.ModifiedFlag = true;
                // The button name selects the branch. A button with any other name falls through
                // the switch and does nothing.
                System.Windows.Forms.Button typedSender = sender as System.Windows.Forms.Button;
                switch (typedSender.Name)
                {
                    case "buttonRelationType":
                        // Opens a select-only list of business partner types. The selected
                        // ElementId is read as the type's enum value, not as a record id.
                        using (FormList fl = new FormList())
                        {
                            fl.CurrentLogonInfo = this.CurrentLogonInfo;
                            fl.ListType = EnumFormListTypes.BusinessPartnerTypes;
                            fl.SelectOnlyFlag = true;
                            fl.AllowNewFlag = false;
                            fl.AllowModifyFlag = false;
                            fl.AllowDeleteFlag = false;

                            fl.ShowDialog();
                            if (fl.SelectedOkFlag)
                            {
                                // The element id is converted to an int and cast to
                                // EnumBusinessPartnerTypes, then mapped to the matching object
                                // type, which becomes SecondaryObjectType.
                                QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes selectedType = (QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes) 
                                    System.Convert.ToInt32(fl.ElementId);
                        
                                // Changing the type clears SecondaryObjectId and its title, so a
                                // record of the new type must be picked again.
                                int newSecondaryType = (int)QuaraZo.NetHirePro.Helpers.ClientUtility.GetObjectTypeFromBusinessPartnerType_NetHire(selectedType);
                                if (newSecondaryType != this.myRelation.SecondaryObjectType)
                                {
                                    this.myRelation.SecondaryObjectId = 0;
                                    this.myRelation.SecondaryObjectNumber = "";
                                    this.myRelation.SecondaryObjectTitle = "";
                                }
                                // The type is stored even when it does not change, and both labels
                                // are refreshed. With an unchanged type the title label just shows
                                // the existing title again.
                                this.myRelation.SecondaryObjectType = newSecondaryType;

                                foreach (Control c in this.TabControlMain.TabPages[0].Controls)
                                {
                                    if (c.Name == "labelSecondaryType")
                                    {
                                        c.Text = QuaraZo.NetHirePro.Helpers.ClientUtility.GetObjectTitle((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes)this.myRelation.SecondaryObjectType,
                                                                                            true, base.CurrentLogonInfo.GeneralResources);
                                    }
                                    else if (c.Name == "labelSecondaryTitle")
                                    {
                                        c.Text = this.myRelation.SecondaryObjectTitle;
                                    }
                                }
                            }
                        }
                        break;
                    case "buttonRelationId":
                        // BusinessPartnerTypes is only a placeholder. It is never used because
                        // typeFound stays false unless one of the cases below sets both values.
                        EnumFormListTypes typeList = EnumFormListTypes.BusinessPartnerTypes;
                        bool typeFound = false;
                        // Maps the current secondary object type to the list that shows records of
                        // that type. Any other value, including -1 on a new relation, leaves
                        // typeFound false.
                        switch ((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes)this.myRelation.SecondaryObjectType)
                        {
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.CustomerOrganisation:
                                typeList = EnumFormListTypes.Customers;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.FranchiseGiver:
                                typeList = EnumFormListTypes.FranchiseGivers;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemHolder:
                                typeList = EnumFormListTypes.ItemHolders;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Portal:
                                typeList = EnumFormListTypes.Portals;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemProducer:
                                typeList = EnumFormListTypes.ItemProducers;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Renter:
                                typeList = EnumFormListTypes.Renters;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.RenterOrganisation:
                                typeList = EnumFormListTypes.RenterOrganisations;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSupplier:
                                typeList = EnumFormListTypes.ItemSuppliers;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceSupplier:
                                typeList = EnumFormListTypes.ServiceSuppliers;
                                typeFound = true;
                                break;
                            case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TransportSupplier:
                                typeList = EnumFormListTypes.TransportSuppliers;
                                typeFound = true;
                                break;
                        }

                        // Without a known type there is no list to choose from, so the user is
                        // asked to pick a type first.
                        if (typeFound)
                        {
                            using (FormList fl = new FormList())
                            {
                                fl.CurrentLogonInfo = this.CurrentLogonInfo;
                                fl.ListType = typeList;
                                fl.SelectOnlyFlag = true;
                                fl.AllowNewFlag = false;
                                fl.AllowModifyFlag = false;
                                fl.AllowDeleteFlag = false;

                                fl.ShowDialog();
                                if (fl.SelectedOkFlag)
                                {
                                    // Id, number and title are all taken from the selection so
                                    // that they stay consistent. Only the title label needs
                                    // refreshing, because the type label does not change here.
                                    this.myRelation.SecondaryObjectId = fl.ElementId;
                                    this.myRelation.SecondaryObjectNumber = fl.ElementNumber;
                                    this.myRelation.SecondaryObjectTitle = fl.ElementTitle;

                                    foreach (Control c in this.TabControlMain.TabPages[0].Controls)
                                    {
                                        if (c.Name == "labelSecondaryTitle")
                                        {
                                            c.Text = fl.ElementTitle;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Shows a plain message box with only the localized text from the
                            // form's own resources.
                            MessageBox.Show(this.LocalResourceManager.GetString("messageErrorSelectType"));
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234003): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The switch only has a default branch, so after loading any text change just marks the
        /// form modified. The sender must be a TextBox, otherwise reading its Name throws and the
        /// catch reports error 234004.
        /// </summary>
        public override void TextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made while Load is filling the controls are ignored here, so a freshly
                // opened form is not counted as modified.
                if (base.LoadingFinished == true)
                {
                    System.Windows.Forms.TextBox sen = sender as System.Windows.Forms.TextBox;
                    switch (sen.Name)
                    {
                        default:
                            break;
                    }
                    base.ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234004): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Like the text handler, any combo change after loading only sets ModifiedFlag. The chosen
        /// index is read later in buttonOk_Click, not here.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (base.LoadingFinished == true)
                {
                    System.Windows.Forms.ComboBox sen = sender as System.Windows.Forms.ComboBox;
                    switch (sen.Name)
                    {
                        default:
                            break;
                    }
                    base.ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234005): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// No check boxes are created in BuildForm; the handler still marks the form modified for
        /// any checked change that happens after loading.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (base.LoadingFinished == true)
                {
                    base.ModifiedFlag = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234006): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the topic set in BuildForm inside the help file named by the base form's
                // HelpNamespace.
                Help.ShowHelp(this, base.HelpNamespace, base.HelpTopicTitle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234007): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only RelationType is copied from the controls here. The primary and secondary fields
        /// were already written into myRelation by Load and ButtonClick.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                bool allowCallFlag = true;

                foreach (Control c in TabControlMain.TabPages[0].Controls)
                {
                    switch (c.Name)
                    {
                        case "comboBoxRelationType":
                            ComboBox combo4 = (ComboBox)c;
                            // Stores the combo position, so 0 is the renter relation and 1 is the
                            // item-holder relation, matching the item order added in BuildForm.
                            this.myRelation.RelationType = combo4.SelectedIndex;
                            break;
                    }
                }

                if (allowCallFlag)
                {
                    // Records the logged-on user on the relation and sets SelectedOkFlag before
                    // closing. These two values are how the result is passed back, since nothing
                    // is sent or saved here.
                    this.myRelation.ActiveAdmUserId = base.CurrentLogonInfo.LogonId;
                    base.SelectedOkFlag = true;
                    this.Close();
                }
                // Also runs after Close has been called, which resets the cursor.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234008): '" 
                    + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// With unsaved changes the user gets three choices. Yes runs the same path as OK, No
        /// closes without saving, and Cancel leaves the dialog open. Without changes the dialog
        /// closes at once.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that the No path and the unmodified path close with no
                // selection reported. On the Yes path buttonOk_Click sets it back to true.
                base.SelectedOkFlag = false;
                if (base.ModifiedFlag)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageBoxCancelText, base.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                                            System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Reuses the OK handler, which stores RelationType, sets SelectedOkFlag
                        // and closes the form.
                        this.buttonOk_Click(sender, e);
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (234009): '" + ex.Message + "'", base.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        
    }
}
