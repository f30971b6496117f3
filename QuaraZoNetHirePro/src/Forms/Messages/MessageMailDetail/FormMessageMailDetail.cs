/*
 * Shows one internal message, either an existing one loaded by id in read mode or a new one being
 * written, and lets the user reply, forward, send and print it. Load reads ElementId, builds the
 * toolbar and menu for the current mode, fetches the MessageMail through the NetHire web service
 * and copies its recipients into two DataTables. Those two tables are the shared state: the
 * address dialog, reply and forward fill them, UpdateRecipentTextBoxes shows them as text, and
 * SaveAndClose turns them back into MessageRecipient arrays before sending. Reply and forward
 * change the form in place into a new message and rebuild the bars. Printing and previewing wrap
 * myMessageMail in a PrintMessageMail document, using page settings that SetupPrinterSettings or
 * the page setup dialog prepared.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Forms.Common.MessageAddressSelect;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.Print.MessageMail;
using QuaraZo.NetHirePro.Print;
using QuaraZo.NetHirePro.Forms.Common.TimedMessageBox;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using LogonInfo = QuaraZo.NetHirePro.Helpers.LogonInfo;

namespace QuaraZo.NetHirePro.Forms.Messages.MessageMailDetail
{
    public partial class FormMessageMailDetail : System.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the message shown; 0 means a new message. Load, BuildToolBar and BuildMenuBar
        /// branch on it, and ReplyMail and ForwardMail reset it to 0 so the bars are rebuilt in
        /// send mode.
        /// </summary>
        private long _ElementId = 0;
        /// <summary>
        /// Session data used for every web service call (WsNh, UniqueHandle, LogonId), for colours
        /// and for printer settings. The default instance only holds until a caller assigns the
        /// real session through CurrentLogonInfo before the form loads.
        /// </summary>
        private LogonInfo _currentLogonInfo = new LogonInfo();
        /// <summary>
        /// Tells Cancel and the Closing handler whether to ask about saving. Load and SaveAndClose
        /// set it to false, and the Closing handler reads it after SaveAndClose to see whether the
        /// send worked.
        /// </summary>
        private bool ModifiedFlag;
        /// <summary>
        /// Backing value for ReadOnly. Only the ReadOnly setter reads it.
        /// </summary>
        private bool _ReadOnly = true;
        /// <summary>
        /// Container the designer passes to dotNetBarManager1, imageList1 and toolTip1, so
        /// disposing it disposes them as well.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls. The service is not called until Load, so ElementId and
        /// CurrentLogonInfo can still be set after construction.
        /// </summary>
        public FormMessageMailDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose (disposing is
        /// true). On the finalizer path only the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts the form in one of two modes chosen by _ElementId. A non-zero id loads an
        /// existing message for reading; 0 fetches an empty message from the service for writing. A
        /// SOAP fault gets a message box matched to its code and closes the form. Any other
        /// exception, including one thrown by the SOAP handling itself, falls through to the outer
        /// catch with error 142001.
        /// </summary>
        private void FormMessageMailDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Sets the look before any bar is created so that BuildToolBar and BuildMenuBar
                // create their bars with this style.
                this.dotNetBarManager1.Style = eDotNetBarStyle.VS2005;
                this.dotNetBarManager1.ThemeAware = false;

                // Setup toolbar and menu
                this.BuildToolBar();
                // The menu is built after the toolbar because BuildToolBar clears every bar on the
                // manager, which would also remove a menu bar built earlier.
                this.BuildMenuBar();
                // Runs after the bars exist and walks all controls recursively from the form down.
                this.UpdateControlsOnForm(this);

                // Reset to the default cursor at the end of Load and in every catch branch, so an
                // early Close does not leave the wait cursor showing.
                this.Cursor = Cursors.WaitCursor;

                // Disable user input on  recipient (only available through addressbook)
                this.textBoxReceivers.Enabled = false;
                this.textBoxReceiversCC.Enabled = false;

                // ElementId must be set before the form is shown, because this branch is only
                // evaluated once, here.
                if (_ElementId != 0)   // Read existing mailbox    
                {
                    // Both header panels sit at (0,0) with the same size inside panelMail, so
                    // visibility alone decides whether the read-only labels or the editable text
                    // boxes are shown.
                    this.panelHeaderNew.Visible = false;
                    this.panelHeaderModify.Visible = true;

                    try
                    {
                        // One service call fetches the whole message, including the Recipients and
                        // CcRecipients arrays copied below.
                        myMessageMail = this.CurrentLogonInfo.WsNh.GetMessageMail(_ElementId, CurrentLogonInfo.UniqueHandle);

                        // The window caption shows the subject, and PerformPrint and PrintPreview
                        // later reuse the caption as the print document name.
                        this.Text = "NetHire - " + myMessageMail.Title;
                        this.labelSenderModify.Text = myMessageMail.CreatedByString;
                        this.labelSendDate.Text = myMessageMail.CreatedString;
                        this.labelTitle.Text = myMessageMail.Title;

                        // Reused for every row added by both loops.
                        DataRow dr;

                        // Append all recipients to dataset
                        for (int i = 0; i < myMessageMail.Recipients.Length; i++)
                        {
                            // Each array item is cast to MessageRecipient; only its
                            // RecipientAdmUser is copied, not the recipient's own ElementId.
                            WebReferenceNetHire.MessageRecipient recipient = (WebReferenceNetHire.MessageRecipient)myMessageMail.Recipients[i];

                            // Add datarow to dataset
                            dr = this.dataTableRecipients.NewRow();
                            // Column positions 0 to 4 match the designer columns Id (long),
                            // Number, Title, FirstName and LastName. UpdateRecipentTextBoxes and
                            // buttonAddress_Click read the rows back by the same positions.
                            dr[0] = recipient.RecipientAdmUser.ElementId;
                            dr[1] = recipient.RecipientAdmUser.ElementNumber;
                            dr[2] = recipient.RecipientAdmUser.Title;
                            dr[3] = recipient.RecipientAdmUser.Name.FirstName;
                            dr[4] = recipient.RecipientAdmUser.Name.LastName;
                            this.dataTableRecipients.Rows.Add(dr);
                        }

                        // Append all cc-recipients to dataset
                        for (int i = 0; i < myMessageMail.CcRecipients.Length; i++)
                        {
                            // Same copy as above, but into the CC table, so both tables share one
                            // layout.
                            WebReferenceNetHire.MessageRecipient recipient = (WebReferenceNetHire.MessageRecipient)myMessageMail.CcRecipients[i];

                            // Add datarow to dataset
                            dr = this.dataTableCCRecipients.NewRow();
                            dr[0] = recipient.RecipientAdmUser.ElementId;
                            dr[1] = recipient.RecipientAdmUser.ElementNumber;
                            dr[2] = recipient.RecipientAdmUser.Title;
                            dr[3] = recipient.RecipientAdmUser.Name.FirstName;
                            dr[4] = recipient.RecipientAdmUser.Name.LastName;
                            this.dataTableCCRecipients.Rows.Add(dr);
                        }

                        // Fills the read-only labels (and the hidden text boxes) with the names
                        // just added.
                        this.UpdateRecipentTextBoxes();

                        // Turns each bare line feed into a CR LF pair, so "a\nb" becomes "a\r\nb".
                        // The change is written back to myMessageMail as well as shown in the box.
                        myMessageMail.Description = myMessageMail.Description.Replace("\n", "\r\n");
                        this.richTextBoxDescription.Text = myMessageMail.Description;
                        // An existing message cannot be edited; ReplyMail and ForwardMail make the
                        // body editable again.
                        this.richTextBoxDescription.ReadOnly = true;

                        // Prepares myPageSettings from the user's stored margins so printing works
                        // without opening page setup first.
                        SetupPrinterSettings();
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        // The service puts a code in the Message element of the fault detail. If
                        // that element is missing, the indexer returns null and reading InnerText
                        // throws, and the outer catch reports error 142001.
                        switch (ex.Detail["Message"].InnerText)
                        {
                            // The service is closed for now; the box asks the user to try again
                            // later.
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // The session has ended; the box tells the user to exit and log on
                            // again.
                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            // For a read, the generic Error code is shown as "message no longer
                            // exists".
                            case "Error":
                                System.Windows.Forms.MessageBox.Show("Beskeden findes ikke længere i systemet!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }

                        // Closes the form after any SOAP fault, because without myMessageMail the
                        // rest of the form has nothing to show or print.
                        this.Close();
                    }
                }
                else              // Create new email
                {
                    // New message: the editable header is shown, where the subject can be typed
                    // and recipients are picked only through the address button.
                    this.panelHeaderNew.Visible = true;
                    this.panelHeaderModify.Visible = false;

                    try
                    {
                        // Id 0 asks the service for a fresh message object. SaveAndClose later
                        // fills it in and sends it back through UpdateMessageMail.
                        myMessageMail = this.CurrentLogonInfo.WsNh.GetMessageMail(0, this.CurrentLogonInfo.UniqueHandle);

                        this.Text = "NetHire - Ny besked";
                        // For a new message the sender is shown as the logon name. ReplyMail and
                        // ForwardMail show the user's Title instead.
                        this.labelSenderNew.Text = this.CurrentLogonInfo.Logon;
                        // Clears the designer's placeholder text so the body starts empty.
                        this.richTextBoxDescription.Text = "";
                        this.richTextBoxDescription.ReadOnly = false;

                        SetupPrinterSettings();
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                                // For a new message the generic Error code means the message could
                                // not be created.
                                System.Windows.Forms.MessageBox.Show("Beskeden kan ikke oprettes!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }

                        this.Close();
                    }
                }

                // Reached on success and also after a SOAP fault has already called Close.
                Cursor = Cursors.Default;
                // Loading fills the tables and the text, so the flag is cleared after that work.
                ModifiedFlag = false;
            }
            catch (System.Exception ex)
            {
                // Covers failures outside the SOAP handling, such as a null field in the returned
                // message.
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (142001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Applies the session colours and the system flat style to the controls under parent,
        /// going into nested containers recursively. Any exception is swallowed, so a failure only
        /// leaves the rest of the controls unstyled.
        /// </summary>
        private void UpdateControlsOnForm(Control parent)
        {
            try
            {
                // Sets the form colour again on every recursive call; the value does not change,
                // so the repeats are harmless.
                this.BackColor = CurrentLogonInfo.FormBackColor;
                foreach (Control ctrl in parent.Controls)
                {
                    // Panels, including panelMail and both header panels, get the tab colour and
                    // not the form colour.
                    if (ctrl is System.Windows.Forms.Panel)
                    {
                        ctrl.BackColor = CurrentLogonInfo.FormTabColor;
                    }
                    else if (ctrl is System.Windows.Forms.GroupBox)
                    {
                        // GroupBox, RadioButton, CheckBox and Button are separate classes here, so
                        // at most one branch of this if-chain applies to a control.
                        GroupBox c = (GroupBox)ctrl;
                        c.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is System.Windows.Forms.RadioButton)
                    {
                        RadioButton r = (RadioButton)ctrl;
                        r.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        CheckBox c = (CheckBox)ctrl;
                        c.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is System.Windows.Forms.Button)
                    {
                        // Do not change flatstyle on buttons: They are transparent!
                        Button b = (Button)ctrl;
                        // The address button keeps the Flat style and transparent fore colour set
                        // by the designer. The check matches by Name, so renaming the button in
                        // the designer would let it be restyled.
                        if (b.Name != "buttonAddress")
                        {
                            b.FlatStyle = FlatStyle.System;
                        }
                    }

                    // Recursing after styling means a panel's children are visited after the panel
                    // itself; the order does not matter, because each control is styled on its
                    // own.
                    if (ctrl.Controls.Count > 0)
                    {
                        this.UpdateControlsOnForm(ctrl);
                    }
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the main menu for the current mode. File holds Send for a new message, or Reply,
        /// Reply all and Forward for an existing one, followed by the print items and Close; Edit
        /// and Help follow. Item names start with "mb" and must match the names handled in
        /// dotNetBarManager1_ItemClick. Errors are reported with code 142002 and close the form.
        /// </summary>
        private void BuildMenuBar()
        {
            try
            {
                // Create our bar. Passed in value is the unique name for the bar.
                Bar menuBar = new Bar("Menu Bar");

                // Tell it we will be a menu bar
                menuBar.MenuBar = true;
                // A stretched menu bar spans the full width of the top dock site.
                menuBar.Stretch = true;

                // Add the bar to the bars collection
                dotNetBarManager1.Bars.Add(menuBar);

                // Dock the menu to the top of the form.
                menuBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;

                // Create the File menu
                ButtonItem cmdFileMenu = new ButtonItem("mbFile", "&Filer");
                // The File entry is a top-level menu; the items below are added to its SubItems.
                menuBar.Items.Add(cmdFileMenu);
                ButtonItem mbItem;

                // Same mode test as in Load and BuildToolBar, so the menu and toolbar always offer
                // the same actions.
                if (_ElementId == 0)
                {
                    // Create send item
                    mbItem = new ButtonItem("mbSend", "&Send");
                    mbItem.BeginGroup = true;
                    mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                    // Image indexes point into imageList1, which holds nine images (0 to 8). The
                    // same numbers are used for the matching toolbar buttons.
                    mbItem.ImageIndex = 0;
                    // Shortcuts are also set on the toolbar button with the same action; pressing
                    // one runs the same ItemClick branch either way.
                    mbItem.Shortcuts.Add(eShortcut.CtrlS);
                    cmdFileMenu.SubItems.Add(mbItem);
                }
                else
                {
                    // Create reply item
                    mbItem = new ButtonItem("mbReply", "&Besvar");
                    mbItem.BeginGroup = true;
                    mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                    // Reply, Reply all and Forward each start their own group, so they are drawn
                    // with separators between them.
                    mbItem.ImageIndex = 4;
                    mbItem.Shortcuts.Add(eShortcut.CtrlR);
                    cmdFileMenu.SubItems.Add(mbItem);

                    // Create reply all item
                    mbItem = new ButtonItem("mbReplyAll", "&Besvar alle");
                    mbItem.BeginGroup = true;
                    mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                    mbItem.ImageIndex = 5;
                    mbItem.Shortcuts.Add(eShortcut.CtrlShiftR);
                    cmdFileMenu.SubItems.Add(mbItem);

                    // Create forward item
                    mbItem = new ButtonItem("mbForward", "&Videresend");
                    mbItem.BeginGroup = true;
                    mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                    mbItem.ImageIndex = 6;
                    mbItem.Shortcuts.Add(eShortcut.CtrlF);
                    cmdFileMenu.SubItems.Add(mbItem);
                }

                // Create print item
                mbItem = new ButtonItem("mbPrint", "&Udskriv...");
                // Starts a group holding print, print preview and page setup; the next two items
                // set BeginGroup to false to stay in it.
                mbItem.BeginGroup = true;
                mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                mbItem.ImageIndex = 2;
                mbItem.Shortcuts.Add(eShortcut.CtrlP);
                cmdFileMenu.SubItems.Add(mbItem);

                // Create print preview item
                mbItem = new ButtonItem("mbPrintPreview", "Vis udskrift...");
                // Print preview has no shortcut, so it is only reached from this menu.
                mbItem.BeginGroup = false;
                mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                mbItem.ImageIndex = 8;
                cmdFileMenu.SubItems.Add(mbItem);

                // Create print settings menu item
                mbItem = new ButtonItem("mbPrintSettings", "Sideopsætning...");
                // Page setup has neither image nor shortcut, so it shows as plain text.
                mbItem.BeginGroup = false;
                cmdFileMenu.SubItems.Add(mbItem);

                mbItem = new ButtonItem("mbCancel", "&Luk");
                mbItem.BeginGroup = true;
                mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                mbItem.ImageIndex = 1;
                // Close runs Cancel, which asks about unsaved changes before the form goes away.
                mbItem.Shortcuts.Add(eShortcut.AltF4);
                cmdFileMenu.SubItems.Add(mbItem);

                // Create the Edit menu
                ButtonItem cmdEditMenu = new ButtonItem("mbEdit", "&Redigér");
                // Edit is the second top-level menu, placed after File in the order the items are
                // added.
                menuBar.Items.Add(cmdEditMenu);

                // Create cut item
                mbItem = new ButtonItem("mbCut", "&Klip");
                cmdEditMenu.SubItems.Add(mbItem);

                // Create copy item
                mbItem = new ButtonItem("mbCopy", "&Kopier");
                cmdEditMenu.SubItems.Add(mbItem);

                // Create paste item
                mbItem = new ButtonItem("mbPaste", "&Indsæt");
                cmdEditMenu.SubItems.Add(mbItem);

                // Create clear menu
                mbItem = new ButtonItem("mbClear", "&Slet alt");
                mbItem.BeginGroup = true;
                // Starts its own group, so a separator sets it apart from cut, copy and paste.
                cmdEditMenu.SubItems.Add(mbItem);

                // Create the Help menu
                ButtonItem cmdHelpMenu = new ButtonItem("mbHelp", "&Hjælp");
                // Help is the last top-level menu.
                menuBar.Items.Add(cmdHelpMenu);

                // Create help item
                mbItem = new ButtonItem("mbHelp1", "&Hjælp");
                mbItem.ButtonStyle = eButtonStyle.ImageAndText;
                mbItem.ImageIndex = 3;
                cmdHelpMenu.SubItems.Add(mbItem);

                // Lays out the bar again now that all items exist; without this the new items may
                // not be sized or placed.
                menuBar.RecalcLayout();
            }
            catch (System.Exception ex)
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (142002): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the "Standard" toolbar for the current mode. It first clears every bar on the
        /// manager, so callers must run BuildMenuBar afterwards, as Load, ReplyMail and ForwardMail
        /// do. Toolbar names start with "tb" and are dispatched in dotNetBarManager1_ItemClick.
        /// Errors are reported with code 142003 and close the form.
        /// </summary>
        private void BuildToolBar()
        {
            try
            {
                // Dispose all old items i case we are re-creating the toolbar!
                this.dotNetBarManager1.Bars.Clear();

                // Create our bar. Passed in value is the unique name for the bar.
                DevComponents.DotNetBar.Bar headerBar = new DevComponents.DotNetBar.Bar("Standard");
                // The bar has no grab handle and wraps its items when docked, so it cannot be
                // dragged off the top.
                headerBar.CanHide = true;
                headerBar.GrabHandleStyle = eGrabHandleStyle.None;
                headerBar.WrapItemsDock = true;
                headerBar.WrapItemsFloat = false;
                headerBar.Stretch = true;

                // Add the bar to the bars collection
                this.dotNetBarManager1.Bars.Add(headerBar);

                // Dock the toolbar to the top of the form.
                headerBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;

                ButtonItem buttonItem;
                // Without an id the only action is Send; with one, the reply and forward buttons
                // take its place.
                if (_ElementId == 0)
                {
                    // Create send item
                    buttonItem = new ButtonItem("tbSend");
                    buttonItem.Text = "&Send";
                    buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                    buttonItem.ImageIndex = 0;
                    buttonItem.Shortcuts.Add(eShortcut.CtrlS);
                    // Make the buttons visible for the baritem category. 
                    buttonItem.Category = "Standard";
                    // Category "Standard" groups the button under this bar's name in the manager.
                    headerBar.Items.Add(buttonItem);
                }
                else
                {
                    // Create reply item
                    buttonItem = new ButtonItem("tbReply");
                    buttonItem.Text = "&Besvar";
                    buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                    buttonItem.ImageIndex = 4;
                    buttonItem.Shortcuts.Add(eShortcut.CtrlR);
                    // Make the buttons visible for the baritem category. 
                    buttonItem.Category = "Standard";
                    headerBar.Items.Add(buttonItem);

                    // Create reply all item
                    buttonItem = new ButtonItem("tbReplyAll");
                    // Unlike the other buttons this caption has no access-key ampersand;
                    // Ctrl+Shift+R is its keyboard route.
                    buttonItem.Text = "Besvar alle";
                    buttonItem.BeginGroup = true;
                    buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                    buttonItem.ImageIndex = 5;
                    buttonItem.Shortcuts.Add(eShortcut.CtrlShiftR);
                    // Make the buttons visible for the baritem category. 
                    buttonItem.Category = "Standard";
                    headerBar.Items.Add(buttonItem);

                    // Create forward item
                    buttonItem = new ButtonItem("tbForward");
                    buttonItem.Text = "&Videresend";
                    buttonItem.BeginGroup = true;
                    buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                    buttonItem.ImageIndex = 6;
                    buttonItem.Shortcuts.Add(eShortcut.CtrlF);
                    // Make the buttons visible for the baritem category. 
                    buttonItem.Category = "Standard";
                    headerBar.Items.Add(buttonItem);
                }

                // Create cancel item
                buttonItem = new ButtonItem("tbCancel");
                // Close and Print keep the same image indexes and shortcuts as their menu items,
                // so both places look and act alike.
                buttonItem.Text = "&Luk";
                buttonItem.BeginGroup = true;
                buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                buttonItem.ImageIndex = 1;
                buttonItem.Shortcuts.Add(eShortcut.AltF4);
                // Make the buttons visible for the baritem category. 
                buttonItem.Category = "Standard";
                headerBar.Items.Add(buttonItem);

                // Create print item
                buttonItem = new ButtonItem("tbPrint");
                buttonItem.Text = "&Udskriv";
                buttonItem.BeginGroup = true;
                buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                buttonItem.ImageIndex = 2;
                buttonItem.Shortcuts.Add(eShortcut.CtrlP);
                // Make the buttons visible for the baritem category. 
                buttonItem.Category = "Standard";
                headerBar.Items.Add(buttonItem);

                // Create help item
                buttonItem = new ButtonItem("tbHelp");
                buttonItem.Text = "&Hjælp";
                buttonItem.BeginGroup = true;
                buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
                buttonItem.ImageIndex = 3;
                // Make the buttons visible for the baritem category. 
                buttonItem.Category = "Standard";
                headerBar.Items.Add(buttonItem);

                // Needed after adding items, for the same layout reason as in BuildMenuBar.
                headerBar.RecalcLayout();
            }
            catch (System.Exception ex)
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: (142003): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            finally
            {
            }
        }

        /// <summary>
        /// One handler for every toolbar button and menu item, chosen by item name; names not
        /// listed, such as the Edit items and top-level menus, fall to default and do nothing.
        /// Exceptions thrown by the actions are shown with code 142004.
        /// </summary>
        private void dotNetBarManager1_ItemClick(object sender, System.EventArgs e)
        {
            try
            {
                // If the sender is not a BaseItem the cast gives null, and reading Name throws
                // inside the try, which is then reported as 142004.
                DevComponents.DotNetBar.BaseItem item = sender as DevComponents.DotNetBar.BaseItem;
                switch (item.Name)
                {
                    case "tbSend":
                    case "mbSend":
                        // Send from toolbar or menu validates, sends and closes in one step.
                        SaveAndClose();
                        break;

                    case "tbCancel":
                    case "mbCancel":
                        // Close goes through Cancel so that unsaved changes are asked about first.
                        Cancel();
                        break;

                    case "tbPrint":
                        // The toolbar print button sends straight to the printer (mode 0) with no
                        // dialog.
                        PerformPrint(0);
                        break;

                    case "mbPrint":
                        // The menu print item passes a non-zero mode, so PerformPrint shows the
                        // print dialog first.
                        PerformPrint(1);
                        break;

                    case "mbPrintPreview":
                        PrintPreview();
                        break;

                    case "mbPrintSettings":
                        PrintSettings();
                        break;

                    case "tbHelp":
                    case "mbHelp1":
                        // Opens the help file on the topic for this window; the file is looked up
                        // by a relative name.
                        Help.ShowHelp(this, "NetHireHelp.chm", "mail-detail.htm");
                        break;

                    case "tbReply":
                    case "mbReply":
                        // The flag picks between a reply to the sender only and a reply to
                        // everyone.
                        ReplyMail(false);
                        break;

                    case "tbReplyAll":
                    case "mbReplyAll":
                        ReplyMail(true);
                        break;

                    case "tbForward":
                    case "mbForward":
                        ForwardMail();
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142004): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lets the user pick To and CC recipients. The current table rows are passed into the
        /// address dialog first, so the user edits the existing selection, not an empty one. When
        /// the dialog is confirmed, both tables are replaced with its lists and the text boxes are
        /// refreshed; a cancelled dialog leaves them unchanged.
        /// </summary>
        private void buttonAddress_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRow dr;

                var myForm = new FormMessageAddressSelect();
                // The dialog is given the current user and session before it is shown, and is
                // asked to show the CC list as well.
                myForm.AdmUserId = this.CurrentLogonInfo.LogonId;
                myForm.CurrentLogonInfo = this.CurrentLogonInfo;
                myForm.ShowCcRecipients = true;
                // Disposes the dialog when the block ends, after its lists have been read back.
                using (myForm)
                {
                    // Insert current selected recipients
                    if (this.dataTableRecipients.Rows.Count > 0)
                    {
                        // The list is sized first, because the loop below writes into
                        // RecipientList[i] by index. With no rows this is skipped, so the dialog
                        // keeps its own empty state.
                        myForm.InitializeRecipientList(this.dataTableRecipients.Rows.Count);

                        for (int i = 0; i < this.dataTableRecipients.Rows.Count; i++)
                        {
                            dr = this.dataTableRecipients.Rows[i];
                            // The Id column is typed long in the designer, so the cast works; the
                            // other columns hold strings, and a DBNull value would make their
                            // casts throw and be reported as 142007.
                            myForm.RecipientList[i].Id = (long)dr[0];
                            myForm.RecipientList[i].Number = (string)dr[1];
                            myForm.RecipientList[i].Title = (string)dr[2];
                            myForm.RecipientList[i].FirstName = (string)dr[3];
                            myForm.RecipientList[i].LastName = (string)dr[4];
                        }

                        // Pushes the copied list into the dialog's own table.
                        myForm.UpdateRecipientDataset();
                    }

                    // Insert current selected cc-recipients
                    if (this.dataTableCCRecipients.Rows.Count > 0)
                    {
                        // Same two steps for CC: size the list, copy the rows by index, then push
                        // them into the dialog's table.
                        myForm.InitializeCCRecipientList(this.dataTableCCRecipients.Rows.Count);

                        for (int i = 0; i < this.dataTableCCRecipients.Rows.Count; i++)
                        {
                            dr = this.dataTableCCRecipients.Rows[i];
                            myForm.CcRecipientList[i].Id = (long)dr[0];
                            myForm.CcRecipientList[i].Number = (string)dr[1];
                            myForm.CcRecipientList[i].Title = (string)dr[2];
                            myForm.CcRecipientList[i].FirstName = (string)dr[3];
                            myForm.CcRecipientList[i].LastName = (string)dr[4];
                        }

                        myForm.UpdateCCRecipientDataset();
                    }

                    // Modal; the code below runs only after the dialog has closed.
                    myForm.ShowDialog();

                    // Get selected id
                    if (myForm.SelectedOk == true)
                    {
                        // Recipient
                        this.dataTableRecipients.Rows.Clear();

                        // The table was cleared above, so the dialog's list becomes the whole
                        // selection; a recipient removed in the dialog is removed here too.
                        for (int i = 0; i < myForm.RecipientList.Length; i++)
                        {
                            dr = this.dataTableRecipients.NewRow();
                            dr[0] = myForm.RecipientList[i].Id;
                            dr[1] = myForm.RecipientList[i].Number;
                            dr[2] = myForm.RecipientList[i].Title;
                            dr[3] = myForm.RecipientList[i].FirstName;
                            dr[4] = myForm.RecipientList[i].LastName;

                            this.dataTableRecipients.Rows.Add(dr);
                        }

                        // Marks the new rows as unchanged; the rest of the form only reads the
                        // rows and does not use row states.
                        this.dataTableRecipients.AcceptChanges();

                        // Cc-recipients
                        this.dataTableCCRecipients.Rows.Clear();

                        // CC rows are replaced the same way as the To rows.
                        for (int i = 0; i < myForm.CcRecipientList.Length; i++)
                        {
                            dr = this.dataTableCCRecipients.NewRow();
                            dr[0] = myForm.CcRecipientList[i].Id;
                            dr[1] = myForm.CcRecipientList[i].Number;
                            dr[2] = myForm.CcRecipientList[i].Title;
                            dr[3] = myForm.CcRecipientList[i].FirstName;
                            dr[4] = myForm.CcRecipientList[i].LastName;

                            this.dataTableCCRecipients.Rows.Add(dr);
                        }

                        this.dataTableCCRecipients.AcceptChanges();

                        // Refreshes both the text boxes and the labels from the new table
                        // contents.
                        this.UpdateRecipentTextBoxes();
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142007): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks the loaded message as replied on the server, then turns this form into a new
        /// message: id 0, "SV: " in front of the subject, the old body quoted under a separator,
        /// and the original sender as the only To recipient. With ReplyAllFlag the original To
        /// recipients are added after the sender and the original CC list is restored. The bars are
        /// rebuilt last, so Send replaces Reply and Forward.
        /// </summary>
        private void ReplyMail(bool ReplyAllFlag)
        {
            try
            {
                // Mark mail as reply
                myMessageMail.TimeStampReply = DateTime.Now.ToFileTime();
                // The current user is recorded as the one making this update.
                myMessageMail.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                // Check whether sending was successfull
                try
                {
                    // Saves the reply time stamp on the original message while its ElementId is
                    // still set; the id is set to 0 only afterwards.
                    this.CurrentLogonInfo.WsNh.UpdateMessageMail(this.myMessageMail, CurrentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    Cursor = Cursors.Default;
                    // A fault is only reported; it is not rethrown, so the form still switches to
                    // reply mode below.
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                        case "SavingToDatabaseException":
                            System.Windows.Forms.MessageBox.Show("Beskeden kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }

                // The assignment makes this variable refer to the same object as myMessageMail;
                // the new instance is discarded. Its Recipients and CcRecipients are still the
                // loaded ones, because only ElementId and Title change before the loops read them.
                WebReferenceNetHire.MessageMail myMessageMailOriginal = new WebReferenceNetHire.MessageMail();
                myMessageMailOriginal = this.myMessageMail;

                DataRow dr;

                // Generate new mailid
                this.myMessageMail.ElementId = 0;
                // Clearing both ids makes BuildToolBar and BuildMenuBar build the send mode, and
                // SaveAndClose send the message as a new one.
                _ElementId = 0;

                // Insert title
                this.myMessageMail.Title = "SV: " + this.myMessageMail.Title;
                // Example: subject "Plan" becomes "SV: Plan" in the message, in the subject box
                // and in the caption.
                this.textBoxTitle.Text = this.myMessageMail.Title;

                this.Text = "NetHire - " + this.myMessageMail.Title;

                // The existing body is kept below a separator reading "original message", with two
                // blank lines above it for the new text.
                this.richTextBoxDescription.Text = "\n\n----- Oprindelig besked -----\n" + this.richTextBoxDescription.Text;

                // Update recipients with sender being only recipient
                WebReferenceNetHire.AdmUser admuser = this.CurrentLogonInfo.WsNh.GetAdmUser(this.myMessageMail.CreatedBy, -1, 0, this.CurrentLogonInfo.UniqueHandle);
                // The original author is looked up by the message's CreatedBy id and becomes the
                // single To row.
                this.dataTableRecipients.Clear();
                dr = this.dataTableRecipients.NewRow();
                dr[0] = admuser.ElementId;
                dr[1] = admuser.ElementNumber;
                dr[2] = admuser.Title;
                dr[3] = admuser.Name.FirstName;
                dr[4] = admuser.Name.LastName;
                this.dataTableRecipients.Rows.Add(dr);

                // Insert old recipients if reply all - otherwise clear
                this.dataTableCCRecipients.Clear();
                // Without the flag the CC table stays empty, as cleared just above.
                if (ReplyAllFlag)
                {
                    // Append all recipients to dataset
                    for (int i = 0; i < myMessageMailOriginal.Recipients.Length; i++)
                    {
                        // These rows go after the sender row, so the sender stays first in the To
                        // list.
                        WebReferenceNetHire.MessageRecipient recipient = (WebReferenceNetHire.MessageRecipient)myMessageMailOriginal.Recipients[i];

                        // Add datarow to dataset
                        dr = this.dataTableRecipients.NewRow();
                        dr[0] = recipient.RecipientAdmUser.ElementId;
                        dr[1] = recipient.RecipientAdmUser.ElementNumber;
                        dr[2] = recipient.RecipientAdmUser.Title;
                        dr[3] = recipient.RecipientAdmUser.Name.FirstName;
                        dr[4] = recipient.RecipientAdmUser.Name.LastName;
                        this.dataTableRecipients.Rows.Add(dr);
                    }

                    // Append all cc-recipients to dataset
                    for (int i = 0; i < myMessageMailOriginal.CcRecipients.Length; i++)
                    {
                        WebReferenceNetHire.MessageRecipient recipient = (WebReferenceNetHire.MessageRecipient)myMessageMailOriginal.CcRecipients[i];

                        // Add datarow to dataset
                        dr = this.dataTableCCRecipients.NewRow();
                        dr[0] = recipient.RecipientAdmUser.ElementId;
                        dr[1] = recipient.RecipientAdmUser.ElementNumber;
                        dr[2] = recipient.RecipientAdmUser.Title;
                        dr[3] = recipient.RecipientAdmUser.Name.FirstName;
                        dr[4] = recipient.RecipientAdmUser.Name.LastName;
                        this.dataTableCCRecipients.Rows.Add(dr);
                    }
                }

                // Generate string of recipients
                this.UpdateRecipentTextBoxes();

                // Set sender label
                admuser = this.CurrentLogonInfo.WsNh.GetAdmUser(this.CurrentLogonInfo.LogonId, -1, 0, this.CurrentLogonInfo.UniqueHandle);
                // Shows the current user's Title as sender, looked up by LogonId.
                this.labelSenderNew.Text = admuser.Title;

                // Switches to the editable header that SaveAndClose reads the subject from.
                this.panelHeaderNew.Visible = true;
                this.panelHeaderModify.Visible = false;
                this.richTextBoxDescription.ReadOnly = false;

                // Toolbar first and then menu, since BuildToolBar clears all bars.
                this.BuildToolBar();
                this.BuildMenuBar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142013): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Like ReplyMail, but it stamps TimeStampForward, puts "VS: " before the subject and
        /// clears both recipient tables, so the user has to choose recipients with the address
        /// button before Send passes its check. A SOAP fault while saving the stamp is reported,
        /// and the form still switches to forward mode.
        /// </summary>
        private void ForwardMail()
        {
            try
            {
                // Mark mail as forwarded
                myMessageMail.TimeStampForward = DateTime.Now.ToFileTime();
                myMessageMail.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                // Check whether sending was successfull
                try
                {
                    this.CurrentLogonInfo.WsNh.UpdateMessageMail(this.myMessageMail, CurrentLogonInfo.UniqueHandle);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    Cursor = Cursors.Default;
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "NotLoggedOn":
                            System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case "Error":
                        case "SavingToDatabaseException":
                            System.Windows.Forms.MessageBox.Show("Beskeden kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        default:
                            System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }

                // Generate new mailid
                this.myMessageMail.ElementId = 0;
                // Makes the next send create a new message and the rebuilt bars show Send.
                _ElementId = 0;

                // Insert title
                this.myMessageMail.Title = "VS: " + this.myMessageMail.Title;
                // Example: subject "Plan" becomes "VS: Plan".
                this.textBoxTitle.Text = this.myMessageMail.Title;

                this.Text = "NetHire - " + this.myMessageMail.Title;

                this.richTextBoxDescription.Text = "\n\n----- Oprindelig besked -----\n" + this.richTextBoxDescription.Text;

                // Remove old recipients
                this.dataTableRecipients.Clear();
                // Both tables end up empty, so SaveAndClose refuses to send until at least one To
                // recipient is picked.
                this.dataTableCCRecipients.Clear();

                // Generate string of recipients
                this.UpdateRecipentTextBoxes();

                // Set sender label
                WebReferenceNetHire.AdmUser admuser = this.CurrentLogonInfo.WsNh.GetAdmUser(this.CurrentLogonInfo.LogonId, -1, 0, this.CurrentLogonInfo.UniqueHandle);
                // Same sender display as in ReplyMail: the current user's Title.
                this.labelSenderNew.Text = admuser.Title;

                this.panelHeaderNew.Visible = true;
                this.panelHeaderModify.Visible = false;
                // The quoted body becomes editable so the user can write above the separator.
                this.richTextBoxDescription.ReadOnly = false;

                this.BuildToolBar();
                this.BuildMenuBar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142014): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the recipient text shown in both headers from the two tables. Each row adds one
        /// entry ending in "; ", in the form Title, LastName, FirstName. Example: T="T", F="F",
        /// L="L" gives "T, L, F; "; T="T", F="", L="L" gives "T, L; "; T="", F="F", L="L" gives "L,
        /// F; "; T="" and F="" give "L; ". An empty table gives an empty string.
        /// </summary>
        private void UpdateRecipentTextBoxes()
        {
            try
            {
                // The text boxes are cleared because the loop appends to them.
                this.textBoxReceivers.Text = "";
                this.labelReceivers.Text = "";

                DataRow dr;
                string Title, FirstName, LastName;
                for (int i = 0; i < this.dataTableRecipients.Rows.Count; i++)
                {
                    dr = this.dataTableRecipients.Rows[i];

                    // The cast needs a string; a DBNull cell would throw here and show error
                    // 142008, and the entries built so far would stay.
                    Title = (string)dr[2];
                    FirstName = (string)dr[3];
                    LastName = (string)dr[4];

                    // With a Title but no LastName, the Title is followed by FirstName, even when
                    // FirstName is empty: T="T" with no names gives "T, ; ".
                    if (Title.Length > 0)
                    {
                        if ((FirstName.Length > 0) && (LastName.Length > 0))
                        {
                            this.textBoxReceivers.Text += Title + ", " + LastName + ", " + FirstName + "; ";
                        }
                        else if (LastName.Length > 0)
                        {
                            this.textBoxReceivers.Text += Title + ", " + LastName + "; ";
                        }
                        else
                        {
                            this.textBoxReceivers.Text += Title + ", " + FirstName + "; ";
                        }
                    }
                    else if (FirstName.Length > 0)
                    {
                        // No title but a first name: the last name comes first, followed by the
                        // first name.
                        this.textBoxReceivers.Text += LastName + ", " + FirstName + "; ";
                    }
                    else
                    {
                        this.textBoxReceivers.Text += LastName + "; ";
                    }
                }

                // The label in the read header shows the same text as the text box in the edit
                // header.
                this.labelReceivers.Text = this.textBoxReceivers.Text;

                this.textBoxReceiversCC.Text = "";
                this.labelReceiversCC.Text = "";

                // The CC list is built by exactly the same rules as the To list above.
                for (int i = 0; i < this.dataTableCCRecipients.Rows.Count; i++)
                {
                    dr = this.dataTableCCRecipients.Rows[i];

                    Title = (string)dr[2];
                    FirstName = (string)dr[3];
                    LastName = (string)dr[4];

                    if (Title.Length > 0)
                    {
                        if ((FirstName.Length > 0) && (LastName.Length > 0))
                        {
                            this.textBoxReceiversCC.Text += Title + ", " + LastName + ", " + FirstName + "; ";
                        }
                        else if (LastName.Length > 0)
                        {
                            this.textBoxReceiversCC.Text += Title + ", " + LastName + "; ";
                        }
                        else
                        {
                            this.textBoxReceiversCC.Text += Title + ", " + FirstName + "; ";
                        }
                    }
                    else if (FirstName.Length > 0)
                    {
                        this.textBoxReceiversCC.Text += LastName + ", " + FirstName + "; ";
                    }
                    else
                    {
                        this.textBoxReceiversCC.Text += LastName + "; ";
                    }
                }

                // As for To, the CC label copies the CC text box.
                this.labelReceiversCC.Text = this.textBoxReceiversCC.Text;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142008): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks that the subject and the To list are filled in, copies the subject, both
        /// recipient tables and the body into myMessageMail, and sends it with UpdateMessageMail.
        /// On success it clears ModifiedFlag and closes. On a failed check or a SOAP fault the form
        /// stays open and ModifiedFlag keeps its value, which the Closing handler uses to cancel
        /// the close. Other exceptions show error 142005.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                bool myBool = true;

                // Both checks run, so with no subject and no recipients the user sees two message
                // boxes in a row. CC recipients are optional.
                if (this.textBoxTitle.Text.Length == 0)
                {
                    myBool = false;
                    System.Windows.Forms.MessageBox.Show("Du skal skrive noget i Emne-feltet!", "Feltet skal udfyldes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (this.dataTableRecipients.Rows.Count == 0)
                {
                    myBool = false;
                    System.Windows.Forms.MessageBox.Show("Der er ikke valgt nogen modtager!", "Feltet skal udfyldes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Nothing is sent unless both checks passed.
                if (myBool)
                {
                    Cursor = Cursors.WaitCursor;

                    // Only the stored title is trimmed; the check above counts untrimmed text, so
                    // a subject of spaces passes it and is sent empty.
                    this.myMessageMail.Title = this.textBoxTitle.Text.Trim();

                    // Update recipients
                    DataRow dr;
                    // The new array is sized to the table, so it holds exactly one entry per row.
                    int cnt = this.dataTableRecipients.Rows.Count;
                    this.myMessageMail.Recipients.Initialize();
                    this.myMessageMail.Recipients = new WebReferenceNetHire.MessageRecipient[cnt];

                    for (int i = 0; i < cnt; i++)
                    {
                        dr = this.dataTableRecipients.Rows[i];

                        WebReferenceNetHire.MessageRecipient recipient = new WebReferenceNetHire.MessageRecipient();
                        // Every row costs one service call, which returns a recipient object whose
                        // RecipientAdmUser and Name are then filled from the row.
                        recipient = this.CurrentLogonInfo.WsNh.GetMessageRecipient(0, this.CurrentLogonInfo.UniqueHandle);
                        recipient.ElementId = 0;
                        // Values are read back by the same column positions used when the rows
                        // were added.
                        recipient.RecipientAdmUser.ElementId = (long)dr[0];
                        recipient.RecipientAdmUser.ElementNumber = (string)dr[1];
                        recipient.RecipientAdmUser.Title = (string)dr[2];
                        recipient.RecipientAdmUser.Name.FirstName = (string)dr[3];
                        recipient.RecipientAdmUser.Name.LastName = (string)dr[4];
                        // Each recipient records the sending user as the one making the change.
                        recipient.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                        this.myMessageMail.Recipients[i] = recipient;
                    }

                    // Update cc-recipients
                    int cntCC = this.dataTableCCRecipients.Rows.Count;
                    this.myMessageMail.CcRecipients.Initialize();
                    // The CC array is rebuilt the same way; with an empty CC table it is an empty
                    // array, not null.
                    this.myMessageMail.CcRecipients = new WebReferenceNetHire.MessageRecipient[cntCC];

                    for (int i = 0; i < cntCC; i++)
                    {
                        dr = this.dataTableCCRecipients.Rows[i];

                        WebReferenceNetHire.MessageRecipient recipient = new WebReferenceNetHire.MessageRecipient();
                        recipient = this.CurrentLogonInfo.WsNh.GetMessageRecipient(0, this.CurrentLogonInfo.UniqueHandle);
                        recipient.ElementId = 0;
                        recipient.RecipientAdmUser.ElementId = (long)dr[0];
                        recipient.RecipientAdmUser.ElementNumber = (string)dr[1];
                        recipient.RecipientAdmUser.Title = (string)dr[2];
                        recipient.RecipientAdmUser.Name.FirstName = (string)dr[3];
                        recipient.RecipientAdmUser.Name.LastName = (string)dr[4];
                        recipient.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                        this.myMessageMail.CcRecipients[i] = recipient;
                    }

                    // The body is trimmed of leading and trailing whitespace before it is stored.
                    this.myMessageMail.Description = this.richTextBoxDescription.Text.Trim();

                    this.myMessageMail.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;

                    // Check whether sending was successfull
                    try
                    {
                        // One call sends the message and all its recipients; an ElementId of 0 is
                        // what marks it as new.
                        this.CurrentLogonInfo.WsNh.UpdateMessageMail(this.myMessageMail, CurrentLogonInfo.UniqueHandle);
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        Cursor = Cursors.Default;
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                System.Windows.Forms.MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "NotLoggedOn":
                                System.Windows.Forms.MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case "Error":
                            case "SavingToDatabaseException":
                                System.Windows.Forms.MessageBox.Show("Beskeden kan ikke gemmes!", "Kan ikke gemmes!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            default:
                                System.Windows.Forms.MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }

                        // Leaves the form open with ModifiedFlag unchanged, so the Closing handler
                        // can see that sending failed.
                        return;
                    }

                    Cursor = Cursors.Default;
                    // Cleared before Close so the Closing handler does not ask about saving again.
                    ModifiedFlag = false;
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142005): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Close command from the toolbar or menu. With no unsaved changes it just closes;
        /// otherwise it asks Yes, No or Cancel first.
        /// </summary>
        private void Cancel()
        {
            try
            {
                // ModifiedFlag is cleared before closing, and by SaveAndClose once the message is
                // sent, so the Closing handler does not ask the same question a second time.
                if (this.ModifiedFlag)
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    switch (result)
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            // Yes sends; SaveAndClose closes the form only if sending works.
                            this.SaveAndClose();
                            break;

                        case System.Windows.Forms.DialogResult.No:
                            // Clearing the flag first lets the Close below go through the Closing
                            // handler without a second question.
                            this.ModifiedFlag = false;
                            Close();
                            break;

                        case System.Windows.Forms.DialogResult.Cancel:
                            return;
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142006): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on every close, whether from Close() or from the window's close box. With unsaved
        /// changes it asks the same Yes/No/Cancel question as Cancel. Errors inside are shown as
        /// 142015 and do not cancel the close.
        /// </summary>
        private void FormMessageMailDetail_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.ModifiedFlag)
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Vil du gemme ændringerne?", "Annuller", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    switch (result)
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            // SaveAndClose clears ModifiedFlag only when sending worked; if the
                            // flag is still set, the check or the send failed and the close is
                            // cancelled so the text is not lost.
                            this.SaveAndClose();
                            if (this.ModifiedFlag)
                            {
                                e.Cancel = true;
                            }
                            break;

                        case System.Windows.Forms.DialogResult.No:
                            // No drops the changes and lets the close continue.
                            this.ModifiedFlag = false;
                            break;

                        case System.Windows.Forms.DialogResult.Cancel:
                            // Setting Cancel keeps the form open. No lets the close go ahead,
                            // and Yes does once the message is sent.
                            e.Cancel = true;
                            return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142015): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Prints the message as a PrintMessageMail document, a PrintDocument type as its use with
        /// PrintDialog shows. A mode of 0 prints at once; any other value shows the print dialog
        /// and prints only on OK. The user's stored printer and paper source are used when that
        /// printer is valid. If it is not, a timed message box lets the user cancel, and any other
        /// answer prints on the default printer.
        /// </summary>
        private void PerformPrint(int printMode)
        {
            try
            {
                // The renter passed to the document is fetched only when the logged-on partner is
                // a renter; for every other partner type it stays a new, empty Renter.
                Renter myRenter = new Renter();
                switch (this.CurrentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                        // Renter
                        myRenter = this.CurrentLogonInfo.WsNh.GetRenter(this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);
                        break;
                }

                // The document is disposed at the end of the using block, after printing has
                // finished.
                PrintMessageMail letter = new PrintMessageMail(myMessageMail, myRenter, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo);
                using (letter)
                {
                    // Page settings from SetupPrinterSettings or page setup are applied before the
                    // printer is changed below.
                    if (this.myPageSettings != null)
                    {
                        letter.DefaultPageSettings = myPageSettings;
                    }

                    // An empty printer name means no stored printer, so the system default is
                    // used.
                    if (this.CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        // The stored printer is applied only if it is valid.
                        if (PrintHelper.IsPrinterValid(this.CurrentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            letter.PrinterSettings.PrinterName = this.CurrentLogonInfo.UserFormularSetting.PrinterName;

                            // Picks the paper source whose name equals the stored one; if several
                            // match, the last one wins, and if none match the default source
                            // stays.
                            foreach (PaperSource paperSource in letter.PrinterSettings.PaperSources.Cast<PaperSource>().Where(paperSource => paperSource.SourceName == this.CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                letter.DefaultPageSettings.PaperSource = paperSource;
                            }
                        }
                        else
                        {
                            // The stored printer is not valid here, so the user is asked through
                            // the timed message box.
                            DialogResult result = TimedMessageBox.ShowTimedMessageBox();

                            // Only Cancel stops printing; any other result prints on the default
                            // printer.
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }

                    // Uses the window caption, such as "NetHire - SV: Plan", as the name of the
                    // print job.
                    letter.DocumentName = this.Text;

                    // Print mode
                    switch (printMode)
                    {
                        // Mode 0 comes from the toolbar button.
                        case 0:
                            letter.Print();
                            break;

                        // Any other mode, in practice 1 from the menu, lets the user pick a
                        // printer and copies first.
                        default:
                            var myForm = new PrintDialog();
                            myForm.Document = letter;
                            using (myForm)
                            {
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    letter.Print();
                                }
                            }

                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142016): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows the same document PerformPrint would print in a preview dialog, with the same
        /// renter lookup, page settings and printer choice. Unlike PerformPrint, an invalid stored
        /// printer is skipped without asking the user. Errors are shown as 142017.
        /// </summary>
        private void PrintPreview()
        {
            try
            {
                // Get renter
                Renter MyRenter = new Renter();
                switch (this.CurrentLogonInfo.BusinessPartnerType)
                {
                    case EnumBusinessPartnerTypes.Renter:
                        // Renter
                        MyRenter = this.CurrentLogonInfo.WsNh.GetRenter(this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);
                        break;
                }

                PrintMessageMail letter = new PrintMessageMail(myMessageMail, MyRenter, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo);
                using (letter)
                {
                    if (this.myPageSettings != null)
                    {
                        letter.DefaultPageSettings = myPageSettings;
                    }

                    // Both conditions are checked in one test; && stops at an empty name, so the
                    // printer check does not run then.
                    if (this.CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0 && PrintHelper.IsPrinterValid(this.CurrentLogonInfo.UserFormularSetting.PrinterName))
                    {
                        letter.PrinterSettings.PrinterName = this.CurrentLogonInfo.UserFormularSetting.PrinterName;

                        // Same rule as in PerformPrint: the last paper source whose name matches
                        // wins.
                        foreach (PaperSource ps in letter.PrinterSettings.PaperSources)
                        {
                            if (ps.SourceName == this.CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1)
                            {
                                letter.DefaultPageSettings.PaperSource = ps;
                            }
                        }
                    }

                    letter.DocumentName = this.Text;

                    // The preview dialog renders the document; it is disposed when the using block
                    // ends.
                    var myForm = new PrintPreviewDialog();
                    myForm.Document = letter;
                    using (myForm)
                    {
                        myForm.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142017): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the page setup dialog on myPageSettings, which is shared with
        /// SetupPrinterSettings, PerformPrint and PrintPreview, so the user's changes apply to
        /// later prints. Errors are shown as 142018.
        /// </summary>
        private void PrintSettings()
        {
            try
            {
                PageSetupDialog MyForm = new PageSetupDialog();
                using (MyForm)
                {
                    // Creates the settings if none exist yet, so the dialog always has an object
                    // to edit.
                    if (this.myPageSettings == null)
                    {
                        this.myPageSettings = new PageSettings();
                    }

                    // The dialog works on this same object, so the choices are kept even without
                    // copying them back.
                    MyForm.PageSettings = this.myPageSettings;
                    if (MyForm.ShowDialog() == DialogResult.OK)
                    {
                        // After OK the margins are converted from thousandths of an inch to
                        // hundredths of a millimetre: a margin of 100 becomes 254.
                        this.myPageSettings.Margins = PrinterUnitConvert.Convert(this.myPageSettings.Margins, PrinterUnit.ThousandthsOfAnInch, PrinterUnit.HundredthsOfAMillimeter);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142018): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills myPageSettings from the user's stored form settings: four margins and the
        /// landscape flag. Returns true on success; on failure it shows error 142019 and returns
        /// false. Load calls it in both modes before any printing can happen.
        /// </summary>
        private bool SetupPrinterSettings()
        {
            try
            {
                if (this.myPageSettings == null)
                {
                    this.myPageSettings = new PageSettings();
                }

                // The stored margin is multiplied by 10 and read as tenths of a millimetre, so the
                // stored value counts as millimetres. Example: 20 becomes 200 tenths of a
                // millimetre.
                int Lm = this.CurrentLogonInfo.UserFormularSetting.PrintMarginLeft * 10;
                int Rm = this.CurrentLogonInfo.UserFormularSetting.PrintMarginRight * 10;
                int Tm = this.CurrentLogonInfo.UserFormularSetting.PrintMarginTop * 10;
                int Bm = this.CurrentLogonInfo.UserFormularSetting.PrintMarginBottom * 10;

                // Converts to Display units, hundredths of an inch: 200 tenths of a millimetre is
                // about 78.74, stored as 79.
                this.myPageSettings.Margins.Left = PrinterUnitConvert.Convert(Lm, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                this.myPageSettings.Margins.Right = PrinterUnitConvert.Convert(Rm, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                this.myPageSettings.Margins.Top = PrinterUnitConvert.Convert(Tm, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                this.myPageSettings.Margins.Bottom = PrinterUnitConvert.Convert(Bm, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                // Orientation comes straight from the stored setting.
                this.myPageSettings.Landscape = this.CurrentLogonInfo.UserFormularSetting.PrintLandscapeFlag;

                return true;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Der opstod en fejl: " + "(142019): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The message box has already told the user; Load does not use the return value.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Id of the message to open; leave it at 0 for a new message. It has to be set before the
        /// form is shown, because Load reads it once.
        /// </summary>
        public long ElementId
        {
            get { return _ElementId; }
            set { _ElementId = value; }
        }

        /// <summary>
        /// The session the form works with; callers assign it before the form loads, and the
        /// address dialog gets the same instance.
        /// </summary>
        public LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }

        /// <summary>
        /// Setting it to true disables panelMail, which holds both headers and the body, so nothing
        /// inside can be used. The toolbar and menu live in the dock sites, outside panelMail, and
        /// stay usable.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                if (_ReadOnly)
                {
                    // Disabling the parent panel disables every control inside it, including
                    // buttonAddress and the text boxes.
                    this.panelMail.Enabled = false;
                }
            }
        }
    }
}
