/*
 * A modal dialog that shows one attachment's title, type, description and file details, lets the
 * user edit the first three, and can open the file or save it to disk. The caller sets
 * GeneralResources and the properties before showing the form. The text-bearing setters write
 * straight into the controls, while AttachmentType waits until Load has filled the type list with
 * localized titles. OK checks the title, copies the control contents back into the properties,
 * sets OkFlag and closes; Cancel asks first when the title or type changed. Each handler catches
 * its own exceptions and reports them with its own numeric code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Enums.Server;

namespace QuaraZo.NetHirePro.Forms.Common.AttachmentDetail
{
	/// <summary>
	/// Dialog for one attachment's details. The caller sets the properties before showing it and
	/// reads OkFlag and the properties back after it closes. FileData only passes through; no
	/// control edits it.
	/// </summary>
	public class FormAttachmentDetail : System.Windows.Forms.Form
	{
        #region Controls

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelFileName2;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Panel panelAttachment;
        private System.Windows.Forms.Panel panelHistory;
        private QuaraZo.NetHirePro.UserControls.History.UserControlHistory userControlHistory1;
        private System.Windows.Forms.Label labelFileLength;
        private System.Windows.Forms.Label labelFileLength2;
        private System.Windows.Forms.Label labelAttachmentType;
        private System.Windows.Forms.ComboBox comboBoxAttachmentType;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelFileType;
        private System.Windows.Forms.Label labelFileType2;
        private System.Windows.Forms.Button buttonSaveAttachment;
        private System.Windows.Forms.Button buttonShowAttachment;

        #endregion
        #region Variables

        /// <summary>
        /// Only the title and type handlers set this. It is reset at the end of Load, and Cancel
        /// uses it to decide whether to ask before closing.
        /// </summary>
        private bool ModifiedFlag = false;
        /// <summary>
        /// Stays false unless buttonOk_Click passes its title check; the No branch of Cancel sets
        /// it false again.
        /// </summary>
        private bool _OkFlag = false;
        /// <summary>
        /// Zero makes Load select the first type instead of AttachmentType; nothing in the dialog
        /// writes this value.
        /// </summary>
        private long _AttachmentId = 0;
        /// <summary>
        /// Carried for the caller only; no control shows or reads it.
        /// </summary>
        private string _AttachmentNumber = "";
		private string _AttachmentTitle = "";
		/// <summary>
		/// Holds the type combo's index, and OK writes SelectedIndex back here.
		/// </summary>
		private int _AttachmentType = 0;
		private string _AttachmentDescription = "";
        private string _FileName = "";
        private string _FileType = "";
        /// <summary>
        /// Shown as text by labelFileLength, and OK parses that text back into this field.
        /// </summary>
        private long _FileLength = 0;
        /// <summary>
        /// Only the show and save handlers read this, and each writes the whole array out; nothing
        /// here changes it.
        /// </summary>
        private byte[] _FileData = null;
        #endregion
        #region Declarations
        /// <summary>
        /// Must be filled before the dialog loads: Load passes it to ClientUtility for the type
        /// titles, and every error and validation message reads its texts.
        /// </summary>
        public QuaraZo.NetHirePro.Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;

        /// <summary>
        /// Created in Load; the OK validation message also reads LabelTitle from it, so Load must
        /// have got this far before OK is pressed.
        /// </summary>
        private System.Resources.ResourceManager myResourceManager;
        #endregion

        public FormAttachmentDetail()
		{
            // Must run first, because the next line uses buttonCancel, which this call creates.
            InitializeComponent();
            // CancelButton gives the button the Cancel result, which would close the dialog even
            // when the save chosen in its handler is refused; the handler calls Close itself.
            buttonCancel.DialogResult = DialogResult.None;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the check skips
            // the dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// panelAttachment and panelHistory get the same location and size; panelAttachment is
        /// added to Controls first, which puts it higher in z-order, so it is the panel on top.
        /// AcceptButton makes Enter run buttonOk_Click, except inside the description box, where
        /// AcceptsReturn turns Enter into a new line. CancelButton makes Esc run
        /// buttonCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAttachmentDetail));
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelFileName2 = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.labelFileLength = new System.Windows.Forms.Label();
            this.labelFileLength2 = new System.Windows.Forms.Label();
            this.labelAttachmentType = new System.Windows.Forms.Label();
            this.comboBoxAttachmentType = new System.Windows.Forms.ComboBox();
            this.panelAttachment = new System.Windows.Forms.Panel();
            this.buttonShowAttachment = new System.Windows.Forms.Button();
            this.buttonSaveAttachment = new System.Windows.Forms.Button();
            this.labelFileType = new System.Windows.Forms.Label();
            this.labelFileType2 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelHistory = new System.Windows.Forms.Panel();
            this.userControlHistory1 = new QuaraZo.NetHirePro.UserControls.History.UserControlHistory();
            this.panelAttachment.SuspendLayout();
            this.panelHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(96, 16);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(296, 20);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(8, 20);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(80, 23);
            this.labelTitle.TabIndex = 93;
            this.labelTitle.Text = "Navn på bilag:";
            // 
            // labelFileName2
            // 
            this.labelFileName2.Location = new System.Drawing.Point(8, 168);
            this.labelFileName2.Name = "labelFileName2";
            this.labelFileName2.Size = new System.Drawing.Size(80, 23);
            this.labelFileName2.TabIndex = 94;
            this.labelFileName2.Text = "Filnavn:";
            // 
            // labelFileName
            // 
            this.labelFileName.Location = new System.Drawing.Point(96, 168);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(296, 32);
            this.labelFileName.TabIndex = 3;
            this.labelFileName.Text = "(intet filnavn)";
            // 
            // labelFileLength
            // 
            this.labelFileLength.Location = new System.Drawing.Point(96, 224);
            this.labelFileLength.Name = "labelFileLength";
            this.labelFileLength.Size = new System.Drawing.Size(152, 23);
            this.labelFileLength.TabIndex = 5;
            this.labelFileLength.Text = "(ingen filstørrelse)";
            // 
            // labelFileLength2
            // 
            this.labelFileLength2.Location = new System.Drawing.Point(8, 224);
            this.labelFileLength2.Name = "labelFileLength2";
            this.labelFileLength2.Size = new System.Drawing.Size(80, 23);
            this.labelFileLength2.TabIndex = 96;
            this.labelFileLength2.Text = "Filstørrelse:";
            // 
            // labelAttachmentType
            // 
            this.labelAttachmentType.Location = new System.Drawing.Point(8, 52);
            this.labelAttachmentType.Name = "labelAttachmentType";
            this.labelAttachmentType.Size = new System.Drawing.Size(80, 23);
            this.labelAttachmentType.TabIndex = 98;
            this.labelAttachmentType.Text = "Bilagstype:";
            // 
            // comboBoxAttachmentType
            // 
            this.comboBoxAttachmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttachmentType.ItemHeight = 13;
            this.comboBoxAttachmentType.Location = new System.Drawing.Point(96, 48);
            this.comboBoxAttachmentType.Name = "comboBoxAttachmentType";
            this.comboBoxAttachmentType.Size = new System.Drawing.Size(296, 21);
            this.comboBoxAttachmentType.TabIndex = 1;
            this.comboBoxAttachmentType.SelectedIndexChanged += new System.EventHandler(this.comboBoxVisible_SelectedIndexChanged);
            // 
            // panelAttachment
            // 
            this.panelAttachment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAttachment.Controls.Add(this.buttonShowAttachment);
            this.panelAttachment.Controls.Add(this.buttonSaveAttachment);
            this.panelAttachment.Controls.Add(this.labelFileType);
            this.panelAttachment.Controls.Add(this.labelFileType2);
            this.panelAttachment.Controls.Add(this.textBoxDescription);
            this.panelAttachment.Controls.Add(this.labelDescription);
            this.panelAttachment.Controls.Add(this.labelTitle);
            this.panelAttachment.Controls.Add(this.textBoxTitle);
            this.panelAttachment.Controls.Add(this.labelFileLength);
            this.panelAttachment.Controls.Add(this.labelFileName2);
            this.panelAttachment.Controls.Add(this.labelFileName);
            this.panelAttachment.Controls.Add(this.labelFileLength2);
            this.panelAttachment.Controls.Add(this.comboBoxAttachmentType);
            this.panelAttachment.Controls.Add(this.labelAttachmentType);
            this.panelAttachment.Location = new System.Drawing.Point(8, 32);
            this.panelAttachment.Name = "panelAttachment";
            this.panelAttachment.Size = new System.Drawing.Size(408, 256);
            this.panelAttachment.TabIndex = 0;
            // 
            // buttonShowAttachment
            // 
            this.buttonShowAttachment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonShowAttachment.Location = new System.Drawing.Point(272, 195);
            this.buttonShowAttachment.Name = "buttonShowAttachment";
            this.buttonShowAttachment.Size = new System.Drawing.Size(120, 23);
            this.buttonShowAttachment.TabIndex = 6;
            this.buttonShowAttachment.Text = "Vis bilag...";
            this.buttonShowAttachment.Click += new System.EventHandler(this.buttonShowAttachment_Click);
            // 
            // buttonSaveAttachment
            // 
            this.buttonSaveAttachment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSaveAttachment.Location = new System.Drawing.Point(272, 224);
            this.buttonSaveAttachment.Name = "buttonSaveAttachment";
            this.buttonSaveAttachment.Size = new System.Drawing.Size(120, 23);
            this.buttonSaveAttachment.TabIndex = 7;
            this.buttonSaveAttachment.Text = "Gem bilag på disk..";
            this.buttonSaveAttachment.Click += new System.EventHandler(this.buttonSaveAttachment_Click);
            // 
            // labelFileType
            // 
            this.labelFileType.Location = new System.Drawing.Point(96, 200);
            this.labelFileType.Name = "labelFileType";
            this.labelFileType.Size = new System.Drawing.Size(296, 23);
            this.labelFileType.TabIndex = 4;
            this.labelFileType.Text = "(ingen filtype)";
            // 
            // labelFileType2
            // 
            this.labelFileType2.Location = new System.Drawing.Point(8, 200);
            this.labelFileType2.Name = "labelFileType2";
            this.labelFileType2.Size = new System.Drawing.Size(80, 23);
            this.labelFileType2.TabIndex = 101;
            this.labelFileType2.Text = "Filtype:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.AcceptsReturn = true;
            this.textBoxDescription.Location = new System.Drawing.Point(96, 80);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescription.Size = new System.Drawing.Size(296, 80);
            this.textBoxDescription.TabIndex = 2;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 88);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(80, 23);
            this.labelDescription.TabIndex = 99;
            this.labelDescription.Text = "Beskrivelse:";
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOk.Location = new System.Drawing.Point(232, 296);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(88, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCancel.Location = new System.Drawing.Point(328, 296);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Annuller";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelHistory
            // 
            this.panelHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHistory.Controls.Add(this.userControlHistory1);
            this.panelHistory.Location = new System.Drawing.Point(8, 32);
            this.panelHistory.Name = "panelHistory";
            this.panelHistory.Size = new System.Drawing.Size(408, 256);
            this.panelHistory.TabIndex = 104;
            // 
            // userControlHistory1
            // 
            this.userControlHistory1.BackColor = System.Drawing.SystemColors.Control;
            this.userControlHistory1.ControlBackColor = System.Drawing.SystemColors.Control;
            this.userControlHistory1.ControlButtonColor = System.Drawing.SystemColors.Control;
            this.userControlHistory1.CreatedBy = "";
            this.userControlHistory1.CreatedTimeStamp = "";
            this.userControlHistory1.LastModifiedBy = "";
            this.userControlHistory1.LastModifiedTimeStamp = "";
            this.userControlHistory1.Location = new System.Drawing.Point(0, 0);
            this.userControlHistory1.Name = "userControlHistory1";
            this.userControlHistory1.Size = new System.Drawing.Size(408, 240);
            this.userControlHistory1.TabIndex = 0;
            // 
            // FormAttachmentDetail
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(426, 328);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panelAttachment);
            this.Controls.Add(this.panelHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAttachmentDetail";
            this.Text = "NetHire - Bilag";
            this.Load += new System.EventHandler(this.FormAttachmentDetail_Load);
            this.panelAttachment.ResumeLayout(false);
            this.panelAttachment.PerformLayout();
            this.panelHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

		#region Form

		private void FormAttachmentDetail_Load(object sender, System.EventArgs e)
		{
			try   
			{
                // The base name is this type's full name plus "Strings", so the resource must sit
                // in the same assembly under that name. If it is missing, GetString throws and the
                // catch below reports code 520001.
                myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", typeof(FormAttachmentDetail).Assembly);

                this.BuildTabStrip();

                // Replaces the designer's texts with localized ones; GetString returns null for a
                // name missing from the resource, which leaves that control with empty text.
                this.Text = myResourceManager.GetString("DialogTitle");
                labelTitle.Text = myResourceManager.GetString("LabelTitle");
                labelAttachmentType.Text = myResourceManager.GetString("LabelAttachmentType");
                labelDescription.Text = myResourceManager.GetString("LabelDescription");
                labelFileName2.Text = myResourceManager.GetString("LabelFileName");
                labelFileType2.Text = myResourceManager.GetString("LabelFileType");
                labelFileLength2.Text = myResourceManager.GetString("LabelFileLength");
                buttonSaveAttachment.Text = myResourceManager.GetString("LabelButtonSaveAttachment");
                buttonOk.Text = myResourceManager.GetString("LabelButtonOk");
                buttonCancel.Text = myResourceManager.GetString("LabelButtonCancel");

                // AttachmentType is stored as this combo's index, so the order of these Add calls
                // defines what each stored number means. Reordering or inserting items changes the
                // meaning of existing values.
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Standard, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.PrimaryImage, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Image, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.PrimaryGuide, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Guide, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Document, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Video, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.Audio, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.RentalTerms, GeneralResources));
                comboBoxAttachmentType.Items.Add(ClientUtility.GetAttachmentTypeTitle(EnumAttachmentTypes.HintsAndAdvices, GeneralResources));

                // An existing attachment shows its stored type, which must lie in 0..9 for the ten
                // items above. A new one (id 0) starts on the first item.
                if (this.AttachmentId != 0)
                {
                    // A stored value outside 0..9 throws ArgumentOutOfRangeException into the
                    // catch, so the flag reset below is skipped and a title set by the caller
                    // still counts as a change.
                    comboBoxAttachmentType.SelectedIndex = AttachmentType;
                }
                else
                {
                    comboBoxAttachmentType.SelectedIndex = 0;
                }

                // Setting SelectedIndex above raises SelectedIndexChanged, and titles set before
                // the dialog was shown raised TextChanged. Clearing the flag here means only the
                // user's own edits count as modifications.
                ModifiedFlag = false;
            }
			catch(Exception ex)
			{
                // The form still opens after this message, keeping whatever texts and items were
                // set before the failure.
                MessageBox.Show(GeneralResources.MessageErrorGeneralText + " (520001): '" + ex.Message + "'", GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region BuildTabStrip

		private void BuildTabStrip()
		{
			
		}
		#endregion
        #region textBoxTitle_TextChanged

		private void textBoxTitle_TextChanged(object sender, System.EventArgs e)
		{
			ModifiedFlag = true;
		}
		#endregion
        #region comboBoxVisible_SelectedIndexChanged

		private void comboBoxVisible_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ModifiedFlag = true;
		}
        #endregion
        #region Bilag

        #region buttonSaveAttachment_Click

        private void buttonSaveAttachment_Click(object sender, System.EventArgs e)
        {
            try   
            {

                // The using block disposes the dialog once the user has chosen.
                using (SaveFileDialog openFileDialog = new SaveFileDialog())
                {
                    // Offers only the stored file type. For example, FileType "pdf" gives the
                    // filter "pdf (*.pdf)|*.pdf".
                    openFileDialog.Filter = string.Format("{0} (*.{0})|*.{0}", FileType);
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    // With AddExtension, a name typed without an extension gets FileType appended;
                    // for example, "report" becomes "report.pdf" when FileType is "pdf".
                    openFileDialog.DefaultExt = FileType;
                    openFileDialog.AddExtension = true;
                    // Prefills the name stored with the attachment, so the user only has to pick a
                    // folder.
                    openFileDialog.FileName = FileName;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Stream myStream;
                        // OpenFile gives a writable stream on the chosen path, and the null check
                        // guards the write below.
                        if ((myStream = openFileDialog.OpenFile()) != null)
                        {
                            // Writes the whole byte array. If FileData is null, the exception
                            // reaches the catch and is reported as 520003.
                            myStream.Write(FileData, 0, FileData.Length);

                            myStream.Close();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(string.Format("{0} (520003): '{1}'", GeneralResources.MessageErrorGeneralText, ex.Message), GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonShowAttachment_Click

        private void buttonShowAttachment_Click(object sender, System.EventArgs e)
        {
            try   
            {
                // GetFileName drops any directory part of the stored name, so the copy always
                // lands directly in the temp folder. WriteAllBytes overwrites a file already there
                // with the same name.
                string fileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(FileName));
                // A null FileData makes WriteAllBytes throw ArgumentNullException, which is
                // reported as 520004 before anything is opened.
                System.IO.File.WriteAllBytes(fileName, FileData);

                // Process.Start with a file path opens it in the application the shell associates
                // with its extension.
                System.Diagnostics.Process.Start(fileName);
            }
            catch(Exception ex)
            {
                MessageBox.Show(GeneralResources.MessageErrorGeneralText + " (520004): '" + ex.Message + "'", GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
		#region buttonOk_Click

		/// <summary>
		/// Runs for the OK button, for Enter through AcceptButton, and from buttonCancel_Click when
		/// the user agrees to save; in each case a failed title check leaves the dialog open with
		/// the edits kept.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool pCanSave = true;
			
				// The title is the only required field.
				if (textBoxTitle.Text.Length == 0)
				{
					pCanSave = false;
					// The field named in the message is the same localized LabelTitle string that
					// the title label shows.
					MessageBox.Show(GeneralResources.MessageErrorValidationText + " " + myResourceManager.GetString("LabelTitle"), GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			
				if (pCanSave)
				{
					// OkFlag is what tells the caller to take the values written back below.
					OkFlag = true;
					// Trim keeps leading and trailing spaces from reaching the caller.
					AttachmentTitle = textBoxTitle.Text.Trim();
					AttachmentType = comboBoxAttachmentType.SelectedIndex;
					// The description keeps the "\r\n" breaks that the setter added; for example,
					// a caller's "a\nb" comes back as "a\r\nb".
					AttachmentDescription = textBoxDescription.Text.Trim();
                    // These labels hold only what the setters wrote, so a FileName or FileType
                    // never set comes back as the designer placeholder text.
                    FileName = labelFileName.Text.Trim();
                    FileType = labelFileType.Text.Trim();
                    // The label holds FileLength as digits, e.g. 2048 becomes "2048", once
                    // FileLength has been set. Otherwise it holds the designer placeholder text,
                    // and Convert.ToInt64 throws into the catch (520005).
                    FileLength = Convert.ToInt64(labelFileLength.Text.Trim());

					// Closing a modal form this way leaves DialogResult as Cancel, so the caller
					// must test OkFlag rather than the result of ShowDialog.
					Close();
				}
			}  
			catch(Exception ex)
			{
                MessageBox.Show(GeneralResources.MessageErrorGeneralText + " (520005): '" + ex.Message + "'", GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}  		
		#endregion
		#region buttonCancel_Click

		/// <summary>
		/// Runs for the Cancel button and for Esc through CancelButton.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (ModifiedFlag)
				{
					// Answering Yes runs the OK path, so the title check and the write-back happen
					// just as on OK.
					if (MessageBox.Show(GeneralResources.MessageBoxCancelText, GeneralResources.MessageBoxCancelTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// If the title check fails there, the dialog stays open and OkFlag keeps
						// its previous value.
						buttonOk_Click(sender, e);
					}
					else
					{
						// Answering No discards the edits. OkFlag false tells the caller to ignore
						// the properties.
						OkFlag = false;
						Close();
					}
				}
				else
				{
					// Nothing counted as changed, so OkFlag is left as it is.
					Close();
				}
			}
			catch(Exception ex)
			{
                MessageBox.Show(GeneralResources.MessageErrorGeneralText + " (520006): '" + ex.Message + "'", GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
        #region Properties

        #region OkFlag
        public bool OkFlag
        {
            get
            {
                return _OkFlag;
            }
            set
            {
                _OkFlag = value;
            }
        }
        #endregion
        #region AttachmentId
        public long AttachmentId
        {
            get
            {
                return _AttachmentId;
            }
            set
            {
                _AttachmentId = value;
            }
        }
        #endregion
        #region AttachmentNumber

        public string AttachmentNumber
        {
            get
            {
                return this._AttachmentNumber;
            }
            set
            {
                this._AttachmentNumber = value;
            }
        }
        #endregion
        #region AttachmentTitle
        public string AttachmentTitle
		{
			get
			{
				return this._AttachmentTitle;
			}
			set
			{
				this._AttachmentTitle = value;

                // The value is pushed into the text box because OK reads the title back from
                // there, not from the field.
                textBoxTitle.Text = value;
			}
		}
        #endregion
        #region AttachmentType
        /// <summary>
        /// Only the field is set here. Load copies it into the combo once the items exist.
        /// </summary>
        public int AttachmentType
		{
			get
			{
				return this._AttachmentType;
			}
			set
			{
				this._AttachmentType = value;
			}
		}
        #endregion
        #region AttachmentDescription

        public string AttachmentDescription
        {
            get
            {
                return _AttachmentDescription;
            }
            set
            {
                _AttachmentDescription = value;
                // A multiline TextBox breaks lines only on "\r\n". For example, "a\nb" would
                // otherwise show on one line. A null value throws here.
                textBoxDescription.Text = value.Replace("\n", "\r\n");
            }
        }
        #endregion
        #region FileName

        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
                // OK reads the name back from this label, so the label text, not the field,
                // decides the value the caller receives.
                labelFileName.Text = value;
            }
        }
        #endregion
        #region FileType

        public string FileType
        {
            get
            {
                return _FileType;
            }
            set
            {
                _FileType = value;
                // The save handler also builds its filter and DefaultExt from this value through
                // the getter.
                labelFileType.Text = value;
            }
        }
        #endregion
        #region FileLength

        public Int64 FileLength
        {
            get
            {
                return _FileLength;
            }
            set
            {
                _FileLength = value;
                // OK parses this text back with Convert.ToInt64, so it must stay a plain integer
                // string.
                labelFileLength.Text = value.ToString();
            }
        }
        #endregion
        #region FileData

        public byte[] FileData
        {
            get
            {
                return _FileData;
            }
            set
            {
                // The reference is stored as given, and the show and save handlers read it when
                // they are clicked.
                _FileData = value;
            }
        }
        #endregion

        #endregion
    }
}
