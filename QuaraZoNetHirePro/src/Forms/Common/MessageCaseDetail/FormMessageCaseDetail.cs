/*
 * Shows and edits one message case (service, repair or general) stored on the NetHire web service,
 * with its tasks, attachments and history, and lets the user save, invoice or print it. The caller
 * sets ElementId, MessageCaseType, the item object fields and CurrentLogonInfo before showing the
 * form. The Load handler then either fetches the existing case or runs the creation dialogs,
 * stores the new case at once and reads it back. InitializeDialog copies myMessageCase into the
 * controls and into dataTableTask, which UpdateListView turns into list items. Edits set
 * ModifiedFlag, which Cancel and the Closing handler check before SaveAndClose writes the case and
 * its attachments back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Xml;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.Forms.Common.MessageTaskDetail;
using QuaraZo.NetHirePro.Forms.Items.SelectServiceControl;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Forms.Items.ItemObjectServiceSupplier;
using Attachment = QuaraZo.NetHirePro.WebReferenceNetHire.Attachment;
using AttachmentElement = QuaraZo.NetHirePro.WebReferenceNetHire.AttachmentElement;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumBusinessPartnerTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using Renter = QuaraZo.NetHirePro.WebReferenceNetHire.Renter;

namespace QuaraZo.NetHirePro.Forms.Common.MessageCaseDetail
{
	/// <summary>
	/// State shared between the handlers lives in fields: myMessageCase is the working copy of the
	/// case, dataTableTask mirrors its tasks by column position, ModifiedFlag and PeriodChangedFlag
	/// record user edits, and myPageSettings carries the page layout into printing and preview.
	/// </summary>
	public class FormMessageCaseDetail : System.Windows.Forms.Form
	{

		#region Private Members

		/// <summary>
		/// Holds the designer-created components that take a container (bar manager, image list,
		/// tool tip), so Dispose can release them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
		private DevComponents.DotNetBar.DockSite barLeftDockSite;
		private DevComponents.DotNetBar.DockSite barRightDockSite;
		private DevComponents.DotNetBar.DockSite barTopDockSite;
		private DevComponents.DotNetBar.DockSite barBottomDockSite;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.HelpProvider helpProvider1;
        private ToolTip toolTip1;
		/// <summary>
		/// Backing field of ReadOnly; it starts as true and is only stored and returned.
		/// </summary>
		private bool _ReadOnly = true;
        /// <summary>
        /// Zero means no stored case, so Load takes the creation path; after a successful create or
        /// save it holds the id the server returned.
        /// </summary>
        private long _ElementId = 0;
        private long _ItemObjectRentId = 0;
        private string _ItemObjectRentNumber = "";
        /// <summary>
        /// Starts at -1. A value that is not Service, Repair or General reaches the default branch
        /// of the validation switch in Load, which reports that no case type was given.
        /// </summary>
        private int _MessageCaseType = -1;
        private System.Data.DataSet dataSet1;
		/// <summary>
		/// One row per task with 15 columns in a fixed order: Id, Number, Title, Status,
		/// StatusText, Priority, PriorityText, Type, TypeText, Started, StartedText, Expires,
		/// ExpiresText, UsedAmount, UsedTime. The row builders and UpdateListView address them by
		/// index 0 to 14, so reordering the columns breaks both.
		/// </summary>
		private System.Data.DataTable dataTableTask;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataTable dataTableEmpty;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonNewTask;
		private System.Windows.Forms.Button buttonDeleteTask;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label labelResponsibleModify;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label labelSenderModify;
		private System.Windows.Forms.Label labelCreatedDate;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox comboBoxPriority;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label labelOwner;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.Label labelUsedAmount;
		private System.Windows.Forms.Label labelUsedTime;
		private System.Windows.Forms.Label labelUsedAmountCurrency;
		private System.Windows.Forms.Label labelUsedTimeType;
		/// <summary>
		/// Working copy of the case returned by GetMessageCase. It is replaced on load and after
		/// creation, partly refreshed after the task dialogs, and written back by SaveAndClose. It
		/// stays null until Load fetches it, so the bar builders and every handler that reads it
		/// must run after that.
		/// </summary>
		private MessageCase myMessageCase;
		private System.Windows.Forms.RichTextBox richTextBoxDescription;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button buttonModifyTask;
		private System.Windows.Forms.Panel panelCase;
		private System.Windows.Forms.Panel panelTabCase;
		private System.Windows.Forms.Label label1;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		/// <summary>
		/// Null until SetupPrinterSettings or PrintSettings creates it; PerformPrint and
		/// PrintPreview apply a clone of it only when it is set.
		/// </summary>
		private System.Drawing.Printing.PageSettings myPageSettings = null;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private UserControls.Attachment.UserControlAttachment userControlAttachment1;
		private UserControls.History.UserControlHistory userControlHistory1;
		/// <summary>
		/// Shows the text columns of dataTableTask; the Tag of each item carries the task Id that
		/// buttonModifyTask_Click opens.
		/// </summary>
		private System.Windows.Forms.ListView listViewTasks;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		/// <summary>
		/// Two-entry list filled in Load. On save, index 1 maps to the InProgress status and index
		/// 0 to Started, unless the case is already Finished. It is hidden for cases that are not
		/// of type Service.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxInProgress;
		private System.Windows.Forms.Label labelInProgress;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxPerformedBy;
		/// <summary>
		/// Set to true only after SaveAndClose has stored the case. Cancel clears it, and the
		/// Closing handler reads it to learn whether a save it started succeeded.
		/// </summary>
		public bool SelectedOkFlag;
		
		#endregion
		
		#region Constructor, Destructor & InitializeComponent
		
		/// <summary>
		/// Only builds the controls. The properties must be set before the form is shown, because
		/// the Load handler reads them to decide between opening an existing case and creating a
		/// new one.
		/// </summary>
		public FormMessageCaseDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when called through Dispose(); disposing the container then
			// releases the bar manager, image list and tool tip registered with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMessageCaseDetail));
			this.panelCase = new System.Windows.Forms.Panel();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panelTabCase = new System.Windows.Forms.Panel();
			this.textBoxPerformedBy = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxInProgress = new System.Windows.Forms.ComboBox();
			this.labelInProgress = new System.Windows.Forms.Label();
			this.listViewTasks = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.labelOwner = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelResponsibleModify = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labelSenderModify = new System.Windows.Forms.Label();
			this.labelCreatedDate = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBoxPriority = new System.Windows.Forms.ComboBox();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelUsedAmount = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelUsedTime = new System.Windows.Forms.Label();
			this.labelUsedAmountCurrency = new System.Windows.Forms.Label();
			this.labelUsedTimeType = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonModifyTask = new System.Windows.Forms.Button();
			this.buttonDeleteTask = new System.Windows.Forms.Button();
			this.buttonNewTask = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.userControlAttachment1 = new QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.userControlHistory1 = new QuaraZo.NetHirePro.UserControls.History.UserControlHistory();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableTask = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataTableEmpty = new System.Data.DataTable();
			this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.barBottomDockSite = new DevComponents.DotNetBar.DockSite();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.barLeftDockSite = new DevComponents.DotNetBar.DockSite();
			this.barRightDockSite = new DevComponents.DotNetBar.DockSite();
			this.barTopDockSite = new DevComponents.DotNetBar.DockSite();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelCase.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panelTabCase.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).BeginInit();
			this.SuspendLayout();
			//
			// panelCase
			//
			this.panelCase.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelCase.Controls.Add(this.tabControlMain);
			this.panelCase.Location = new System.Drawing.Point(0, 48);
			this.panelCase.Name = "panelCase";
			this.panelCase.Size = new System.Drawing.Size(798, 502);
			this.panelCase.TabIndex = 0;
			//
			// tabControlMain
			//
			this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tabControlMain.Controls.Add(this.tabPage1);
			this.tabControlMain.Controls.Add(this.tabPage2);
			this.tabControlMain.Controls.Add(this.tabPage3);
			this.tabControlMain.ItemSize = new System.Drawing.Size(121, 20);
			this.tabControlMain.Location = new System.Drawing.Point(0, 1);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.Padding = new System.Drawing.Point(10, 4);
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(792, 500);
			this.tabControlMain.TabIndex = 12;
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this.panelTabCase);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(784, 472);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Generelle oplysninger";
			//
			// panelTabCase
			//
			this.panelTabCase.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelTabCase.Controls.Add(this.textBoxPerformedBy);
			this.panelTabCase.Controls.Add(this.label3);
			this.panelTabCase.Controls.Add(this.comboBoxInProgress);
			this.panelTabCase.Controls.Add(this.labelInProgress);
			this.panelTabCase.Controls.Add(this.listViewTasks);
			this.panelTabCase.Controls.Add(this.richTextBoxDescription);
			this.panelTabCase.Controls.Add(this.label27);
			this.panelTabCase.Controls.Add(this.groupBox7);
			this.panelTabCase.Controls.Add(this.groupBox6);
			this.panelTabCase.Controls.Add(this.comboBoxPriority);
			this.panelTabCase.Controls.Add(this.dateTimePickerEndDate);
			this.panelTabCase.Controls.Add(this.dateTimePickerStartDate);
			this.panelTabCase.Controls.Add(this.labelStatus);
			this.panelTabCase.Controls.Add(this.labelType);
			this.panelTabCase.Controls.Add(this.textBoxTitle);
			this.panelTabCase.Controls.Add(this.label17);
			this.panelTabCase.Controls.Add(this.label21);
			this.panelTabCase.Controls.Add(this.groupBox8);
			this.panelTabCase.Controls.Add(this.label28);
			this.panelTabCase.Controls.Add(this.label29);
			this.panelTabCase.Controls.Add(this.label30);
			this.panelTabCase.Controls.Add(this.panelButtons);
			this.panelTabCase.Controls.Add(this.label1);
			this.panelTabCase.Location = new System.Drawing.Point(-8, 0);
			this.panelTabCase.Name = "panelTabCase";
			this.panelTabCase.Size = new System.Drawing.Size(792, 692);
			this.panelTabCase.TabIndex = 73;
			//
			// textBoxPerformedBy
			//
			this.textBoxPerformedBy.Location = new System.Drawing.Point(305, 117);
			this.textBoxPerformedBy.MaxLength = 50;
			this.textBoxPerformedBy.Name = "textBoxPerformedBy";
			this.textBoxPerformedBy.Size = new System.Drawing.Size(154, 20);
			this.textBoxPerformedBy.TabIndex = 4;
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(240, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 21);
			this.label3.TabIndex = 76;
			this.label3.Text = "Afsluttet af:";
			//
			// comboBoxInProgress
			//
			this.comboBoxInProgress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxInProgress.Location = new System.Drawing.Point(552, 116);
			this.comboBoxInProgress.Name = "comboBoxInProgress";
			this.comboBoxInProgress.Size = new System.Drawing.Size(232, 21);
			this.comboBoxInProgress.TabIndex = 5;
			//
			// labelInProgress
			//
			this.labelInProgress.Location = new System.Drawing.Point(465, 120);
			this.labelInProgress.Name = "labelInProgress";
			this.labelInProgress.Size = new System.Drawing.Size(90, 17);
			this.labelInProgress.TabIndex = 74;
			this.labelInProgress.Text = "Booking af vare:";
			//
			// listViewTasks
			//
			this.listViewTasks.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.listViewTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.columnHeader1,
																							this.columnHeader2,
																							this.columnHeader3,
																							this.columnHeader4,
																							this.columnHeader5,
																							this.columnHeader6,
																							this.columnHeader7,
																							this.columnHeader8});
			this.listViewTasks.FullRowSelect = true;
			this.listViewTasks.Location = new System.Drawing.Point(8, 304);
			this.listViewTasks.MultiSelect = false;
			this.listViewTasks.Name = "listViewTasks";
			this.listViewTasks.Size = new System.Drawing.Size(776, 128);
			this.listViewTasks.TabIndex = 73;
			this.listViewTasks.UseCompatibleStateImageBehavior = false;
			this.listViewTasks.View = System.Windows.Forms.View.Details;
			this.listViewTasks.DoubleClick += new System.EventHandler(this.listViewTasks_DoubleClick);
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "Opgave";
			this.columnHeader1.Width = 160;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "Status";
			this.columnHeader2.Width = 120;
			//
			// columnHeader3
			//
			this.columnHeader3.Text = "Prioritet";
			this.columnHeader3.Width = 80;
			//
			// columnHeader4
			//
			this.columnHeader4.Text = "Type";
			this.columnHeader4.Width = 80;
			//
			// columnHeader5
			//
			this.columnHeader5.Text = "Starter";
			this.columnHeader5.Width = 80;
			//
			// columnHeader6
			//
			this.columnHeader6.Text = "Tidsfrist";
			this.columnHeader6.Width = 80;
			//
			// columnHeader7
			//
			this.columnHeader7.Text = "Tid";
			this.columnHeader7.Width = 80;
			//
			// columnHeader8
			//
			this.columnHeader8.Text = "Omkostninger";
			this.columnHeader8.Width = 80;
			//
			// richTextBoxDescription
			//
			this.richTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.richTextBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.richTextBoxDescription.Location = new System.Drawing.Point(8, 200);
			this.richTextBoxDescription.Name = "richTextBoxDescription";
			this.richTextBoxDescription.Size = new System.Drawing.Size(776, 80);
			this.richTextBoxDescription.TabIndex = 4;
			this.richTextBoxDescription.Text = NetHireStrings.contentListMessageTaskCol1;
			this.richTextBoxDescription.TextChanged += new System.EventHandler(this.richTextBoxDescription_TextChanged);
			//
			// label27
			//
			this.label27.Location = new System.Drawing.Point(504, 52);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(48, 16);
			this.label27.TabIndex = 68;
			this.label27.Text = "Prioritet:";
			//
			// groupBox7
			//
			this.groupBox7.Controls.Add(this.labelOwner);
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.labelResponsibleModify);
			this.groupBox7.Location = new System.Drawing.Point(8, 104);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(224, 88);
			this.groupBox7.TabIndex = 58;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Sagsansvarlig:";
			//
			// labelOwner
			//
			this.labelOwner.Location = new System.Drawing.Point(72, 64);
			this.labelOwner.Name = "labelOwner";
			this.labelOwner.Size = new System.Drawing.Size(144, 16);
			this.labelOwner.TabIndex = 7;
			this.labelOwner.Text = "(owner)";
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Tilhørssted:";
			//
			// labelResponsibleModify
			//
			this.labelResponsibleModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelResponsibleModify.Location = new System.Drawing.Point(8, 24);
			this.labelResponsibleModify.Name = "labelResponsibleModify";
			this.labelResponsibleModify.Size = new System.Drawing.Size(208, 32);
			this.labelResponsibleModify.TabIndex = 5;
			this.labelResponsibleModify.Text = "(name)";
			//
			// groupBox6
			//
			this.groupBox6.Controls.Add(this.labelSenderModify);
			this.groupBox6.Controls.Add(this.labelCreatedDate);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Location = new System.Drawing.Point(8, 8);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(224, 88);
			this.groupBox6.TabIndex = 57;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Sag oprettet af";
			//
			// labelSenderModify
			//
			this.labelSenderModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSenderModify.Location = new System.Drawing.Point(8, 24);
			this.labelSenderModify.Name = "labelSenderModify";
			this.labelSenderModify.Size = new System.Drawing.Size(208, 32);
			this.labelSenderModify.TabIndex = 4;
			this.labelSenderModify.Text = "(name)";
			//
			// labelCreatedDate
			//
			this.labelCreatedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCreatedDate.Location = new System.Drawing.Point(56, 64);
			this.labelCreatedDate.Name = "labelCreatedDate";
			this.labelCreatedDate.Size = new System.Drawing.Size(160, 16);
			this.labelCreatedDate.TabIndex = 9;
			this.labelCreatedDate.Text = "(date)";
			//
			// label13
			//
			this.label13.Location = new System.Drawing.Point(8, 64);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 16);
			this.label13.TabIndex = 8;
			this.label13.Text = "Oprettet:";
			//
			// comboBoxPriority
			//
			this.comboBoxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPriority.Location = new System.Drawing.Point(552, 48);
			this.comboBoxPriority.Name = "comboBoxPriority";
			this.comboBoxPriority.Size = new System.Drawing.Size(232, 21);
			this.comboBoxPriority.TabIndex = 3;
			this.comboBoxPriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxPriority_SelectedIndexChanged);
			//
			// dateTimePickerEndDate
			//
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(305, 72);
			this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(154, 20);
			this.dateTimePickerEndDate.TabIndex = 2;
			this.toolTip1.SetToolTip(this.dateTimePickerEndDate, "Her vælges en slutdato for lejeaftalen.");
			this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.dateTimePickerEndDate_ValueChanged);
			//
			// dateTimePickerStartDate
			//
			this.dateTimePickerStartDate.Location = new System.Drawing.Point(305, 47);
			this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
			this.dateTimePickerStartDate.Size = new System.Drawing.Size(154, 20);
			this.dateTimePickerStartDate.TabIndex = 1;
			this.toolTip1.SetToolTip(this.dateTimePickerStartDate, "Her vælges en startdato for en lejeaftale.");
			this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.dateTimePickerStartDate_ValueChanged);
			//
			// labelStatus
			//
			this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelStatus.Location = new System.Drawing.Point(552, 96);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(232, 20);
			this.labelStatus.TabIndex = 64;
			this.labelStatus.Text = "(status)";
			//
			// labelType
			//
			this.labelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelType.Location = new System.Drawing.Point(552, 76);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(232, 16);
			this.labelType.TabIndex = 63;
			this.labelType.Text = "(type)";
			//
			// textBoxTitle
			//
			this.textBoxTitle.Location = new System.Drawing.Point(304, 16);
			this.textBoxTitle.MaxLength = 50;
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(480, 20);
			this.textBoxTitle.TabIndex = 0;
			this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
			//
			// label17
			//
			this.label17.Location = new System.Drawing.Point(508, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 16);
			this.label17.TabIndex = 70;
			this.label17.Text = "Status:";
			//
			// label21
			//
			this.label21.Location = new System.Drawing.Point(513, 76);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 16);
			this.label21.TabIndex = 69;
			this.label21.Text = "Type:";
			//
			// groupBox8
			//
			this.groupBox8.Controls.Add(this.panel2);
			this.groupBox8.Controls.Add(this.panel1);
			this.groupBox8.Controls.Add(this.labelUsedAmountCurrency);
			this.groupBox8.Controls.Add(this.labelUsedTimeType);
			this.groupBox8.Controls.Add(this.label35);
			this.groupBox8.Controls.Add(this.label36);
			this.groupBox8.Location = new System.Drawing.Point(240, 144);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(544, 48);
			this.groupBox8.TabIndex = 71;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Samlet forbrugt tid og omkostninger";
			//
			// panel2
			//
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.labelUsedAmount);
			this.panel2.Location = new System.Drawing.Point(344, 18);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(96, 24);
			this.panel2.TabIndex = 74;
			//
			// labelUsedAmount
			//
			this.labelUsedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelUsedAmount.Location = new System.Drawing.Point(8, 4);
			this.labelUsedAmount.Name = "labelUsedAmount";
			this.labelUsedAmount.Size = new System.Drawing.Size(80, 16);
			this.labelUsedAmount.TabIndex = 1;
			this.labelUsedAmount.Text = "(amount)";
			this.labelUsedAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// panel1
			//
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.labelUsedTime);
			this.panel1.Location = new System.Drawing.Point(56, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(96, 24);
			this.panel1.TabIndex = 73;
			//
			// labelUsedTime
			//
			this.labelUsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelUsedTime.Location = new System.Drawing.Point(16, 4);
			this.labelUsedTime.Name = "labelUsedTime";
			this.labelUsedTime.Size = new System.Drawing.Size(72, 16);
			this.labelUsedTime.TabIndex = 0;
			this.labelUsedTime.Text = "(timer)";
			this.labelUsedTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// labelUsedAmountCurrency
			//
			this.labelUsedAmountCurrency.Location = new System.Drawing.Point(448, 24);
			this.labelUsedAmountCurrency.Name = "labelUsedAmountCurrency";
			this.labelUsedAmountCurrency.Size = new System.Drawing.Size(56, 16);
			this.labelUsedAmountCurrency.TabIndex = 5;
			this.labelUsedAmountCurrency.Text = "(valuta)";
			//
			// labelUsedTimeType
			//
			this.labelUsedTimeType.Location = new System.Drawing.Point(160, 24);
			this.labelUsedTimeType.Name = "labelUsedTimeType";
			this.labelUsedTimeType.Size = new System.Drawing.Size(64, 16);
			this.labelUsedTimeType.TabIndex = 4;
			this.labelUsedTimeType.Text = "timer";
			//
			// label35
			//
			this.label35.Location = new System.Drawing.Point(264, 24);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(80, 16);
			this.label35.TabIndex = 2;
			this.label35.Text = "Omkostninger:";
			//
			// label36
			//
			this.label36.Location = new System.Drawing.Point(16, 24);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(40, 20);
			this.label36.TabIndex = 0;
			this.label36.Text = "Tid:";
			//
			// label28
			//
			this.label28.Location = new System.Drawing.Point(240, 76);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 16);
			this.label28.TabIndex = 67;
			this.label28.Text = "Tidsfrist:";
			//
			// label29
			//
			this.label29.Location = new System.Drawing.Point(240, 52);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 16);
			this.label29.TabIndex = 66;
			this.label29.Text = "Starter:";
			//
			// label30
			//
			this.label30.Location = new System.Drawing.Point(240, 20);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(40, 16);
			this.label30.TabIndex = 65;
			this.label30.Text = "Emne:";
			//
			// panelButtons
			//
			this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.panelButtons.Controls.Add(this.buttonModifyTask);
			this.panelButtons.Controls.Add(this.buttonDeleteTask);
			this.panelButtons.Controls.Add(this.buttonNewTask);
			this.panelButtons.Location = new System.Drawing.Point(0, 428);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(792, 40);
			this.panelButtons.TabIndex = 56;
			//
			// buttonModifyTask
			//
			this.buttonModifyTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonModifyTask.Location = new System.Drawing.Point(112, 8);
			this.buttonModifyTask.Name = "buttonModifyTask";
			this.buttonModifyTask.Size = new System.Drawing.Size(96, 23);
			this.buttonModifyTask.TabIndex = 1;
			this.buttonModifyTask.Text = "Åbn opgave";
			this.buttonModifyTask.Click += new System.EventHandler(this.buttonModifyTask_Click);
			//
			// buttonDeleteTask
			//
			this.buttonDeleteTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDeleteTask.Location = new System.Drawing.Point(216, 8);
			this.buttonDeleteTask.Name = "buttonDeleteTask";
			this.buttonDeleteTask.Size = new System.Drawing.Size(96, 23);
			this.buttonDeleteTask.TabIndex = 2;
			this.buttonDeleteTask.Text = "Slet opgave";
			this.buttonDeleteTask.Click += new System.EventHandler(this.buttonDeleteTask_Click);
			//
			// buttonNewTask
			//
			this.buttonNewTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewTask.Location = new System.Drawing.Point(8, 8);
			this.buttonNewTask.Name = "buttonNewTask";
			this.buttonNewTask.Size = new System.Drawing.Size(96, 24);
			this.buttonNewTask.TabIndex = 0;
			this.buttonNewTask.Text = "Ny opgave";
			this.buttonNewTask.Click += new System.EventHandler(this.buttonNewTask_Click);
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(8, 288);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 72;
			this.label1.Text = "Opgaver:";
			//
			// tabPage2
			//
			this.tabPage2.Controls.Add(this.userControlAttachment1);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(784, 472);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Bilag";
			//
			// userControlAttachment1
			//
			this.userControlAttachment1.Location = new System.Drawing.Point(16, 16);
			this.userControlAttachment1.Name = "userControlAttachment1";
			this.userControlAttachment1.Size = new System.Drawing.Size(416, 240);
			this.userControlAttachment1.TabIndex = 0;
			//
			// tabPage3
			//
			this.tabPage3.Controls.Add(this.userControlHistory1);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(784, 472);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Historik";
			//
			// userControlHistory1
			//
			this.userControlHistory1.BackColor = System.Drawing.SystemColors.Control;
			this.userControlHistory1.ControlBackColor = System.Drawing.SystemColors.Control;
			this.userControlHistory1.ControlButtonColor = System.Drawing.Color.WhiteSmoke;
			this.userControlHistory1.CreatedBy = "";
			this.userControlHistory1.CreatedTimeStamp = "";
			this.userControlHistory1.LastModifiedBy = "";
			this.userControlHistory1.LastModifiedTimeStamp = "";
			this.userControlHistory1.Location = new System.Drawing.Point(16, 16);
			this.userControlHistory1.Name = "userControlHistory1";
			this.userControlHistory1.Size = new System.Drawing.Size(536, 232);
			this.userControlHistory1.TabIndex = 0;
			//
			// dataSet1
			//
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTableTask,
																		  this.dataTableEmpty});
			//
			// dataTableTask
			//
			this.dataTableTask.Columns.AddRange(new System.Data.DataColumn[] {
																				 this.dataColumn1,
																				 this.dataColumn2,
																				 this.dataColumn3,
																				 this.dataColumn4,
																				 this.dataColumn5,
																				 this.dataColumn6,
																				 this.dataColumn7,
																				 this.dataColumn8,
																				 this.dataColumn9,
																				 this.dataColumn10,
																				 this.dataColumn11,
																				 this.dataColumn12,
																				 this.dataColumn13,
																				 this.dataColumn14,
																				 this.dataColumn15});
			this.dataTableTask.TableName = "TableTask";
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
			this.dataColumn4.ColumnName = "Status";
			this.dataColumn4.DataType = typeof(int);
			//
			// dataColumn5
			//
			this.dataColumn5.ColumnName = "StatusText";
			//
			// dataColumn6
			//
			this.dataColumn6.ColumnName = "Priority";
			this.dataColumn6.DataType = typeof(int);
			//
			// dataColumn7
			//
			this.dataColumn7.ColumnName = "PriorityText";
			//
			// dataColumn8
			//
			this.dataColumn8.ColumnName = "Type";
			this.dataColumn8.DataType = typeof(int);
			//
			// dataColumn9
			//
			this.dataColumn9.ColumnName = "TypeText";
			//
			// dataColumn10
			//
			this.dataColumn10.ColumnName = "Started";
			this.dataColumn10.DataType = typeof(long);
			//
			// dataColumn11
			//
			this.dataColumn11.ColumnName = "StartedText";
			//
			// dataColumn12
			//
			this.dataColumn12.ColumnName = "Expires";
			this.dataColumn12.DataType = typeof(long);
			//
			// dataColumn13
			//
			this.dataColumn13.ColumnName = "ExpiresText";
			//
			// dataColumn14
			//
			this.dataColumn14.ColumnName = "UsedAmount";
			this.dataColumn14.DataType = typeof(decimal);
			//
			// dataColumn15
			//
			this.dataColumn15.ColumnName = "UsedTime";
			this.dataColumn15.DataType = typeof(int);
			//
			// dataTableEmpty
			//
			this.dataTableEmpty.TableName = "TableEmpty";
			//
			// dotNetBarManager1
			//
			this.dotNetBarManager1.AllowUserBarCustomize = false;
			this.dotNetBarManager1.AutoDispatchShortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
																											 DevComponents.DotNetBar.eShortcut.F1,
																											 DevComponents.DotNetBar.eShortcut.CtrlC,
																											 DevComponents.DotNetBar.eShortcut.CtrlA,
																											 DevComponents.DotNetBar.eShortcut.CtrlV,
																											 DevComponents.DotNetBar.eShortcut.CtrlX,
																											 DevComponents.DotNetBar.eShortcut.CtrlZ,
																											 DevComponents.DotNetBar.eShortcut.Del,
																											 DevComponents.DotNetBar.eShortcut.Ins});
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
			this.barBottomDockSite.BackgroundImageAlpha = ((System.Byte)(255));
			this.barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barBottomDockSite.Location = new System.Drawing.Point(0, 550);
			this.barBottomDockSite.Name = "barBottomDockSite";
			this.barBottomDockSite.Size = new System.Drawing.Size(792, 0);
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
			//
			// barLeftDockSite
			//
			this.barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.barLeftDockSite.BackgroundImageAlpha = ((System.Byte)(255));
			this.barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
			this.barLeftDockSite.Location = new System.Drawing.Point(0, 0);
			this.barLeftDockSite.Name = "barLeftDockSite";
			this.barLeftDockSite.Size = new System.Drawing.Size(0, 550);
			this.barLeftDockSite.TabIndex = 6;
			this.barLeftDockSite.TabStop = false;
			//
			// barRightDockSite
			//
			this.barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.barRightDockSite.BackgroundImageAlpha = ((System.Byte)(255));
			this.barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
			this.barRightDockSite.Location = new System.Drawing.Point(792, 0);
			this.barRightDockSite.Name = "barRightDockSite";
			this.barRightDockSite.Size = new System.Drawing.Size(0, 550);
			this.barRightDockSite.TabIndex = 7;
			this.barRightDockSite.TabStop = false;
			//
			// barTopDockSite
			//
			this.barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.barTopDockSite.BackgroundImageAlpha = ((System.Byte)(255));
			this.barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
			this.barTopDockSite.Location = new System.Drawing.Point(0, 0);
			this.barTopDockSite.Name = "barTopDockSite";
			this.barTopDockSite.Size = new System.Drawing.Size(792, 0);
			this.barTopDockSite.TabIndex = 8;
			this.barTopDockSite.TabStop = false;
			//
			// FormMessageCaseDetail
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 550);
			this.Controls.Add(this.panelCase);
			this.Controls.Add(this.barLeftDockSite);
			this.Controls.Add(this.barRightDockSite);
			this.Controls.Add(this.barTopDockSite);
			this.Controls.Add(this.barBottomDockSite);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMessageCaseDetail";
			this.Text = "NetHire - Sag nr. ";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMessageCaseDetail_Closing);
			this.Load += new System.EventHandler(this.FormMessageCaseDetail_Load);
			this.panelCase.ResumeLayout(false);
			this.tabControlMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panelTabCase.ResumeLayout(false);
			this.panelTabCase.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		// Access to member variables ...
		public string FooterTitle { get; set; }
		/// <summary>
		/// A value above zero makes Load open that case, and zero makes it create one. Load and
		/// SaveAndClose overwrite it with the id the server returns, and the task, attachment and
		/// invoice calls read it to address the case.
		/// </summary>
		public long ElementId
		{
			get { return _ElementId; }
			set { _ElementId = value; }
		}

        // CurrentLogonInfo
        private LogonInfo _currentLogonInfo = new LogonInfo();
        /// <summary>
        /// Supplies the web service proxies (WsNh, WsItem), the session handle passed on every
        /// call, the user's business partner, colours, resources and print settings. It defaults to
        /// a fresh LogonInfo, so the caller replaces it before showing the form.
        /// </summary>
        public LogonInfo CurrentLogonInfo
        {
            get { return _currentLogonInfo; }
            set { _currentLogonInfo = value; }
        }

		/// <summary>
		/// Only stores the flag. Whether the controls can be edited is decided in InitializeDialog
		/// from the case itself.
		/// </summary>
		public bool ReadOnly 
		{
			get { return _ReadOnly; }
			set 
			{ 
				this._ReadOnly = value;
				bool boolValue = this._ReadOnly;
			}
		}

        /// <summary>
        /// Id of the rented item for a Service case. When it is zero or less, Load looks the item
        /// up by ItemObjectRentNumber and writes the id it finds back here.
        /// </summary>
        public long ItemObjectRentId
        {
            get { return _ItemObjectRentId; }
            set { _ItemObjectRentId = value; }
        }
        /// <summary>
        /// Item number used for that lookup; it is also passed as the item title to the
        /// service-control selection dialog.
        /// </summary>
        public string ItemObjectRentNumber
        {
            get { return _ItemObjectRentNumber; }
            set { _ItemObjectRentNumber = value; }
        }
        /// <summary>
        /// Case type to create when ElementId is zero, cast to EnumMessageCaseTypes; it is not used
        /// when an existing case is opened.
        /// </summary>
        public int MessageCaseType
        {
            get { return _MessageCaseType; }
            set { _MessageCaseType = value; }
        }
        /// <summary>
        /// Set by every edit handler and by the date pickers; while it is true, Cancel and the
        /// Closing handler ask whether to save. It is cleared before each programmatic Close so
        /// that no save prompt appears.
        /// </summary>
        private bool ModifiedFlag = false;
        /// <summary>
        /// Set only by the date pickers. SaveAndClose uses it to ask a second time about reserving
        /// the item when an unsaved Service or Repair case has a changed period.
        /// </summary>
        private bool PeriodChangedFlag = false;

        /// <summary>
		/// The FormMessageCaseDetail_Load method is the event-handler for the Load-event of the form.
		/// </summary>
		private void FormMessageCaseDetail_Load(object sender, System.EventArgs e)
		{
			// The whole handler runs in one try block. Any exception not handled by an inner catch
			// shows error 141001 and closes the form.
			try
			{
				// The bar style is fixed here at runtime; with ThemeAware off, the Office2003 look
				// is used whatever the system theme is.
				this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
				this.dotNetBarManager1.ThemeAware = false;
				// Colours and flat styles are applied before any data arrives;
				// UpdateControlsOnForm walks the whole control tree starting at the form.
				UpdateControlsOnForm(this);

                // Use the properties to display fixed values
                this.comboBoxPriority.Items.Clear();
                // The entries are added in the order Low, Normal, High, which is the index mapping
                // that InitializeDialog and SaveAndClose rely on.
                this.comboBoxPriority.Items.Add("Lav");
                this.comboBoxPriority.Items.Add("Normal");
                this.comboBoxPriority.Items.Add("Høj");
                // Setting the index raises SelectedIndexChanged, which sets ModifiedFlag; the
                // flags are cleared again at the end of the handler.
                this.comboBoxPriority.SelectedIndex = 1;

                // Use the properties to display fixed values
                this.comboBoxInProgress.Items.Clear();
                // Index 0 and index 1 are the values InitializeDialog picks from the case status
                // and SaveAndClose turns back into Started or InProgress.
                this.comboBoxInProgress.Items.Add("Ja, tillad booking af varen");
                this.comboBoxInProgress.Items.Add("Nej, tillad ikke booking af varen");
                this.comboBoxInProgress.SelectedIndex = 0;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // If an existing Id is given, simply get data - otherwise fetch new data
                if (this.ElementId > 0)
                {
                    #region Get MessageCase

                    // Get the MessageCase from the server
                    try
                    {
                        // Loads the full case, tasks included, using the session handle.
                        // InitializeDialog returns false when filling the controls threw, and the
                        // form then closes.
                        myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);

                        if (!this.InitializeDialog())
                            this.Close();
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // The server reports the kind of error as the text of a Message element in
                        // the SOAP fault detail, and each known kind gets its own box. A fault
                        // without that element makes this line throw, which the outer catch
                        // reports as 141001.
                        switch (ex.Detail["Message"].InnerText)
                        {
                            case "SystemClosed":
                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                    "System lukket!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                break;
                            case "NotLoggedOn":
                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                    "Ikke logged på!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                break;
                            // For a case being opened, Error is reported to the user as the case
                            // no longer existing.
                            case "Error":
                                MessageBox.Show("Sagen findes ikke længere i systemet!",
                                    "Fejl!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                break;
                            default:
                                MessageBox.Show("Der opstod en ukendt fejl!",
                                    "Fejl!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                break;
                        }

                        // Cleared before Close so the Closing handler lets the form go without
                        // asking to save.
                        this.ModifiedFlag = false;
                        this.Close();
                    }

                    #endregion
                }
                else // Get options to create a new Service Case
                {
                    #region Create NEW

                    // Make sure, there is information about the used console
                    bool IsOkay = true;

                    // Placeholders for what the lookups and creation dialogs return; a service
                    // control id that is still 0 later counts as no selection.
                    WebReferenceItem.ItemObjectRent myItemObjectRent = new WebReferenceItem.ItemObjectRent();
                    long myServiceControlId = 0;
                    // -1 cast to the enum marks that no service control type has been chosen yet.
                    EnumServiceControlTypes myServiceControlType = (EnumServiceControlTypes)(-1);
                    string myServiceControlTitle = "";
                    bool myServiceControlInternalFlag = false;
                    long myServiceSupplierId = 0;
                    string myServiceSupplierTitle = "";

                    // Both checks run, so a user missing both values sees two boxes; either
                    // failure stops creation.
                    if (CurrentLogonInfo.BusinessPartnerId <= 0)
                    {
                        MessageBox.Show("Der er ikke udfyldt tilstrækkeligt information (Id), så derfor kan sagen ikke oprettes!",
                            "Fejl!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                        IsOkay = false;
                    }
                    if ((int)CurrentLogonInfo.BusinessPartnerType < 0)
                    {
                        MessageBox.Show("Der er ikke udfyldt tilstrækkeligt information (Type), så derfor kan sagen ikke oprettes!",
                            "Fejl!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                        IsOkay = false;
                    }

                    if (IsOkay)
                    {
                        // This first switch only validates the input for the requested type; the
                        // second switch below does the work. Repair and General are refused here,
                        // and any other value counts as no type given.
                        switch ((EnumMessageCaseTypes)this.MessageCaseType)
                        {
                            case EnumMessageCaseTypes.Service:

                                #region Check Item Input

                                // An id that is already supplied skips the lookup; otherwise the
                                // item number must not be empty.
                                if (ItemObjectRentId <= 0)
                                {
                                    if (ItemObjectRentNumber.Length <= 0)
                                    {
                                        MessageBox.Show("Der er ikke udfyldt et vareobjekt, så derfor kan servicesagen ikke oprettes!",
                                            "Fejl!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        IsOkay = false;
                                    }
                                    else
                                    {
                                        // Get Vareobject
                                        try
                                        {
                                            // Searches for items by number, restricted to the
                                            // current business partner; the other arguments are
                                            // passed as empty strings, zeros, false, null or -1.
                                            // The result must be a single item, whose id is then
                                            // stored in ItemObjectRentId.
                                            WebReferenceItem.ItemObjectRentElement[] myItemObjectRentElement = CurrentLogonInfo.WsItem.GetListOfItemObjectRents(
                                                this.ItemObjectRentNumber,
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                0,
                                                CurrentLogonInfo.BusinessPartnerId,
                                                0,
                                                0,
                                                "",
                                                0,
                                                "",
                                                false,
                                                0,
                                                0,
                                                "",
                                                0,
                                                null,
                                                "",
                                                false,
                                                0,
                                                0,
                                                false,
                                                0,
                                                false,
                                                -1,
                                                CurrentLogonInfo.UniqueHandle);

                                            // Two or more matches stop creation and ask for a more
                                            // precise number; otherwise the id of the first
                                            // element is taken.
                                            if (myItemObjectRentElement.Length > 1)
                                            {
                                                MessageBox.Show("Der blev fundet flere varer med dette varenummer. Præcicér din søgning!",
                                                    "Flere varer",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information);
                                                IsOkay = false;
                                            }
                                            else
                                            {
                                                ItemObjectRentId = myItemObjectRentElement[0].Id;
                                                IsOkay = true;
                                            }
                                        }
                                        catch (System.Web.Services.Protocols.SoapException ex)
                                        {
                                            this.Cursor = System.Windows.Forms.Cursors.Default;
                                            // Here NoResult gets its own message and unknown kinds
                                            // show nothing; every fault stops creation through the
                                            // IsOkay assignment below.
                                            switch (ex.Detail["Message"].InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                        "System lukket!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                        "Ikke logged på!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                case "Error":
                                                    MessageBox.Show("NetHire Booking Server har returneret en fejl!",
                                                        "Fejl!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                case "NoResult":
                                                    MessageBox.Show("Der blev ikke fundet varer med dette varenummer!",
                                                        "Ingen varer fundet",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                                    break;
                                                default:
                                                    // Other errors are not shown
                                                    break;
                                            }

                                            IsOkay = false;
                                        }
                                    }
                                }

                                #endregion

                                break;
                            // Repair and General cases are refused with an information box, so the
                            // creation branches for them below run only when this switch lets them
                            // through.
                            case EnumMessageCaseTypes.Repair:
                                MessageBox.Show("Der er midlertidigt lukket for oprettelsen af denne type af sager! Hvis du ønsker at lægge en vare til reparation, opret i stedet en servicesag.",
                                    "Sagen kan ikke oprettes",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                IsOkay = false;
                                break;
                            case EnumMessageCaseTypes.General:
                                MessageBox.Show("Der er midlertidigt lukket for oprettelsen af denne type af sager!",
                                    "Sagen kan ikke oprettes",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                IsOkay = false;
                                break;
                            default:
                                // Any other type, including the initial -1, stops creation with an
                                // error box.
                                MessageBox.Show("Der er ikke udfyldt en sagstype, så derfor kan sagen ikke oprettes!",
                                    "Fejl!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                                IsOkay = false;
                                break;
                        }

                    }

                    // Reached only with valid input. Each failing step inside sets IsOkay to
                    // false, and the branch ends with ModifiedFlag cleared and the form closed.
                    if (IsOkay)
                    {
                        #region Branching according to type of new case

                        switch ((EnumMessageCaseTypes)MessageCaseType)
                        {

                            #region Create NEW MessageCase (Service)

                            case EnumMessageCaseTypes.Service:

                                #region Get the Item Object Rent

                                try
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                    // Fetches the item with its ItemRent, whose ServiceGroups the
                                    // service-control dialog offers and whose Title the supplier
                                    // dialog shows.
                                    myItemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRent(ItemObjectRentId, 0, 0, false, -1, CurrentLogonInfo.UniqueHandle);
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    // IsOkay is cleared before the switch, so every fault kind,
                                    // known or not, stops the steps that follow.
                                    IsOkay = false;
                                    switch (ex.Detail["Message"].InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                "System lukket!", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                "Ikke logged på!", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Stop);
                                            break;
                                        // ObjectLocked is reported as the item being in use by
                                        // another user.
                                        case "ObjectLocked":
                                            MessageBox.Show("Udlejningsvaren er i brug af en anden bruger!",
                                                "Er i brug!", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "Error":
                                            MessageBox.Show("Udlejningsvaren findes ikke længere i systemet!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        default:
                                            MessageBox.Show("Der opstod en ukendt fejl!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                    }
                                }

                                #endregion

                                #region Choose a Control Unit

                                if (IsOkay)
                                {
                                    // The selection dialog is given the item number, the item's
                                    // service groups and the logon info; it is disposed when the
                                    // using block ends.
                                    using (FormSelectServiceControl formSelectServiceControl =
                                        new FormSelectServiceControl()
                                    {
                                        ItemTitle = ItemObjectRentNumber,
                                        ServiceGroups = myItemObjectRent.ItemRent.ServiceGroups,
                                        CurrentLogonInfo = this.CurrentLogonInfo
                                    })
                                    {

                                        formSelectServiceControl.ShowDialog();
                                        // Only an OK result keeps creation going; its id, type and
                                        // title are copied out before the dialog is disposed.
                                        if (formSelectServiceControl.SelectedOkFlag)
                                        {
                                            myServiceControlId = formSelectServiceControl.SelectedServiceControlId;
                                            myServiceControlType = formSelectServiceControl.SelectedServiceControlType;
                                            myServiceControlTitle = formSelectServiceControl.SelectedServiceControlTitle;
                                        }
                                        else
                                            IsOkay = false;
                                    }
                                }

                                // Also stops creation when the dialog reported OK without a
                                // control, and when an earlier step already failed and the dialog
                                // was skipped.
                                if (myServiceControlId == 0)
                                    IsOkay = false;

                                #endregion

                                #region Choose a Service Supplier

                                if (IsOkay)
                                {
                                    // Opens with InternalFlag true and no supplier, and returns
                                    // whether the case is handled internally or by the chosen
                                    // external supplier.
                                    using (FormItemObjectServiceSupplier formItemObjectServiceSupplier = new FormItemObjectServiceSupplier()
                                    {
                                        ItemObjectTitle = myItemObjectRent.ItemRent.Title,
                                        ServiceControlTitle = myServiceControlTitle,
                                        InternalFlag = true,
                                        ServiceSupplierId = 0,
                                        ServiceSupplierTitle = "",
                                        ForMessageCaseFlag = true,
                                        CurrentLogonInfo = this.CurrentLogonInfo
                                    })
                                    {
                                        formItemObjectServiceSupplier.ShowDialog();
                                        if (formItemObjectServiceSupplier.SelectedOkFlag)
                                        {
                                            myServiceControlInternalFlag = formItemObjectServiceSupplier.InternalFlag;
                                            myServiceSupplierId = formItemObjectServiceSupplier.ServiceSupplierId;
                                            myServiceSupplierTitle = formItemObjectServiceSupplier.ServiceSupplierTitle;
                                        }
                                        else
                                            IsOkay = false;
                                    }
                                }

                                #endregion

                                #region Create the new MessageCase

                                if (IsOkay)
                                {

                                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                    try
                                    {
                                        // Get a default element
                                        myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(0, CurrentLogonInfo.UniqueHandle);

                                        // GetMessageCase with id 0 returns a default case, which
                                        // is filled in here; nothing is stored until
                                        // UpdateMessageCase below.
                                        myMessageCase.Type = (int)EnumMessageCaseTypes.Service;
                                        myMessageCase.ObjectType = (int)EnumMessageCaseObjectTypes.ItemObjectRent;
                                        myMessageCase.ObjectId = ItemObjectRentId;
                                        myMessageCase.ServiceControlType = (int)myServiceControlType;
                                        myMessageCase.ServiceControlId = myServiceControlId;
                                        myMessageCase.InternalFlag = myServiceControlInternalFlag;
                                        // An internal case is the responsibility of the current
                                        // user's business partner, and an external one of the
                                        // chosen supplier with type ServiceSupplier. These
                                        // responsibility fields later decide whether this user may
                                        // edit, save and invoice the case.
                                        if (myServiceControlInternalFlag)
                                        {
                                            myMessageCase.ResponsibleBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                                            myMessageCase.ResponsibleBusinessPartnerTitle = CurrentLogonInfo.BusinessPartnerTitle;
                                            myMessageCase.ResponsibleBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                                        }
                                        else
                                        {
                                            myMessageCase.ResponsibleBusinessPartnerId = myServiceSupplierId;
                                            myMessageCase.ResponsibleBusinessPartnerTitle = myServiceSupplierTitle;
                                            myMessageCase.ResponsibleBusinessPartnerType = (int)EnumBusinessPartnerTypes.ServiceSupplier;
                                        }
                                        // The start is now, as a Windows file time, and
                                        // TimeStampExpires keeps whatever the default case
                                        // carries. The status starts as InProgress, which
                                        // InitializeDialog shows as the second entry of
                                        // comboBoxInProgress.
                                        myMessageCase.TimeStampStarted = System.DateTime.Now.ToFileTime();
                                        myMessageCase.Status = (int)EnumMessageCaseStatus.InProgress;
                                        myMessageCase.OwnerBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                                        myMessageCase.OwnerBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                                        // The logged-on user is recorded as the acting user of
                                        // this write.
                                        myMessageCase.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                                    }
                                    catch (System.Web.Services.Protocols.SoapException ex)
                                    {
                                        this.Cursor = System.Windows.Forms.Cursors.Default;
                                        switch (ex.Detail["Message"]. InnerText)
                                        {
                                            case "SystemClosed":
                                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                    "System lukket!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            case "NotLoggedOn":
                                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                    "Ikke logged på!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            case "Error":
                                                MessageBox.Show("Sagen kan ikke oprettes!",
                                                    "Fejl!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            default:
                                                MessageBox.Show("Der opstod en ukendt fejl!",
                                                    "Fejl!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                        }

                                        // Close does not end this method, so IsOkay is cleared as
                                        // well to skip the write below.
                                        this.ModifiedFlag = false;
                                        this.Close();
                                        IsOkay = false;
                                    }

                                    if (IsOkay)
                                    {
                                        try
                                        {
                                            // Write MessageCase to the server
                                            myMessageCase.ElementId = CurrentLogonInfo.WsNh.UpdateMessageCase(myMessageCase, CurrentLogonInfo.UniqueHandle);
                                            // UpdateMessageCase returns the id of the stored case.
                                            // It is kept in ElementId so later task, attachment
                                            // and invoice calls address the case.
                                            ElementId = myMessageCase.ElementId;

                                            // Read (newly created) data and present it
                                            myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);

                                            // The case was read back just above, so
                                            // InitializeDialog fills the form from the stored
                                            // version rather than from the local copy.
                                            this.Cursor = System.Windows.Forms.Cursors.Default;
                                            if (!this.InitializeDialog())
                                                this.Close();
                                        }
                                        catch (System.Web.Services.Protocols.SoapException ex)
                                        {
                                            this.Cursor = System.Windows.Forms.Cursors.Default;
                                            switch (ex.Detail["Message"].InnerText)
                                            {
                                                case "SystemClosed":
                                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                        "System lukket!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                case "NotLoggedOn":
                                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                        "Ikke logged på!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                case "Error":
                                                    // Error and SavingToDatabaseException share one
                                                    // message.
                                                    case "SavingToDatabaseException":
                                                    MessageBox.Show("Sagen kan ikke gemmes!",
                                                        "Kan ikke gemmes!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                                default:
                                                    MessageBox.Show("Der opstod en ukendt fejl!",
                                                        "Fejl!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Stop);
                                                    break;
                                            }

                                            this.ModifiedFlag = false;
                                            this.Close();
                                        }

                                    }

                                }

                                #endregion

                                // Catches every failed step of the Service path, including a
                                // cancelled selection dialog, and closes the form without a save
                                // prompt.
                                if (!IsOkay)
                                {
                                    this.ModifiedFlag = false;
                                    this.Close();
                                }

                                break;
                            #endregion

                            #region Create NEW MessageCase (Repair)

                            // Same sequence as Service, but without choosing a service control:
                            // fetch the item, choose the supplier, then build the case with status
                            // Started and a deadline one day after now.
                            case EnumMessageCaseTypes.Repair:

                                #region Get the Item Object Rent

                                try
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                    myItemObjectRent = CurrentLogonInfo.WsItem.GetItemObjectRent(ItemObjectRentId, 0, 0, false, -1, CurrentLogonInfo.UniqueHandle);
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    IsOkay = false;
                                    switch (ex.Detail["Message"].InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                "System lukket!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                "Ikke logged på!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "ObjectLocked":
                                            MessageBox.Show("Udlejningsvaren er i brug af en anden bruger!",
                                                "Er i brug!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "Error":
                                            MessageBox.Show("Udlejningsvaren findes ikke længere i systemet!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        default:
                                            MessageBox.Show("Der opstod en ukendt fejl!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                    }
                                }

                                #endregion

                                #region Choose a Service Supplier

                                if (IsOkay)
                                {
                                    // myServiceControlTitle is still empty here because this
                                    // branch chooses no control.
                                    using (FormItemObjectServiceSupplier formItemObjectServiceSupplier = new FormItemObjectServiceSupplier()
                                    {
                                        ItemObjectTitle = myItemObjectRent.ItemRent.Title,
                                        ServiceControlTitle = myServiceControlTitle,
                                        InternalFlag = true,
                                        ServiceSupplierId = 0,
                                        ServiceSupplierTitle = "",
                                        ForMessageCaseFlag = true,
                                        CurrentLogonInfo = this.CurrentLogonInfo
                                    })
                                    {

                                        formItemObjectServiceSupplier.ShowDialog();
                                        if (formItemObjectServiceSupplier.SelectedOkFlag)
                                        {
                                            myServiceControlInternalFlag = formItemObjectServiceSupplier.InternalFlag;
                                            myServiceSupplierId = formItemObjectServiceSupplier.ServiceSupplierId;
                                            myServiceSupplierTitle = formItemObjectServiceSupplier.ServiceSupplierTitle;
                                        }
                                        else
                                            IsOkay = false;
                                    }
                                }

                                #endregion

                                #region Create the new MessageCase

                                if (IsOkay)
                                {

                                    this.Cursor = Cursors.WaitCursor;
                                    try
                                    {
                                        // Get a default element
                                        myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(0, CurrentLogonInfo.UniqueHandle);

                                        // The type is taken from MessageCaseType as it stands,
                                        // without the enum round trip used in the Service branch.
                                        myMessageCase.Type = this.MessageCaseType;
                                        myMessageCase.ObjectId = ItemObjectRentId;
                                        myMessageCase.ObjectType = (int)EnumMessageCaseObjectTypes.ItemObjectRent;
                                        myMessageCase.Status = (int)EnumMessageCaseStatus.Started;
                                        myMessageCase.InternalFlag = myServiceControlInternalFlag;
                                        if (myServiceControlInternalFlag)
                                        {
                                            myMessageCase.ResponsibleBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                                            myMessageCase.ResponsibleBusinessPartnerTitle = CurrentLogonInfo.BusinessPartnerTitle;
                                            myMessageCase.ResponsibleBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                                        }
                                        else
                                        {
                                            myMessageCase.ResponsibleBusinessPartnerId = myServiceSupplierId;
                                            myMessageCase.ResponsibleBusinessPartnerTitle = myServiceSupplierTitle;
                                            myMessageCase.ResponsibleBusinessPartnerType = (int)EnumBusinessPartnerTypes.ServiceSupplier;
                                        }
                                        myMessageCase.OwnerBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                                        myMessageCase.OwnerBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                                        myMessageCase.TimeStampStarted = System.DateTime.Now.ToFileTime();
                                        // The deadline is exactly one day after now; for example,
                                        // a start at 14:30 on a Monday gives Tuesday at 14:30. The
                                        // date pickers later reduce both values to day boundaries.
                                        myMessageCase.TimeStampExpires = System.DateTime.Now.AddDays(1).ToFileTime();
                                        myMessageCase.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                                    }
                                    catch (System.Web.Services.Protocols.SoapException ex)
                                    {
                                        this.Cursor = System.Windows.Forms.Cursors.Default;
                                        switch (ex.Detail["Message"].InnerText)
                                        {
                                            case "SystemClosed":
                                                MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                    "System lukket!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            case "NotLoggedOn":
                                                MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                    "Ikke logged på!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            case "Error":
                                                MessageBox.Show("Sagen kan ikke oprettes!",
                                                    "Fejl!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                            default:
                                                MessageBox.Show("Der opstod en ukendt fejl!",
                                                    "Fejl!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                                                break;
                                        }

                                        this.ModifiedFlag = false;
                                        this.Close();
                                        IsOkay = false;
                                    }

                                }

                                // A failure above, or a cancelled supplier dialog, skips the
                                // write.
                                if (!IsOkay)
                                    break;

                                try
                                {
                                    // Write MessageCase to the server
                                    myMessageCase.ElementId = CurrentLogonInfo.WsNh.UpdateMessageCase(myMessageCase, CurrentLogonInfo.UniqueHandle);
                                    // The new id is kept in ElementId, and the stored case is read
                                    // back before the controls are filled.
                                    ElementId = myMessageCase.ElementId;

                                    // Read (newly created) data and present it
                                    myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(myMessageCase.ElementId, CurrentLogonInfo.UniqueHandle);

                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    if (!this.InitializeDialog())
                                        this.Close();
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    switch (ex.Detail["Message"].InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                "System lukket!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                "Ikke logged på!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "Error":
                                    case "SavingToDatabaseException":
                                            MessageBox.Show("Sagen kan ikke gemmes!",
                                                "Kan ikke gemmes!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        default:
                                            MessageBox.Show("Der opstod en ukendt fejl!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                    }

                                    // A failed write closes the form without a save prompt.
                                    this.ModifiedFlag = false;
                                    this.Close();
                                }

                                // Print the MessageCase
                                SetupPrinterSettings();
                                // The SetupPrinterSettings call just above only rebuilds
                                // myPageSettings from the user's margins; nothing is printed. The
                                // task buttons are then turned off for the new case, whatever
                                // InitializeDialog set.
                                this.buttonModifyTask.Enabled = false;
                                this.buttonDeleteTask.Enabled = false;
                        
                                #endregion

                                break;
                            #endregion

                            #region Create NEW MessageCase (General)

                            // No item is involved here. The case gets status Started, a one-day
                            // deadline and the logged-on user as Responsible, then it is stored
                            // and read back like the other types.
                            case EnumMessageCaseTypes.General:

                                // No earlier step applies to this type, so the flag is set to true
                                // explicitly before building the case.
                                IsOkay = true;

                                #region Create the new MessageCase

                                try
                                {
                                    // Get a default element
                                    myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(0, CurrentLogonInfo.UniqueHandle);

                                    myMessageCase.Type = this.MessageCaseType;
                                    myMessageCase.Status = (int)EnumMessageCaseStatus.Started;
                                    myMessageCase.OwnerBusinessPartnerType = (int)CurrentLogonInfo.BusinessPartnerType;
                                    myMessageCase.OwnerBusinessPartnerId = CurrentLogonInfo.BusinessPartnerId;
                                    myMessageCase.TimeStampStarted = System.DateTime.Now.ToFileTime();
                                    myMessageCase.TimeStampExpires = System.DateTime.Now.AddDays(1).ToFileTime();
                                    // Sets the id on the Responsible object carried by the default
                                    // case; the responsible business partner fields keep their
                                    // defaults.
                                    myMessageCase.Responsible.ElementId = CurrentLogonInfo.LogonId;
                                    myMessageCase.ActiveAdmUserId = CurrentLogonInfo.LogonId;
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    switch (ex.Detail["Message"].InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                "System lukket!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                "Ikke logged på!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "Error":
                                            MessageBox.Show("Sagen kan ikke oprettes!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        default:
                                            MessageBox.Show("Der opstod en ukendt fejl!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                    }

                                    this.ModifiedFlag = false;
                                    this.Close();
                                    // Close does not end this method, so IsOkay is cleared as well
                                    // and the write below is skipped.
                                    IsOkay = false;
                                }

                                if (!IsOkay)
                                    break;

                                try
                                {
                                    // Write MessageCase to the server
                                    myMessageCase.ElementId = CurrentLogonInfo.WsNh.UpdateMessageCase(myMessageCase, CurrentLogonInfo.UniqueHandle);
                                    // The returned id is kept in ElementId and used for the
                                    // read-back that follows.
                                    ElementId = myMessageCase.ElementId;

                                    // Read (newly created) data and present it
                                    myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(myMessageCase.ElementId, CurrentLogonInfo.UniqueHandle);

                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    if (!this.InitializeDialog())
                                        this.Close();
                                }
                                catch (System.Web.Services.Protocols.SoapException ex)
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    switch (ex.Detail["Message"].InnerText)
                                    {
                                        case "SystemClosed":
                                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                                "System lukket!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "NotLoggedOn":
                                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                                "Ikke logged på!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        case "Error":
                                    case "SavingToDatabaseException":
                                            MessageBox.Show("Sagen kan ikke gemmes!",
                                                "Kan ikke gemmes!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                        default:
                                            MessageBox.Show("Der opstod en ukendt fejl!",
                                                "Fejl!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                                            break;
                                    }

                                    this.ModifiedFlag = false;
                                    this.Close();
                                }

                                // Print the MessageCase
                                SetupPrinterSettings();
                                // As in the Repair branch, the printer setup above only prepares
                                // page settings, and the task modify and delete buttons are left
                                // off.
                                this.buttonModifyTask.Enabled = false;
                                this.buttonDeleteTask.Enabled = false;

                                #endregion

                                break;
                            #endregion

                            #region Case cannot be created

                            // A type accepted by the first switch but not handled here closes the
                            // form without a message.
                            default:
                                this.ModifiedFlag = false;
                                this.Close();
                                break;

                            #endregion

                        }

                        #endregion

                    }
                    else
                    {
                        // Validation failed, and its message was already shown, so the form closes
                        // without a save prompt.
                        this.ModifiedFlag = false;
                        this.Close();
                    }

                    #endregion
                }
                // Filling the controls raised the TextChanged, SelectedIndexChanged and
                // ValueChanged handlers. Clearing both flags here makes a freshly opened or
                // created case count as unedited.
                this.Cursor = System.Windows.Forms.Cursors.Default;

                this.ModifiedFlag = false;
                this.PeriodChangedFlag = false;
			}
			catch (Exception ex)
			{
				// Unexpected errors show the numbered message 141001 and close the form;
				// ModifiedFlag is cleared first so no save prompt appears.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (141001): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				this.ModifiedFlag = false;
				this.Close();
			}
		}

		/// <summary>
		/// Copies myMessageCase into all three tabs and sets which controls can be edited. It
		/// returns false only when an exception escapes, which callers treat as a reason to close.
		/// Some steps close the form themselves: an unknown type, or attachments that cannot be
		/// read.
		/// </summary>
		private bool InitializeDialog()
		{
			try
			{
				// BuildToolBar clears all bars before adding its own, so it must run before
				// BuildMenuBar, or the menu bar would be removed. Both read myMessageCase, so they
				// can run only once the case is loaded.
				this.BuildToolBar();
				this.BuildMenuBar();

				// The title carries the case number, and PerformPrint and PrintPreview reuse it as
				// the document name.
				this.Text = "NetHire - Sag nr. " + myMessageCase.ElementNumber;

				this.textBoxTitle.Text = myMessageCase.Title;

				labelSenderModify.Text = myMessageCase.CreatedByString;
				labelCreatedDate.Text = myMessageCase.CreatedString;
				labelResponsibleModify.Text = myMessageCase.Responsible.Title;
                this.labelOwner.Text = myMessageCase.OwnerBusinessPartnerTitle;

				// Time Stamps
				int dtYear;
				int dtMonth;
				int dtDay;
				// Only the local calendar date of the file time is kept; a start of 14:30 on 3 May
				// becomes midnight on 3 May. Setting the picker raises
				// dateTimePickerStartDate_ValueChanged, which writes the stripped value back into
				// myMessageCase.TimeStampStarted.
				dtYear = System.DateTime.FromFileTime(myMessageCase.TimeStampStarted).Year;
				dtMonth = System.DateTime.FromFileTime(myMessageCase.TimeStampStarted).Month;
				dtDay = System.DateTime.FromFileTime(myMessageCase.TimeStampStarted).Day;
				this.dateTimePickerStartDate.Value = new System.DateTime(dtYear, dtMonth, dtDay);

				// The end is set after the start, so the end handler compares it against the new
				// start; an end before the start is raised to the start.
				dtYear = System.DateTime.FromFileTime(myMessageCase.TimeStampExpires).Year;
				dtMonth = System.DateTime.FromFileTime(myMessageCase.TimeStampExpires).Month;
				dtDay = System.DateTime.FromFileTime(myMessageCase.TimeStampExpires).Day;
				this.dateTimePickerEndDate.Value = new System.DateTime(dtYear, dtMonth, dtDay);

				// A priority outside Low, Normal and High leaves the combo at Normal, as Load
				// selected it.
				switch (myMessageCase.Priority)
				{
					case (int)EnumMessagePriorities.Low:
						comboBoxPriority.SelectedIndex = 0;
						break;
					case (int)EnumMessagePriorities.Normal:
						comboBoxPriority.SelectedIndex = 1;
						break;
					case (int)EnumMessagePriorities.High:
						comboBoxPriority.SelectedIndex = 2;
						break;
				}

				// Type and status titles are looked up through ClientUtility in the user's general
				// resources.
				this.labelType.Text = ClientUtility.GetMessageCaseTypeTitle(
                    (EnumMessageCaseTypes)myMessageCase.Type, 
                    CurrentLogonInfo.GeneralResources);
				this.labelStatus.Text = ClientUtility.GetMessageCaseStatusTitle(
                    (EnumMessageCaseStatus)myMessageCase.Status, 
                    CurrentLogonInfo.GeneralResources);

                // Any status other than InProgress selects entry 0, and InProgress selects entry
                // 1. SaveAndClose reverses this mapping, so an unchanged combo keeps an InProgress
                // case InProgress.
                if (myMessageCase.Status != (int)EnumMessageCaseStatus.InProgress)
                {
                    this.comboBoxInProgress.SelectedIndex = 0;
                }
                else
                {
                    this.comboBoxInProgress.SelectedIndex = 1;
                }

				// Decimal.Round rounds halves to even, so 2.25 hours shows as 2.2 and 2.35 as 2.4;
				// the amount is rounded to two places in the same way.
				this.labelUsedTime.Text = Decimal.Round(myMessageCase.UsedTime, 1).ToString();
				this.labelUsedTimeType.Text = "timer";
				this.labelUsedAmount.Text = Decimal.Round(myMessageCase.UsedAmount, 2).ToString();
				this.labelUsedAmountCurrency.Text = myMessageCase.Currency.ShortTitle;

                // Edit the description to get correct linebreaks
                myMessageCase.Description = myMessageCase.Description.Replace("\n", "\r\n");
                // The Replace above turns each bare LF into CRLF before the text reaches the box;
                // SaveAndClose stores the trimmed text of the box back.
                this.richTextBoxDescription.Text = myMessageCase.Description;

                // Only the three known types enable the task button panel. Any other type closes
                // the form, but the method goes on filling the remaining controls.
                switch (myMessageCase.Type)
                {
                    case (int)EnumMessageCaseTypes.Service:
                        panelButtons.Enabled = true;
                        break;
                    case (int)EnumMessageCaseTypes.Repair:
                        panelButtons.Enabled = true;
                        break;
                    case (int)EnumMessageCaseTypes.General:
                        panelButtons.Enabled = true;
                        break;
                    default:
                        ModifiedFlag = false;
                        this.Close();
                        break;
                }

                // The PerformedBy text is loaded here and saved trimmed by SaveAndClose.
                this.textBoxPerformedBy.Text = myMessageCase.PerformedBy;


                        #region Add tasks

                        // Builds one dataTableTask row per task. The status text adds the date and
                        // time of the matching timestamp in brackets, for example the accepted
                        // label followed by the short date and time it was accepted; an unknown
                        // status gets a fixed fallback text.
                        for (int loopIndex = 0; loopIndex < myMessageCase.MessageTasks.Length; loopIndex++)
                        {
                            MessageTask messageTask = myMessageCase.MessageTasks[loopIndex];

                            DataRow newRow;
                            newRow = this.dataTableTask.NewRow();

                            // Values are set by column index in the order declared on
                            // dataTableTask; UpdateListView reads them back by the same indices.
                            newRow[0] = messageTask.ElementId;
                            newRow[1] = messageTask.ElementNumber;
                            newRow[2] = messageTask.Title;
                            newRow[3] = messageTask.Status;
                            switch (messageTask.Status) 
                            {
                                case (int)EnumMessageTaskStatus.Unread:
                                    newRow[4] = "Ulæst";
                                    break;
                                case (int)EnumMessageTaskStatus.Read:
                                    newRow[4] = "Læst  (" + System.DateTime.FromFileTime(messageTask.TimeStampRead).ToShortDateString()
                                        + " " + System.DateTime.FromFileTime(messageTask.TimeStampRead).ToShortTimeString() + ")";
                                    break;
                                case (int)EnumMessageTaskStatus.Accepted:
                                    newRow[4] = "Accepteret  (" + System.DateTime.FromFileTime(messageTask.TimeStampAccepted).ToShortDateString()
                                        + " " + System.DateTime.FromFileTime(messageTask.TimeStampAccepted).ToShortTimeString() + ")";
                                    break;
                                case (int)EnumMessageTaskStatus.Rejected:
                                    newRow[4] = "Afvist  (" + System.DateTime.FromFileTime(messageTask.TimeStampRejected).ToShortDateString()
                                        + " " + System.DateTime.FromFileTime(messageTask.TimeStampRejected).ToShortTimeString() + ")";
                                    break;
                                case (int)EnumMessageTaskStatus.Finished:
                                    newRow[4] = "Afsluttet  (" + System.DateTime.FromFileTime(messageTask.TimeStampCompleted).ToShortDateString()
                                        + " " + System.DateTime.FromFileTime(messageTask.TimeStampCompleted).ToShortTimeString() + ")";
                                    break;
                                default:
                                    newRow[4] = "Ukendt status";
                                    break;
                            }
                            newRow[5] = messageTask.Priority;
                            newRow[6] = ClientUtility.GetMessageTaskPriorityTitle((EnumMessagePriorities)messageTask.Priority, CurrentLogonInfo.GeneralResources);
                            newRow[7] = messageTask.Type;
                            newRow[8] = ClientUtility.GetMessageCaseTypeTitle((EnumMessageCaseTypes)messageTask.Type, CurrentLogonInfo.GeneralResources);
                            // Raw file times are kept next to their short date texts; the list
                            // shows only the texts.
                            newRow[9] = messageTask.TimeStampStarted;
                            newRow[10] = System.DateTime.FromFileTime(messageTask.TimeStampStarted).ToShortDateString();
                            newRow[11] = messageTask.TimeStampExpires;
                            newRow[12] = System.DateTime.FromFileTime(messageTask.TimeStampExpires).ToShortDateString();
                            // The amount is rounded to two decimals before it is stored; the time
                            // is stored as given.
                            newRow[13] = Decimal.Round(messageTask.UsedAmount, 2);
                            newRow[14] = messageTask.UsedTime;
                            this.dataTableTask.Rows.Add(newRow);

                        }
                        // AcceptChanges marks the rows as unchanged;
                        // messagetaskdetailDialog_Closed later clears and rebuilds the same table.
                        this.dataTableTask.AcceptChanges();

                        // With no tasks, the modify and delete buttons are disabled.
                        if (dataTableTask.Rows.Count > 0)
                        {
                            buttonModifyTask.Enabled = true;
                            buttonDeleteTask.Enabled = true;
                        }
                        else
                        {
                            buttonModifyTask.Enabled = false;
                            buttonDeleteTask.Enabled = false;
                        }

                        this.UpdateListView();

                        #endregion

                        // User Control for attachments
                        this.userControlAttachment1.GeneralResources = CurrentLogonInfo.GeneralResources;
                        // Attachments are read from the server on every fill. A failed read closes
                        // the form, while an empty result counts as success.
                        if (!this.DataGetAttachments(EnumObjectTypes.MessageCase, this.ElementId))
                        {
                            this.ModifiedFlag = false;
                            this.Close();
                        }

                        // User Control for history
                        this.userControlHistory1.GeneralResources = CurrentLogonInfo.GeneralResources;
                        // The history tab only shows the created and last-modified texts the case
                        // carries.
                        this.userControlHistory1.CreatedBy = myMessageCase.CreatedByString;
                        this.userControlHistory1.CreatedTimeStamp = myMessageCase.CreatedString;
                        this.userControlHistory1.LastModifiedBy = myMessageCase.LastModifiedByString;
                        this.userControlHistory1.LastModifiedTimeStamp = myMessageCase.LastModifiedString;

                        // Make Service Case read only when it's not active anymore
                        Boolean setReadOnly = false;
                        // The case becomes read-only when it is closed, or when a responsible
                        // partner is set (type above -1) that differs from the current user's
                        // partner in type or id. With no responsible type set, an open case stays
                        // editable.
                        if (myMessageCase.ClosedFlag)
                            setReadOnly = true;
                        else
                            if (myMessageCase.ResponsibleBusinessPartnerType > -1)
                                if ((myMessageCase.ResponsibleBusinessPartnerType != (int)CurrentLogonInfo.BusinessPartnerType) ||
                                    (myMessageCase.ResponsibleBusinessPartnerId != CurrentLogonInfo.BusinessPartnerId))
                                    setReadOnly = true;

                        if (setReadOnly)
                        {
                            // Title and description become read-only, the other inputs are
                            // disabled, the task buttons are hidden and the list is disabled;
                            // textBoxPerformedBy is left as it is.
                            this.textBoxTitle.ReadOnly = true;
                            this.dateTimePickerStartDate.Enabled = false;
                            this.dateTimePickerEndDate.Enabled = false;
                            this.comboBoxPriority.Enabled = false;
                            this.richTextBoxDescription.ReadOnly = true;
                            this.userControlAttachment1.Enabled = false;
                            this.buttonNewTask.Visible = false;
                            this.buttonModifyTask.Visible = false;
                            this.buttonDeleteTask.Visible = false;
                            this.listViewTasks.Enabled = false;
                            this.comboBoxInProgress.Enabled = false;
                        }

                        // The booking choice applies only to Service cases, so its label and combo
                        // are hidden for other types.
                        if (myMessageCase.Type != (int)EnumMessageCaseTypes.Service)
                        {
                            this.labelInProgress.Visible = false;
                            this.comboBoxInProgress.Visible = false;
                        }

                        // Rebuilds myPageSettings from the user's print settings each time the
                        // dialog is filled.
                        this.SetupPrinterSettings();

				return true;
			}
			catch
			{
				// Any failure resets the cursor and returns false without a message; callers then
				// close the form.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return false;
			}
		}

		#region Common user interface elements

		/// <summary>
		/// Applies the user's colours and the system flat style to the control tree, depth first.
		/// Panels take FormTabColor, while group boxes, radio buttons, check boxes and buttons
		/// switch to FlatStyle.System, replacing the Flat style the designer gives the task
		/// buttons. Errors are swallowed, so a failure leaves the rest of the tree unstyled.
		/// </summary>
		private void UpdateControlsOnForm(Control parent)
		{
			try
			{
                // Set again on each recursive call; the value is the same every time.
                this.BackColor = CurrentLogonInfo.FormBackColor;
                foreach (Control cntrl in parent.Controls)
				{
                    if (cntrl is Panel)
                        cntrl.BackColor = CurrentLogonInfo.FormTabColor;

					if (cntrl is GroupBox)
					{
						GroupBox myGroupBox = (GroupBox)cntrl;
						// Each type test is independent, so a control matching none of them keeps
						// its style and is only recursed into.
						myGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
                    if (cntrl is System.Windows.Forms.RadioButton)
                    {
                        RadioButton myRadioButton = (RadioButton)cntrl;
                        myRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    if (cntrl is System.Windows.Forms.CheckBox)
                    {
                        CheckBox myCheckBox = (CheckBox)cntrl;
                        myCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    if (cntrl is System.Windows.Forms.Button)
                    {
                        Button myButton = (Button)cntrl;
                        myButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }

					// Recursively call itself if item has any sub-controls
					if (cntrl.Controls.Count > 0)
						this.UpdateControlsOnForm(cntrl);
				}				
			}
			catch
			{
			}
		}

		#region Menubar and Toolbar
		
		/// <summary>
		/// Adds the File, Edit and Help menus to dotNetBarManager1. Clicks reach
		/// dotNetBarManager1_ItemClick, which dispatches by the item names given here, so renaming
		/// an item means renaming its case there too. A failure shows error 141002 and closes the
		/// form.
		/// </summary>
		private void BuildMenuBar()
		{
			try 
			{
				// MenuBar
				DevComponents.DotNetBar.Bar barMenuBar = new DevComponents.DotNetBar.Bar("Menu Bar");
				barMenuBar.MenuBar = true;
				barMenuBar.Stretch = true;
				dotNetBarManager1.Bars.Add(barMenuBar);
				// The dock side is set after the bar joins the manager, which places it among the
				// top dock site's bars.
				barMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;

				//      Fil
				DevComponents.DotNetBar.ButtonItem aMenuItem = new DevComponents.DotNetBar.ButtonItem("mbFile", "&Filer");
				barMenuBar.Items.Add(aMenuItem);

				//          Gem
				DevComponents.DotNetBar.ButtonItem subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbSave", "&Gem og luk");
				subMenuItem.BeginGroup = true; 
				subMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				// Image indices point into imageList1, which the designer fills with five images,
				// 0 to 4.
				subMenuItem.ImageIndex = 0;
				subMenuItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
                // Save is enabled only for an open case whose responsible partner matches the
                // user's partner in type and id; otherwise the item is shown but disabled.
                if (myMessageCase.ClosedFlag ||
                    (myMessageCase.ResponsibleBusinessPartnerType != (int)CurrentLogonInfo.BusinessPartnerType) ||
                    (myMessageCase.ResponsibleBusinessPartnerId != CurrentLogonInfo.BusinessPartnerId)
                    )
                {
                    subMenuItem.Enabled = false;
                }

                aMenuItem.SubItems.Add(subMenuItem);

                //          Fakturér omkostninger
                subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbInvoiceCase", "Fakturér omkostninger");
                subMenuItem.BeginGroup = true;
                subMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                subMenuItem.ImageIndex = 4;
                // Invoicing needs the same responsibility match but, unlike Save, is still enabled
                // on a closed case.
                if ((myMessageCase.ResponsibleBusinessPartnerType != (int)CurrentLogonInfo.BusinessPartnerType) ||
                    (myMessageCase.ResponsibleBusinessPartnerId != CurrentLogonInfo.BusinessPartnerId)) {
                    subMenuItem.Enabled = false;
                }
                aMenuItem.SubItems.Add(subMenuItem);

                //          Udskriv
                subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbPrint", "&Udskriv...");
                subMenuItem.BeginGroup = true; 
                subMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                subMenuItem.ImageIndex = 2;
                // The menu Print item is dispatched with print mode 1, so it shows a PrintDialog
                // before printing.
                subMenuItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
                aMenuItem.SubItems.Add(subMenuItem);

				//          Vis Udskrift
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbPrintPreview", "Vis udskrift...");
                subMenuItem.BeginGroup = false; 
				aMenuItem.SubItems.Add(subMenuItem);

				//          Udskriftsopsætning
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbPrintSettings", "Sideopsætning...");
                subMenuItem.BeginGroup = false; 
				aMenuItem.SubItems.Add(subMenuItem);
				
				//          Luk
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbCancel", "&Luk");
                subMenuItem.BeginGroup = true; 
				subMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenuItem.ImageIndex = 1;
				// Close routes through Cancel, which asks about unsaved changes before closing.
				subMenuItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
				aMenuItem.SubItems.Add(subMenuItem);

				//      Rediger
				aMenuItem = new DevComponents.DotNetBar.ButtonItem("mbEdit", "&Redigér");
				barMenuBar.Items.Add(aMenuItem);

				//          Klip
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbCut", "&Klip");
				aMenuItem.SubItems.Add(subMenuItem);

				//          Kopier
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbCopy", "&Kopier");
				aMenuItem.SubItems.Add(subMenuItem);

				//          Indsæt
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbPaste", "&Indsæt");
				aMenuItem.SubItems.Add(subMenuItem);

				//          Slet alt
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbClear", "&Slet alt");
				subMenuItem.BeginGroup = true;
				aMenuItem.SubItems.Add(subMenuItem);
				
				//      Menuhjælp
				aMenuItem = new DevComponents.DotNetBar.ButtonItem("mbHelp", "&Hjælp");
				barMenuBar.Items.Add(aMenuItem);

				//          Hjælp
				subMenuItem = new DevComponents.DotNetBar.ButtonItem("mbHelp1", "&Hjælp");
				subMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenuItem.ImageIndex = 3;
				aMenuItem.SubItems.Add(subMenuItem);

				// Lays the bar out again now that all items are added.
				barMenuBar.RecalcLayout();


			}
			catch (Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (141002): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				ModifiedFlag = false;
				this.Close();
			}
		}
		
		/// <summary>
		/// Rebuilds the Standard toolbar from scratch. Clearing Bars first removes any earlier
		/// bars, including the menu bar, which is why InitializeDialog calls this method before
		/// BuildMenuBar. A failure shows error 141003 and closes the form.
		/// </summary>
		private void BuildToolBar()
		{
			try 
			{
				// Clear Bars
				dotNetBarManager1.Bars.Clear();
				
				// Standard Bar ...
				DevComponents.DotNetBar.Bar barStandard = new DevComponents.DotNetBar.Bar("Standard");
				barStandard.CanHide = true;
				barStandard.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
				barStandard.WrapItemsDock = true;
				barStandard.WrapItemsFloat = false;
				barStandard.Stretch = true;
				dotNetBarManager1.Bars.Add(barStandard);
				barStandard.DockSide = DevComponents.DotNetBar.eDockSide.Top;
				
				DevComponents.DotNetBar.ButtonItem subMenu;
			
				//          Gem
				subMenu = new DevComponents.DotNetBar.ButtonItem("tbSave");
				subMenu.Text = "&Gem og luk";
				subMenu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenu.ImageIndex = 0;
				subMenu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
				subMenu.Category = "Standard";
                // The same rule as the menu's Save item: enabled only for an open case for which
                // the user's partner is responsible.
                if (myMessageCase.ClosedFlag ||
                    (myMessageCase.ResponsibleBusinessPartnerType != (int)CurrentLogonInfo.BusinessPartnerType) ||
                    (myMessageCase.ResponsibleBusinessPartnerId != CurrentLogonInfo.BusinessPartnerId)
                    )
                {
                    subMenu.Enabled = false;
                }
                barStandard.Items.Add(subMenu);

                // fakturér
                subMenu = new DevComponents.DotNetBar.ButtonItem ("tbInvoiceCase");
                subMenu.Text = "Fakturér omkostninger";
                subMenu.BeginGroup = true;
                subMenu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                subMenu.ImageIndex = 4;
                subMenu.Category = "Standard";
                // As in the menu, invoicing depends only on responsibility, not on ClosedFlag.
                if ((myMessageCase.ResponsibleBusinessPartnerType != (int)CurrentLogonInfo.BusinessPartnerType) ||
                    (myMessageCase.ResponsibleBusinessPartnerId != CurrentLogonInfo.BusinessPartnerId)) {
                    subMenu.Enabled = false;
                }
                barStandard.Items.Add (subMenu);

				// Luk
				subMenu = new DevComponents.DotNetBar.ButtonItem("tbCancel");
				subMenu.Text = "&Luk";
				subMenu.BeginGroup = true;
				subMenu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenu.ImageIndex = 1;
				subMenu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
				subMenu.Category = "Standard";
				barStandard.Items.Add(subMenu);
				
				// Udskriv
				subMenu = new DevComponents.DotNetBar.ButtonItem("tbPrint");
				subMenu.Text = "&Udskriv";
				subMenu.BeginGroup = true;
				subMenu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenu.ImageIndex = 2;
                // The toolbar Print item is dispatched with print mode 0 and prints straight to
                // the printer without a dialog.
                subMenu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
				subMenu.Category = "Standard";
				barStandard.Items.Add(subMenu);
				
				// Hjælp
				subMenu = new DevComponents.DotNetBar.ButtonItem("tbHelp");
				subMenu.Text = "&Hjælp";
				subMenu.BeginGroup = true;
				subMenu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
				subMenu.ImageIndex = 3;
				subMenu.Category = "Standard";
				barStandard.Items.Add(subMenu);	

				barStandard.RecalcLayout();
		
			}
			catch (Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("Der opstod en fejl: (141003): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				ModifiedFlag = false;
				this.Close();
			}
		}
		
		/// <summary>
		/// Routes toolbar (tb) and menu (mb) items by name to the matching action. Printing differs
		/// by source: the toolbar item passes mode 0 to print directly, and the menu item passes
		/// mode 1 to show a PrintDialog first. Names without a case do nothing; exceptions show
		/// error 141004.
		/// </summary>
		private void dotNetBarManager1_ItemClick(object sender, EventArgs e)
		{
			try 
			{
				DevComponents.DotNetBar.BaseItem item = sender as DevComponents.DotNetBar.BaseItem;
				switch (item.Name)
				{
					case "tbSave":
					case "mbSave":
						this.SaveAndClose();
						break;
					case "tbCancel":
					case "mbCancel":
						this.Cancel();
						break;
					case "tbPrint":
						this.PerformPrint(0);
						break;
					case "mbPrint":
						this.PerformPrint(1);
						break;
                    case "mbPrintPreview":
			    		this.PrintPreview();
						break;
					case "mbPrintSettings":
			    		this.PrintSettings();
						break;
					case "mbInvoiceCase":
					case "tbInvoiceCase":
						this.InvoiceCase();
						break;
					case "tbHelp":
					case "mbHelp1":
						// Opens the topic case-detail.htm of the help file NetHireHelp.chm.
						System.Windows.Forms.Help.ShowHelp(this, "NetHireHelp.chm", "case-detail.htm");
						break;
				}
				return;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141004): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}
		#endregion 
		#endregion

		#region Non-Visual Event Handlers

        private void listViewTasks_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Reuses the modify logic. PerformClick raises Click only when the button can be
                // selected, so a hidden or disabled buttonModifyTask makes a double-click do
                // nothing.
                this.buttonModifyTask.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (141008): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

		/// <summary>
		/// New tasks need a stored case, because the task dialog is given the case id; otherwise
		/// the user is told to save first. The task takes the case type, start and deadline as
		/// defaults.
		/// </summary>
		private void buttonNewTask_Click(object sender, System.EventArgs e)
        {
			try
			{
                if (myMessageCase.ElementId > 0)
                {
                    using (FormMessageTaskDetail messagetaskdetailDialog = new FormMessageTaskDetail()
                    {
                        ElementId = 0,
                        MessageCaseId = myMessageCase.ElementId,
                        DefaultTaskType = myMessageCase.Type,
                        DefaultTimeStampStarted = myMessageCase.TimeStampStarted,
                        DefaultTimeStampExpires = myMessageCase.TimeStampExpires,
                        CurrentLogonInfo = this.CurrentLogonInfo,
                        ReadOnly = false,
                        FooterTitle = this.FooterTitle
                    })
                    {
                        // The Closed handler rebuilds the task table from the server when the
                        // dialog closes.
                        messagetaskdetailDialog.Closed += new EventHandler(this.messagetaskdetailDialog_Closed);
                        messagetaskdetailDialog.ShowDialog();
                    }

                    // Read (updated) data
                    try
                    {
                        // After the dialog the case is read again, and only the used time, used
                        // amount and task list are copied into myMessageCase, so unsaved edits to
                        // title, dates and description stay. A failure here only resets the
                        // cursor.
                        WebReferenceNetHire.MessageCase l_MessageCase = CurrentLogonInfo.WsNh.GetMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);
                        myMessageCase.UsedTime = l_MessageCase.UsedTime;
                        myMessageCase.UsedAmount = l_MessageCase.UsedAmount;
                        myMessageCase.MessageTasks = l_MessageCase.MessageTasks;
                    }
                    catch
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Du skal gemme denne sag, før du kan oprette opgaver til den!",
                     "Gem sagen først",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141013): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

        /// <summary>
        /// Opens the first selected task; MultiSelect is off, so there is at most one. Errors show
        /// 141015.
        /// </summary>
        private void buttonModifyTask_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewTasks.SelectedIndices != null && listViewTasks.SelectedIndices.Count > 0)
                {
                    int firstSelectedIndex = listViewTasks.SelectedIndices[0];
                    ListViewItem firstSelectedItem = listViewTasks.SelectedItems[0];
                    // The Tag holds the task Id from column 0 of dataTableTask, set in
                    // UpdateListView; an id of 0 or less opens nothing.
                    long selectedId = Convert.ToInt64(firstSelectedItem.Tag);
                    if (selectedId > 0)
                    {
                        using (FormMessageTaskDetail messagetaskdetailDialog = new FormMessageTaskDetail()
                        {
                            ElementId = selectedId,
                            CurrentLogonInfo = this.CurrentLogonInfo,
                            ReadOnly = false,
                            FooterTitle = this.FooterTitle
                        })
                        {
                            messagetaskdetailDialog.Closed += new EventHandler(this.messagetaskdetailDialog_Closed);
                            messagetaskdetailDialog.ShowDialog();
                        }

                        // Read (updated) data
                        try
                        {
                            // As after a new task, only the totals and the task list are refreshed
                            // into myMessageCase.
                            WebReferenceNetHire.MessageCase l_MessageCase = CurrentLogonInfo.WsNh.GetMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);
                            myMessageCase.UsedTime = l_MessageCase.UsedTime;
                            myMessageCase.UsedAmount = l_MessageCase.UsedAmount;
                            myMessageCase.MessageTasks = l_MessageCase.MessageTasks;
                        }
                        catch
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (141015): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        private void buttonDeleteTask_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-reads the case into a local variable that hides the field of the same name, rebuilds
        /// dataTableTask and the list from it, updates the totals and status, and copies Status and
        /// ClosedFlag onto the field. Errors show 141009.
        /// </summary>
        private void messagetaskdetailDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                WebReferenceNetHire.MessageCase myMessageCase = CurrentLogonInfo.WsNh.GetMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);

                // Clear followed by AcceptChanges empties the table without leaving deleted rows
                // behind.
                dataTableTask.Clear();
                dataTableTask.AcceptChanges();

                DataRow updatedRow;
                
                // Each task becomes a row with the same column layout and status texts as in
                // InitializeDialog.
                for(int loopIndex = 0; loopIndex < myMessageCase.MessageTasks.Length; loopIndex++)
                {
                    MessageTask myMessageTask = (MessageTask)myMessageCase.MessageTasks[loopIndex];

                    updatedRow = dataTableTask.NewRow();

                    updatedRow[0] = myMessageTask.ElementId;
                    updatedRow[1] = myMessageTask.ElementNumber;
                    updatedRow[2] = myMessageTask.Title;
                    updatedRow[3] = myMessageTask.Status;
                    switch (myMessageTask.Status) 
                    {
                        case (int)EnumMessageTaskStatus.Unread:
                            updatedRow[4] = "Ulæst";
                            break;
                        case (int)EnumMessageTaskStatus.Read:
                            updatedRow[4] = "Læst  (" + System.DateTime.FromFileTime(myMessageTask.TimeStampRead).ToShortDateString()
                                + " " + System.DateTime.FromFileTime(myMessageTask.TimeStampRead).ToShortTimeString() + ")";
                            break;
                        case (int)EnumMessageTaskStatus.Accepted:
                            updatedRow[4] = "Accepteret  (" + System.DateTime.FromFileTime(myMessageTask.TimeStampAccepted).ToShortDateString()
                                + " " + System.DateTime.FromFileTime(myMessageTask.TimeStampAccepted).ToShortTimeString() + ")";
                            break;
                        case (int)EnumMessageTaskStatus.Rejected:
                            updatedRow[4] = "Afvist  (" + System.DateTime.FromFileTime(myMessageTask.TimeStampRejected).ToShortDateString()
                                + " " + System.DateTime.FromFileTime(myMessageTask.TimeStampRejected).ToShortTimeString() + ")";
                            break;
                        case (int)EnumMessageTaskStatus.Finished:
                            updatedRow[4] = "Afsluttet  (" + System.DateTime.FromFileTime(myMessageTask.TimeStampCompleted).ToShortDateString()
                                + " " + System.DateTime.FromFileTime(myMessageTask.TimeStampCompleted).ToShortTimeString() + ")";
                            break;
                        default:
                            updatedRow[4] = "Ukendt status";
                            break;
                    }
                    updatedRow[5] = myMessageTask.Priority;
                    updatedRow[6] = ClientUtility.GetMessageTaskPriorityTitle((EnumMessagePriorities)myMessageTask.Priority, CurrentLogonInfo.GeneralResources);
                    updatedRow[7] = myMessageTask.Type;
                    updatedRow[8] = ClientUtility.GetMessageTaskTypeTitle((EnumMessageCaseTypes)myMessageTask.Type, CurrentLogonInfo.GeneralResources);
                    updatedRow[9] = myMessageTask.TimeStampStarted;
                    updatedRow[10] = System.DateTime.FromFileTime(myMessageTask.TimeStampStarted).ToShortDateString();
                    updatedRow[11] = myMessageTask.TimeStampExpires;
                    updatedRow[12] = System.DateTime.FromFileTime(myMessageTask.TimeStampExpires).ToShortDateString();
                    updatedRow[13] = Decimal.Round(myMessageTask.UsedAmount, 2);
                    updatedRow[14] = myMessageTask.UsedTime;
                    dataTableTask.Rows.Add(updatedRow);
                    
                }
                dataTableTask.AcceptChanges();

                // The modify and delete buttons follow the row count, as in InitializeDialog.
                if (dataTableTask.Rows.Count > 0)
                {
                    buttonModifyTask.Enabled = true;
                    buttonDeleteTask.Enabled = true;
                }
                else
                {
                    buttonModifyTask.Enabled = false;
                    buttonDeleteTask.Enabled = false;
                }


                this.UpdateListView();

                // Update view
                labelUsedTime.Text = Decimal.Round(myMessageCase.UsedTime, 1).ToString(System.Globalization.CultureInfo.CurrentCulture);
                labelUsedTimeType.Text = "timer";
                labelUsedAmount.Text = Decimal.Round(myMessageCase.UsedAmount, 2).ToString(System.Globalization.CultureInfo.CurrentCulture);
                labelUsedAmountCurrency.Text = "kr.";

                // Make Service Case read only when it's not active anymore
                this.myMessageCase.Status = myMessageCase.Status;
                this.myMessageCase.ClosedFlag = myMessageCase.ClosedFlag;
                labelStatus.Text = ClientUtility.GetMessageCaseStatusTitle((EnumMessageCaseStatus)myMessageCase.Status,
                    CurrentLogonInfo.GeneralResources);
                // A case closed through its tasks locks the editors. textBoxTitle is disabled here
                // rather than made read-only, and buttonModifyTask is left usable.
                if (myMessageCase.ClosedFlag)
                {
                    this.textBoxTitle.Enabled = false;
                    this.dateTimePickerStartDate.Enabled = false;
                    this.dateTimePickerEndDate.Enabled = false;
                    this.comboBoxPriority.Enabled = false;
                    this.richTextBoxDescription.ReadOnly = true;
                    this.userControlAttachment1.Enabled = false;
                    this.buttonNewTask.Enabled = false;
                    this.buttonDeleteTask.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (141009): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

		/// <summary>
		/// Keeps the start no later than the end: a start after the end moves the end to the start,
		/// which raises the end handler. For example, with the end on 5 March and a new start on 10
		/// March, the end becomes 10 March. Errors show 141011.
		/// </summary>
		private void dateTimePickerStartDate_ValueChanged(object sender, EventArgs e)
		{
			try 
			{
				if (this.dateTimePickerStartDate.Value.Date > this.dateTimePickerEndDate.Value.Date)
					this.dateTimePickerEndDate.Value = this.dateTimePickerStartDate.Value;

                DateTime inputDate = this.dateTimePickerStartDate.Value.Date;
                // The start is stored as the day start of the picked date through ClientUtility,
                // and both edit flags are set.
                myMessageCase.TimeStampStarted = ClientUtility.TimeStampStripToDayStart(
                    inputDate.ToFileTime());
				ModifiedFlag = true;
                this.PeriodChangedFlag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141011): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// An end before the start is raised to the start; that assignment raises this handler once
		/// more with equal dates, which passes the check. The end is stored through
		/// TimeStampStripToDayEnd. Errors show 141012.
		/// </summary>
		private void dateTimePickerEndDate_ValueChanged(object sender, EventArgs e)
		{
			try 
			{
				if (this.dateTimePickerEndDate.Value.Date < this.dateTimePickerStartDate.Value.Date)
					this.dateTimePickerEndDate.Value = this.dateTimePickerStartDate.Value;

                DateTime inputDate = this.dateTimePickerEndDate.Value.Date;
                myMessageCase.TimeStampExpires = ClientUtility.TimeStampStripToDayEnd(
                    inputDate.ToFileTime());
				ModifiedFlag = true;
                this.PeriodChangedFlag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141012): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

		#region Item Modified Event Handlers

		/// <summary>
		/// Any text change marks the case edited, including the ones InitializeDialog makes; Load
		/// clears the flag afterwards.
		/// </summary>
		private void textBoxTitle_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlag = true;
		}

		/// <summary>
		/// Also raised when Load and InitializeDialog set the index.
		/// </summary>
		private void comboBoxPriority_SelectedIndexChanged(object sender, EventArgs e)
		{
			ModifiedFlag = true;
		}

		/// <summary>
		/// Also raised when InitializeDialog loads the description.
		/// </summary>
		private void richTextBoxDescription_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlag = true;
		}
		#endregion
		#region Attachment Event Handler(s)

		/// <summary>
		/// Button id 1 fetches the attachment's file bytes from the server and passes them, with
		/// the item id, to the control for display; other ids do nothing here. Errors show 141017.
		/// </summary>
		private void userControlAttachment1_ButtonClicked(object sender, QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
		{
			try 
			{
				byte[] myFileDataStream;
				switch (e.ButtonClickedId) 
				{
					case 1:
						myFileDataStream = CurrentLogonInfo.WsNh.GetAttachmentFileData(
							e.SelectedItemId, 
							CurrentLogonInfo.UniqueHandle);
						this.userControlAttachment1.ShowAttachmentDetail(e.SelectedItemId, myFileDataStream);
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141017): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

        #endregion
		#region General Form Functions

		/// <summary>
		/// Recreates every list item from dataTableTask, so it must run after the table is rebuilt.
		/// The eight texts follow the column headers: title, status text, priority text, type text,
		/// start date, deadline, then used time (column 14) before used amount (column 13). An
		/// image index of -1 means no icon.
		/// </summary>
		private void UpdateListView()
		{
			try
			{
				this.listViewTasks.Items.Clear();
				foreach (DataRow myTaskRow in this.dataTableTask.Rows)
				{
					ListViewItem myTaskListViewItem = new ListViewItem(
                        new String[] {
										(String)myTaskRow[2],
										(String)myTaskRow[4],
										(String)myTaskRow[6],
										(String)myTaskRow[8],
										(String)myTaskRow[10],
										(String)myTaskRow[12],
										myTaskRow[14].ToString(),
										myTaskRow[13].ToString()
									  }, -1);
					// The Tag keeps the task Id, which buttonModifyTask_Click converts back to a
					// long.
					myTaskListViewItem.Tag = myTaskRow[0];
					this.listViewTasks.Items.Add(myTaskListViewItem);

				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141017): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

        /// <summary>
        /// Acts only on a stored case (ElementId above 0) and only on Service cases; other types
        /// get an information box. The server creates the invoice, and CustomerDoesNotExist has its
        /// own message.
        /// </summary>
        private void InvoiceCase()
        {
            try
            {
                if (ElementId > 0)
                {

                    switch (myMessageCase.Type)
                    {

                        case (int)EnumMessageCaseTypes.Service:
                            try
                            {
                                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                // On success the user is told the invoice was created; the cursor
                                // is reset after the switch on both paths.
                                CurrentLogonInfo.WsNh.CreateInvoiceFromMessageCase(ElementId, CurrentLogonInfo.UniqueHandle);
                                MessageBox.Show("Der er nu dannet en faktura. Denne ligger nu hos franchisegiveren.",
                                    "Faktura er dannet",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                            "System lukket!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                            "Ikke logged på!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    case "Error":
                                    case "SavingToDatabaseException":
                                        MessageBox.Show("Fakturaen kan ikke gemmes!",
                                            "Kan ikke gemmes!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    case "CustomerDoesNotExist":
                                        MessageBox.Show("Den aktuelle vareejer er ikke oprettet som kunde hos Franchisegiveren, så der kunne ikke dannes faktura. Meddel dette til Franchisegiveren!",
                                            "Kan ikke gemmes!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!",
                                            "Fejl!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                }
                            }

                            break;

                        default:
                            MessageBox.Show("Kun sager af typen 'Service' kan faktureres!",
                                "Kan ikke faktureres",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            break;
                    }

                    // Reached after either type branch, so the cursor is restored whether
                    // invoicing ran or was refused.
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (141017): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Validates the input, asks about item reservation where it applies, copies the controls
        /// into myMessageCase, stores it and its attachments, offers to print, then closes with
        /// SelectedOkFlag set. Any failure returns with the form open and SelectedOkFlag unchanged,
        /// which the Closing handler uses to cancel the close. Errors show 141005.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                bool isOkay = true;

                // Check for emptiness
                if (this.textBoxTitle.Text.Length == 0)
                {
                    // Both checks run, so the user may see two boxes: a case needs a title and at
                    // least one task.
                    isOkay = false;
                    MessageBox.Show("Du skal skrive noget i Emne-feltet!",
                        "Feltet skal udfyldes!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }
                // With no rows in dataTableTask the save is refused, so a new case must get a task
                // through buttonNewTask first.
                if (this.dataTableTask.Rows.Count == 0)
                {
                    isOkay = false;
                    MessageBox.Show("Der er ingen opgaver tilknyttet sagen." + Environment.NewLine + 
                        "Der skal være tilknyttet mindst én opgave til en sag!",
                        "Der er ingen opgaver tilknyttet sagen",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }

                // Check for booking
                if (isOkay && this.myMessageCase.ElementId == 0)
                {
                    // Only for a case not yet stored (ElementId 0) of type Service or Repair: the
                    // user must confirm that the item will be reserved for the period from start
                    // to deadline. No, or any other answer, stops the save.
                    if (this.myMessageCase.Type == (int)EnumMessageCaseTypes.Service ||
                        this.myMessageCase.Type == (int)EnumMessageCaseTypes.Repair)
                    {
                        switch (MessageBox.Show("Oprettelsen af denne sag vil medføre at den valgte udlejningsvare " +
                            "vil blive reserveret i den valgte periode (fra sagens 'Starter' til 'Tidsfrist'." + 
                            Environment.NewLine + "Ønsker du at fortsætte?",
                            "Reservation af vare",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                isOkay = true;
								break;
							case DialogResult.No:
                                isOkay = false;
								break;
                            default:
                                isOkay = false;
                                break;                            
                        }
                    }
                } 
                
                // A second confirmation follows when the period was changed; because it requires
                // isOkay, answering No to the first box skips it.
                if (isOkay && this.myMessageCase.ElementId == 0 && this.PeriodChangedFlag)
                {
                    if (this.myMessageCase.Type == (int)EnumMessageCaseTypes.Service ||
                        this.myMessageCase.Type == (int)EnumMessageCaseTypes.Repair)
                    {
                        switch (MessageBox.Show("Lagringen af denne sag vil medføre at den valgte udlejningsvare " +
                            "vil blive reserveret i den valgte periode (fra sagens 'Starter' til 'Tidsfrist'." +
                            Environment.NewLine + "Ønsker du at fortsætte?",
                            "Reservation af vare",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                isOkay = true;
								break;
							case DialogResult.No:
                                isOkay = false;
								break;
                            default:
                                isOkay = false;
                                break;                            
                        }
                    }
                } 
                
                if (isOkay)
                {

                    // Write back adjusted properties
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The title is trimmed, and both dates are derived again from the pickers,
                    // stripped to day start and day end.
                    this.myMessageCase.Title = this.textBoxTitle.Text.Trim();
                    DateTime inputDate = this.dateTimePickerStartDate.Value.Date;
                    myMessageCase.TimeStampStarted = ClientUtility.TimeStampStripToDayStart(
                        inputDate.ToFileTime());
                    inputDate = this.dateTimePickerEndDate.Value.Date;
                    myMessageCase.TimeStampExpires = ClientUtility.TimeStampStripToDayEnd(
                        inputDate.ToFileTime());
                    // Index 0, 1 and 2 map to Low, Normal and High; no selection (-1) falls back
                    // to Normal.
                    switch (comboBoxPriority.SelectedIndex)
                    {
                        case 0:
                            myMessageCase.Priority = (int)EnumMessagePriorities.Low;
                            break;
                        case 1:
                            myMessageCase.Priority = (int)EnumMessagePriorities.Normal;
                            break;
                        case 2:
                            myMessageCase.Priority = (int)EnumMessagePriorities.High;
                            break;
                        default:
                            myMessageCase.Priority = (int)EnumMessagePriorities.Normal;
                            break;
                    }
                    // A Finished case keeps its status whatever the combo shows; otherwise entry 1
                    // gives InProgress and entry 0 gives Started.
                    if (this.comboBoxInProgress.SelectedIndex == 1)
                    {
                        if (myMessageCase.Status != (int)EnumMessageCaseStatus.Finished)
                        {
                            myMessageCase.Status = (int)EnumMessageCaseStatus.InProgress;
                        }
                    }
                    else
                    {
                        if (myMessageCase.Status != (int)EnumMessageCaseStatus.Finished)
                        {
                            myMessageCase.Status = (int)EnumMessageCaseStatus.Started;
                        }
                    }
                    // Description and PerformedBy are stored trimmed.
                    myMessageCase.Description = this.richTextBoxDescription.Text.Trim();
                    myMessageCase.PerformedBy = this.textBoxPerformedBy.Text.Trim();

                    // For security reasons, log..
                    myMessageCase.ActiveAdmUserId = CurrentLogonInfo.LogonId;

                    // Save Service Case to the server
                    try
                    {
                        // The returned id replaces ElementId; attachments and the print offer run
                        // only when it is above zero.
                        this.ElementId = CurrentLogonInfo.WsNh.UpdateMessageCase(
                            myMessageCase,
                            CurrentLogonInfo.UniqueHandle);

                        #region Save Attachments if in use

                        if (this.ElementId > 0)
                        {
                            // Attachments are stored against the case id just returned.
                            this.DataSaveAttachments(EnumObjectTypes.MessageCase, this.ElementId);
                        }

                        if (this.ElementId > 0)
                        {
                            if (MessageBox.Show("Ønsker du at udskrive sagen?",
                                    "Udskriv sag", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Yes prints straight to the printer, as the toolbar Print item
                                // does.
                                this.PerformPrint(0);
                            }
                        }

                        #endregion
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Unlike the other SOAP handlers, this one checks for the Message element,
                        // so a fault without it returns without a message.
                        XmlElement myDetails = ex.Detail["Message"];
                        if (myDetails != null)
                        {
                            switch (myDetails.InnerText)
                            {
                                case "SystemClosed":
                                    MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                        "System lukket!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                                    break;
                                case "NotLoggedOn":
                                    MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                        "Ikke logged på!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                                    break;
                                case "Error":
                                case "SavingToDatabaseException":
                                    MessageBox.Show("Sagen" + " kan ikke gemmes!",
                                        "Kan ikke gemmes!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                                    break;
                                default:
                                    MessageBox.Show("Der opstod en ukendt fejl!",
                                        "Fejl!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                                    break;
                            }
                        }
                        // Returning leaves the form open with SelectedOkFlag unchanged.
                        return;
                    }

                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // Exit
                    SelectedOkFlag = true;
                    // ModifiedFlag is cleared before Close so the Closing handler lets the form go
                    // without asking.
                    ModifiedFlag = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (141005): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

		/// <summary>
		/// Closes at once if nothing changed. Otherwise Yes saves, No discards and Cancel keeps the
		/// form open. ModifiedFlag is cleared before Close, on Yes by SaveAndClose once the case is
		/// saved, so the Closing handler does not ask a second time.
		/// </summary>
		private void Cancel()
		{
			// SelectedOkFlag is cleared first, so a caller reading it after the form closes sees
			// false unless the Yes path saves successfully. Errors show 141006.
			try 
			{
				// Store variable in global/public var ...
				SelectedOkFlag = false;

				if (ModifiedFlag)
				{
					switch (MessageBox.Show("Vil du gemme ændringerne?", 
						"Annuller",
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question))
					{
						case System.Windows.Forms.DialogResult.Yes:
							SaveAndClose();
							break;
						case System.Windows.Forms.DialogResult.No:
							ModifiedFlag = false;
							Close();
							break;
						case System.Windows.Forms.DialogResult.Cancel:
							break;
					}
				}
				else
					Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141006): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}
        #endregion

        #endregion
		/// <summary>
		/// Runs for every close, including those started by Cancel, SaveAndClose and the error
		/// paths; those clear ModifiedFlag first, so they pass straight through. Otherwise the user
		/// is asked. Yes saves through SaveAndClose, whose own Close runs inside this close with
		/// the flag already cleared. If the save fails, SelectedOkFlag stays false, so the flag is
		/// restored and the close is cancelled. No discards the changes, and Cancel keeps the form
		/// open.
		/// </summary>
		private void FormMessageCaseDetail_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				if (ModifiedFlag)
				{
					switch (MessageBox.Show("Vil du gemme ændringerne?", 
						"Annuller",
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question))
					{
						case System.Windows.Forms.DialogResult.Yes:
							// Cleared before saving so that the nested Close in SaveAndClose does
							// not prompt again.
							ModifiedFlag = false;
							SaveAndClose();
							if (!SelectedOkFlag)
							{
								ModifiedFlag = true;
								e.Cancel = true;
							}
							break;
						case System.Windows.Forms.DialogResult.No:
							ModifiedFlag = false;
							break;
						case System.Windows.Forms.DialogResult.Cancel:
							e.Cancel = true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141007): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}
        #region Attachments
        /// <summary>
        /// Loads the attachment list for the given object into userControlAttachment1, sizing the
        /// control's list first and copying eight fields per element. Returns false for
        /// SystemClosed, NotLoggedOn, Error or an unexpected exception, and true on success, on
        /// NoResult (no attachments) and, after a message, on an unknown fault kind.
        /// </summary>
        private bool DataGetAttachments(EnumObjectTypes ObjectType, long ObjectId)
        {
            try
            {
                AttachmentElement[] myAttachmentElements;

                Cursor = Cursors.WaitCursor;

                try
                {
                    myAttachmentElements = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);
                    // The control's list must be sized before the loop fills it by index.
                    userControlAttachment1.InitializeAttachmentList(myAttachmentElements.Length);
                    for (int loopIndex = 0; loopIndex < myAttachmentElements.Length; loopIndex++)
                    {
                        userControlAttachment1.AttachmentList[loopIndex].Id = myAttachmentElements[loopIndex].Id;
                        userControlAttachment1.AttachmentList[loopIndex].Number = myAttachmentElements[loopIndex].Number;
                        userControlAttachment1.AttachmentList[loopIndex].Title = myAttachmentElements[loopIndex].Title;
                        userControlAttachment1.AttachmentList[loopIndex].Type = myAttachmentElements[loopIndex].Type;
                        userControlAttachment1.AttachmentList[loopIndex].Description = myAttachmentElements[loopIndex].Description;
                        userControlAttachment1.AttachmentList[loopIndex].FileName = myAttachmentElements[loopIndex].FileName;
                        userControlAttachment1.AttachmentList[loopIndex].FileType = myAttachmentElements[loopIndex].FileType;
                        userControlAttachment1.AttachmentList[loopIndex].FileLength = myAttachmentElements[loopIndex].FileLength;
                    }
                    // Pushes the filled list into the control's own data set so it is displayed.
                    userControlAttachment1.UpdateDatasetAttachment();
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    switch (ex.Detail["Message"].InnerText)
                    {
                        case "SystemClosed":
                            MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                "System lukket!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                            return false;
                        case "NotLoggedOn":
                            MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                "Ikke logged på!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                            return false;
                        case "Error":
                            MessageBox.Show("NetHire Booking Server har returneret en fejl!",
                                "Fejl!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                            return false;
                        case "NoResult":
                            // NoResult means the object has no attachments, which is not an error.
                            return true;
                        default:
                            MessageBox.Show("Der opstod en ukendt fejl!",
                                "Fejl!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                            break;
                    }
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (141018): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return false;
            }

        }

        /// <summary>
        /// Syncs the control's list, writes each attachment's metadata with UpdateAttachment,
        /// uploads file data only for new attachments, then deletes those the user marked for
        /// deletion. Returns false, after showing error 141019, only when an exception escapes.
        /// </summary>
        private bool DataSaveAttachments(EnumObjectTypes ObjectType, long ObjectId)
        {
            try
            {
                // Brings the control's edits into AttachmentList before the list is read.
                userControlAttachment1.UpdateAttachmentList();

                #region Write Attachments to the server

                for (int loopIndex = 0; loopIndex < userControlAttachment1.AttachmentList.Length; loopIndex++)
                {
                    Attachment myAttachment = new Attachment();
                    myAttachment.ElementId = userControlAttachment1.AttachmentList[loopIndex].Id;
                    myAttachment.ElementNumber = userControlAttachment1.AttachmentList[loopIndex].Number;
                    myAttachment.Title = userControlAttachment1.AttachmentList[loopIndex].Title;
                    myAttachment.Type = userControlAttachment1.AttachmentList[loopIndex].Type;
                    myAttachment.Description = userControlAttachment1.AttachmentList[loopIndex].Description;
                    myAttachment.FileName = userControlAttachment1.AttachmentList[loopIndex].FileName;
                    myAttachment.FileType = userControlAttachment1.AttachmentList[loopIndex].FileType;
                    myAttachment.FileLength = userControlAttachment1.AttachmentList[loopIndex].FileLength;
                    // Each attachment is tied to the given object type and id, here the case.
                    myAttachment.ObjectType = ObjectType;
                    myAttachment.ObjectId = ObjectId;

                    CurrentLogonInfo.WsNh.UpdateAttachment(myAttachment, CurrentLogonInfo.UniqueHandle);

                    // The id of a new attachment is not taken from UpdateAttachment; the list is
                    // read again and matched by Title and FileName. When several match, the last
                    // one wins; with no match, the file data is not sent.
                    if (userControlAttachment1.AttachmentList[loopIndex].Id == 0)
                    {
                        // Get (new) Element Id
                        long newAttachmentElementId = 0;
                        AttachmentElement[] myAttachmentElements = CurrentLogonInfo.WsNh.GetListOfAttachments(ObjectType, ObjectId, true, false, CurrentLogonInfo.UniqueHandle);
                        for (int loopIndex2 = 0; loopIndex2 < myAttachmentElements.Length; loopIndex2++)
                        {
                            if (myAttachmentElements[loopIndex2].Title == myAttachment.Title && myAttachmentElements[loopIndex2].FileName == myAttachment.FileName)
                                newAttachmentElementId = myAttachmentElements[loopIndex2].Id;
                        }

                        if (newAttachmentElementId != 0)
                        {
                            // Write file as streamed byte array to the server
                            try
                            {
                                // The file bytes are sent separately from the metadata, under the
                                // id found above.
                                CurrentLogonInfo.WsNh.UpdateAttachmentFileData(
                                    newAttachmentElementId,
                                    userControlAttachment1.AttachmentList[loopIndex].FileData,
                                    CurrentLogonInfo.UniqueHandle);
                            }
                            catch (System.Web.Services.Protocols.SoapException ex)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                switch (ex.Detail["Message"].InnerText)
                                {
                                    case "SystemClosed":
                                        MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.",
                                            "System lukket!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    case "NotLoggedOn":
                                        MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.",
                                            "Ikke logged på!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                    case "Error":
                                    // When the bytes cannot be stored, the metadata element just
                                    // created is deleted again so no attachment without data
                                    // remains.
                                    case "SavingToDatabaseException":
                                        MessageBox.Show("Bilaget blev ikke gemt!",
                                            "Fejl",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);

                                        // Delete the element since data couln't be written
                                        CurrentLogonInfo.WsNh.DeleteAttachment(
                                            newAttachmentElementId,
                                            CurrentLogonInfo.UniqueHandle);
                                        break;
                                    default:
                                        MessageBox.Show("Der opstod en ukendt fejl!",
                                            "Fejl!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                                        break;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region Delete tagged Attachments from the server

                // Removes the attachments the user tagged for deletion, by id.
                for (int loopIndex = 0; loopIndex < userControlAttachment1.DeletedAttachmentList.Length; loopIndex++)
                    CurrentLogonInfo.WsNh.DeleteAttachment(userControlAttachment1.DeletedAttachmentList[loopIndex].Id, CurrentLogonInfo.UniqueHandle);

                #endregion

                this.Cursor = System.Windows.Forms.Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Der opstod en fejl: (141019): '" + ex.Message + "'",
                    "Fejl!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return false;
            }
        }
        #endregion

        #region Printing 
        /// <summary>
        /// printMode 0 prints straight to the printer, and any other value shows a PrintDialog
        /// first. Renter details are fetched only when the user is a Renter; otherwise an empty
        /// Renter is passed. Errors show 141020.
        /// </summary>
        private void PerformPrint(int printMode)
		{
			try
			{
                Renter myRenter = new Renter();
                if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    myRenter = CurrentLogonInfo.WsNh.GetRenter(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);

                using (QuaraZo.NetHirePro.Print.MessageCase.PrintMessageCase myPrintMessageCase =
                    new QuaraZo.NetHirePro.Print.MessageCase.PrintMessageCase(myMessageCase, myRenter, CurrentLogonInfo.Logon, 
                        CurrentLogonInfo))
                {
                    // Margins and orientation from SetupPrinterSettings or PrintSettings take
                    // effect here, on a copy that the paper source chosen below is set on.
                    if (myPageSettings != null)
                        myPrintMessageCase.DefaultPageSettings = (System.Drawing.Printing.PageSettings)myPageSettings.Clone();

                    // A configured printer is used if it is valid, with the paper source whose
                    // name equals PrinterPaperSource1; with several matches the last one wins. For
                    // an invalid printer a timed box is shown: Cancel stops printing, and any
                    // other answer prints with the document's default printer.
                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0)
                    {
                        if (Print.PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                        {
                            myPrintMessageCase.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                            foreach (System.Drawing.Printing.PaperSource paperSource in
                                myPrintMessageCase.PrinterSettings.PaperSources.Cast<System.Drawing.Printing.PaperSource>().Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                            {
                                myPrintMessageCase.DefaultPageSettings.PaperSource = paperSource;

                            }
                        }
                        else
                        {
                            DialogResult userDialogResult = Common.TimedMessageBox.TimedMessageBox.ShowTimedMessageBox();
                            if (userDialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                    // The form title, which includes the case number, becomes the print job name.
                    myPrintMessageCase.DocumentName = this.Text;
                    if (printMode == 0)
                    {
                        myPrintMessageCase.Print();
                    }
                    else
                    {
                        using (PrintDialog myPrintDialog = new PrintDialog())
                        {
                            myPrintDialog.Document = myPrintMessageCase;
                            // Printing happens only when the user confirms the dialog with OK.
                            if (myPrintDialog.ShowDialog() == DialogResult.OK)
                            {
                                myPrintMessageCase.Print();
                            }
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141020): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Builds the same document as PerformPrint and shows it in a PrintPreviewDialog. An
		/// invalid configured printer is skipped without a message, and the default printer is
		/// used. Errors show 141021.
		/// </summary>
		private void PrintPreview()
		{
			try
			{
                Renter myRenter = new Renter();
                if (this.CurrentLogonInfo.BusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    myRenter = CurrentLogonInfo.WsNh.GetRenter(CurrentLogonInfo.BusinessPartnerId, CurrentLogonInfo.UniqueHandle);

                using (QuaraZo.NetHirePro.Print.MessageCase.PrintMessageCase myPrintMessageCase =
                    new QuaraZo.NetHirePro.Print.MessageCase.PrintMessageCase(myMessageCase, myRenter, CurrentLogonInfo.Logon, CurrentLogonInfo))
                {
                    if (myPageSettings != null)
                        myPrintMessageCase.DefaultPageSettings = (System.Drawing.Printing.PageSettings)myPageSettings.Clone();

                    if (CurrentLogonInfo.UserFormularSetting.PrinterName.Length > 0 &&
                        Print.PrintHelper.IsPrinterValid(CurrentLogonInfo.UserFormularSetting.PrinterName))
                    {
                        myPrintMessageCase.PrinterSettings.PrinterName = CurrentLogonInfo.UserFormularSetting.PrinterName;
                        foreach (var paperSource in
                            myPrintMessageCase.PrinterSettings.PaperSources.Cast<System.Drawing.Printing.PaperSource>().Where(paperSource => paperSource.SourceName == CurrentLogonInfo.UserFormularSetting.PrinterPaperSource1))
                        {
                            myPrintMessageCase.DefaultPageSettings.PaperSource = paperSource;
                        }
                    }

                    myPrintMessageCase.DocumentName = this.Text;

                    using (PrintPreviewDialog myPrintPreviewDialog = new PrintPreviewDialog())
                    {
                        myPrintPreviewDialog.Document = myPrintMessageCase;
                        myPrintPreviewDialog.ShowDialog();
                    }
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141021): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Lets the user edit myPageSettings in place through a PageSetupDialog, creating it first
		/// if needed. After OK, every margin is rescaled from thousandths of an inch to hundredths
		/// of a millimetre, a factor of 2.54, so 100 becomes 254. The settings then apply to the
		/// next print or preview until SetupPrinterSettings overwrites the margins and orientation.
		/// Errors show 141022.
		/// </summary>
		private void PrintSettings()
		{
			try
			{
				PageSetupDialog myPageSetupDialog = new PageSetupDialog();
				if (myPageSettings == null)
				{
					myPageSettings = new System.Drawing.Printing.PageSettings();
				}
				// The dialog edits the same object the field holds, so changes apply without
				// copying back.
				myPageSetupDialog.PageSettings = myPageSettings;

				if (myPageSetupDialog.ShowDialog() == DialogResult.OK)
				{
                    myPageSettings.Margins = System.Drawing.Printing.PrinterUnitConvert.Convert(
                        myPageSettings.Margins,
                        System.Drawing.Printing.PrinterUnit.ThousandthsOfAnInch,
                        System.Drawing.Printing.PrinterUnit.HundredthsOfAMillimeter);
				}
				
				myPageSetupDialog.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141022): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
			}
		}
		/// <summary>
		/// Overwrites the margins and orientation of myPageSettings from the user's form settings.
		/// Each margin is multiplied by 10 and converted from tenths of a millimetre to display
		/// units (hundredths of an inch): a setting of 15 becomes 150 tenths, that is 15 mm, which
		/// converts to 59. Returns false after showing error 141023 if anything throws.
		/// </summary>
		private bool SetupPrinterSettings()
		{
			try
			{
				if (myPageSettings == null)
				{
					myPageSettings = new System.Drawing.Printing.PageSettings();
				}

				// Clone settings from user Settings
                int PrintMarginsLeft = CurrentLogonInfo.UserFormularSetting.PrintMarginLeft * 10;
                int PrintMarginsRight = CurrentLogonInfo.UserFormularSetting.PrintMarginRight * 10;
                int PrintMarginsTop = CurrentLogonInfo.UserFormularSetting.PrintMarginTop * 10;
                int PrintMarginsBottom = CurrentLogonInfo.UserFormularSetting.PrintMarginBottom * 10;

                myPageSettings.Margins.Left = System.Drawing.Printing.PrinterUnitConvert.Convert(
                    PrintMarginsLeft, 
                    System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter,
                    System.Drawing.Printing.PrinterUnit.Display);
                myPageSettings.Margins.Right = System.Drawing.Printing.PrinterUnitConvert.Convert(
                    PrintMarginsRight,
                    System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter,
                    System.Drawing.Printing.PrinterUnit.Display);
                myPageSettings.Margins.Top = System.Drawing.Printing.PrinterUnitConvert.Convert(
                    PrintMarginsTop,
                    System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter,
                    System.Drawing.Printing.PrinterUnit.Display);
                myPageSettings.Margins.Bottom = System.Drawing.Printing.PrinterUnitConvert.Convert(
                    PrintMarginsBottom,
                    System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter,
                    System.Drawing.Printing.PrinterUnit.Display);

				// Orientation comes from the same user setting on every call, replacing any choice
				// made in PrintSettings.
				myPageSettings.Landscape = CurrentLogonInfo.UserFormularSetting.PrintLandscapeFlag;
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (141023): '" + ex.Message + "'",
					"Fejl!", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				return false;
			}
		}

		#endregion Printing
    }
}
