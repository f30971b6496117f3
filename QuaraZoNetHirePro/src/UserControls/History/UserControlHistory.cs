/*
 * Shows who created and who last modified a record, and when, in two group boxes on a panel that
 * fills the control. The host must set GeneralResources before the control loads, because the Load
 * handler copies its caption strings onto the group boxes, captions and button. The four string
 * properties read and write the value labels directly, and Load never touches those labels, so
 * values set before or after loading stay visible.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace QuaraZo.NetHirePro.UserControls.History
{
    public class UserControlHistory : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panelCreated;
        private System.Windows.Forms.Button buttonHistoryDetails;
        private System.Windows.Forms.GroupBox groupBoxCreated;
        private System.Windows.Forms.Label labelCreatedByCaption;
        private System.Windows.Forms.Label labelCreatedBy;
        private System.Windows.Forms.Label labelCreatedCaption;
        private System.Windows.Forms.Label labelCreated;
        private System.Windows.Forms.GroupBox groupBoxLastModified;
        private System.Windows.Forms.Label labelLastModifiedByCaption;
        private System.Windows.Forms.Label labelLastModifiedBy;
        private System.Windows.Forms.Label labelLastModifiedCaption;
        private System.Windows.Forms.Label labelLastModified;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Must be assigned before the Load event fires, because UserControlHistory_Load reads
        /// every caption from it.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;
        private System.Windows.Forms.ToolTip toolTip1;
		#region -- constructor, destructor and initialization
		public UserControlHistory()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region -- overridden and own methods
		#region event and event handling methods
        /// <summary>
        /// Runs on the Load event wired in InitializeComponent and replaces the designer's caption
        /// texts with the resource strings.
        /// </summary>
        private void UserControlHistory_Load(object sender, System.EventArgs e)
        {
            // If an exception is raised partway through, the remaining captions keep their
            // designer text and the user sees a message box, so the error does not reach the host.
            try
            {
                groupBoxCreated.Text = GeneralResources.HistoryCreatedTitle;
                labelCreatedByCaption.Text = GeneralResources.HistoryCreatedBy;
                labelCreatedCaption.Text = GeneralResources.HistoryCreatedTime;
                groupBoxLastModified.Text = GeneralResources.HistoryModifiedTitle;
                labelLastModifiedByCaption.Text = GeneralResources.HistoryModifiedBy;
                labelLastModifiedCaption.Text  = GeneralResources.HistoryModifiedTime;
                buttonHistoryDetails.Text = GeneralResources.HistoryButtonTitle;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der opstod en fejl: (503001): '" + ex.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonHistoryDetails_Click(object sender, System.EventArgs e)
        {
            
        }
		#endregion
        #endregion

        #region -- properties
        public string CreatedBy
        {
            get { return labelCreatedBy.Text; }
            set { labelCreatedBy.Text = value; }
        }

        /// <summary>
        /// Holds the text exactly as given, so callers must format dates themselves.
        /// </summary>
        public string CreatedTimeStamp
        {
            get { return labelCreated.Text; }
            set { labelCreated.Text = value; }
        }

        public string LastModifiedBy
        {
            get { return labelLastModifiedBy.Text; }
            set { labelLastModifiedBy.Text = value; }
        }

        public string LastModifiedTimeStamp
        {
            get { return labelLastModified.Text; }
            set { labelLastModified.Text = value; }
        }

        /// <summary>
        /// panelCreated is docked to fill the control and would hide this.BackColor behind its
        /// WhiteSmoke default, so both colours are set. The getter reads only the control's own
        /// colour.
        /// </summary>
        public Color ControlBackColor
        {
            get { return this.BackColor; }
            set 
            { 
                this.BackColor = value;
                panelCreated.BackColor = value;
            }
        }

        public Color ControlButtonColor
        {
            get { return buttonHistoryDetails.BackColor; }
            set { buttonHistoryDetails.BackColor = value; }
        }
        #endregion

        #region -- Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns toolTip1, which InitializeComponent created with it, so
				// disposing the container also disposes the tooltip.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelCreated = new System.Windows.Forms.Panel();
            this.buttonHistoryDetails = new System.Windows.Forms.Button();
            this.groupBoxCreated = new System.Windows.Forms.GroupBox();
            this.labelCreatedByCaption = new System.Windows.Forms.Label();
            this.labelCreatedBy = new System.Windows.Forms.Label();
            this.labelCreatedCaption = new System.Windows.Forms.Label();
            this.labelCreated = new System.Windows.Forms.Label();
            this.groupBoxLastModified = new System.Windows.Forms.GroupBox();
            this.labelLastModifiedByCaption = new System.Windows.Forms.Label();
            this.labelLastModifiedBy = new System.Windows.Forms.Label();
            this.labelLastModifiedCaption = new System.Windows.Forms.Label();
            this.labelLastModified = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelCreated.SuspendLayout();
            this.groupBoxCreated.SuspendLayout();
            this.groupBoxLastModified.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCreated
            // 
            this.panelCreated.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelCreated.Controls.Add(this.buttonHistoryDetails);
            this.panelCreated.Controls.Add(this.groupBoxCreated);
            this.panelCreated.Controls.Add(this.groupBoxLastModified);
            this.panelCreated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCreated.Location = new System.Drawing.Point(0, 0);
            this.panelCreated.Name = "panelCreated";
            this.panelCreated.Size = new System.Drawing.Size(370, 224);
            this.panelCreated.TabIndex = 0;
            // 
            // buttonHistoryDetails
            // 
            this.buttonHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistoryDetails.Enabled = false;
            this.buttonHistoryDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonHistoryDetails.Location = new System.Drawing.Point(250, 192);
            this.buttonHistoryDetails.Name = "buttonHistoryDetails";
            this.buttonHistoryDetails.Size = new System.Drawing.Size(120, 23);
            this.buttonHistoryDetails.TabIndex = 2;
            this.buttonHistoryDetails.Text = "Historik detaljer...";
            this.toolTip1.SetToolTip(this.buttonHistoryDetails, "Her ses yderligere historik detaljer, dvs. oplysninger om hvem og hvornår der er " +
                    "foretaget rettelser.");
            this.buttonHistoryDetails.Click += new System.EventHandler(this.buttonHistoryDetails_Click);
            // 
            // groupBoxCreated
            // 
            this.groupBoxCreated.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCreated.Controls.Add(this.labelCreatedByCaption);
            this.groupBoxCreated.Controls.Add(this.labelCreatedBy);
            this.groupBoxCreated.Controls.Add(this.labelCreatedCaption);
            this.groupBoxCreated.Controls.Add(this.labelCreated);
            this.groupBoxCreated.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxCreated.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCreated.Name = "groupBoxCreated";
            this.groupBoxCreated.Size = new System.Drawing.Size(370, 88);
            this.groupBoxCreated.TabIndex = 0;
            this.groupBoxCreated.TabStop = false;
            this.groupBoxCreated.Text = "Oprettet";
            // 
            // labelCreatedByCaption
            // 
            this.labelCreatedByCaption.Location = new System.Drawing.Point(16, 32);
            this.labelCreatedByCaption.Name = "labelCreatedByCaption";
            this.labelCreatedByCaption.Size = new System.Drawing.Size(100, 23);
            this.labelCreatedByCaption.TabIndex = 0;
            this.labelCreatedByCaption.Text = "Oprettet af:";
            // 
            // labelCreatedBy
            // 
            this.labelCreatedBy.Location = new System.Drawing.Point(144, 32);
            this.labelCreatedBy.Name = "labelCreatedBy";
            this.labelCreatedBy.Size = new System.Drawing.Size(216, 23);
            this.labelCreatedBy.TabIndex = 0;
            // 
            // labelCreatedCaption
            // 
            this.labelCreatedCaption.Location = new System.Drawing.Point(16, 56);
            this.labelCreatedCaption.Name = "labelCreatedCaption";
            this.labelCreatedCaption.Size = new System.Drawing.Size(128, 23);
            this.labelCreatedCaption.TabIndex = 2;
            this.labelCreatedCaption.Text = "Tidspunkt for oprettelse:";
            // 
            // labelCreated
            // 
            this.labelCreated.Location = new System.Drawing.Point(144, 56);
            this.labelCreated.Name = "labelCreated";
            this.labelCreated.Size = new System.Drawing.Size(216, 23);
            this.labelCreated.TabIndex = 1;
            // 
            // groupBoxLastModified
            // 
            this.groupBoxLastModified.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLastModified.Controls.Add(this.labelLastModifiedByCaption);
            this.groupBoxLastModified.Controls.Add(this.labelLastModifiedBy);
            this.groupBoxLastModified.Controls.Add(this.labelLastModifiedCaption);
            this.groupBoxLastModified.Controls.Add(this.labelLastModified);
            this.groupBoxLastModified.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxLastModified.Location = new System.Drawing.Point(0, 96);
            this.groupBoxLastModified.Name = "groupBoxLastModified";
            this.groupBoxLastModified.Size = new System.Drawing.Size(370, 88);
            this.groupBoxLastModified.TabIndex = 1;
            this.groupBoxLastModified.TabStop = false;
            this.groupBoxLastModified.Text = "Seneste ændring";
            // 
            // labelLastModifiedByCaption
            // 
            this.labelLastModifiedByCaption.Location = new System.Drawing.Point(16, 32);
            this.labelLastModifiedByCaption.Name = "labelLastModifiedByCaption";
            this.labelLastModifiedByCaption.Size = new System.Drawing.Size(100, 23);
            this.labelLastModifiedByCaption.TabIndex = 0;
            this.labelLastModifiedByCaption.Text = "Sidst ændret af:";
            // 
            // labelLastModifiedBy
            // 
            this.labelLastModifiedBy.Location = new System.Drawing.Point(144, 32);
            this.labelLastModifiedBy.Name = "labelLastModifiedBy";
            this.labelLastModifiedBy.Size = new System.Drawing.Size(216, 23);
            this.labelLastModifiedBy.TabIndex = 0;
            // 
            // labelLastModifiedCaption
            // 
            this.labelLastModifiedCaption.Location = new System.Drawing.Point(16, 56);
            this.labelLastModifiedCaption.Name = "labelLastModifiedCaption";
            this.labelLastModifiedCaption.Size = new System.Drawing.Size(128, 23);
            this.labelLastModifiedCaption.TabIndex = 2;
            this.labelLastModifiedCaption.Text = "Tidspunkt for ændring:";
            // 
            // labelLastModified
            // 
            this.labelLastModified.Location = new System.Drawing.Point(144, 56);
            this.labelLastModified.Name = "labelLastModified";
            this.labelLastModified.Size = new System.Drawing.Size(216, 23);
            this.labelLastModified.TabIndex = 1;
            // 
            // UserControlHistory
            // 
            this.Controls.Add(this.panelCreated);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserControlHistory";
            this.Size = new System.Drawing.Size(370, 224);
            this.Load += new System.EventHandler(this.UserControlHistory_Load);
            this.panelCreated.ResumeLayout(false);
            this.groupBoxCreated.ResumeLayout(false);
            this.groupBoxLastModified.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
