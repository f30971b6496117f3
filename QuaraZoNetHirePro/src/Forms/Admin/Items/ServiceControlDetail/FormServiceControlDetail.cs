/*
 * Creates or edits one service control rule, either Period or Use, together with its list of
 * service instructions, through the item web service. On load it checks that the logon is a
 * franchise giver. For ElementId 0 it asks a wizard for the rule type, then fetches the partner's
 * service types, builds the controls in code and fetches the rule object, whose fields it copies
 * into controls found by name. The fetched object, chosen by ServiceControlType, is the shared
 * state: the button handlers change its supplier and instruction array in place, and
 * buttonOk_Click copies the control values back into it before sending it to the server.
 * LoadingFinished separates filling from editing, so the change handlers mark the form modified
 * and switch dependent controls only once it is set. In local mode the same form edits only
 * LocalServiceInstructions, and OK closes without saving.
 */
namespace QuaraZo.NetHirePro.Forms.Admin.Items.ServiceControlDetail
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Windows.Forms;
    using Client = QuaraZo.NetHirePro.Enums.Client;
    using Common = QuaraZo.NetHirePro.Forms.Common;
    using ServiceControl = QuaraZo.NetHirePro.Forms.Admin.Items.DialogServiceControl;
    using ServiceInstruction = QuaraZo.NetHirePro.Forms.Admin.Items.ServiceInstructionDetail;
    using Server = QuaraZo.NetHirePro.Enums.Server;
    using WebItem = QuaraZo.NetHirePro.WebReferenceItem;
    using WebLogon = QuaraZo.NetHirePro.WebReferenceLogon;
    using WebNetHire = QuaraZo.NetHirePro.WebReferenceNetHire;

    /// <summary>
    /// Relies on FormBase for the base buttons, TabControlMain, HistoryControl, AddControlToForm,
    /// LoadingFinished, ModifiedFlag, ElementId and the change handlers overridden below. ElementId
    /// 0 means a new rule. For an existing rule the caller must set ServiceControlType before Load
    /// runs, and for local mode it must also set ShowOnlyLocalInstructions and
    /// LocalServiceInstructions. Controls on the General page are created at run time and have no
    /// fields, so every handler finds them by walking TabPages[0].Controls and comparing Name.
    /// </summary>
    public class FormServiceControlDetail : QuaraZo.NetHirePro.Forms.FormBase
    {
        /// <summary>
        /// Designer container released in Dispose. No code here creates it, so it can be null, and
        /// Dispose checks for that before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The Period rule being edited. Load fills it from GetServiceControlPeriod, which gives a
        /// new, empty object when ElementId is 0. The supplier and instruction handlers change it
        /// in place, and buttonOk_Click copies the controls into it before
        /// UpdateServiceControlPeriod. It stays null for a Use rule, and the Title save case relies
        /// on that to pick the loaded object.
        /// </summary>
        private WebItem.ServiceControlPeriod myServiceControlPeriod;
        /// <summary>
        /// The Use rule being edited. It is filled, changed and sent in the same way as the Period
        /// object, through GetServiceControlUse and UpdateServiceControlUse. It stays null for a
        /// Period rule.
        /// </summary>
        private WebItem.ServiceControlUse myServiceControlUse;
        /// <summary>
        /// The logged-on partner's service types, fetched once by DataGetServiceTypes before the
        /// controls are filled. The service type combo receives the titles in this array's order
        /// and keeps no ids, so the combo's SelectedIndex is used as an index into this array to
        /// find the id to save.
        /// </summary>
        private WebItem.ServiceTypeElement[] myServiceTypes;
        /// <summary>
        /// Backing field for ShowOnlyLocalInstructions. It is false unless the caller sets it
        /// before the form loads.
        /// </summary>
        private bool _ShowOnlyLocalInstructions;
        /// <summary>
        /// Last text of each text box, keyed by control name. TextBoxTextChanged updates it on
        /// every change, including changes made while loading. A numeric box with no entry yet is
        /// reset to an empty string when bad input is rejected.
        /// </summary>
        private Dictionary<string, string> myLastValidTexts = new Dictionary<string, string>();
        /// <summary>
        /// Instruction array owned by the caller and used only in local mode. Add and delete
        /// replace this field with a new array rather than changing the old one, so the caller must
        /// read the field again after the dialog closes instead of keeping the array it passed in.
        /// Modify writes into the existing array slot.
        /// </summary>
        public WebItem.ServiceInstruction[] LocalServiceInstructions;

        //===========================================================================
        //
        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose, not from a finalizer, which
            // follows the usual dispose pattern for Windows Forms.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base form then releases its own controls and resources, including the history
            // control and the tab pages built at run time.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the base form's OK, Cancel and Help buttons and the Load event to the handlers
        /// below. The page controls are not created here. BuildForm adds them at load time once the
        /// rule type is known.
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
            // FormServiceControlDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormServiceControlDetail";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.Load += new System.EventHandler(this.FormServiceControlDetailLoad);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// -1 is outside the enum values and marks "type not chosen yet". The caller sets the type
        /// for existing rules, or the wizard sets it for new ones.
        /// </summary>
        private WebItem.EnumServiceControlTypes _ServiceControlType = (WebItem.EnumServiceControlTypes)(-1);

        //===========================================================================
        //
        public FormServiceControlDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //===========================================================================
        //
        private void FormServiceControlDetailLoad(object sender, System.EventArgs e)
        {
            // Only franchise-giver logons may edit service rules. The others get a no-rights
            // message and the form closes before any data is loaded.
            if (this.CurrentLogonInfo.BusinessPartnerType != WebLogon.EnumBusinessPartnerTypes.FranchiseGiver)
            {
                // The cursor is reset before the message box. Every exit path of this handler does
                // the same, so no wait cursor is left behind.
                this.Cursor = System.Windows.Forms.Cursors.Default;

                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,
                    this.CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Closing from inside Load ends the form before the user can work with it. Nothing
                // has been fetched at this point, so no server object is held.
                this.Close();
            }
            else
            {
                // The outer try also covers exceptions other than SOAP faults thrown in the inner
                // block, such as a stored code outside a combo's item range or a date FromFileTime
                // rejects. Those end in the 230001 message, and the form then stays open.
                try
                {
                    this.SetResources();

                    // loadFlag becomes false when the wizard is declined or the service types
                    // cannot be fetched. The form then closes through the else branch at the end
                    // without building any controls.
                    bool loadFlag = true;

                    // Show wizard to fill in ServiceControlType (only for new)
                    //
                    if (this.ElementId == 0)
                    {
                        // The wizard only chooses between the Period and Use rule types for a new
                        // rule. Its result is read after ShowDialog returns, and the using block
                        // disposes it before loading goes on.
                        using (ServiceControl.FormDialogServiceControl dialog = new ServiceControl.FormDialogServiceControl())
                        {
                            dialog.CurrentLogonInfo = this.CurrentLogonInfo;
                            dialog.ShowDialog();

                            // Any way of leaving the wizard other than its Yes choice leaves the
                            // type unset, so nothing is fetched and the form closes.
                            if (dialog.SelectedYes)
                            {
                                // Must happen before BuildForm, which picks the caption, the tab
                                // title and the trigger controls from ServiceControlType.
                                this.ServiceControlType = dialog.SelectedType;
                            }
                            else
                            {
                                loadFlag = false;
                            }
                        }
                    }

                    // Get all services
                    if (loadFlag)
                    {
                        // Service types are needed before the form is filled, because the type
                        // combo is built from them. On failure the message has already been shown,
                        // and the form closes.
                        if (!this.DataGetServiceTypes())
                        {
                            loadFlag = false;
                        }
                    }

                    if (loadFlag)
                    {
                        // Build the form
                        //
                        int tabPageNumber = 0; // General
                        // The form is hidden and layout is suspended while the controls are built
                        // and filled. This avoids flicker and keeps events from earlier steps
                        // showing intermediate states.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // Layout is resumed and the form shown again on each later exit: at the
                        // end of the normal path, in the SOAP catch and in the outer catch.
                        this.SuspendLayout();
                        this.Visible = false;

                        // BuildForm creates the controls. UpdateForm comes from the base class and
                        // must run before the data is put into the controls by name.
                        this.BuildForm();
                        this.UpdateForm();

                        // Only SoapException is handled at this level. Any other exception skips
                        // the code below and goes to the outer catch, which shows the form again
                        // without closing it.
                        try
                        {
                            // ElementId 0 asks the server for a new, empty object of the chosen
                            // type. The same object later carries the edits and is sent back for
                            // saving.
                            if (this.ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                            {
                                // Get data
                                //
                                this.myServiceControlPeriod =
                                    this.CurrentLogonInfo.WsItem.GetServiceControlPeriod(
                                    this.ElementId, this.CurrentLogonInfo.UniqueHandle);

                                // Put data to controls
                                //
                                if (this.ElementId > 0)
                                {
                                    // For an existing rule the base form's number and title come
                                    // from the server object. A new rule does not set them here.
                                    this.ElementNumber = this.myServiceControlPeriod.ElementNumber;
                                    this.ElementTitle = this.myServiceControlPeriod.Title;
                                }

                                if (this.ElementId == 0)
                                {
                                    // A new rule starts in the franchise giver's default currency.
                                    // This must run after the object is fetched, because it writes
                                    // into it.
                                    this.DataGetDefaultCurrency();
                                }

                                // Controls are matched by Name because BuildForm creates them
                                // without fields. If a name passed to AddControlToForm changes,
                                // the matching branch here, in the handlers and in the save code
                                // stops finding it, and the control is silently left unfilled or
                                // unsaved.
                                tabPageNumber = 0; // General
                                foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                                {
                                    if (control.Name == "textBoxTitle")
                                    {
                                        control.Text = this.myServiceControlPeriod.Title;
                                    }
                                    else if (control.Name == "comboBoxServiceType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // The items are added in the order of myServiceTypes, so
                                        // combo index i equals array index i. The save code relies
                                        // on this. If no type matches the stored ServiceTypeId,
                                        // nothing is selected, and OK then asks for a service
                                        // type.
                                        for (int i = 0; i < this.myServiceTypes.Length; i++)
                                        {
                                            WebItem.ServiceTypeElement myServiceType = myServiceTypes[i];
                                            // Only titles go into the combo. The id is recovered
                                            // at save time through the shared index into
                                            // myServiceTypes.
                                            comboBox.Items.Add(myServiceType.Title);
                                        }
                                        for (int i = 0; i < this.myServiceTypes.Length; i++)
                                        {
                                            WebItem.ServiceTypeElement myServiceType = myServiceTypes[i];

                                            if (myServiceType.Id == this.myServiceControlPeriod.ServiceTypeId)
                                            {
                                                // The loop does not stop at a match. If two service
                                                // types carry the same id, the last one is selected.
                                                comboBox.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else if (control.Name == "comboBoxPeriodType")
                                    {
                                    }
                                    else if (control.Name == "textBoxPeriodBetween")
                                    {
                                        // Values are shown rounded to 2 decimals with the current
                                        // culture's separator. For example, 12.345 is shown as
                                        // "12.34", because Math.Round uses banker's rounding.
                                        // Saving the form writes back the rounded text, not the
                                        // stored value.
                                        control.Text = Math.Round(
                                            this.myServiceControlPeriod.PeriodBetweenServicesValue, 2).ToString();
                                    }
                                    else if (control.Name == "comboBoxPeriodBetween")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // The stored value is the index of one of the six time
                                        // units added in BuildForm. A value outside 0 to 5 makes
                                        // SelectedIndex throw, and loading ends in the outer
                                        // catch.
                                        comboBox.SelectedIndex =
                                            this.myServiceControlPeriod.PeriodBetweenServicesValueTimeType;
                                    }
                                    else if (control.Name == "dateTimePickerServiceDate")
                                    {
                                        // A Date of 0 or less means no fixed date, and the picker
                                        // keeps its default value. Otherwise Date is a Windows
                                        // file time, converted to local time. It is the same
                                        // format ToFileTime writes on save.
                                        if (this.myServiceControlPeriod.Date > 0)
                                        {
                                            DateTimePicker dateTimePicker = (DateTimePicker)control;
                                            // FromFileTime throws for values beyond the DateTime
                                            // range. The error reaches the outer catch of the load
                                            // handler (230001).
                                            dateTimePicker.Value = System.DateTime.FromFileTime(
                                                this.myServiceControlPeriod.Date);
                                        }
                                    }
                                    else if (control.Name == "textBoxEstimatedPeriod")
                                    {
                                        // Rounded and formatted like the interval value above. For
                                        // example, a stored 0.125 is shown as 0.12.
                                        control.Text = Math.Round(
                                            this.myServiceControlPeriod.EstimatedPeriodForServiceValue, 2).ToString();
                                    }
                                    else if (control.Name == "comboBoxEstimatedPeriodType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // Uses the same unit coding as comboBoxPeriodBetween, so
                                        // an out-of-range stored unit also throws here.
                                        comboBox.SelectedIndex =
                                            this.myServiceControlPeriod.EstimatedPeriodForServiceValueTimeType;
                                    }
                                    else if (control.Name == "textBoxEstimatedPrice")
                                    {
                                        // The price is shown as a bare number. Its currency
                                        // appears in the separate labelCurrency control.
                                        control.Text = Math.Round(
                                            this.myServiceControlPeriod.EstimatedPrice, 2).ToString();
                                    }
                                    else if (control.Name == "labelCurrency")
                                    {
                                        // For a new rule this is the franchise giver's default
                                        // currency, just copied in by DataGetDefaultCurrency. For
                                        // an existing rule it is the currency stored with the
                                        // rule. No control on the form can change it.
                                        control.Text = this.myServiceControlPeriod.Currency.Title;
                                    }
                                    else if (control.Name == "comboBoxServiceInternalFlag")
                                    {
                                    }
                                    else if (control.Name == "labelServiceSupplier")
                                    {
                                        // Only the supplier's title is shown. The supplier id and
                                        // number stay on the object and change only through the
                                        // supplier button.
                                        control.Text = this.myServiceControlPeriod.ServiceSupplierTitle;
                                    }
                                }

                                // The history tab shows the creation and change stamps as strings
                                // formatted by the server. They are display-only and are never
                                // written back on save.
                                this.HistoryControl.CreatedBy = this.myServiceControlPeriod.CreatedByString;
                                this.HistoryControl.CreatedTimeStamp = this.myServiceControlPeriod.CreatedString;
                                this.HistoryControl.LastModifiedBy = this.myServiceControlPeriod.LastModifiedByString;
                                this.HistoryControl.LastModifiedTimeStamp = this.myServiceControlPeriod.LastModifiedString;

                                // From here on, change events count as user edits and set
                                // ModifiedFlag. The control setters below therefore also mark the
                                // form as modified.
                                this.LoadingFinished = true;
                                // Set final data
                                //
                                tabPageNumber = 0; // General
                                // Second pass on the same page. Setting comboBoxPeriodType here
                                // raises ComboBoxSelectedIndexChanged with LoadingFinished true,
                                // which enables either the interval controls or the date picker.
                                // In the first pass the handler would ignore the change and leave
                                // every control enabled.
                                foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                                {
                                    if (control.Name == "comboBoxPeriodType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        if (this.myServiceControlPeriod.Date > 0)
                                        {
                                            // A positive Date means the rule has a fixed date, so
                                            // Date mode is index 1. Any Date of 0 or less selects
                                            // Interval mode, index 0. The save code keeps this
                                            // true by writing 0 for interval rules.
                                            comboBox.SelectedIndex = 1;
                                        }
                                        else
                                        {
                                            comboBox.SelectedIndex = 0;
                                        }
                                    }
                                    else if (control.Name == "comboBoxServiceInternalFlag")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // InternalFlag true selects index 0, Yes, and the change
                                        // handler then disables the supplier button. False selects
                                        // index 1 and enables it.
                                        if (this.myServiceControlPeriod.InternalFlag)
                                        {
                                            comboBox.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            comboBox.SelectedIndex = 1;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Get data
                                //
                                this.myServiceControlUse = this.CurrentLogonInfo.WsItem.GetServiceControlUse(
                                    this.ElementId, this.CurrentLogonInfo.UniqueHandle);

                                // Put data to controls
                                //
                                if (this.ElementId > 0)
                                {
                                    // Mirrors the Period branch for the Use object. Any
                                    // ServiceControlType other than Period, including the unset
                                    // -1, lands in this branch.
                                    this.ElementNumber = this.myServiceControlUse.ElementNumber;
                                    this.ElementTitle = this.myServiceControlUse.Title;
                                }

                                if (this.ElementId == 0)
                                {
                                    // The default currency is written into the Use object that was
                                    // just fetched, so this call must follow the Get call.
                                    this.DataGetDefaultCurrency();
                                }

                                tabPageNumber = 0; // General
                                foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                                {
                                    if (control.Name == "textBoxTitle")
                                    {
                                        control.Text = this.myServiceControlUse.Title;
                                    }
                                    else if (control.Name == "comboBoxServiceType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        for (int i = 0; i < this.myServiceTypes.Length; i++)
                                        {
                                            WebItem.ServiceTypeElement myServiceType = myServiceTypes[i];
                                            // Titles are added in array order, as in the Period
                                            // branch, so the saved service type is found by index
                                            // here too.
                                            comboBox.Items.Add(myServiceType.Title);
                                        }
                                        for (int i = 0; i < this.myServiceTypes.Length; i++)
                                        {
                                            WebItem.ServiceTypeElement myServiceType = myServiceTypes[i];

                                            if (myServiceType.Id == this.myServiceControlUse.ServiceTypeId)
                                            {
                                                comboBox.SelectedIndex = i;
                                            }
                                        }
                                    }
                                    else if (control.Name == "comboBoxTrigger")
                                    {
                                    }
                                    else if (control.Name == "textBoxTriggerValue")
                                    {
                                        // LimitValue is the trigger amount. It is rounded to 2
                                        // decimals like the other numbers, and its unit is set in
                                        // the second pass through comboBoxTriggerValueType.
                                        control.Text = Math.Round(
                                            this.myServiceControlUse.LimitValue, 2).ToString();
                                    }
                                    else if (control.Name == "comboBoxTriggerValueType")
                                    {
                                    }
                                    else if (control.Name == "textBoxEstimatedPeriod")
                                    {
                                        control.Text = Math.Round(
                                            this.myServiceControlUse.EstimatedPeriodForServiceValue, 2).ToString();
                                    }
                                    else if (control.Name == "comboBoxEstimatedPeriodType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // Uses the same six-unit coding as the Period branch. A
                                        // stored unit outside 0 to 5 throws and ends in the outer
                                        // catch.
                                        comboBox.SelectedIndex =
                                            this.myServiceControlUse.EstimatedPeriodForServiceValueTimeType;
                                    }
                                    else if (control.Name == "textBoxEstimatedPrice")
                                    {
                                        control.Text = Math.Round(
                                            this.myServiceControlUse.EstimatedPrice, 2).ToString();
                                    }
                                    else if (control.Name == "labelCurrency")
                                    {
                                        // Same currency source as in the Period branch: the
                                        // franchise giver's default for a new rule, the stored
                                        // currency otherwise.
                                        control.Text = this.myServiceControlUse.Currency.Title;
                                    }
                                    else if (control.Name == "comboBoxServiceInternalFlag")
                                    {
                                    }
                                    else if (control.Name == "labelServiceSupplier")
                                    {
                                        control.Text = this.myServiceControlUse.ServiceSupplierTitle;
                                    }
                                }

                                // History stamps for the Use rule, shown on page 1 and never saved
                                // back.
                                this.HistoryControl.CreatedBy = this.myServiceControlUse.CreatedByString;
                                this.HistoryControl.CreatedTimeStamp = this.myServiceControlUse.CreatedString;
                                this.HistoryControl.LastModifiedBy = this.myServiceControlUse.LastModifiedByString;
                                this.HistoryControl.LastModifiedTimeStamp = this.myServiceControlUse.LastModifiedString;

                                this.LoadingFinished = true;
                                // Set final data
                                //
                                tabPageNumber = 0; // General
                                // Second pass for the Use rule. comboBoxTrigger must be set before
                                // comboBoxTriggerValueType, because the trigger's change handler
                                // fills the value-type items that the next branch selects from.
                                // The loop visits controls in the order BuildForm added them, and
                                // the trigger combo comes first.
                                foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                                {
                                    if (control.Name == "comboBoxTrigger")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // Setting the trigger fills and enables, or clears and
                                        // disables, the value-type combo through
                                        // ComboBoxSelectedIndexChanged. A LimitValueType outside 0
                                        // to 2 throws here, and loading ends in the outer catch.
                                        comboBox.SelectedIndex = this.myServiceControlUse.LimitValueType;
                                    }
                                    else if (control.Name == "comboBoxTriggerValueType")
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // LimitValueType is the index of comboBoxTrigger: 0 count,
                                        // 1 time, 2 user-defined. For a count trigger (0) the
                                        // value-type combo is left as the trigger handler set it:
                                        // cleared and disabled.
                                        if (this.myServiceControlUse.LimitValueType == 1) // Time
                                        {
                                            // This overrides the index 0 that the trigger handler
                                            // just selected. The value is one of the same six time
                                            // units, so it must lie between 0 and 5.
                                            comboBox.SelectedIndex = this.myServiceControlUse.LimitValueTimeType;
                                        }
                                        else if (this.myServiceControlUse.LimitValueType == 2) // Userdefined
                                        {
                                            int i = 0;
                                            switch (this.myServiceControlUse.LimitValueUserdefinedType)
                                            {
                                                // This is the inverse of the save mapping: stored
                                                // type 3 selects index 0 and stored type 9 selects
                                                // index 1. Any other stored code also selects index
                                                // 0, so it is saved back as 3 on the next OK.
                                                case 3:
                                                    i = 0;
                                                    break;
                                                case 9:
                                                    i = 1;
                                                    break;
                                                default:
                                                    i = 0;
                                                    break;
                                            }
                                            // Index 0 or 1 exists because the Userdefined branch
                                            // of the trigger handler has just added exactly two
                                            // items.
                                            comboBox.SelectedIndex = i;
                                        }
                                    }
                                    else if (control.Name == "comboBoxServiceInternalFlag")
                                    {
                                        // Same mapping as the Period branch: true selects Yes at
                                        // index 0 and disables the supplier button, false selects
                                        // index 1 and enables it.
                                        ComboBox comboBox = (ComboBox)control;
                                        if (this.myServiceControlUse.InternalFlag)
                                        {
                                            comboBox.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            comboBox.SelectedIndex = 1;
                                        }
                                    }
                                }
                            }

                            // Fills the instruction list once the rule object exists. In local
                            // mode the list comes from LocalServiceInstructions, otherwise from
                            // the fetched object's ServiceInstructions.
                            this.UpdateListBoxServiceInstructions();

                            // Should the form show buttons for adm and logic
                            //
                            if (this.ShowOnlyLocalInstructions)
                            {
                                // In local mode every other control on page 0, labels included, is
                                // disabled, so only the instruction list and its three buttons
                                // stay usable. This runs after the second pass, so it also
                                // overrides the controls the change handlers had just enabled.
                                foreach (Control control in TabControlMain.TabPages[tabPageNumber].Controls)
                                {
                                    if (control.Name != "listBoxServiceInstruction"
                                        && control.Name != "labelServiceInstructionCaption"
                                        && control.Name != "buttonInstructionNew"
                                        && control.Name != "buttonInstructionModify"
                                        && control.Name != "buttonInstructionDelete")
                                    {
                                        control.Enabled = false;
                                    }
                                }
                            }
                            // LoadingFinished is already true from the branch above and stays true
                            // for the rest of the form's life, so every later change counts as an
                            // edit.
                            this.LoadingFinished = true;

                            // Layout was suspended before BuildForm. Resuming without forcing a
                            // layout pass and then showing the form draws it once in its final
                            // state.
                            this.ResumeLayout(false);
                            this.Visible = true;
                            this.Cursor = System.Windows.Forms.Cursors.Default;

                            // This focuses the second control on the General page, the first input
                            // after its caption label. It depends on the order of controls added
                            // by BuildForm.
                            TabControlMain.TabPages[tabPageNumber].Controls[1].Focus();
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            // Layout, visibility and cursor are restored before the message, as in
                            // the outer catch, because the form is closed right after.
                            this.ResumeLayout(false);
                            this.Visible = true;
                            this.Cursor = System.Windows.Forms.Cursors.Default;

                            // ex.Detail is indexed without a null check. A fault without a Message
                            // element reaches the outer catch (230001) instead of this switch.
                            switch (ex.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // A lost logon session has its own text, so the user knows to log
                                // on again rather than retry.
                                case "NotLoggedOn":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // A locked rule is reported as information rather than as an
                                // error. The form still closes, so a locked rule cannot be opened
                                // for editing.
                                case "ObjectLocked":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // The rule's object name is put in front of the generic get-error
                                // text to say what could not be read.
                                case "Error":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectServiceControlTitle + " " +
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGetText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // Any fault code not listed above gets the generic unknown-error
                                // text.
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }

                            // Every SOAP failure while loading closes the form, because there is
                            // no server object to edit.
                            this.Close();
                        }
                    }
                    else
                    {
                        // Reached when the wizard is declined or the service types could not be
                        // fetched. The form closes before any controls are built.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    // Whichever step threw, layout may still be suspended and the form hidden, so
                    // both are restored before the message.
                    this.ResumeLayout(false);
                    this.Visible = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // The message includes the exception text. The form stays open afterwards,
                    // possibly with only some of its controls built or filled.
                    System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                        " (230001): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //===========================================================================
        //
        private void BuildForm()
        {
            // Errors here are shown with 230002 and not rethrown. The load handler then carries on
            // and fills whatever controls were created before the failure.
            try
            {
                // The form is resized here because the design-time size only holds the base
                // buttons.
                this.ClientSize = new System.Drawing.Size(440, 640);

                // The caption follows the rule type. Anything other than Period gets the usage
                // title, and local mode adds a further resource text after it.
                if (this.ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                {
                    this.Text = LocalResourceManager.GetString("DialogTitlePeriod");
                }
                else
                {
                    this.Text = LocalResourceManager.GetString("DialogTitleUsage");
                }

                if (this.ShowOnlyLocalInstructions)
                {
                    this.Text = this.Text + " " + LocalResourceManager.GetString("DialogTitleMasterItem");
                }

                // Both page numbers are passed to every AddControlToForm call on a page. They are
                // set to 0 for the General page and to 1 before the History page is built.
                int tabPageNumber = 0;
                int lastKnownTabPageNumber = 0;

                //----------------------------------------------------------------
                // Header
                //
                this.LabelHeader.Text = "";

                //----------------------------------------------------------------
                // Help Button
                //
                this.ShowHelpButtonFlag = true;
                // The same topic name is used by the Help button handler and as the F1 keyword set
                // below, so both open the same page.
                this.HelpTopicTitle = "adm-servicecontrol-detail.htm";
                // This is needed so that F1 opens the same topic as the help button.
                HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic); //Need the F1 key press to also work
                HelpProvider1.SetHelpKeyword(this, this.HelpTopicTitle);

                //----------------------------------------------------------------
                // Tabpages
                //
                TabControlMain.TabPages.Clear();
                // TabPages are cleared first, so the General page is always index 0 and History
                // index 1. Every TabPages[0] lookup below and in the handlers depends on this
                // order.
                if (this.ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                {
                    TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralPeriodeTitle")));
                }
                else
                {
                    TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralUsageTitle")));
                }

                // History is always added as the second page, after the rule-type-specific General
                // page.
                TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

                //----------------------------------------------------------------
                // Controls - General
                //
                tabPageNumber = 0;
                lastKnownTabPageNumber = 0;
                // curVerticalPos restarts for each tab page, because AddControlToForm stacks
                // controls downward from it.
                this.curVerticalPos = 0;

                // Title
                //
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTitleCaption", LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Service type
                //
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelServiceTypeCaption", LocalResourceManager.GetString("LabelServiceType"), "comboBoxServiceType", "", 256, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Trigger controls depend on the rule type. Only Period and Use add controls here.
                // For any other type value the page has no trigger or period controls, and the
                // name-based loops simply find nothing to fill.
                switch ((WebItem.EnumServiceControlTypes)(this.ServiceControlType))
                {
                    case (WebItem.EnumServiceControlTypes.Period):
                        // SeparatorBlank entries are given empty names, so the load and save
                        // loops, which match on Name, pass over them.
                        this.AddControlToForm(Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                        // Trigger
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelPeriodTypeCaption", LocalResourceManager.GetString("LabelPeriodType"), "comboBoxPeriodType", "", 256, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                        // Value now
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelPeriodBetweenCaption", LocalResourceManager.GetString("LabelPeriodBetween"), "textBoxPeriodBetween", "", 128, 0, 10, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                        // The interval number and its unit are separate controls. The text box
                        // holds the number, and this combo's index is saved as
                        // PeriodBetweenServicesValueTimeType.
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelPeriodBetweenCaption2", LocalResourceManager.GetString("LabelPeriodBetweenType"), "comboBoxPeriodBetween", "", 128, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                        // Next test at
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.DateTimePicker, "labelServiceDateCaption", LocalResourceManager.GetString("LabelServiceDate"), "dateTimePickerServiceDate", "", 128, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                        // The date picker is the last Period-only control. Its enabled state is
                        // switched by comboBoxPeriodType once loading has finished.
                        break;
                    case (WebItem.EnumServiceControlTypes.Use):
                        this.AddControlToForm(Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                        // Trigger
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelTriggerCaption", LocalResourceManager.GetString("LabelTrigger"), "comboBoxTrigger", "", 256, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                        // Trigger value
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelTriggerValueCaption", LocalResourceManager.GetString("LabelTriggerValue"), "textBoxTriggerValue", "", 128, 0, 10, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                        // The unit combo is created empty. The trigger change handler fills it,
                        // because its items depend on whether the trigger is count, time or
                        // user-defined.
                        this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelTriggerValueTypeCaption", LocalResourceManager.GetString("LabelTriggerType"), "comboBoxTriggerValueType", "", 128, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                        break;
                }

                this.AddControlToForm(Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Estimated service period (for ordering)
                //
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelEstimatedPeriodCaption", LocalResourceManager.GetString("LabelEstimatedPeriod"), "textBoxEstimatedPeriod", "", 128, 0, 10, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                // The unit for the estimated period, saved as
                // EstimatedPeriodForServiceValueTimeType for both rule types.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelEstimatedPeriodTypeCaption", LocalResourceManager.GetString("LabelEstimatedPeriodType"), "comboBoxEstimatedPeriodType", "", 128, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Estimated price
                //
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.TextBox, "labelEstimatedPriceCaption", LocalResourceManager.GetString("LabelEstimatedPrice"), "textBoxEstimatedPrice", "", 128, 0, 10, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                // The currency is shown as a label only. The form offers no way to change it, so a
                // new rule keeps the franchise giver's default.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Label, "labelCurrencyCaption", LocalResourceManager.GetString("LabelCurrency"), "labelCurrency", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Service instructions
                //
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // Is Internal?
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ComboBox, "labelServiceInternalFlag", LocalResourceManager.GetString("LabelServiceInternal"), "comboBoxServiceInternalFlag", "", 256, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                // Shows the chosen supplier's title. The button below opens the supplier list and
                // writes the choice into this label and into the loaded object.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Label, "labelServiceSupplierCaption", LocalResourceManager.GetString("LabelServiceSupplier"), "labelServiceSupplier", "", 0, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                // The button's enabled state follows comboBoxServiceInternalFlag through
                // ComboBoxSelectedIndexChanged, so it is usable only for an external service.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.Button, "", "", "buttonServiceSupplier", LocalResourceManager.GetString("LabelButtonServiceSupplier"), 256, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                // The list shows instruction titles only. Its index is used directly as the array
                // index by the modify and delete handlers.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ListBox, "labelServiceInstructionCaption", LocalResourceManager.GetString("LabelServiceInstruction"), "listBoxServiceInstruction", "", 256, 95, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);
                // ButtonClick expects the names buttonInstructionNew, buttonInstructionModify and
                // buttonInstructionDelete for the buttons made from this base name. The local-mode
                // disabling in the load handler skips the same three names.
                this.AddControlToForm(QuaraZo.NetHirePro.Enums.Client.EnumFormControlTypes.ButtonsNewModifyDelete, "", "", "buttonInstruction", "", 64, 0, 0, false, true, lastKnownTabPageNumber, tabPageNumber, true);

                //----------------------------------------------------------------
                // Controls - History
                //
                tabPageNumber = 1;
                lastKnownTabPageNumber = 1;
                this.curVerticalPos = 0;
                // The history control is placed directly on page 1 rather than through
                // AddControlToForm. Its values are filled later from the fetched object in the
                // load handler.
                this.HistoryControl.Name = "userControlHistory1";
                this.HistoryControl.Location = new System.Drawing.Point(6, 16);
                this.HistoryControl.Size = new System.Drawing.Size(384, 232);
                // TabIndexCounter carries on from the General page controls, so the history
                // control comes after them in tab order.
                this.HistoryControl.TabIndex = this.TabIndexCounter++;
                this.HistoryControl.GeneralResources = this.CurrentLogonInfo.GeneralResources;
                this.TabControlMain.TabPages[tabPageNumber].Controls.Add(this.HistoryControl);

                //----------------------------------------------------------------
                // Combo -FORCE ITEMS
                //
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    // Service type
                    if (control.Name == "comboBoxServiceType")
                    {
                        // Service type items are filled later in the load handler from
                        // myServiceTypes, in array order. Here the combo is only emptied.
                        ComboBox comboBox = (ComboBox)control;
                        comboBox.Items.Clear();
                    }
                    // Period Between combo
                    else if (control.Name == "comboBoxPeriodBetween")
                    {
                        ComboBox comboBox = (ComboBox)control;
                        comboBox.Items.Clear();
                        // The index is the stored time-unit code: 0 minutes, 1 hours, 2 days, 3
                        // weeks, 4 months, 5 years. The same order is used for the estimated
                        // period and the time trigger.
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Minutes, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Hours, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Days, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Weeks, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Months, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Years, true, false, this.CurrentLogonInfo.GeneralResources));
                    }
                    // Period Between type combo
                    else if (control.Name == "comboBoxPeriodType")
                    {
                        // Period type items are added here. The load handler selects one only in
                        // its second pass, after LoadingFinished, so the change handler switches
                        // the interval and date controls.
                        ComboBox comboBox = (ComboBox)control;
                        comboBox.Items.Clear();
                        // Index 0 is Interval and index 1 is Date. The change handler and the save
                        // code use these indexes.
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodTypeInterval"));
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxPeriodTypeDate"));
                    }
                    // Trigger combo
                    else if (control.Name == "comboBoxTrigger")
                    {
                        // Trigger items are fixed, but the trigger is selected only in the second
                        // pass of the load handler, which fills the unit combo through the change
                        // handler.
                        ComboBox comboBox = (ComboBox)control;
                        comboBox.Items.Clear();
                        // Index 0 is count, 1 is time and 2 is user-defined. The index is stored
                        // as LimitValueType.
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxTriggerCount"));
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxTriggerTime"));
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxTriggerUserdefined"));
                    }
                    //Estimated period combo
                    else if (control.Name == "comboBoxEstimatedPeriodType")
                    {
                        ComboBox comboBox = (ComboBox)control;
                        // Same six units in the same order as comboBoxPeriodBetween, so a stored
                        // unit index means the same unit in both fields.
                        comboBox.Items.Clear();
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Minutes, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Hours, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Days, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Weeks, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Months, true, false, this.CurrentLogonInfo.GeneralResources));
                        comboBox.Items.Add(
                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                            Server.EnumPeriodTypes.Years, true, false, this.CurrentLogonInfo.GeneralResources));
                    }

                    // Service Internal flag
                    if (control.Name == "comboBoxServiceInternalFlag")
                    {
                        ComboBox comboBox = (ComboBox)control;
                        // Internal flag items are filled here and selected in the second pass of
                        // the load handler, which also sets the supplier button's enabled state.
                        comboBox.Items.Clear();
                        // Index 0 is Yes (internal), which disables the supplier button. Index 1
                        // is No (external), which enables it.
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalYes"));
                        comboBox.Items.Add(LocalResourceManager.GetString("comboBoxServiceInternalNo"));
                    }
                    // List of service activities
                    //
                    if (control.Name == "listBoxServiceInstruction")
                    {
                        ListBox listBox = (ListBox)control;
                        // The instruction list starts empty. UpdateListBoxServiceInstructions
                        // fills it once the rule object has been fetched.
                        listBox.Items.Clear();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The message includes the exception text. Nothing is rethrown, so the load
                // handler goes on with a partly built page.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230002): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        public override void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // Any button press counts as a change, even one that is later cancelled, so Cancel
                // will ask about saving.
                this.ModifiedFlag = true;

                // Every button created on the page is routed here, and its Name selects the
                // action.
                Button button = sender as Button;

                // Names without a case fall to the default and do nothing beyond setting the
                // modified flag above.
                switch (button.Name)
                {
                    case ("buttonServiceSupplier"):
                        {
                            // The shared list form is opened on service suppliers in select-only
                            // mode, with new, modify and delete turned off, so the user can only
                            // pick an existing supplier.
                            using (Common.List.FormList listDialog =
                                new Common.List.FormList())
                            {
                                listDialog.CurrentLogonInfo = this.CurrentLogonInfo;
                                listDialog.ListType = QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ServiceSuppliers;
                                listDialog.SelectOnlyFlag = true;
                                listDialog.AllowNewFlag = false;
                                listDialog.AllowModifyFlag = false;
                                listDialog.AllowDeleteFlag = false;

                                listDialog.ShowDialog();

                                // If the list is closed without a choice, the supplier on the
                                // object and the label stay unchanged.
                                if (listDialog.SelectedOkFlag)
                                {
                                    // The choice of supplier is stored on the object at once, not
                                    // when OK is pressed. It is kept in memory only until OK saves
                                    // it.
                                    if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                    {
                                        this.myServiceControlPeriod.ServiceSupplierId = listDialog.ElementId;
                                        this.myServiceControlPeriod.ServiceSupplierNumber = listDialog.ElementNumber;
                                        this.myServiceControlPeriod.ServiceSupplierTitle = listDialog.ElementTitle;
                                    }
                                    else
                                    {
                                        this.myServiceControlUse.ServiceSupplierId = listDialog.ElementId;
                                        this.myServiceControlUse.ServiceSupplierNumber = listDialog.ElementNumber;
                                        this.myServiceControlUse.ServiceSupplierTitle = listDialog.ElementTitle;
                                    }

                                    // Only the label on screen changes. The internal flag combo is
                                    // left as it is, and the supplier is kept even if the rule is
                                    // later marked internal.
                                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                                    {
                                        if (control.Name == "labelServiceSupplier")
                                        {
                                            Label label = (Label)control;
                                            label.Text = listDialog.ElementTitle;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case ("buttonInstructionNew"):
                        {
                            // A blank instruction is prepared and handed to the detail dialog,
                            // which fills in its fields. ElementId 0 marks it as not yet stored on
                            // the server.
                            WebItem.ServiceInstruction myServiceInstruction = new WebItem.ServiceInstruction();
                            myServiceInstruction.ElementId = 0;
                            myServiceInstruction.ElementNumber = "";
                            myServiceInstruction.Title = "";
                            myServiceInstruction.Description = "";

                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                            {
                                // For a new rule the ElementId is still 0. The instruction is
                                // linked to the rule only through the object it is added to, until
                                // the server assigns an id on save.
                                myServiceInstruction.ServiceControlId = this.myServiceControlPeriod.ElementId;
                                myServiceInstruction.ServiceControlType = WebItem.EnumServiceControlTypes.Period;
                            }
                            else
                            {
                                myServiceInstruction.ServiceControlId = this.myServiceControlUse.ElementId;
                                myServiceInstruction.ServiceControlType = WebItem.EnumServiceControlTypes.Use;
                            }

                            // The new instruction starts with an empty Currency object rather than
                            // a null one.
                            myServiceInstruction.Currency = new WebItem.Currency();

                            using (ServiceInstruction.FormServiceInstructionDetail listDialog =
                                new ServiceInstruction.FormServiceInstructionDetail())
                            {
                                listDialog.ElementId = 0;
                                listDialog.CurrentLogonInfo = this.CurrentLogonInfo;
                                listDialog.ReadOnly = false;
                                listDialog.myServiceInstruction = myServiceInstruction;

                                // ShowDialog blocks until the detail form closes. SelectedOkFlag
                                // tells whether it was closed with OK, and only then is the
                                // instruction added.
                                listDialog.ShowDialog();

                                if (listDialog.SelectedOkFlag)
                                {
                                    // Local mode is checked first, so in local mode a new
                                    // instruction goes only into LocalServiceInstructions, never
                                    // into the rule objects.
                                    if (this.ShowOnlyLocalInstructions)
                                    {
                                        // Arrays from the web service cannot grow, so appending
                                        // copies into a new array one longer. For example, 3 items
                                        // become a new array of 4 with the new item at index 3.
                                        // The list box is rebuilt afterwards so that its indexes
                                        // stay equal to the array indexes.
                                        int n = this.LocalServiceInstructions.Length + 1;
                                        WebItem.ServiceInstruction[] ServiceInstructions = this.LocalServiceInstructions;
                                        this.LocalServiceInstructions = new WebItem.ServiceInstruction[n];
                                        ServiceInstructions.CopyTo(this.LocalServiceInstructions, 0);
                                        this.LocalServiceInstructions[n - 1] = listDialog.myServiceInstruction;
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                    else if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                    {
                                        // This assumes ServiceInstructions comes back from
                                        // GetServiceControlPeriod as an array, even for a new rule
                                        // with ElementId 0. It is read without a null check here,
                                        // in UpdateListBoxServiceInstructions and in the OK
                                        // validation.
                                        int n = this.myServiceControlPeriod.ServiceInstructions.Length + 1;
                                        WebItem.ServiceInstruction[] ServiceInstructions = this.myServiceControlPeriod.ServiceInstructions;
                                        this.myServiceControlPeriod.ServiceInstructions = new WebItem.ServiceInstruction[n];
                                        ServiceInstructions.CopyTo(this.myServiceControlPeriod.ServiceInstructions, 0);
                                        this.myServiceControlPeriod.ServiceInstructions[n - 1] = listDialog.myServiceInstruction;
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                    else
                                    {
                                        // Same append for the Use object. Its ServiceInstructions
                                        // is likewise read as an array without a null check.
                                        int n = this.myServiceControlUse.ServiceInstructions.Length + 1;
                                        WebItem.ServiceInstruction[] ServiceInstructions = this.myServiceControlUse.ServiceInstructions;
                                        this.myServiceControlUse.ServiceInstructions = new WebItem.ServiceInstruction[n];
                                        ServiceInstructions.CopyTo(this.myServiceControlUse.ServiceInstructions, 0);
                                        this.myServiceControlUse.ServiceInstructions[n - 1] = listDialog.myServiceInstruction;
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                }
                            }
                        }
                        break;
                    case ("buttonInstructionModify"):
                        {
                            // activeId stays -1 if the list box is not found, and then the handler
                            // does nothing.
                            int activeId = -1;
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "listBoxServiceInstruction")
                                {
                                    ListBox listBox = (ListBox)control;
                                    // The list box index is used directly as the array index. This
                                    // holds only while UpdateListBoxServiceInstructions fills the
                                    // list in array order with one entry per element. It must be
                                    // called after every change to the array.
                                    activeId = listBox.SelectedIndex;
                                }
                            }

                            // With nothing selected, SelectedIndex is -1 and the button does
                            // nothing.
                            if (activeId >= 0)
                            {
                                using (QuaraZo.NetHirePro.Forms.Admin.Items.ServiceInstructionDetail.FormServiceInstructionDetail listDialog =
                                        new ServiceInstruction.FormServiceInstructionDetail())
                                {
                                    // ElementId is passed as 0 even when editing. The instruction
                                    // object itself goes in through myServiceInstruction.
                                    listDialog.ElementId = 0;
                                    listDialog.CurrentLogonInfo = this.CurrentLogonInfo;
                                    listDialog.ReadOnly = false;

                                    if (ShowOnlyLocalInstructions)
                                    {
                                        // In local mode the instruction comes from
                                        // LocalServiceInstructions, otherwise from the loaded
                                        // rule's array, at the same index as the selected list
                                        // row.
                                        listDialog.myServiceInstruction = this.LocalServiceInstructions[activeId];
                                    }
                                    else if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                    {
                                        listDialog.myServiceInstruction = this.myServiceControlPeriod.ServiceInstructions[activeId];
                                    }
                                    else
                                    {
                                        listDialog.myServiceInstruction = this.myServiceControlUse.ServiceInstructions[activeId];
                                    }

                                    listDialog.ShowDialog();

                                    if (listDialog.SelectedOkFlag)
                                    {
                                        if (ShowOnlyLocalInstructions)
                                        {
                                            // The returned instruction replaces the array slot. If
                                            // the detail dialog edits the passed object in place,
                                            // Cancel may still leave changes behind.
                                            this.LocalServiceInstructions[activeId] = listDialog.myServiceInstruction;
                                        }
                                        else if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                        {
                                            this.myServiceControlPeriod.ServiceInstructions[activeId] = listDialog.myServiceInstruction;
                                        }
                                        else
                                        {
                                            this.myServiceControlUse.ServiceInstructions[activeId] = listDialog.myServiceInstruction;
                                        }
                                        // The list is rebuilt so an edited title shows. The
                                        // rebuild also removes the selection, so the user has to
                                        // pick a row again before the next modify or delete.
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                }
                            }
                        }
                        break;
                    case ("buttonInstructionDelete"):
                        {
                            int activeId = -1;
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "listBoxServiceInstruction")
                                {
                                    ListBox listBox = (ListBox)control;
                                    activeId = listBox.SelectedIndex;
                                }
                            }

                            if (activeId >= 0)
                            {
                                // Local and rule-backed deletes use different confirmation texts.
                                // The instruction title is placed between two resource parts, for
                                // example part one, then the title in quotes, then part two.
                                if (ShowOnlyLocalInstructions)
                                {
                                    WebItem.ServiceInstruction myServiceInstruction =
                                        this.LocalServiceInstructions[activeId];

                                    if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteInstructionLocalText1")
                                        + " '" + myServiceInstruction.Title + "' "
                                        + LocalResourceManager.GetString("messageBoxDeleteInstructionLocalText2"),
                                        LocalResourceManager.GetString("messageBoxDeleteInstructionLocalTitle"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Deleting builds an array one shorter and copies every
                                        // element except activeId, keeping the order. For example,
                                        // with 4 items and activeId 1, elements 0, 2 and 3 land at
                                        // 0, 1 and 2. The loop runs to n+1 because n is already
                                        // the new, smaller length.
                                        int n = this.LocalServiceInstructions.Length - 1;
                                        WebItem.ServiceInstruction[] tmpElements = this.LocalServiceInstructions;
                                        this.LocalServiceInstructions = new WebItem.ServiceInstruction[n]; // New size

                                        int counter = 0;
                                        for (int i = 0; i < (n + 1); i++)
                                        {
                                            if (i != activeId)
                                            {
                                                this.LocalServiceInstructions[counter] = tmpElements[i];
                                                counter++;
                                            }
                                        }
                                        // Rebuilding keeps the list rows lined up with the new,
                                        // shorter array.
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                }
                                else if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                {
                                    // Deleting changes only the in-memory object. The deletion
                                    // reaches the server with the next successful OK, which sends
                                    // the whole instruction array.
                                    WebItem.ServiceInstruction myServiceInstruction =
                                        this.myServiceControlPeriod.ServiceInstructions[activeId];

                                    if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteInstructionText1")
                                        + " '" + myServiceInstruction.Title + "' "
                                        + LocalResourceManager.GetString("messageBoxDeleteInstructionText2"),
                                        LocalResourceManager.GetString("messageBoxDeleteInstructionTitle"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Same shrink as in local mode. For example, with 1 item
                                        // and activeId 0 the result is an empty array, which the
                                        // OK check then rejects.
                                        int n = this.myServiceControlPeriod.ServiceInstructions.Length - 1;
                                        WebItem.ServiceInstruction[] tmpElements = this.myServiceControlPeriod.ServiceInstructions;
                                        this.myServiceControlPeriod.ServiceInstructions = new WebItem.ServiceInstruction[n]; // New size

                                        int counter = 0;
                                        for (int i = 0; i < (n + 1); i++)
                                        {
                                            if (i != activeId)
                                            {
                                                this.myServiceControlPeriod.ServiceInstructions[counter] = tmpElements[i];
                                                counter++;
                                            }
                                        }
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                }
                                else
                                {
                                    WebItem.ServiceInstruction myServiceInstruction =
                                        this.myServiceControlUse.ServiceInstructions[activeId];

                                    if (MessageBox.Show(LocalResourceManager.GetString("messageBoxDeleteInstructionText1")
                                        + " '" + myServiceInstruction.Title + "' "
                                        + LocalResourceManager.GetString("messageBoxDeleteInstructionText2"),
                                        LocalResourceManager.GetString("messageBoxDeleteInstructionTitle"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Same shrink for the Use object, with the same rule that
                                        // the list must have been rebuilt after every earlier
                                        // change.
                                        int n = this.myServiceControlUse.ServiceInstructions.Length - 1;
                                        WebItem.ServiceInstruction[] tmpElements = this.myServiceControlUse.ServiceInstructions;
                                        this.myServiceControlUse.ServiceInstructions = new WebItem.ServiceInstruction[n]; // New size

                                        int counter = 0;
                                        for (int i = 0; i < (n + 1); i++)
                                        {
                                            if (i != activeId)
                                            {
                                                this.myServiceControlUse.ServiceInstructions[counter] = tmpElements[i];
                                                counter++;
                                            }
                                        }
                                        this.UpdateListBoxServiceInstructions();
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the cases above, such as an index outside the array, is reported
                // here with the exception text. The form stays open with ModifiedFlag already set.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230003): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Events raised while the form is being filled are ignored, so loading does not
                // count as an edit.
                if (this.LoadingFinished)
                {
                    TextBox textBox = sender as TextBox;

                    // Only these four numeric boxes are checked for a decimal. The title box is
                    // free text.
                    if (textBox.Name == "textBoxPeriodBetween"
                        || textBox.Name == "textBoxTriggerValue"
                        || textBox.Name == "textBoxEstimatedPeriod"
                        || textBox.Name == "textBoxEstimatedPrice")
                    {
                        // Set before parsing, so even rejected input marks the form modified.
                        this.ModifiedFlag = true;

                        // decimal.Parse uses the current culture, as the Convert.ToDecimal calls
                        // in buttonOk_Click do. Both sides therefore accept the same decimal
                        // separator.
                        if (textBox.Text.Length > 0)
                        {
                            try
                            {
                                // This parses only to test the text, and the result is discarded.
                                // On failure the box's last text that parsed is restored, wherever
                                // the bad input was typed or pasted. Restoring sets Text again and
                                // re-enters this handler, which parses the restored text. An empty
                                // box is accepted, and on save an empty box becomes 0.
                                decimal myDecimal = decimal.Parse(textBox.Text);
                            }
                            catch (System.Exception)
                            {
                                textBox.Text = this.myLastValidTexts.ContainsKey(textBox.Name) ? this.myLastValidTexts[textBox.Name] : "";
                                // The message box has no caption and only an OK button.
                                MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                                // Focus goes back to the rejected box so the user can correct it
                                // at once.
                                textBox.Focus();
                            }
                        }
                    }
                    else
                    {
                        // Any other text box, such as the title, only marks the form modified.
                        this.ModifiedFlag = true;
                    }
                }
                // Kept for every box, also while loading, as the text to restore above.
                this.myLastValidTexts[((TextBox)sender).Name] = ((TextBox)sender).Text;
            }
            catch (System.Exception ex)
            {
                // The message includes the exception text. Nothing is rethrown, so typing can go
                // on.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230004): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // While loading, selection changes neither mark the form modified nor switch
                // dependent controls. The second pass in the load handler relies on
                // LoadingFinished already being true for exactly that reason.
                if (this.LoadingFinished)
                {
                    // Set for every combo, including the service type and unit combos, which have
                    // no branch below.
                    this.ModifiedFlag = true;

                    ComboBox comboBox = sender as ComboBox;

                    if (comboBox.Name == "comboBoxPeriodType")
                    {
                        // Index 0 is Interval mode: the number and unit become editable and the
                        // date picker does not. Any other index, including -1, takes the Date
                        // branch.
                        if (comboBox.SelectedIndex == 0) // Interval
                        {
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "comboBoxPeriodBetween")
                                {
                                    control.Enabled = true;
                                }
                                else if (control.Name == "textBoxPeriodBetween")
                                {
                                    control.Enabled = true;
                                }
                                else if (control.Name == "dateTimePickerServiceDate")
                                {
                                    control.Enabled = false;
                                }
                            }
                        }
                        else // Date
                        {
                            // In Date mode the interval controls are only disabled. Their values
                            // stay in the boxes and are still written to the object on OK.
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "comboBoxPeriodBetween")
                                {
                                    control.Enabled = false;
                                }
                                else if (control.Name == "textBoxPeriodBetween")
                                {
                                    control.Enabled = false;
                                }
                                else if (control.Name == "dateTimePickerServiceDate")
                                {
                                    control.Enabled = true;
                                }
                            }
                        }
                    }
                    else if (comboBox.Name == "comboBoxTrigger")
                    {
                        // Other indexes, including -1, match no case and leave the unit combo as
                        // it was.
                        switch (comboBox.SelectedIndex)
                        {
                            // Count trigger: a count has no unit, so the unit combo is emptied and
                            // disabled.
                            case 0: // None
                                foreach (Control control in TabControlMain.TabPages[0].Controls)
                                {
                                    if (control.Name == "comboBoxTriggerValueType")
                                    {
                                        ComboBox localComboBox = (ComboBox)control;
                                        localComboBox.Items.Clear();
                                        // Clearing also removes any selection, so the save code
                                        // skips the unit for a count trigger and the stored unit
                                        // stays as loaded.
                                        localComboBox.Enabled = false;
                                    }
                                }
                                break;
                            case 1: // Time
                                foreach (Control control in TabControlMain.TabPages[0].Controls)
                                {
                                    if (control.Name == "comboBoxTriggerValueType")
                                    {
                                        ComboBox localComboBox = (ComboBox)control;
                                        // The combo is enabled before it is filled, and it gets
                                        // the same six time units as the other unit combos.
                                        localComboBox.Enabled = true;
                                        localComboBox.Items.Clear();
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Minutes, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Hours, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Days, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Weeks, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Months, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetTimeUnitName(
                                            Server.EnumPeriodTypes.Years, true, false, this.CurrentLogonInfo.GeneralResources));
                                        // Every switch of trigger kind resets the unit to its
                                        // first entry. The load code sets the stored unit after
                                        // this.
                                        localComboBox.SelectedIndex = 0;
                                    }
                                }
                                break;
                            case 2: // Userdefined
                                foreach (Control control in TabControlMain.TabPages[0].Controls)
                                {
                                    if (control.Name == "comboBoxTriggerValueType")
                                    {
                                        ComboBox localComboBox = (ComboBox)control;
                                        // The user-defined list has exactly two entries, so only
                                        // indexes 0 and 1 can be saved from it.
                                        localComboBox.Enabled = true;
                                        localComboBox.Items.Clear();
                                        // The two user-defined units are codes 3 and 9, in this
                                        // order. buttonOk_Click saves index 0 as 3 and index 1 as
                                        // 9.
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetUnitTypeName(
                                            3, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.Items.Add(
                                            QuaraZo.NetHirePro.Helpers.ClientUtility.GetUnitTypeName(
                                            9, true, false, this.CurrentLogonInfo.GeneralResources));
                                        localComboBox.SelectedIndex = 0;
                                    }
                                }
                                break;
                        }
                    }
                    else if (comboBox.Name == "comboBoxServiceInternalFlag")
                    {
                        // Index 0, internal, disables the supplier button. Any other index enables
                        // it. The stored supplier is not cleared in either case.
                        if (comboBox.SelectedIndex == 0)
                        {
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "buttonServiceSupplier")
                                {
                                    control.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (Control control in TabControlMain.TabPages[0].Controls)
                            {
                                if (control.Name == "buttonServiceSupplier")
                                {
                                    control.Enabled = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Covers combos with no dependent controls. ModifiedFlag is already true
                        // from the start of this block.
                        this.ModifiedFlag = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230005): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        public override void ListBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Choosing a row in the instruction list counts as an edit, so Cancel asks about
                // saving even if a row was only clicked.
                if (this.LoadingFinished)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (System.Exception ex)
            {
                // The message includes the exception text. The selection change itself is not
                // undone.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230006): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // Errors not handled below, such as text that Convert.ToDecimal rejects, end in the
            // 230007 message, and the form stays open.
            try
            {
                // okFlag gathers the result of every check. The loop does not stop at the first
                // failure, so one click can show several messages.
                bool okFlag = true;

                // In local mode the rule itself is never saved. Instructions are kept in
                // LocalServiceInstructions, and the caller reads them after the dialog closes. No
                // validation runs and nothing is sent to the web service.
                if (ShowOnlyLocalInstructions)
                {
                    // There is no need to validate if we only are showing local instructions, so only close the form

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // After closing, LocalServiceInstructions holds the edited array for the
                    // caller to read.
                    this.Close();
                }
                else
                {
                    // First pass: each named control writes its value into the loaded object, and
                    // a failed check clears okFlag. Values are written even when another check
                    // fails, so the in-memory object can hold edits that were never sent.
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        if (control.Name != null)
                        {
                            switch (control.Name)
                            {
                                case "textBoxTitle":
                                    {
                                        // A title of only spaces counts as empty. A valid title is
                                        // stored trimmed.
                                        if (control.Text.Trim().Length == 0)
                                        {
                                            okFlag = false;
                                            MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText
                                                + " " + LocalResourceManager.GetString("LabelTitle"),
                                                this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            // The Title case writes to whichever object is loaded.
                                            // The other cases choose by ServiceControlType, and
                                            // exactly one of the two objects is loaded for a given
                                            // type.
                                            if (this.myServiceControlPeriod != null)
                                            {
                                                this.myServiceControlPeriod.Title =
                                                    control.Text.Trim();
                                            }
                                            else if (this.myServiceControlUse != null)
                                            {
                                                this.myServiceControlUse.Title =
                                                    control.Text.Trim();
                                            }
                                        }
                                    }
                                    break;
                                case "comboBoxServiceType":
                                    {
                                        ComboBox comboBox = (ComboBox)control;

                                        // SelectedIndex indexes myServiceTypes directly. This
                                        // holds because the combo items were added in the same
                                        // order as the array during load.
                                        if (comboBox.SelectedIndex > -1)
                                        {
                                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                            {
                                                this.myServiceControlPeriod.ServiceTypeId =
                                                    myServiceTypes[comboBox.SelectedIndex].Id;
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.ServiceTypeId =
                                                    myServiceTypes[comboBox.SelectedIndex].Id;
                                            }
                                        }
                                        else
                                        {
                                            okFlag = false;
                                            // This fires when no service type is selected, for
                                            // example when the stored ServiceTypeId matched none
                                            // of myServiceTypes.
                                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationServiceType"),
                                                this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    break;
                                case "textBoxPeriodBetween":
                                    {
                                        if (control.Text.Trim().Length > 0)
                                        {
                                            // Text is trimmed before conversion. An empty box
                                            // saves 0 instead of failing.
                                            this.myServiceControlPeriod.PeriodBetweenServicesValue =
                                                Convert.ToDecimal(control.Text.Trim());
                                        }
                                        else
                                        {
                                            this.myServiceControlPeriod.PeriodBetweenServicesValue = (decimal)0.0;
                                        }
                                    }
                                    break;
                                case "comboBoxPeriodBetween":
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // With no unit selected, the unit loaded from the server
                                        // is kept.
                                        if (comboBox.SelectedIndex > -1)
                                        {
                                            this.myServiceControlPeriod.PeriodBetweenServicesValueTimeType =
                                                comboBox.SelectedIndex;
                                        }
                                    }
                                    break;
                                // The picker value is always stored as a Windows file time, even
                                // in interval mode. The later pass over comboBoxPeriodType then
                                // resets it to 0 for interval rules.
                                case "dateTimePickerServiceDate":
                                    {
                                        DateTimePicker dateTimePicker = (DateTimePicker)control;
                                        // The picker value is read even when it is disabled, and
                                        // even if load never set it, in which case it still holds
                                        // its default value.
                                        this.myServiceControlPeriod.Date =
                                            dateTimePicker.Value.ToFileTime();
                                    }
                                    break;
                                case "comboBoxTrigger":
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        if (comboBox.SelectedIndex > -1)
                                        {
                                            // Saves the trigger kind as its index: 0 count, 1
                                            // time, 2 user-defined. With nothing selected the
                                            // loaded kind stays.
                                            this.myServiceControlUse.LimitValueType = comboBox.SelectedIndex;
                                        }
                                    }
                                    break;
                                case "textBoxTriggerValue":
                                    {
                                        if (control.Text.Trim().Length > 0)
                                        {
                                            // The trigger amount. An empty box saves 0, as with
                                            // the other numbers.
                                            this.myServiceControlUse.LimitValue =
                                                Convert.ToDecimal(control.Text.Trim());
                                        }
                                        else
                                        {
                                            this.myServiceControlUse.LimitValue = (decimal)0.0;
                                        }
                                    }
                                    break;
                                case "comboBoxTriggerValueType":
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        if (comboBox.SelectedIndex > -1)
                                        {
                                            // LimitValueTimeType is written with the selected
                                            // index whatever the trigger kind. For a user-defined
                                            // trigger it therefore also receives 0 or 1 next to
                                            // the user-defined code.
                                            this.myServiceControlUse.LimitValueTimeType = comboBox.SelectedIndex;
                                            switch (comboBox.SelectedIndex)
                                            {
                                                // Index 0 of the trigger value combo is stored as
                                                // user-defined type 3 and index 1 as type 9, in the
                                                // order the Userdefined items are added in
                                                // ComboBoxSelectedIndexChanged. The load switch maps
                                                // these two codes back to the same indexes, so the
                                                // three places must change together.
                                                case 0:
                                                    this.myServiceControlUse.LimitValueUserdefinedType = 3;
                                                    break;
                                                case 1:
                                                    this.myServiceControlUse.LimitValueUserdefinedType = 9;
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                case "textBoxEstimatedPeriod":
                                    {
                                        // This and the later shared fields go to whichever object
                                        // matches ServiceControlType.
                                        if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                        {
                                            if (control.Text.Trim().Length > 0)
                                            {
                                                this.myServiceControlPeriod.EstimatedPeriodForServiceValue =
                                                    Convert.ToDecimal(control.Text.Trim());
                                            }
                                            else
                                            {
                                                this.myServiceControlPeriod.EstimatedPeriodForServiceValue = (decimal)0.0;
                                            }
                                        }
                                        else
                                        {
                                            if (control.Text.Trim().Length > 0)
                                            {
                                                this.myServiceControlUse.EstimatedPeriodForServiceValue =
                                                    Convert.ToDecimal(control.Text.Trim());
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.EstimatedPeriodForServiceValue = (decimal)0.0;
                                            }
                                        }
                                    }
                                    break;
                                case "comboBoxEstimatedPeriodType":
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        if (comboBox.SelectedIndex > -1)
                                        {
                                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                            {
                                                this.myServiceControlPeriod.EstimatedPeriodForServiceValueTimeType =
                                                    comboBox.SelectedIndex;
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.EstimatedPeriodForServiceValueTimeType =
                                                    comboBox.SelectedIndex;
                                            }
                                        }
                                    }
                                    break;
                                case "textBoxEstimatedPrice":
                                    {
                                        if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                        {
                                            if (control.Text.Trim().Length > 0)
                                            {
                                                this.myServiceControlPeriod.EstimatedPrice =
                                                    Convert.ToDecimal(control.Text.Trim());
                                            }
                                            else
                                            {
                                                this.myServiceControlPeriod.EstimatedPrice = (decimal)0.0;
                                            }
                                        }
                                        else
                                        {
                                            if (control.Text.Trim().Length > 0)
                                            {
                                                this.myServiceControlUse.EstimatedPrice =
                                                    Convert.ToDecimal(control.Text.Trim());
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.EstimatedPrice = (decimal)0.0;
                                            }
                                        }
                                    }
                                    break;
                                case "comboBoxServiceInternalFlag":
                                    {
                                        ComboBox comboBox = (ComboBox)control;
                                        // Index 0 is Yes, internal. Any other index, including -1
                                        // when nothing is selected, saves the rule as external.
                                        if (comboBox.SelectedIndex == 0)
                                        {
                                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                            {
                                                this.myServiceControlPeriod.InternalFlag = true;
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.InternalFlag = true;
                                            }
                                        }
                                        else
                                        {
                                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                                            {
                                                this.myServiceControlPeriod.InternalFlag = false;
                                            }
                                            else
                                            {
                                                this.myServiceControlUse.InternalFlag = false;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    // This runs after the first pass so that an interval rule always saves Date as
                    // 0, whatever the hidden date picker held. The load code relies on Date > 0 to
                    // choose the Date mode. It is not guarded by the rule type: it only does work
                    // if comboBoxPeriodType exists, and only Period forms build that control.
                    foreach (Control control in TabControlMain.TabPages[0].Controls)
                    {
                        switch (control.Name)
                        {
                            case "comboBoxPeriodType":
                                {
                                    ComboBox comboBox = (ComboBox)control;
                                    if (comboBox.SelectedIndex == 0) // Interval
                                    {
                                        myServiceControlPeriod.Date = 0;
                                    }
                                }
                                break;
                        }
                    }

                    // A rule must have at least one service instruction. The server also reports
                    // NoInstructions, so this check only spares a round trip.
                    if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                    {
                        if (this.myServiceControlPeriod.ServiceInstructions.Length == 0)
                        {
                            okFlag = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationServiceInstructions"),
                                this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        if (this.myServiceControlUse.ServiceInstructions.Length == 0)
                        {
                            okFlag = false;
                            MessageBox.Show(LocalResourceManager.GetString("messageErrorValidationServiceInstructions"),
                                this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Nothing is sent unless every check passed. Otherwise the form stays open
                    // with the messages already shown.
                    if (okFlag)
                    {
                        // A wait cursor is shown during the web service call. Every path out of
                        // this block resets it.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                        {
                            // Owner and acting user are always taken from the logon, whatever the
                            // loaded object held, before each save.
                            this.myServiceControlPeriod.FranchiseGiverId = this.CurrentLogonInfo.BusinessPartnerId;
                            this.myServiceControlPeriod.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
                        }
                        else
                        {
                            this.myServiceControlUse.FranchiseGiverId = this.CurrentLogonInfo.BusinessPartnerId;
                            this.myServiceControlUse.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
                        }

                        // Only SOAP faults are handled here. The object is sent exactly as the
                        // passes above filled it, instructions included.
                        try
                        {
                            if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                            {
                                // Nothing from this call is read back. Success is judged only by
                                // the absence of an exception, after which the form closes.
                                this.CurrentLogonInfo.WsItem.UpdateServiceControlPeriod(
                                    myServiceControlPeriod, this.CurrentLogonInfo.UniqueHandle);
                            }
                            else
                            {
                                this.CurrentLogonInfo.WsItem.UpdateServiceControlUse(
                                    myServiceControlUse, this.CurrentLogonInfo.UniqueHandle);
                            }
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            // The cursor is reset before the fault message is shown.
                            this.Cursor = System.Windows.Forms.Cursors.Default;

                            // The server puts its error code in the Message element of the fault
                            // detail. Each known code maps to a resource text, and unknown codes
                            // get the generic text.
                            switch (ex.Detail["Message"].InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // A general error and a database save error share the
                                // update-failed text, with the rule's object name in front.
                                case "Error":
                                case "SavingToDatabaseException":
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectServiceControlTitle + " " +
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // These codes use texts from the form's own resources and are
                                // shown as information rather than as errors.
                                case "InvalidFranchiseGiverIdException":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidFranchiseGiver"),
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case "ErrorReadingCurrencyFromFranchiseGiver":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorReadingCurrencyFromFranchiseGiver"),
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // The server's own check for an empty instruction list. The client
                                // check above normally catches this first.
                                case "NoInstructions":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorNoInstructions"),
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // Reported when the saved ServiceTypeId is not accepted by the
                                // server.
                                case "InvalidServiceTypeIdException":
                                    MessageBox.Show(LocalResourceManager.GetString("messageErrorInvalidServiceType"),
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                default:
                                    MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                                        this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }

                            // Returning keeps the form open with the user's edits, so the save can
                            // be tried again after the problem is dealt with.
                            return;
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // The form closes only after a successful save. The caller sees no result
                        // value here beyond the closed form.
                        this.Close();
                    }
                }

                // Resets the cursor on every path that does not return early, including the one
                // where validation failed.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // The wait cursor may still be set if the failure happened during the save, so it
                // is reset first.
                this.Cursor = System.Windows.Forms.Cursors.Default;

                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230007): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // In local mode, add, modify and delete have already changed LocalServiceInstructions,
            // and closing here does not undo that.
            try
            {
                // ReadOnly forms never prompt, because nothing on them can be saved.
                if (ModifiedFlag && (!ReadOnly)) // data has not been saved, ask user whether to save
                {
                    // Ask
                    System.Windows.Forms.DialogResult answer =
                        System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageBoxCancelText,
                        this.CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    // Yes
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Yes runs the full OK path, including validation. If validation fails the
                        // form stays open, because buttonOk_Click closes only on success.
                        buttonOk_Click(sender, e);
                    }
                    // No
                    else if (answer == System.Windows.Forms.DialogResult.No)
                    {
                        // No closes without saving, and edits held only in the loaded object are
                        // dropped with the form. Cancel in the message box matches neither branch
                        // and leaves the form open.
                        Close();
                    }
                }
                else
                {
                    // With no changes, or on a read-only form, Cancel closes at once without
                    // asking.
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                // The message includes the exception text. The form stays open.
                this.Cursor = System.Windows.Forms.Cursors.Default;

                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230008): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // HelpNamespace comes from the base form. HelpTopicTitle was set in BuildForm, so
                // the button and F1 open the same topic.
                System.Windows.Forms.Help.ShowHelp(this, HelpNamespace, HelpTopicTitle);
            }
            catch (System.Exception ex)
            {
                // A failure to open help is reported with the exception text and has no other
                // effect.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230009): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public so other code can refresh the list as well. It reads the same source the button
        /// handlers change: LocalServiceInstructions in local mode, otherwise the instruction array
        /// of the loaded rule object.
        /// </summary>
        public void UpdateListBoxServiceInstructions()
        {
            try
            {
                // Only the list box on page 0 is touched. If none exists, nothing happens.
                foreach (Control control in TabControlMain.TabPages[0].Controls)
                {
                    if (control.Name == "listBoxServiceInstruction")
                    {
                        ListBox listBox = (ListBox)control;
                        // Clearing the list box removes the selection, so any earlier selected
                        // index is invalid after a rebuild.
                        listBox.Items.Clear(); // Forces event of changed items in list

                        if (this.ShowOnlyLocalInstructions)
                        {
                            // Items are added in array order. The modify and delete handlers
                            // depend on list index equal to array index.
                            for (int i = 0; i < this.LocalServiceInstructions.Length; i++)
                            {
                                WebItem.ServiceInstruction myServiceInstruction = this.LocalServiceInstructions[i];
                                listBox.Items.Add(myServiceInstruction.Title);
                            }

                        }
                        else if (ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                        {
                            // Same array-order fill for the Period rule, so a row index is also an
                            // index into its ServiceInstructions.
                            for (int i = 0; i < this.myServiceControlPeriod.ServiceInstructions.Length; i++)
                            {
                                WebItem.ServiceInstruction myServiceInstruction = this.myServiceControlPeriod.ServiceInstructions[i];

                                listBox.Items.Add(myServiceInstruction.Title);
                            }
                        }
                        else
                        {
                            // Same fill for the Use rule, so its rows also line up with its array.
                            for (int i = 0; i < this.myServiceControlUse.ServiceInstructions.Length; i++)
                            {
                                WebItem.ServiceInstruction myServiceInstruction = this.myServiceControlUse.ServiceInstructions[i];

                                listBox.Items.Add(myServiceInstruction.Title);
                            }
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure while filling leaves the list partly filled. The message includes the
                // exception text.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230010): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true once myServiceTypes holds the fetched list. It returns false after showing
        /// a message, and the load handler then closes the form.
        /// </summary>
        private bool DataGetServiceTypes()
        {
            try
            {
                // The list is filtered by the logged-on business partner, so only that partner's
                // service types are offered.
                myServiceTypes =
                    this.CurrentLogonInfo.WsItem.GetListOfServiceTypes("", "",
                    this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);

                // The cursor is reset here because the load handler set a wait cursor before
                // calling this method.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // The fault code in the detail's Message element picks the text, as in the load
                // and save handlers, with the service type object name in the generic error text.
                switch (ex.Detail["Message"].InnerText)
                {
                    case "SystemClosed":
                        System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,
                            this.CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "NotLoggedOn":
                        System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,
                            this.CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // A general error and a database save error share the update-failed text here
                    // too, prefixed with the service type object name.
                    case "Error":
                    case "SavingToDatabaseException":
                        System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.ObjectServiceTypeTitle + " " +
                            this.CurrentLogonInfo.GeneralResources.MessageErrorUpdateText,
                            this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // NoResult means the partner has no service types, and the rule cannot be
                    // created without one. The caller stops loading.
                    case "NoResult":
                        System.Windows.Forms.MessageBox.Show(LocalResourceManager.GetString("messageErrorNoServiceTypes"),
                            "Fejl!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,
                            this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // Every handled fault returns false, so the load handler stops building the form.
                return false;
            }
            catch (System.Exception ex)
            {
                // Any other failure is reported with the exception text and also returns false.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230011): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //====================================================================
        //
        private void DataGetDefaultCurrency()
        {
            // Reads the franchise giver through WsNh rather than WsItem, using the logged-on
            // partner's id as the franchise giver id.
            try
            {
                // Read default currency from the franchise giver
                //
                WebNetHire.FranchiseGiver myFranchiseGiver = this.CurrentLogonInfo.WsNh.GetFranchiseGiver(
                    this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);

                // Any type other than Period writes into the Use object, matching the branch
                // choice in the load handler.
                if (this.ServiceControlType == WebItem.EnumServiceControlTypes.Period)
                {
                    // Each field is copied into a new Currency because the franchise giver and the
                    // service item come from different web service references. Their Currency
                    // types are distinct, so one cannot be assigned to the other.
                    this.myServiceControlPeriod.Currency = new WebItem.Currency();
                    this.myServiceControlPeriod.Currency.ElementId = myFranchiseGiver.Currency.ElementId;
                    this.myServiceControlPeriod.Currency.ElementNumber = myFranchiseGiver.Currency.ElementNumber;
                    this.myServiceControlPeriod.Currency.Title = myFranchiseGiver.Currency.Title;
                    this.myServiceControlPeriod.Currency.ShortTitle = myFranchiseGiver.Currency.ShortTitle;
                    this.myServiceControlPeriod.Currency.ISOAlphabetic = myFranchiseGiver.Currency.ISOAlphabetic;
                    this.myServiceControlPeriod.Currency.ISONumeric = myFranchiseGiver.Currency.ISONumeric;
                    this.myServiceControlPeriod.Currency.Value = myFranchiseGiver.Currency.Value;
                }
                else
                {
                    this.myServiceControlUse.Currency = new WebItem.Currency();
                    this.myServiceControlUse.Currency.ElementId = myFranchiseGiver.Currency.ElementId;
                    this.myServiceControlUse.Currency.ElementNumber = myFranchiseGiver.Currency.ElementNumber;
                    this.myServiceControlUse.Currency.Title = myFranchiseGiver.Currency.Title;
                    this.myServiceControlUse.Currency.ShortTitle = myFranchiseGiver.Currency.ShortTitle;
                    this.myServiceControlUse.Currency.ISOAlphabetic = myFranchiseGiver.Currency.ISOAlphabetic;
                    this.myServiceControlUse.Currency.ISONumeric = myFranchiseGiver.Currency.ISONumeric;
                    this.myServiceControlUse.Currency.Value = myFranchiseGiver.Currency.Value;
                }
            }
            catch (System.Exception ex)
            {
                // Failures are shown and not rethrown, so loading continues with whatever Currency
                // the fetched object already had.
                System.Windows.Forms.MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText +
                    " (230012): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //===========================================================================
        //
        public WebItem.EnumServiceControlTypes ServiceControlType
        {
            get
            {
                // Still -1 until it is set. Because every check compares only with Period, an
                // unset type is loaded, built and saved as a Use rule.
                return this._ServiceControlType;
            }
            // This must be set before the form loads, for existing rules. A new rule gets it from
            // the wizard.
            set
            {
                this._ServiceControlType = value;
            }
        }

        //===========================================================================
        //
        public bool ShowOnlyLocalInstructions
        {
            get
            {
                // Read by the load, button, OK and list code. Changing it after loading would
                // switch those code paths between LocalServiceInstructions and the rule's own
                // array.
                return this._ShowOnlyLocalInstructions;
            }
            // Set before loading to edit LocalServiceInstructions only. LocalServiceInstructions
            // must then hold an array, which may be empty.
            set
            {
                this._ShowOnlyLocalInstructions = value;
            }
        }

    }
}
