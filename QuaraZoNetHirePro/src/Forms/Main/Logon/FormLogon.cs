/*
 * Shows a dialog that either collects a username, password and server for logon, or, when
 * ChangePasswordMode is set, collects a new password and checks it against the rules in
 * CurrentSecurityLevel. The caller sets the public input properties after construction and before
 * the form is shown, because FormLogonLoad reads them once to pick which group box to show and to
 * fill the controls. The two button handlers write the results (OkButton, SelectedServer,
 * NewPassword) and close the form, and the caller reads them afterwards through the public
 * properties. The static version properties are shared by every instance and are filled by an
 * asynchronous callback.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.Forms.Main.Logon
{
    /// <summary>
    /// Every handler wraps its work in try/catch and reports failures in a message box, so no
    /// exception from these handlers leaves the form.
    /// </summary>
    public class FormLogon : Form
    {
        /// <summary>
        /// This is false from the constructor and set to true in FormLogonLoad whenever ServerList
        /// holds at least one server.
        /// </summary>
        bool GetServiceInfo { get; set; }
        /// <summary>
        /// This holds the URL of the single server, or of the first of several servers. It stays
        /// null when the list is empty, because the constructor never assigns it.
        /// </summary>
        string ServiceUrl { get; set; }

        private Container components;
        private Panel panelLeftSide;
        private PictureBox pictureBoxLogo;
        private GroupBox groupBoxLogon;
        private ComboBox comboBoxServers;
        private Label labelServerCaption;
        private LinkLabel linkLabelForgotPassword;
        private Button buttonLogOn;
        private TextBox textBoxPassword;
        private TextBox textBoxUsername;
        private Label labelPasswordCaption;
        private Label labelUsernameCaption;
        private Label labelError;
        private Label labelServer;
        private GroupBox groupBoxChangePassword;
        private Label labelChangePassword2;
        private Button buttonChangePassword;
        private TextBox textBoxChangePassword2;
        private TextBox textBoxChangePassword1;
        private Label labelChangePassword1;
        private Label labelChangePasswordText;
        private Label labelErrorChangePassword;
        /// <summary>
        /// FormLogonLoad creates and starts this at its last step, and ButtonLogOnClick stops it.
        /// The click handler therefore relies on Load having finished.
        /// </summary>
        private Stopwatch sw;

        /// <summary>
        /// Only ProcessSystemInformation and the constructor write this. Because it is static, a
        /// value stored for one form is visible through every other instance.
        /// </summary>
        public static string LastestClientVersion { get; private set; }
        /// <summary>
        /// This is the position in ServerList of the server whose service supplied
        /// LastestClientVersion. A value of -1 means no reply has been stored.
        /// </summary>
        public static int ClientVersionForServerIndex { get; private set; }

        /// <summary>
        /// This state object goes with the asynchronous client-version request, so the callback
        /// knows which server and service the reply came from.
        /// </summary>
        public class AsyncSystemInformationState
        {
            /// <summary>
            /// This is an index into the ServerList order, the same order used to fill the combo
            /// box.
            /// </summary>
            public int ServerIndex { get; set; }
            /// <summary>
            /// The End call must be made on the same proxy that began the request, so the proxy
            /// travels with the state.
            /// </summary>
            public ServiceNetHire Service { get; set; }
        }

        /// <summary>
        /// This is the completion callback for an asynchronous EndLatestClientVersion call, so it
        /// may run off the UI thread. The results go to static properties, and
        /// ClientVersionForServerIndex records which server the version belongs to.
        /// </summary>
        private static void ProcessSystemInformation(IAsyncResult result)
        {
            // The `as` cast yields null for a missing or foreign state object instead of throwing.
            AsyncSystemInformationState state = result.AsyncState as AsyncSystemInformationState;
            // The results are stored only when AsyncState carries the expected state object.
            // Otherwise both static values keep their previous contents.
            if (state != null)
            {
                // Exceptions thrown by the End call are not caught inside this callback.
                LastestClientVersion = state.Service.EndLatestClientVersion(result);
                ClientVersionForServerIndex = state.ServerIndex;
            }
        }

        /// <summary>
        /// Every input property gets a non-null default here, so FormLogonLoad can call Trim and
        /// Length even if the caller sets only some of them.
        /// </summary>
        public FormLogon()
        {
            // Empty strings let FormLogonLoad call Trim and Length on these values when the caller
            // sets nothing.
            _userName = "";
            OkButton = false;
            CultureName = "";

            OldPassword = "";
            NewPassword = "";
            ChangePasswordMode = false;

            ProvidedServerName = "";
            ProvidedPassword = "";
            ProvidedUsername = "";

            // SelectedServer is replaced in FormLogonLoad when there is one server, or in
            // ButtonLogOnClick when there are several, so it keeps this default when the list is
            // empty.
            SelectedServer = new ServerStruct();
            ServerList = new ArrayList();
            ErrorMessage = EnumLogonReturnCodes.LogonOk;
            // The flags on this object decide which of the optional password rules
            // ButtonChangePasswordClick applies.
            this.CurrentSecurityLevel = new SecurityLevel();

            GetServiceInfo = false;
            // -1 and null mean no version result has arrived yet. They are reset on every
            // construction because the fields are static and shared between instances.
            ClientVersionForServerIndex = -1;
            LastestClientVersion = null;

            // InitializeComponent wires the Load handler, but that handler runs only when the form
            // is shown, so properties set after construction still take effect.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components added by the designer are released together with the form.
            if (disposing && components != null)
                components.Dispose();
            // The base class releases the controls and the window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogon));
            this.panelLeftSide = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxLogon = new System.Windows.Forms.GroupBox();
            this.comboBoxServers = new System.Windows.Forms.ComboBox();
            this.labelServerCaption = new System.Windows.Forms.Label();
            this.linkLabelForgotPassword = new System.Windows.Forms.LinkLabel();
            this.buttonLogOn = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelPasswordCaption = new System.Windows.Forms.Label();
            this.labelUsernameCaption = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelServer = new System.Windows.Forms.Label();
            this.groupBoxChangePassword = new System.Windows.Forms.GroupBox();
            this.labelChangePassword2 = new System.Windows.Forms.Label();
            this.buttonChangePassword = new System.Windows.Forms.Button();
            this.textBoxChangePassword2 = new System.Windows.Forms.TextBox();
            this.textBoxChangePassword1 = new System.Windows.Forms.TextBox();
            this.labelChangePassword1 = new System.Windows.Forms.Label();
            this.labelChangePasswordText = new System.Windows.Forms.Label();
            this.labelErrorChangePassword = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxLogon.SuspendLayout();
            this.groupBoxChangePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeftSide
            // 
            this.panelLeftSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(225)))), ((int)(((byte)(236)))));
            this.panelLeftSide.Location = new System.Drawing.Point(0, 0);
            this.panelLeftSide.Name = "panelLeftSide";
            this.panelLeftSide.Size = new System.Drawing.Size(64, 280);
            this.panelLeftSide.TabIndex = 0;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(216, 16);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(200, 40);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // groupBoxLogon
            // 
            this.groupBoxLogon.Controls.Add(this.comboBoxServers);
            this.groupBoxLogon.Controls.Add(this.labelServerCaption);
            this.groupBoxLogon.Controls.Add(this.linkLabelForgotPassword);
            this.groupBoxLogon.Controls.Add(this.buttonLogOn);
            this.groupBoxLogon.Controls.Add(this.textBoxPassword);
            this.groupBoxLogon.Controls.Add(this.textBoxUsername);
            this.groupBoxLogon.Controls.Add(this.labelPasswordCaption);
            this.groupBoxLogon.Controls.Add(this.labelUsernameCaption);
            this.groupBoxLogon.Controls.Add(this.labelError);
            this.groupBoxLogon.Controls.Add(this.labelServer);
            this.groupBoxLogon.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxLogon.Location = new System.Drawing.Point(88, 64);
            this.groupBoxLogon.Name = "groupBoxLogon";
            this.groupBoxLogon.Size = new System.Drawing.Size(328, 192);
            this.groupBoxLogon.TabIndex = 2;
            this.groupBoxLogon.TabStop = false;
            this.groupBoxLogon.Text = "Logon";
            // 
            // comboBoxServers
            // 
            this.comboBoxServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServers.Items.AddRange(new object[] {
            "RensaTia Server",
            "TestServer Development"});
            this.comboBoxServers.Location = new System.Drawing.Point(96, 96);
            this.comboBoxServers.Name = "comboBoxServers";
            this.comboBoxServers.Size = new System.Drawing.Size(208, 21);
            this.comboBoxServers.TabIndex = 2;
            // 
            // labelServerCaption
            // 
            this.labelServerCaption.Location = new System.Drawing.Point(24, 100);
            this.labelServerCaption.Name = "labelServerCaption";
            this.labelServerCaption.Size = new System.Drawing.Size(72, 16);
            this.labelServerCaption.TabIndex = 6;
            this.labelServerCaption.Text = "Server:";
            // 
            // linkLabelForgotPassword
            // 
            this.linkLabelForgotPassword.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabelForgotPassword.Location = new System.Drawing.Point(184, 168);
            this.linkLabelForgotPassword.Name = "linkLabelForgotPassword";
            this.linkLabelForgotPassword.Size = new System.Drawing.Size(136, 16);
            this.linkLabelForgotPassword.TabIndex = 4;
            this.linkLabelForgotPassword.TabStop = true;
            this.linkLabelForgotPassword.Text = "Jeg har glemt mit kodeord";
            this.linkLabelForgotPassword.VisitedLinkColor = System.Drawing.Color.SteelBlue;
            this.linkLabelForgotPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelForgotPasswordLinkClicked);
            // 
            // buttonLogOn
            // 
            this.buttonLogOn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonLogOn.Location = new System.Drawing.Point(208, 128);
            this.buttonLogOn.Name = "buttonLogOn";
            this.buttonLogOn.Size = new System.Drawing.Size(96, 23);
            this.buttonLogOn.TabIndex = 3;
            this.buttonLogOn.Text = "Logon";
            this.buttonLogOn.Click += new System.EventHandler(this.ButtonLogOnClick);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(96, 64);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(208, 20);
            this.textBoxPassword.TabIndex = 1;
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(96, 32);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(208, 20);
            this.textBoxUsername.TabIndex = 0;
            this.textBoxUsername.TextChanged += new System.EventHandler(this.TextBoxUsernameTextChanged);
            // 
            // labelPasswordCaption
            // 
            this.labelPasswordCaption.Location = new System.Drawing.Point(24, 68);
            this.labelPasswordCaption.Name = "labelPasswordCaption";
            this.labelPasswordCaption.Size = new System.Drawing.Size(72, 23);
            this.labelPasswordCaption.TabIndex = 1;
            this.labelPasswordCaption.Text = "Password:";
            // 
            // labelUsernameCaption
            // 
            this.labelUsernameCaption.Location = new System.Drawing.Point(24, 36);
            this.labelUsernameCaption.Name = "labelUsernameCaption";
            this.labelUsernameCaption.Size = new System.Drawing.Size(72, 23);
            this.labelUsernameCaption.TabIndex = 0;
            this.labelUsernameCaption.Text = "Logon:";
            // 
            // labelError
            // 
            this.labelError.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.ForeColor = System.Drawing.Color.Firebrick;
            this.labelError.Location = new System.Drawing.Point(24, 128);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(168, 48);
            this.labelError.TabIndex = 8;
            this.labelError.Text = "Der var fejl i indtastningen af enten Brugernavn eller Kodeord!";
            // 
            // labelServer
            // 
            this.labelServer.Location = new System.Drawing.Point(96, 100);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(208, 28);
            this.labelServer.TabIndex = 9;
            this.labelServer.Text = "Server:";
            // 
            // groupBoxChangePassword
            // 
            this.groupBoxChangePassword.Controls.Add(this.labelChangePassword2);
            this.groupBoxChangePassword.Controls.Add(this.buttonChangePassword);
            this.groupBoxChangePassword.Controls.Add(this.textBoxChangePassword2);
            this.groupBoxChangePassword.Controls.Add(this.textBoxChangePassword1);
            this.groupBoxChangePassword.Controls.Add(this.labelChangePassword1);
            this.groupBoxChangePassword.Controls.Add(this.labelChangePasswordText);
            this.groupBoxChangePassword.Controls.Add(this.labelErrorChangePassword);
            this.groupBoxChangePassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxChangePassword.Location = new System.Drawing.Point(70, 243);
            this.groupBoxChangePassword.Name = "groupBoxChangePassword";
            this.groupBoxChangePassword.Size = new System.Drawing.Size(328, 192);
            this.groupBoxChangePassword.TabIndex = 3;
            this.groupBoxChangePassword.TabStop = false;
            this.groupBoxChangePassword.Text = "Udskift kodeord";
            // 
            // labelChangePassword2
            // 
            this.labelChangePassword2.Location = new System.Drawing.Point(24, 100);
            this.labelChangePassword2.Name = "labelChangePassword2";
            this.labelChangePassword2.Size = new System.Drawing.Size(88, 20);
            this.labelChangePassword2.TabIndex = 6;
            this.labelChangePassword2.Text = "Gentag kodeord:";
            // 
            // buttonChangePassword
            // 
            this.buttonChangePassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonChangePassword.Location = new System.Drawing.Point(208, 128);
            this.buttonChangePassword.Name = "buttonChangePassword";
            this.buttonChangePassword.Size = new System.Drawing.Size(96, 23);
            this.buttonChangePassword.TabIndex = 3;
            this.buttonChangePassword.Text = "Ok";
            this.buttonChangePassword.Click += new System.EventHandler(this.ButtonChangePasswordClick);
            // 
            // textBoxChangePassword2
            // 
            this.textBoxChangePassword2.Location = new System.Drawing.Point(122, 97);
            this.textBoxChangePassword2.Name = "textBoxChangePassword2";
            this.textBoxChangePassword2.PasswordChar = '*';
            this.textBoxChangePassword2.Size = new System.Drawing.Size(182, 20);
            this.textBoxChangePassword2.TabIndex = 1;
            // 
            // textBoxChangePassword1
            // 
            this.textBoxChangePassword1.Location = new System.Drawing.Point(122, 65);
            this.textBoxChangePassword1.Name = "textBoxChangePassword1";
            this.textBoxChangePassword1.Size = new System.Drawing.Size(182, 20);
            this.textBoxChangePassword1.TabIndex = 0;
            // 
            // labelChangePassword1
            // 
            this.labelChangePassword1.Location = new System.Drawing.Point(24, 68);
            this.labelChangePassword1.Name = "labelChangePassword1";
            this.labelChangePassword1.Size = new System.Drawing.Size(72, 23);
            this.labelChangePassword1.TabIndex = 1;
            this.labelChangePassword1.Text = "Nyt kodeord:";
            // 
            // labelChangePasswordText
            // 
            this.labelChangePasswordText.Location = new System.Drawing.Point(24, 28);
            this.labelChangePasswordText.Name = "labelChangePasswordText";
            this.labelChangePasswordText.Size = new System.Drawing.Size(280, 31);
            this.labelChangePasswordText.TabIndex = 0;
            this.labelChangePasswordText.Text = "Dit kodeord er udløbet og du skal derfor nu vælge et nyt. Skriv det nye kodeord ne" +
                "denfor.";
            // 
            // labelErrorChangePassword
            // 
            this.labelErrorChangePassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorChangePassword.ForeColor = System.Drawing.Color.Firebrick;
            this.labelErrorChangePassword.Location = new System.Drawing.Point(24, 133);
            this.labelErrorChangePassword.Name = "labelErrorChangePassword";
            this.labelErrorChangePassword.Size = new System.Drawing.Size(168, 47);
            this.labelErrorChangePassword.TabIndex = 8;
            this.labelErrorChangePassword.Text = "De to kodeord var ikke ens!";
            // 
            // FormLogon
            // 
            this.AcceptButton = this.buttonLogOn;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(432, 278);
            this.Controls.Add(this.groupBoxChangePassword);
            this.Controls.Add(this.groupBoxLogon);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.panelLeftSide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetHire - Logon";
            this.Load += new System.EventHandler(this.FormLogonLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxLogon.ResumeLayout(false);
            this.groupBoxLogon.PerformLayout();
            this.groupBoxChangePassword.ResumeLayout(false);
            this.groupBoxChangePassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region try/catch
        /// <summary>
        /// This runs once when the form is first shown. It branches on ChangePasswordMode, and both
        /// branches end by starting the stopwatch.
        /// </summary>
        private void FormLogonLoad(object sender, EventArgs e)
        {
            try
            {
                // The mode is read only here for layout, so changing ChangePasswordMode after the
                // form is shown does not swap the visible group box.
                if (ChangePasswordMode)
                {
                    groupBoxLogon.Visible = false;
                    groupBoxChangePassword.Visible = true;

                    // The designer places this box mostly below the form's client area, so it is
                    // moved onto the logon box's position before it is shown.
                    groupBoxChangePassword.Location = groupBoxLogon.Location;
                    labelErrorChangePassword.Visible = false;

                    // Pressing Enter now triggers the change-password check instead of a logon.
                    AcceptButton = buttonChangePassword;

                    // Any culture other than "da-DK" gets the English texts.
                    switch (CultureName)
                    {
                        // The switch compares strings exactly and case-sensitively, so "da-dk" or
                        // "da" fall to the default case. A null CultureName also reaches the
                        // default case.
                        case "da-DK":
                            groupBoxChangePassword.Text = "Skift kodeord";
                            labelChangePasswordText.Text = "Dit kodeord er udløbet og du skal derfor nu vælge et nyt. Skriv det nye kodeord nedenfor.";
                            labelChangePassword1.Text = "Nyt kodeord:";
                            labelChangePassword2.Text = "Gentag kodeord:";
                            // The label starts empty. ButtonChangePasswordClick writes the message
                            // for the first failed rule before making the label visible.
                            labelErrorChangePassword.Text = "";
                            buttonChangePassword.Text = "Ok";
                            break;
                        default:
                            groupBoxChangePassword.Text = "Change password";
                            labelChangePasswordText.Text = "Your password has expired and you need to change it. Enter the new password below.";
                            labelChangePassword1.Text = "New password:";
                            labelChangePassword2.Text = "Repeat password:";
                            labelErrorChangePassword.Text = "";
                            buttonChangePassword.Text = "Ok";
                            break;
                    }
                }
                else
                {
                    groupBoxLogon.Visible = true;
                    groupBoxChangePassword.Visible = false;

                    // The button is disabled before the username text is set, because setting the
                    // text raises TextChanged. That handler enables the button again when a
                    // provided username is not empty.
                    buttonLogOn.Enabled = false;
                    // Pressing Enter clicks the logon button, but only while it is enabled.
                    AcceptButton = buttonLogOn;

                    // Opdater i tilfælde af genstart efter kodeordsskift
                    textBoxUsername.Text = ProvidedUsername.Trim();
                    // The fields are filled from the Provided values so that a restart after a
                    // password change can come back with the same logon.
                    textBoxPassword.Text = ProvidedPassword.Trim();

                    // The link is visible in the designer layout, and this line hides it in logon
                    // mode.
                    linkLabelForgotPassword.Visible = false;

                    // Vis eventuel fejlmeddelelse
                    switch (ErrorMessage)
                    {
                        // The designer's default error text stays on the label but is hidden for a
                        // successful code.
                        case EnumLogonReturnCodes.LogonOk:
                            // Normal behandling - ingen fejlkode
                            labelError.Visible = false;
                            break;

                        case EnumLogonReturnCodes.LogonUnknown:
                            // Brugeren kan ikke findes
                            labelError.Visible = true;
                            labelError.Text = "";
                            break;

                        case EnumLogonReturnCodes.PasswordUnknown:
                            // Forkert kodeord
                            labelError.Visible = true;
                            labelError.Text = "";
                            break;
                        case EnumLogonReturnCodes.LogonBlocked:
                            // Bruger er blokeret pga forkert kodeord flere gange
                            labelError.Visible = true;
                            labelError.Text = "";
                            break;
                        case EnumLogonReturnCodes.LogonClosed:
                            // Bruger er lukket
                            labelError.Visible = true;
                            // This message is fixed text and does not follow CultureName.
                            labelError.Text = "Dit brugernavn er nedlagt! Kontakt din NetHire-ansvarlige";
                            break;

                        case EnumLogonReturnCodes.LogonHidden:
                            // Bruger er skjult og kommer ikke ind på logon i NetHire
                            labelError.Visible = true;
                            labelError.Text = "";
                            break;

                        case EnumLogonReturnCodes.LogonSystemClosed:
                            // Systemet er lukket - så intet kan lade sig gøre
                            labelError.Visible = true;
                            labelError.Text = "System closed";
                            break;

                        // Any return code not listed above is treated like LogonOk.
                        default:
                            // Normal behandling - ingen fejlkode
                            labelError.Visible = false;
                            break;
                    }

                    // This removes the two entries added by the designer, so the combo box holds
                    // only names from ServerList.
                    comboBoxServers.Items.Clear();

                    // With no servers, the username and password boxes are disabled, so nothing
                    // can be typed.
                    if (ServerList.Count == 0)
                    {
                        // Der er ikke angivet nogen servere i ini-filen
                        labelError.Visible = true;
                        // The logon button is not disabled here, so whether it is enabled depends
                        // only on the username text set earlier.
                        labelError.Text = "No Servers in ini-file!";
                        labelServerCaption.Visible = false;
                        comboBoxServers.Visible = false;

                        // The text boxes keep any values copied from ProvidedUsername and
                        // ProvidedPassword, but they cannot be edited.
                        textBoxUsername.Enabled = false;
                        textBoxPassword.Enabled = false;
                        labelServer.Visible = false;
                    }
                    else if (ServerList.Count == 1)
                    {
                        // Der er angivet en enkelt server i ini-filen
                        SelectedServer = (ServerStruct)ServerList[0];

                        // The server name label and the combo box sit at nearly the same spot, so
                        // exactly one of them is shown.
                        labelServerCaption.Visible = true;
                        comboBoxServers.Visible = false;
                        // The combo box stays empty in this case, which is how ButtonLogOnClick
                        // knows to keep this SelectedServer.
                        labelServer.Text = SelectedServer.Name;
                        labelServer.Visible = true;

                        // GetServiceInfo and ServiceUrl are set only in the one-server and
                        // several-server branches.
                        GetServiceInfo = true;
                        ServiceUrl = SelectedServer.Url;
                    }
                    else
                    {
                        // Der er angivet flere server i ini-filen
                        foreach (ServerStruct str in ServerList.Cast<ServerStruct>())
                        {
                            // Names are added in list order, so combo index i matches
                            // ServerList[i]. Cast throws InvalidCastException if an element is not
                            // a ServerStruct, and the catch below reports that as 140001.
                            comboBoxServers.Items.Add(str.Name);
                        }

                        GetServiceInfo = true;
                        // ServiceUrl always takes the first server in the list, whatever server
                        // ends up selected in the combo box.
                        ServiceUrl = ((ServerStruct)ServerList.Cast<ServerStruct>().First()).Url;

                        // An empty ProvidedServerName selects the first server directly.
                        if (ProvidedServerName.Length > 0)
                        {
                            bool Found = false;
                            for (int i = 0; i < ServerList.Count; i++)
                            {
                                ServerStruct server_ = (ServerStruct)ServerList[i];
                                // The name must match exactly, and the first match wins. An
                                // unknown name falls back to the first server.
                                if (server_.Name == ProvidedServerName)
                                {
                                    Found = true;
                                    // Because the combo box mirrors ServerList, the list index i
                                    // is also the combo index.
                                    comboBoxServers.SelectedIndex = i;
                                    break;
                                }
                            }
                            if (!Found)
                            {
                                // For example, with servers "A" and "B" and a ProvidedServerName
                                // of "C", the loop finds nothing and "A" is selected.
                                comboBoxServers.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            comboBoxServers.SelectedIndex = 0;
                        }
                        labelServerCaption.Visible = true;
                        comboBoxServers.Visible = true;
                        labelServer.Visible = false;
                    }
                }

                // The stopwatch is also created in password-change mode, although only the logon
                // handler stops it.
                sw = new System.Diagnostics.Stopwatch();
                sw.Start();
            }
            catch (Exception ex)
            {
                // Each handler shows its own number (140001 to 140005), so a reported message
                // shows which step failed.
                MessageBox.Show(string.Format("{0}(140001): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // If loading fails, the form is closed at once, leaving OkButton false.
                Close();
            }
        }

        /// <summary>
        /// This builds the logon result. SelectedServer comes from the combo box, and Username and
        /// Password are read later by the caller from the text boxes.
        /// </summary>
        private void ButtonLogOnClick(object sender, EventArgs e)
        {
            try
            {
                // The elapsed time, from the end of loading until the click, is read into ts but
                // nothing else in this method uses it.
                sw.Stop();
                TimeSpan ts = sw.Elapsed;

                // Only the logon box's button closes the form this way. In password-change mode
                // that box is hidden.
                if (!ChangePasswordMode)
                {
                    // Den valgte server gemmes til retur til main-from
                    if (comboBoxServers.Items.Count > 0)
                    {
                        // SelectedIndex maps straight into ServerList because the combo box is
                        // filled from ServerList in the same order. The box only has items in the
                        // several-server case, so a single server keeps the SelectedServer chosen
                        // in FormLogonLoad.
                        SelectedServer = (ServerStruct)ServerList[comboBoxServers.SelectedIndex];
                    }

                    // OkButton stays false when the window is closed in any other way. The caller
                    // uses it to tell a logon from a cancel.
                    OkButton = true;
                    // Close is reached only after OkButton has been set, so the caller sees true
                    // together with the closed form.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Code 140002 identifies a failure in the logon click.
                MessageBox.Show(string.Format("{0}(140002): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This opens a topic in a compiled help file named by a relative path.
        /// </summary>
        private void LinkLabelForgotPasswordLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A missing file or topic that makes ShowHelp throw is reported here as 140003.
                Help.ShowHelp(this, "NetHireHelp.chm", "users-forgotten-password.htm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}(140003): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This also fires when FormLogonLoad sets the text, not only when the user types.
        /// </summary>
        private void TextBoxUsernameTextChanged(object sender, EventArgs e)
        {
            // Only an exactly empty string disables the button. A single typed space enables it,
            // because the text is not trimmed here.
            try
            {
                // The button only needs a username, so an empty password is still allowed here.
                buttonLogOn.Enabled = textBoxUsername.Text != "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}(140004): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The rules run in a fixed order: matching entries, differs from OldPassword, then the
        /// minimum length, letters and digits, mixed case and not-equal-to-username rules when
        /// their flags allow. The first failure shows a message and returns with the form still
        /// open.
        /// </summary>
        private void ButtonChangePasswordClick(object sender, EventArgs e)
        {
            // Every check reads trimmed text, so "Pass1 " and "Pass1" count as the same password.
            try
            {
                // When either field is empty after trimming, nothing happens and no message is
                // shown. The rules below are checked in order, and only the first failing rule is
                // reported.
                if (ChangePasswordMode &&
                    textBoxChangePassword1.Text.Trim().Length > 0 && textBoxChangePassword2.Text.Trim().Length > 0)
                {
                    // Kodeordene er ens?
                    if (textBoxChangePassword1.Text.Trim() != textBoxChangePassword2.Text.Trim())
                    {
                        // The same exact "da-DK" test as in FormLogonLoad decides the language of
                        // each message.
                        switch (CultureName)
                        {
                            case "da-DK":
                                labelErrorChangePassword.Text = "De to kodeord var ikke ens!";
                                break;
                            default:
                                labelErrorChangePassword.Text = "You did not enter the same password twice!";
                                break;
                        }

                        // Returning here leaves OkButton false and NewPassword unchanged, so the
                        // user can correct the entries and click again.
                        labelErrorChangePassword.Visible = true;
                        return;
                    }

                    // Kodeordet må ikke være det samme som forrige
                    if (textBoxChangePassword1.Text.Trim() == OldPassword.Trim())
                    {
                        // String equality is case-sensitive, so "abc1" differs from "ABC1" and
                        // passes this rule.
                        switch (CultureName)
                        {
                            case "da-DK":
                                labelErrorChangePassword.Text = "Det nye kodeord må ikke være det samme som det forrige!";
                                break;
                            default:
                                labelErrorChangePassword.Text = "The new password cannot be the same as the previous one!";
                                break;
                        }

                        labelErrorChangePassword.Visible = true;
                        return;
                    }

                    // Kodeordet skal være mindst x tegn
                    if (CurrentSecurityLevel.MinimumNumberOfCharactersInPasswordFlag == true)
                    {
                        // The length is measured after trimming. For example, with a minimum of 8,
                        // "abc1234" (7 characters) is rejected.
                        if (textBoxChangePassword1.Text.Trim().Length < CurrentSecurityLevel.MinimumNumberOfCharactersInPassword)
                        {
                            // The message shows the configured minimum, for example "at least 8
                            // characters".
                            switch (CultureName)
                            {
                                case "da-DK":
                                    labelErrorChangePassword.Text = "Dit kodeord skal indeholde mindst " + CurrentSecurityLevel.MinimumNumberOfCharactersInPassword + " tegn!";
                                    break;
                                default:
                                    labelErrorChangePassword.Text = "Your password must contain at least " + CurrentSecurityLevel.MinimumNumberOfCharactersInPassword + " characters!";
                                    break;
                            }

                            labelErrorChangePassword.Visible = true;
                            return;
                        }
                    }

                    // Kodeord skal indeholde både bogstaver og tal
                    if (CurrentSecurityLevel.RequireAlphaNummericInPasswordFlag == true)
                    {
                        // This rule runs only when its flag is true, and the helper's false result
                        // alone rejects the password.
                        if (ClientUtility.IsNumericAndAlphaNumeric(textBoxChangePassword1.Text.Trim()) == false)
                        {
                            switch (CultureName)
                            {
                                case "da-DK":
                                    labelErrorChangePassword.Text = "Dit kodeord skal indeholde både bogstaver og tal!";
                                    break;
                                default:
                                    labelErrorChangePassword.Text = "Your password must contain both letters and numbers!";
                                    break;
                            }

                            labelErrorChangePassword.Visible = true;
                            return;
                        }
                    }

                    // Kodeord skal indeholde både små og store bogstaver
                    if (CurrentSecurityLevel.RequireUpperAndLowerCaseInPasswordFlag == true)
                    {
                        // This is checked after the letters-and-digits rule, so a password failing
                        // both reports only the earlier message.
                        if (ClientUtility.IsUpperAndLowerCase(textBoxChangePassword1.Text.Trim()) == false)
                        {
                            switch (CultureName)
                            {
                                case "da-DK":
                                    labelErrorChangePassword.Text = "Dit kodeord skal indeholde både små og store bogstaver!";
                                    break;
                                default:
                                    labelErrorChangePassword.Text = "Your password must contain both uppercase and lowercase letters!";
                                    break;
                            }

                            labelErrorChangePassword.Visible = true;
                            return;
                        }
                    }

                    // Kodeord skal være forskelligt fra brugernavn
                    if (CurrentSecurityLevel.AllowEqualLogonPasswordFlag == false)
                    {
                        // The value passed to the Username setter is used, because textBoxUsername
                        // is not filled in this mode.
                        if (textBoxChangePassword1.Text.Trim() == _userName)
                        {
                            // Here only the password side is trimmed, so a stored username of
                            // "user1 " never equals the password "user1".
                            switch (CultureName)
                            {
                                case "da-DK":
                                    labelErrorChangePassword.Text = "Dit kodeord må ikke være det samme som dit brugernavn!";
                                    break;
                                default:
                                    labelErrorChangePassword.Text = "Your password cannot be the same as your logon!";
                                    break;
                            }

                            labelErrorChangePassword.Visible = true;
                            return;
                        }
                    }

                    // This hides any message left from an earlier failed attempt before the form
                    // closes.
                    labelErrorChangePassword.Visible = false;

                    // OkButton becomes true only after every enabled rule has passed, so the
                    // caller can tell a confirmed change from the window just being closed.
                    NewPassword = textBoxChangePassword1.Text.Trim();
                    // NewPassword is assigned first, so the caller never sees OkButton true
                    // without the new value.
                    OkButton = true;

                    // After Close, the caller reads NewPassword and OkButton.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Code 140005 also covers a null OldPassword or CurrentSecurityLevel, since either
                // throws inside the checks above.
                MessageBox.Show(string.Format("{0}(140005): '{1}'", "Der opstod en fejl: ", ex.Message), "Fejl!", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// The getter reads the text box, but the setter writes only the _userName field.
        /// </summary>
        public string Username
        {
            // In password-change mode this returns "", because FormLogonLoad fills the text box
            // only in logon mode.
            get
            {
                return textBoxUsername.Text;
            }
            set
            {
                // The value set here is used only by the not-equal-to-username rule.
                _userName = value;
            }
        }

        /// <summary>
        /// This returns the untrimmed text, while the box was filled from the trimmed
        /// ProvidedPassword.
        /// </summary>
        public string Password
        {
            get
            {
                // The user can edit this box after loading, so it may hold untrimmed text.
                return textBoxPassword.Text;
            }
        }

        /// <summary>
        /// Only the two button handlers set this to true, and the constructor resets it to false.
        /// </summary>
        public bool OkButton { get; private set; }
        /// <summary>
        /// This is read only in FormLogonLoad, so setting it after the form is shown changes
        /// nothing.
        /// </summary>
        public EnumLogonReturnCodes ErrorMessage { get; set; }
        /// <summary>
        /// Each element is cast to ServerStruct. The list order defines the combo box order and the
        /// indexes used elsewhere.
        /// </summary>
        public ArrayList ServerList { get; set; }
        /// <summary>
        /// After a logon, this holds the server chosen in the combo box or the single configured
        /// server.
        /// </summary>
        public ServerStruct SelectedServer { get; set; }
        /// <summary>
        /// This is trimmed into the username box on load, which raises TextChanged and so decides
        /// whether the logon button is enabled.
        /// </summary>
        public string ProvidedUsername { get; set; }
        /// <summary>
        /// This is trimmed into the password box on load.
        /// </summary>
        public string ProvidedPassword { get; set; }
        /// <summary>
        /// This must match a server name exactly, or the first server is selected.
        /// </summary>
        public string ProvidedServerName { get; set; }
        /// <summary>
        /// This also gates both button handlers, so each button works only in its own mode.
        /// </summary>
        public bool ChangePasswordMode { get; set; }
        /// <summary>
        /// This stays "" unless every enabled rule passed. It holds the trimmed text from the first
        /// new-password box.
        /// </summary>
        public string NewPassword { get; set; }
        /// <summary>
        /// This is trimmed before comparing, so a null value throws and is reported as 140005.
        /// </summary>
        public string OldPassword { get; set; }
        /// <summary>
        /// Only the exact value "da-DK" selects the Danish texts.
        /// </summary>
        public string CultureName { get; set; }

        /// <summary>
        /// This is a public field, not a property. Its flags are read only when the change-password
        /// button is clicked.
        /// </summary>
        public SecurityLevel CurrentSecurityLevel;
        /// <summary>
        /// This is written only by the Username setter and read only by the not-equal-to-username
        /// rule.
        /// </summary>
        private string _userName;
    }
}
