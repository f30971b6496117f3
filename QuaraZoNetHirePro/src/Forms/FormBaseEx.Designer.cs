namespace QuaraZo.NetHirePro.Forms
{
    partial class FormBaseEx
    {
        /// <summary>
        /// Påkrævet designervariabel.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;


        protected DevComponents.DotNetBar.DotNetBarManager DotNetBarManager1;

        private DevComponents.DotNetBar.DockSite _barLeftDockSite;
        private DevComponents.DotNetBar.DockSite _barRightDockSite;
        private DevComponents.DotNetBar.DockSite _barTopDockSite;
        private DevComponents.DotNetBar.DockSite _barBottomDockSite;

        protected System.Windows.Forms.TabControl TabControlMain;

        protected System.Windows.Forms.Button ButtonOk;
        protected System.Windows.Forms.Button ButtonCancel;
        protected System.Windows.Forms.PictureBox PictureBoxIcon;
        protected System.Windows.Forms.Label LabelHeader;
        protected System.Windows.Forms.Button ButtonHelp;
        protected System.Windows.Forms.HelpProvider HelpProvider1;
        
        /// <summary>
        /// Ryd alle ressourcer, der bruges.
        /// </summary>
        /// <param name="disposing">true, hvis administrerede ressourcer skal bortskaffes; ellers false</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Komponent Designer genereret kode

        /// <summary>
        /// Krævet metode til understøttelse af designeren - Lad ikke ændre
        /// indholdet af denne metode med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormBase));
            this.components = new System.ComponentModel.Container();
            this.DotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager( this.components); ;
            this._barBottomDockSite = new DevComponents.DotNetBar.DockSite();
            this._barLeftDockSite = new DevComponents.DotNetBar.DockSite();
            this._barRightDockSite = new DevComponents.DotNetBar.DockSite();
            this._barTopDockSite = new DevComponents.DotNetBar.DockSite();
            this.TabControlMain = new System.Windows.Forms.TabControl();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelHeader = new System.Windows.Forms.Label();
            this.ButtonHelp = new System.Windows.Forms.Button();
            this.HelpProvider1 = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // dotNetBarManager1
            // 
            this.DotNetBarManager1.AutoDispatchShortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.F1,
            DevComponents.DotNetBar.eShortcut.CtrlC,
            DevComponents.DotNetBar.eShortcut.CtrlA,
            DevComponents.DotNetBar.eShortcut.CtrlV,
            DevComponents.DotNetBar.eShortcut.CtrlX,
            DevComponents.DotNetBar.eShortcut.CtrlZ,
            DevComponents.DotNetBar.eShortcut.Del,
            DevComponents.DotNetBar.eShortcut.Ins});
            this.DotNetBarManager1.BottomDockSite = this._barBottomDockSite;
            this.DotNetBarManager1.DefinitionName = "";
            this.DotNetBarManager1.LeftDockSite = this._barLeftDockSite;
            this.DotNetBarManager1.ParentForm = this;

            this.DotNetBarManager1.RightDockSite = this._barRightDockSite;
            this.DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.DotNetBarManager1.TopDockSite = this._barTopDockSite;
            this.DotNetBarManager1.ItemClick += new System.EventHandler(this.DotNetBarManager1ItemClick);
            // 
            // _barBottomDockSite
            // 
            this._barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barBottomDockSite.BackgroundImageAlpha = ((byte)(255));
            this._barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._barBottomDockSite.Location = new System.Drawing.Point(0, 266);
            this._barBottomDockSite.Name = "_barBottomDockSite";
            this._barBottomDockSite.Size = new System.Drawing.Size(292, 0);
            this._barBottomDockSite.TabIndex = 3;
            this._barBottomDockSite.TabStop = false;
            // 
            // _barLeftDockSite
            // 
            this._barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barLeftDockSite.BackgroundImageAlpha = ((byte)(255));
            this._barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this._barLeftDockSite.Location = new System.Drawing.Point(0, 0);
            this._barLeftDockSite.Name = "_barLeftDockSite";
            this._barLeftDockSite.Size = new System.Drawing.Size(0, 266);
            this._barLeftDockSite.TabIndex = 0;
            this._barLeftDockSite.TabStop = false;
            // 
            // _barRightDockSite
            // 
            this._barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barRightDockSite.BackgroundImageAlpha = ((byte)(255));
            this._barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
            this._barRightDockSite.Location = new System.Drawing.Point(292, 0);
            this._barRightDockSite.Name = "_barRightDockSite";
            this._barRightDockSite.Size = new System.Drawing.Size(0, 266);
            this._barRightDockSite.TabIndex = 1;
            this._barRightDockSite.TabStop = false;
            // 
            // _barTopDockSite
            // 
            this._barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this._barTopDockSite.BackgroundImageAlpha = ((byte)(255));
            this._barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
            this._barTopDockSite.Location = new System.Drawing.Point(0, 0);
            this._barTopDockSite.Name = "_barTopDockSite";
            this._barTopDockSite.Size = new System.Drawing.Size(292, 0);
            this._barTopDockSite.TabIndex = 2;
            this._barTopDockSite.TabStop = false;
            // 
            // tabControlMain
            // 
            this.TabControlMain.Location = new System.Drawing.Point(8, 8);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SelectedIndex = 0;
            this.TabControlMain.Size = new System.Drawing.Size(160, 100);
            this.TabControlMain.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(8, 120);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.TabIndex = 1;
            this.ButtonOk.Text = "buttonOk";
            // 
            // buttonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(88, 120);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "buttonCancel";
            // 
            // pictureBoxIcon
            // 
            this.PictureBoxIcon.Location = new System.Drawing.Point(248, 8);
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxIcon.TabIndex = 7;

            this.PictureBoxIcon.TabStop = false;
            // 
            // labelHeader
            // 
            this.LabelHeader.Location = new System.Drawing.Point(184, 8);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.Size = new System.Drawing.Size(72, 23);
            this.LabelHeader.TabIndex = 8;
            this.LabelHeader.Text = "labelHeader";
            // 
            // buttonHelp
            // 
            this.ButtonHelp.Location = new System.Drawing.Point(8, 152);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.TabIndex = 3;
            this.ButtonHelp.Text = "buttonHelp";
            // 
            // HelpProvider1
            // 
            this.HelpProvider1.HelpNamespace = "";
            // 
            // FormBase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.PictureBoxIcon);
            this.Controls.Add(this.LabelHeader);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.TabControlMain);
            this.Controls.Add(this._barLeftDockSite);
            this.Controls.Add(this._barRightDockSite);
            this.Controls.Add(this._barTopDockSite);
            this.Controls.Add(this._barBottomDockSite);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Name = "FormBase";
            this.Text = "FormBase";
            this.ResumeLayout(false);

        }

        #endregion Komponent Designer genereret kode
    }
}
