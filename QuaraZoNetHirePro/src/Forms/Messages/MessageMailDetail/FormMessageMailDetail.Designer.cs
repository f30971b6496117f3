namespace QuaraZo.NetHirePro.Forms.Messages.MessageMailDetail
{
    partial class FormMessageMailDetail 
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageMailDetail));
            this.panelMail = new System.Windows.Forms.Panel();
            this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
            this.panelHeaderNew = new System.Windows.Forms.Panel();
            this.buttonAddress = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelSenderNew = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.textBoxReceiversCC = new System.Windows.Forms.TextBox();
            this.textBoxReceivers = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelHeaderModify = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelSenderModify = new System.Windows.Forms.Label();
            this.labelSendDate = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelReceiversCC = new System.Windows.Forms.Label();
            this.labelReceivers = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.barBottomDockSite = new DevComponents.DotNetBar.DockSite();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barLeftDockSite = new DevComponents.DotNetBar.DockSite();
            this.barRightDockSite = new DevComponents.DotNetBar.DockSite();
            this.barTopDockSite = new DevComponents.DotNetBar.DockSite();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableRecipients = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTableCCRecipients = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataTableEmpty = new System.Data.DataTable();
            this.panelMail.SuspendLayout();
            this.panelHeaderNew.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelHeaderModify.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableCCRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMail
            // 
            this.panelMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMail.Controls.Add(this.richTextBoxDescription);
            this.panelMail.Controls.Add(this.panelHeaderNew);
            this.panelMail.Controls.Add(this.panelHeaderModify);
            this.panelMail.Location = new System.Drawing.Point(0, 48);
            this.panelMail.Name = "panelMail";
            this.panelMail.Size = new System.Drawing.Size(736, 462);
            this.panelMail.TabIndex = 1;
            // 
            // richTextBoxDescription
            // 
            this.richTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDescription.Location = new System.Drawing.Point(8, 104);
            this.richTextBoxDescription.Name = "richTextBoxDescription";
            this.richTextBoxDescription.Size = new System.Drawing.Size(720, 328);
            this.richTextBoxDescription.TabIndex = 1;
            this.richTextBoxDescription.Text = "richTextBoxDescription";
            // 
            // panelHeaderNew
            // 
            this.panelHeaderNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHeaderNew.Controls.Add(this.buttonAddress);
            this.panelHeaderNew.Controls.Add(this.groupBox1);
            this.panelHeaderNew.Controls.Add(this.label15);
            this.panelHeaderNew.Controls.Add(this.label14);
            this.panelHeaderNew.Controls.Add(this.textBoxTitle);
            this.panelHeaderNew.Controls.Add(this.textBoxReceiversCC);
            this.panelHeaderNew.Controls.Add(this.textBoxReceivers);
            this.panelHeaderNew.Controls.Add(this.label3);
            this.panelHeaderNew.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderNew.Name = "panelHeaderNew";
            this.panelHeaderNew.Size = new System.Drawing.Size(736, 96);
            this.panelHeaderNew.TabIndex = 0;
            // 
            // buttonAddress
            // 
            this.buttonAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddress.ForeColor = System.Drawing.Color.Transparent;
            this.buttonAddress.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddress.Image")));
            this.buttonAddress.Location = new System.Drawing.Point(704, 16);
            this.buttonAddress.Name = "buttonAddress";
            this.buttonAddress.Size = new System.Drawing.Size(24, 23);
            this.buttonAddress.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonAddress, "Vælg modtagere");
            this.buttonAddress.Click += new System.EventHandler(this.buttonAddress_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSenderNew);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 80);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fra";
            // 
            // labelSenderNew
            // 
            this.labelSenderNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSenderNew.Location = new System.Drawing.Point(8, 24);
            this.labelSenderNew.Name = "labelSenderNew";
            this.labelSenderNew.Size = new System.Drawing.Size(200, 48);
            this.labelSenderNew.TabIndex = 9;
            this.labelSenderNew.Text = "Jens Hansen";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(232, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 16);
            this.label15.TabIndex = 11;
            this.label15.Text = "Cc:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(232, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 10;
            this.label14.Text = "Til:";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(272, 64);
            this.textBoxTitle.MaxLength = 50;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(432, 20);
            this.textBoxTitle.TabIndex = 3;
            // 
            // textBoxReceiversCC
            // 
            this.textBoxReceiversCC.Location = new System.Drawing.Point(272, 40);
            this.textBoxReceiversCC.Name = "textBoxReceiversCC";
            this.textBoxReceiversCC.Size = new System.Drawing.Size(432, 20);
            this.textBoxReceiversCC.TabIndex = 2;
            // 
            // textBoxReceivers
            // 
            this.textBoxReceivers.Location = new System.Drawing.Point(272, 16);
            this.textBoxReceivers.Name = "textBoxReceivers";
            this.textBoxReceivers.Size = new System.Drawing.Size(432, 20);
            this.textBoxReceivers.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(232, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Emne:";
            // 
            // panelHeaderModify
            // 
            this.panelHeaderModify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHeaderModify.Controls.Add(this.groupBox2);
            this.panelHeaderModify.Controls.Add(this.labelTitle);
            this.panelHeaderModify.Controls.Add(this.labelReceiversCC);
            this.panelHeaderModify.Controls.Add(this.labelReceivers);
            this.panelHeaderModify.Controls.Add(this.label7);
            this.panelHeaderModify.Controls.Add(this.label6);
            this.panelHeaderModify.Controls.Add(this.label5);
            this.panelHeaderModify.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderModify.Name = "panelHeaderModify";
            this.panelHeaderModify.Size = new System.Drawing.Size(736, 96);
            this.panelHeaderModify.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelSenderModify);
            this.groupBox2.Controls.Add(this.labelSendDate);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 80);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fra";
            // 
            // labelSenderModify
            // 
            this.labelSenderModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSenderModify.Location = new System.Drawing.Point(8, 24);
            this.labelSenderModify.Name = "labelSenderModify";
            this.labelSenderModify.Size = new System.Drawing.Size(200, 32);
            this.labelSenderModify.TabIndex = 4;
            this.labelSenderModify.Text = "Jens Hansen";
            // 
            // labelSendDate
            // 
            this.labelSendDate.Location = new System.Drawing.Point(56, 56);
            this.labelSendDate.Name = "labelSendDate";
            this.labelSendDate.Size = new System.Drawing.Size(112, 16);
            this.labelSendDate.TabIndex = 9;
            this.labelSendDate.Text = "23.12.2003";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "Sendt:";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(280, 68);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(448, 16);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "(title)";
            // 
            // labelReceiversCC
            // 
            this.labelReceiversCC.Location = new System.Drawing.Point(280, 44);
            this.labelReceiversCC.Name = "labelReceiversCC";
            this.labelReceiversCC.Size = new System.Drawing.Size(448, 16);
            this.labelReceiversCC.TabIndex = 1;
            this.labelReceiversCC.Text = "(cc)";
            // 
            // labelReceivers
            // 
            this.labelReceivers.Location = new System.Drawing.Point(280, 20);
            this.labelReceivers.Name = "labelReceivers";
            this.labelReceivers.Size = new System.Drawing.Size(448, 16);
            this.labelReceivers.TabIndex = 0;
            this.labelReceivers.Text = "(receivers)";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(240, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 3;
            this.label7.Text = "Emne:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(240, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Cc:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(240, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Til:";
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AllowUserBarCustomize = false;
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.barBottomDockSite;
            this.dotNetBarManager1.DefinitionName = NetHireStrings.contentListMessageTaskCol1;
            this.dotNetBarManager1.Images = this.imageList1;
            this.dotNetBarManager1.LeftDockSite = this.barLeftDockSite;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.RightDockSite = this.barRightDockSite;
            this.dotNetBarManager1.ShowCustomizeContextMenu = false;
            this.dotNetBarManager1.TopDockSite = this.barTopDockSite;
            this.dotNetBarManager1.ItemClick += new System.EventHandler(this.dotNetBarManager1_ItemClick);
            // 
            // barBottomDockSite
            // 
            this.barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barBottomDockSite.BackgroundImageAlpha = ((byte)(255));
            this.barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barBottomDockSite.Location = new System.Drawing.Point(0, 494);
            this.barBottomDockSite.Name = "barBottomDockSite";
            this.barBottomDockSite.Size = new System.Drawing.Size(738, 0);
            this.barBottomDockSite.TabIndex = 9;
            this.barBottomDockSite.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            // 
            // barLeftDockSite
            // 
            this.barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barLeftDockSite.BackgroundImageAlpha = ((byte)(255));
            this.barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeftDockSite.Location = new System.Drawing.Point(0, 0);
            this.barLeftDockSite.Name = "barLeftDockSite";
            this.barLeftDockSite.Size = new System.Drawing.Size(0, 494);
            this.barLeftDockSite.TabIndex = 6;
            this.barLeftDockSite.TabStop = false;
            // 
            // barRightDockSite
            // 
            this.barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barRightDockSite.BackgroundImageAlpha = ((byte)(255));
            this.barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
            this.barRightDockSite.Location = new System.Drawing.Point(738, 0);
            this.barRightDockSite.Name = "barRightDockSite";
            this.barRightDockSite.Size = new System.Drawing.Size(0, 494);
            this.barRightDockSite.TabIndex = 7;
            this.barRightDockSite.TabStop = false;
            // 
            // barTopDockSite
            // 
            this.barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barTopDockSite.BackgroundImageAlpha = ((byte)(255));
            this.barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTopDockSite.Location = new System.Drawing.Point(0, 0);
            this.barTopDockSite.Name = "barTopDockSite";
            this.barTopDockSite.Size = new System.Drawing.Size(738, 0);
            this.barTopDockSite.TabIndex = 8;
            this.barTopDockSite.TabStop = false;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableRecipients,
            this.dataTableCCRecipients,
            this.dataTableEmpty});
            // 
            // dataTableRecipients
            // 
            this.dataTableRecipients.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTableRecipients.TableName = "TableRecipients";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Number";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Title";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "FirstName";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "LastName";
            // 
            // dataTableCCRecipients
            // 
            this.dataTableCCRecipients.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTableCCRecipients.TableName = "TableCCRecipients";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Id";
            this.dataColumn6.DataType = typeof(long);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Number";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Title";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "FirstName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "LastName";
            // 
            // dataTableEmpty
            // 
            this.dataTableEmpty.TableName = "TableEmpty";
            // 
            // FormMessageMailDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(738, 494);
            this.Controls.Add(this.panelMail);
            this.Controls.Add(this.barLeftDockSite);
            this.Controls.Add(this.barRightDockSite);
            this.Controls.Add(this.barTopDockSite);
            this.Controls.Add(this.barBottomDockSite);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMessageMailDetail";
            this.Text = "NetHire - Besked";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMessageMailDetail_Closing);
            this.Load += new System.EventHandler(this.FormMessageMailDetail_Load);
            this.panelMail.ResumeLayout(false);
            this.panelHeaderNew.ResumeLayout(false);
            this.panelHeaderNew.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panelHeaderModify.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableCCRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelMail;
        private System.Windows.Forms.RichTextBox richTextBoxDescription;
        private System.Windows.Forms.Panel panelHeaderNew;
        private System.Windows.Forms.Button buttonAddress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSenderNew;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxReceiversCC;
        private System.Windows.Forms.TextBox textBoxReceivers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelHeaderModify;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelSenderModify;
        private System.Windows.Forms.Label labelSendDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelReceiversCC;
        private System.Windows.Forms.Label labelReceivers;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite barBottomDockSite;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.DockSite barLeftDockSite;
        private DevComponents.DotNetBar.DockSite barRightDockSite;
        private DevComponents.DotNetBar.DockSite barTopDockSite;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableRecipients;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dataTableCCRecipients;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataTable dataTableEmpty;
        private QuaraZo.NetHirePro.WebReferenceNetHire.MessageMail myMessageMail;
        private System.Drawing.Printing.PageSettings myPageSettings;
    }
}
