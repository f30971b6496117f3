/*
 * Keeps a list of attachments in an in-memory DataTable, shows it in a ListView, and lets the user
 * add, open and delete entries with three buttons. A host loads the control in three steps: it
 * sizes AttachmentList with InitializeAttachmentList, fills the array and calls
 * UpdateDatasetAttachment. After editing, the host calls UpdateAttachmentList, which returns the
 * rows in AttachmentList and the ids of removed saved rows in DeletedAttachmentList. New files are
 * read fully into memory, and their details are gathered in FormAttachmentDetail. Opening a saved
 * entry raises ButtonClicked so the host can handle it. The table holds the state, and each
 * refresh rebuilds the list from it.
 */
#region
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Server;
using QuaraZo.NetHirePro.Forms.Common.AttachmentDetail;
using QuaraZo.NetHirePro.Helpers;

#endregion

namespace QuaraZo.NetHirePro.UserControls.Attachment {
  /// <summary>
  /// A row's AttachmentId decides how it is handled: 0 marks a file added in this session with its
  /// bytes held in the table, and a positive id marks an entry the host already holds.
  /// </summary>
  public class UserControlAttachment : UserControl {
    /// <summary>
    /// Backing delegate for the ButtonClicked event accessors.
    /// </summary>
    private ButtonClickedEventHandler ButtonClickedEvent;
    /// <summary>
    /// Exchange array with the host. UpdateDatasetAttachment reads it, and each
    /// UpdateAttachmentList call replaces it with a new array, so a reference taken earlier keeps
    /// the old contents.
    /// </summary>
    public AttachmentElement[] AttachmentList;
    /// <summary>
    /// Only UpdateAttachmentList assigns it in this class, so it stays null until that method first
    /// runs.
    /// </summary>
    public AttachmentElement[] DeletedAttachmentList;

    /// <summary>
    /// Must be assigned before Load, because button texts, list headers and messages are all read
    /// from it.
    /// </summary>
    public LogonInfo.GeneralResourcesStruct GeneralResources;
    /// <summary>
    /// The limit is 10,000,000 bytes, about 9.5 MiB. It also keeps the Int32 conversion of the
    /// length in range when the file is read.
    /// </summary>
    private readonly int MAX_FILE_LENGTH = 10000000;

    #region Class contructor & destructor

    public UserControlAttachment() {
      try {
        InitializeComponent();
        // The designer leaves this column at the default string type, and column 8 has to hold the
        // raw file bytes as byte[].
        dataTableAttachments.Columns["AttachmentFileData"].DataType = Type.GetType("System.Byte[]");
        listViewAttachments.View = View.Details;
        // The double-click handler is attached here, not in InitializeComponent, so it is wired
        // once per control instance.
        listViewAttachments.DoubleClick += listViewAttachments_DoubleClick;
        listViewAttachments.Scrollable = true;
        listViewAttachments.View = View.Details;
        listViewAttachments.FullRowSelect = true;
        listViewAttachments.GridLines = true;
        listViewAttachments.MultiSelect = false;
        // ListView.Clear drops columns as well as items, so the list has no headers until the
        // first UpdateListViewAttachments call rebuilds them.
        listViewAttachments.Clear();
        listViewAttachments.Items.Clear();
        listViewAttachments.Columns.Clear();
      } catch (Exception Exc) {
        // Each handler reports its own 5020xx code so a message can be traced to the method that
        // failed.
        MessageBox.Show("Der opstod en fejl: (502001): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Form Events

    /// <summary>
    /// If an exception occurs partway through, any button not yet reached keeps its designer text.
    /// </summary>
    private void UserControlAttachment_Load(object sender, EventArgs e) {
      try {
        buttonNew.Text = GeneralResources.AttachmentButtonNewTitle;
        buttonModify.Text = GeneralResources.AttachmentButtonModifyTitle;
        buttonDelete.Text = GeneralResources.AttachmentButtonDeleteTitle;
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502002): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Form Events (Event bubling)

    /// <summary>
    /// Exceptions thrown by a subscriber are caught here and shown as 502003, so they never reach
    /// the button handler that raised the event.
    /// </summary>
    protected virtual void OnButtonClicked(ButtonClickedEventArgs e) {
      try {
        // With no subscribers the event is skipped.
        if (ButtonClickedEvent != null) {
          ButtonClickedEvent(this, e);
        }
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502003): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Form Event Subroutines

    private void buttonNew_Click(object sender, EventArgs e) {
      try {
        // FilterIndex is 1-based, so 5 preselects the fifth filter pair, "All files (*.*)".
        using (var FileDialog = new OpenFileDialog {
          InitialDirectory = "c:\\",
          Filter = "txt files (*.txt)|*.txt|pdf files (*.pdf)|*.pdf|jpg files (*.jpg)|*.jpg|gif files (*.gif)|*.gif|All files (*.*)|*.*",
          FilterIndex = 5,
          RestoreDirectory = true
        }) {
          if (FileDialog.ShowDialog() == DialogResult.OK) {
            // OpenFile opens the chosen file read-only, and the using block closes it even when a
            // check below rejects the file.
            using (Stream FileStream = FileDialog.OpenFile()) {
              if (FileStream != null) {
                var FileName = "";
                var FullFileName = FileDialog.FileName.Trim();
                // Keeps the text after the last backslash, for example "C:\docs\lease.pdf" gives
                // "lease.pdf".
                var Pos = FullFileName.LastIndexOf(@"\");
                if (Pos != -1) {
                  // For C:\docs\lease.pdf, Pos is 7, so the copy starts at index 8 and takes 17 -
                  // 7 - 1 = 9 characters.
                  var A = FullFileName.ToCharArray(Pos + 1, FullFileName.Length - Pos - 1);
                  foreach (var X in A) {
                    FileName += X;
                  }
                } else {
                  // With no backslash, the whole trimmed path is used as the name.
                  FileName = FullFileName;
                }
                // FileLength is a long, and both size checks run before any bytes are read.
                var FileLength = FileStream.Length;
                // Empty files are refused. No row is added and the dialog is not shown.
                if (FileLength == 0) {
                  MessageBox.Show(GeneralResources.AttachmentMessageErrorEmptyFile, GeneralResources.AttachmentMessageErrorEmptyFile, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else if (FileLength > MAX_FILE_LENGTH) {
                  // The limit is exclusive: a file of exactly 10,000,000 bytes passes, and one of
                  // 10,000,001 bytes is refused here.
                  MessageBox.Show(GeneralResources.AttachmentMessageErrorFileToBig, GeneralResources.AttachmentMessageErrorFileToBigTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                  // The extension is taken from the dialog's full path, while FileName above is
                  // the short name.
                  var FileType = System.IO.Path.GetExtension(FileDialog.FileName);
                  // GetExtension includes the dot, so ".pdf" becomes "pdf".
                  FileType = FileType.Length > 0 ? FileType.Substring(1) : FileType;
                  // The form gets a zero-filled buffer of the file's length, and the Read below
                  // fills it before the form is shown.
                  using (var FormAttachmentDetail = new FormAttachmentDetail {
                    GeneralResources = this.GeneralResources,
                    FileName = FileName,
                    FileType = FileType,
                    FileLength = FileLength,
                    FileData = new byte[FileLength]
                  }) {
                    // The bytes are read and the stream closed before the dialog opens, so the
                    // file is not held open while the user edits details.
                    FileStream.Read(FormAttachmentDetail.FileData, 0, Convert.ToInt32(FileLength));
                    FileStream.Close();
                    FormAttachmentDetail.ShowDialog();
                    // Without OkFlag, the bytes that were read are dropped along with the form,
                    // and the table is unchanged.
                    if (FormAttachmentDetail.OkFlag) {
                      var DataRow = dataTableAttachments.NewRow();
                      // An AttachmentId of 0 marks a row not yet saved. Modify, delete and
                      // UpdateAttachmentList all branch on it.
                      DataRow[0] = 0;
                      // Number is the string "0" because column 1 is a string column, and
                      // UpdateAttachmentList casts it back to string.
                      DataRow[1] = "0";
                      DataRow[2] = FormAttachmentDetail.AttachmentTitle;
                      DataRow[3] = FormAttachmentDetail.AttachmentType;
                      DataRow[4] = FormAttachmentDetail.AttachmentDescription;
                      DataRow[5] = FormAttachmentDetail.FileName;
                      DataRow[6] = FormAttachmentDetail.FileType;
                      DataRow[7] = FormAttachmentDetail.FileLength;
                      DataRow[8] = FormAttachmentDetail.FileData;
                      // Column 9 keeps the type title as text, but UpdateListViewAttachments
                      // computes its own title from column 3 when it lists the row.
                      DataRow[9] = ClientUtility.GetAttachmentTypeTitle((EnumAttachmentTypes)FormAttachmentDetail.AttachmentType, GeneralResources);
                      dataTableAttachments.Rows.Add(DataRow);
                    }
                  }
                }
              }
            }
          }
        }
        // Runs on every path, including a cancelled dialog, so the button state always matches the
        // row count.
        UpdateListViewAttachments();
        // The count includes rows of type 10 or 11, which the list hides, so the buttons can be
        // enabled while the list shows no items.
        if (dataTableAttachments.Rows.Count == 0) {
          buttonModify.Enabled = false;
          buttonDelete.Enabled = false;
        } else {
          buttonModify.Enabled = true;
          buttonDelete.Enabled = true;
        }
      } catch (Exception Exc) {
        MessageBox.Show("" + "Der opstod en fejl: " + "" + "(502004): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Works on the first selected item. MultiSelect is off, so at most one item is selected.
    /// </summary>
    private void buttonModify_Click(object sender, EventArgs e) {
      try {
        // With nothing selected nothing happens, not even a list refresh.
        if (listViewAttachments.SelectedIndices != null && listViewAttachments.SelectedIndices.Count > 0) {
          // Tag holds the row's index in the table, set by UpdateListViewAttachments, so the
          // lookup stays correct even when hidden rows shift the list positions.
          var DataRow = dataTableAttachments.Rows[(int)listViewAttachments.SelectedItems[0].Tag];
          // A direct unboxing cast works here because column 0 is typed long.
          var AttachmentId = (long)DataRow[0];
          // Saved attachments are handed to the host through ButtonClicked. Only unsaved rows are
          // edited here, using the bytes held in column 8.
          if (AttachmentId > 0) {
            var e1 = new ButtonClickedEventArgs(1, AttachmentId, "", 0, 0, "", 0);
            // The host's handler runs synchronously, before the list is refreshed below.
            OnButtonClicked(e1);
          } else {
            // The array read from column 8 is passed on, so ShowAttachmentDetail can tell this row
            // apart from other unsaved rows that also have Id 0.
            ShowAttachmentDetail(AttachmentId, (byte[])DataRow[8]);
          }
          UpdateListViewAttachments();
          if (dataTableAttachments.Rows.Count == 0) {
            buttonModify.Enabled = false;
            buttonDelete.Enabled = false;
          } else {
            buttonModify.Enabled = true;
            buttonDelete.Enabled = true;
          }
        }
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502005): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void buttonDelete_Click(object sender, EventArgs e) {
      try {
        if (listViewAttachments.SelectedIndices != null && listViewAttachments.SelectedIndices.Count > 0) {
          var DataRow = dataTableAttachments.Rows[(int)listViewAttachments.SelectedItems[0].Tag];
          var AttachmentId = Convert.ToInt64(DataRow[0]);
          var AttachmentTitle = DataRow[2].ToString();
          // Answering No leaves both tables as they are, but the list is still refreshed below.
          if (MessageBox.Show(GeneralResources.AttachmentMessageDeleteText1 + " '" + AttachmentTitle + "' " + GeneralResources.AttachmentMessageDeleteText2, GeneralResources.AttachmentMessageDeleteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
              DialogResult.Yes) {
            // Only rows the server already knows go into the deleted table. A new row is simply
            // dropped.
            if (AttachmentId != 0) {
              var DataRowDeletedAttachments = dataTableDeletedAttachments.NewRow();
              DataRowDeletedAttachments[0] = AttachmentId;
              // Each confirmed delete of a saved row adds one id here, and UpdateAttachmentList
              // later copies these ids into DeletedAttachmentList.
              dataTableDeletedAttachments.Rows.Add(DataRowDeletedAttachments);
            }
            // Rows in this table are added without AcceptChanges, so Delete removes the row from
            // Rows at once and the Rows.Count check below sees the drop.
            DataRow.Delete();
          }
          UpdateListViewAttachments();
          if (dataTableAttachments.Rows.Count == 0) {
            buttonModify.Enabled = false;
            buttonDelete.Enabled = false;
          } else {
            buttonModify.Enabled = true;
            buttonDelete.Enabled = true;
          }
        }
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502006): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// When buttonModify is disabled, PerformClick raises no Click, so a double-click then does
    /// nothing.
    /// </summary>
    private void listViewAttachments_DoubleClick(object sender, EventArgs e) {
      try {
        // Double-click takes the same path as the modify button, including its selection check.
        buttonModify.PerformClick();
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502007): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Public Sub Routines (Methods)

    /// <summary>
    /// Opens the detail form for rows whose AttachmentId equals the argument (an unsaved row must
    /// also hold the passed file data array) and writes the edited
    /// fields back on OK. The passed file data is shown but never written back to column 8.
    /// </summary>
    public void ShowAttachmentDetail(long AttachmentId, byte[] FileData) {
      try {
        // Every row is checked, so with a positive id, each row holding that id gets its own
        // dialog in turn.
        for (var i = 0; i < dataTableAttachments.Rows.Count; i++) {
          // dataSet1.Tables["TableAttachments"] is the same table as dataTableAttachments, since
          // InitializeComponent gives it that name.
          if ((long)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentId"] == AttachmentId && (AttachmentId != 0 || ReferenceEquals(dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileData"], FileData))) {
            // The string and long casts need non-null values. A DBNull in any of these columns
            // throws and ends in the 502008 message.
            using (var FormAttachmentDetail = new FormAttachmentDetail {
              GeneralResources = this.GeneralResources,
              AttachmentId = AttachmentId,
              AttachmentNumber = (string)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentNumber"],
              AttachmentTitle = (string)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentTitle"],
              AttachmentType = (int)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentType"],
              AttachmentDescription = (string)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentDescription"],
              FileName = (string)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileName"],
              FileType = (string)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileType"],
              FileLength = (long)dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileLength"],
              FileData = FileData
            }) {
              FormAttachmentDetail.ShowDialog();
              // On OK, every editable field is written back, and column 9 is recomputed so its
              // type title follows a changed type.
              if (FormAttachmentDetail.OkFlag) {
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentNumber"] = FormAttachmentDetail.AttachmentNumber;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentTitle"] = FormAttachmentDetail.AttachmentTitle;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentType"] = FormAttachmentDetail.AttachmentType;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentDescription"] = FormAttachmentDetail.AttachmentDescription;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileName"] = FormAttachmentDetail.FileName;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileType"] = FormAttachmentDetail.FileType;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentFileLength"] = FormAttachmentDetail.FileLength;
                dataSet1.Tables["TableAttachments"].Rows[i]["AttachmentTypeString"] = ClientUtility.GetAttachmentTypeTitle((EnumAttachmentTypes)FormAttachmentDetail.AttachmentType, GeneralResources);
              }
            }
          }
        }
        // The refresh runs even when no row matched or the dialog was cancelled.
        UpdateListViewAttachments();
      } catch (Exception Exc) {
        MessageBox.Show("" + "Der opstod en fejl: " + "" + "(502008): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Each element starts at its default: Id 0, null strings and null FileData. A negative count
    /// throws and ends in the 502010 message, and the previous array stays in place.
    /// </summary>
    public void InitializeAttachmentList(int NumberOfEntries) {
      try {
        AttachmentList = new AttachmentElement[NumberOfEntries];
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502010): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Loads AttachmentList into the table, replacing any rows shown, then refreshes the list and
    /// the button states.
    /// </summary>
    public void UpdateDatasetAttachment() {
      try {
        // Only the attachment table is cleared. Ids already in the deleted table are kept across
        // reloads.
        dataTableAttachments.Clear();
        // AttachmentList must be created and filled before this call. A null list ends in the
        // 502011 message.
        for (var i = 0; i < AttachmentList.Length; i++) {
          var DataRow = dataTableAttachments.NewRow();
          // An element left at its default has Id 0, so it is then treated like a new, unsaved
          // row.
          DataRow[0] = AttachmentList[i].Id;
          DataRow[1] = AttachmentList[i].Number;
          DataRow[2] = AttachmentList[i].Title;
          DataRow[3] = AttachmentList[i].Type;
          DataRow[4] = AttachmentList[i].Description;
          DataRow[5] = AttachmentList[i].FileName;
          DataRow[6] = AttachmentList[i].FileType;
          DataRow[7] = AttachmentList[i].FileLength;
          // A null FileData leaves column 8 as DBNull rather than storing null.
          if (AttachmentList[i].FileData != null) {
            DataRow[8] = AttachmentList[i].FileData;
          }
          // Column 9 is filled the same way as for a new row in buttonNew_Click.
          DataRow[9] = ClientUtility.GetAttachmentTypeTitle((EnumAttachmentTypes)AttachmentList[i].Type, GeneralResources);
          dataTableAttachments.Rows.Add(DataRow);
        }
        UpdateListViewAttachments();
        if (dataTableAttachments.Rows.Count == 0) {
          buttonModify.Enabled = false;
          buttonDelete.Enabled = false;
        } else {
          buttonModify.Enabled = true;
          buttonDelete.Enabled = true;
        }
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502011): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Rebuilds both exchange arrays from the current tables and leaves the tables unchanged. The
    /// host calls it when it needs the edited state.
    /// </summary>
    public void UpdateAttachmentList() {
      try {
        // Replaces AttachmentList with a fresh array sized to the current row count.
        InitializeAttachmentList(dataTableAttachments.Rows.Count);
        for (var i = 0; i < dataTableAttachments.Rows.Count; i++) {
          var DataRow = dataTableAttachments.Rows[i];
          // AttachmentElement is a struct, so this assigns into the array element itself, not into
          // a copy.
          AttachmentList[i].Id = (long)DataRow[0];
          // These casts need non-null values. A DBNull in a string or long column throws and ends
          // in the 502012 message, leaving AttachmentList as the new, partly filled array.
          AttachmentList[i].Number = (string)DataRow[1];
          AttachmentList[i].Title = (string)DataRow[2];
          AttachmentList[i].Type = (WebReferenceNetHire.EnumAttachmentTypes)DataRow[3];
          AttachmentList[i].Description = (string)DataRow[4];
          AttachmentList[i].FileName = (string)DataRow[5];
          AttachmentList[i].FileType = (string)DataRow[6];
          AttachmentList[i].FileLength = (long)DataRow[7];
          // File bytes go back only for new rows. A loaded row whose FileData was null holds
          // DBNull in column 8, hence the check.
          if (AttachmentList[i].Id == 0 && DataRow[8] != null && !(DataRow[8] is DBNull)) {
            AttachmentList[i].FileData = (byte[])DataRow[8];
          }
        }
        // Rebuilt on every call from the deleted table. Only Id is set, so the other fields keep
        // their defaults.
        DeletedAttachmentList = new AttachmentElement[dataTableDeletedAttachments.Rows.Count];
        for (var i = 0; i < dataTableDeletedAttachments.Rows.Count; i++) {
          var DataRowDeletedAttachments = dataTableDeletedAttachments.Rows[i];
          DeletedAttachmentList[i].Id = (long)DataRowDeletedAttachments[0];
        }
      } catch (Exception Exc) {
        MessageBox.Show("Der opstod en fejl: (502012): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Builds three columns, for title, file name and type title, then adds one item for each
    /// visible row.
    /// </summary>
    private void UpdateListViewAttachments() {
      try {
        // Columns are rebuilt on every refresh, so header texts follow the current
        // GeneralResources. The third column keeps the default width.
        listViewAttachments.Columns.Clear();
        var ColumnHeader1 = new ColumnHeader();
        var ColumnHeader2 = new ColumnHeader();
        var ColumnHeader3 = new ColumnHeader();
        ColumnHeader1.Text = GeneralResources.AttachmentCol1;
        ColumnHeader1.Width = 150;
        listViewAttachments.Columns.Add(ColumnHeader1);
        ColumnHeader2.Text = GeneralResources.AttachmentCol2;
        ColumnHeader2.Width = 150;
        listViewAttachments.Columns.Add(ColumnHeader2);
        ColumnHeader3.Text = GeneralResources.AttachmentCol3;
        listViewAttachments.Columns.Add(ColumnHeader3);

        listViewAttachments.Items.Clear();
        for (var i = 0; i < dataTableAttachments.Rows.Count; i++) {
          // Rows of type 10 or 11 stay in the table and are returned by UpdateAttachmentList but
          // are never listed.
          if ((int)dataTableAttachments.Rows[i][3] != 10 && (int)dataTableAttachments.Rows[i][3] != 11) {
            // Item texts come from column 2 (title), column 5 (file name) and a type title
            // computed from column 3.
            var Item1 = new ListViewItem(new[] { (string)dataTableAttachments.Rows[i][2], (string)dataTableAttachments.Rows[i][5], ClientUtility.GetAttachmentTypeTitle((EnumAttachmentTypes)dataTableAttachments.Rows[i][3], GeneralResources) }, -1);
            // The table index is stored, not the list position, so Modify and Delete reach the
            // correct row even when hidden rows are skipped.
            Item1.Tag = i;
            listViewAttachments.Items.Add(Item1);
          }
        }
      } catch (Exception Exc) {
        MessageBox.Show("" + "Der opstod en fejl: " + "" + "(502013): '" + Exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion

    #region Public Events (event senders)

    /// <summary>
    /// Hosts subscribe here to be told when a saved attachment is opened, and OnButtonClicked
    /// raises the event.
    /// </summary>
    public event ButtonClickedEventHandler ButtonClicked {
      add { ButtonClickedEvent += value; }
      remove { ButtonClickedEvent -= value; }
    }

    #endregion

    /// <summary>
    /// Value type, so arrays of it hold independent copies of each element.
    /// </summary>
    public struct AttachmentElement {
      /// <summary>
      /// 0 marks an entry not yet saved. Entries in DeletedAttachmentList carry only this field.
      /// </summary>
      public long Id;
      public string Number;
      public string Title;
      public WebReferenceNetHire.EnumAttachmentTypes Type;
      public string Description;
      public string FileName;
      public string FileType;
      public long FileLength;
      /// <summary>
      /// UpdateAttachmentList fills this only for entries with Id 0, so saved entries come back
      /// with null here.
      /// </summary>
      public byte[] FileData;
    }

    #region Code Generated By Component Designer

    #region Instance Variables

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel panelAttachment;
    private System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Button buttonModify;
    private System.Windows.Forms.Button buttonNew;
    private DataSet dataSet1;
    /// <summary>
    /// Rows are read by position: 0 Id (long), 1 Number, 2 Title, 3 Type (int), 4 Description, 5
    /// FileName, 6 FileType, 7 FileLength (long), 8 FileData (byte[] after the constructor), 9 type
    /// title. Reordering the columns changes what every indexed access reads.
    /// </summary>
    private DataTable dataTableAttachments;
    private DataColumn dataColumn1;
    private DataColumn dataColumn2;
    private DataColumn dataColumn3;
    private DataColumn dataColumn4;
    private DataColumn dataColumn5;
    private DataColumn dataColumn6;
    private DataColumn dataColumn7;
    private DataColumn dataColumn8;
    private DataColumn dataColumn9;
    private DataColumn dataColumn11;
    private DataTable dataTableEmpty;
    /// <summary>
    /// Holds one long AttachmentId for each saved row deleted since the control was created.
    /// UpdateDatasetAttachment does not clear it.
    /// </summary>
    private DataTable dataTableDeletedAttachments;
    private DataColumn dataColumn10;
    private ToolTip toolTip1;
    private ListView listViewAttachments;

    #endregion

    #region Class Destructor

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components owns toolTip1, which InitializeComponent creates with it, so disposing
      // components also releases the tooltip.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Designer Generated Code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.panelAttachment = new System.Windows.Forms.Panel();
      this.listViewAttachments = new System.Windows.Forms.ListView();
      this.buttonDelete = new System.Windows.Forms.Button();
      this.buttonModify = new System.Windows.Forms.Button();
      this.buttonNew = new System.Windows.Forms.Button();
      this.dataSet1 = new System.Data.DataSet();
      this.dataTableAttachments = new System.Data.DataTable();
      this.dataColumn1 = new System.Data.DataColumn();
      this.dataColumn2 = new System.Data.DataColumn();
      this.dataColumn3 = new System.Data.DataColumn();
      this.dataColumn4 = new System.Data.DataColumn();
      this.dataColumn5 = new System.Data.DataColumn();
      this.dataColumn6 = new System.Data.DataColumn();
      this.dataColumn7 = new System.Data.DataColumn();
      this.dataColumn8 = new System.Data.DataColumn();
      this.dataColumn9 = new System.Data.DataColumn();
      this.dataColumn11 = new System.Data.DataColumn();
      this.dataTableEmpty = new System.Data.DataTable();
      this.dataTableDeletedAttachments = new System.Data.DataTable();
      this.dataColumn10 = new System.Data.DataColumn();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.panelAttachment.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableAttachments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableDeletedAttachments)).BeginInit();
      this.SuspendLayout();
      // 
      // panelAttachment
      // 
      this.panelAttachment.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panelAttachment.Controls.Add(this.listViewAttachments);
      this.panelAttachment.Controls.Add(this.buttonDelete);
      this.panelAttachment.Controls.Add(this.buttonModify);
      this.panelAttachment.Controls.Add(this.buttonNew);
      this.panelAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelAttachment.Location = new System.Drawing.Point(0, 0);
      this.panelAttachment.Name = "panelAttachment";
      this.panelAttachment.Size = new System.Drawing.Size(370, 240);
      this.panelAttachment.TabIndex = 0;
      // 
      // listViewAttachments
      // 
      this.listViewAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewAttachments.Location = new System.Drawing.Point(0, 0);
      this.listViewAttachments.Name = "listViewAttachments";
      this.listViewAttachments.Size = new System.Drawing.Size(370, 208);
      this.listViewAttachments.TabIndex = 16;
      this.listViewAttachments.UseCompatibleStateImageBehavior = false;
      // 
      // buttonDelete
      // 
      this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonDelete.Location = new System.Drawing.Point(208, 216);
      this.buttonDelete.Name = "buttonDelete";
      this.buttonDelete.Size = new System.Drawing.Size(96, 23);
      this.buttonDelete.TabIndex = 15;
      this.buttonDelete.Text = "Slet";
      this.toolTip1.SetToolTip(this.buttonDelete, "Her slettes et bilag.");
      this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
      // 
      // buttonModify
      // 
      this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonModify.Location = new System.Drawing.Point(104, 216);
      this.buttonModify.Name = "buttonModify";
      this.buttonModify.Size = new System.Drawing.Size(96, 23);
      this.buttonModify.TabIndex = 14;
      this.buttonModify.Text = "Åbn";
      this.toolTip1.SetToolTip(this.buttonModify, "Her rettes i oplysningerne for et bilag.");
      this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
      // 
      // buttonNew
      // 
      this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonNew.Location = new System.Drawing.Point(0, 216);
      this.buttonNew.Name = "buttonNew";
      this.buttonNew.Size = new System.Drawing.Size(96, 23);
      this.buttonNew.TabIndex = 13;
      this.buttonNew.Text = "Tilføj nyt bilag";
      this.toolTip1.SetToolTip(this.buttonNew, "Her tilføjes et nyt bilag.");
      this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
      // 
      // dataSet1
      // 
      this.dataSet1.DataSetName = "NewDataSet";
      this.dataSet1.Locale = new System.Globalization.CultureInfo("da-DK");
      this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableAttachments,
            this.dataTableEmpty,
            this.dataTableDeletedAttachments});
      // 
      // dataTableAttachments
      // 
      this.dataTableAttachments.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn11});
      this.dataTableAttachments.TableName = "TableAttachments";
      // 
      // dataColumn1
      // 
      this.dataColumn1.ColumnName = "AttachmentId";
      this.dataColumn1.DataType = typeof(long);
      // 
      // dataColumn2
      // 
      this.dataColumn2.ColumnName = "AttachmentNumber";
      // 
      // dataColumn3
      // 
      this.dataColumn3.ColumnName = "AttachmentTitle";
      // 
      // dataColumn4
      // 
      this.dataColumn4.ColumnName = "AttachmentType";
      this.dataColumn4.DataType = typeof(int);
      // 
      // dataColumn5
      // 
      this.dataColumn5.ColumnName = "AttachmentDescription";
      // 
      // dataColumn6
      // 
      this.dataColumn6.ColumnName = "AttachmentFileName";
      // 
      // dataColumn7
      // 
      this.dataColumn7.ColumnName = "AttachmentFileType";
      // 
      // dataColumn8
      // 
      this.dataColumn8.ColumnName = "AttachmentFileLength";
      this.dataColumn8.DataType = typeof(long);
      // 
      // dataColumn9
      // 
      this.dataColumn9.ColumnName = "AttachmentFileData";
      // 
      // dataColumn11
      // 
      this.dataColumn11.ColumnName = "AttachmentTypeString";
      // 
      // dataTableEmpty
      // 
      this.dataTableEmpty.TableName = "TableEmpty";
      // 
      // dataTableDeletedAttachments
      // 
      this.dataTableDeletedAttachments.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10});
      this.dataTableDeletedAttachments.TableName = "TableDeletedAttachments";
      // 
      // dataColumn10
      // 
      this.dataColumn10.ColumnName = "AttachmentId";
      this.dataColumn10.DataType = typeof(long);
      // 
      // UserControlAttachment
      // 
      this.Controls.Add(this.panelAttachment);
      this.Name = "UserControlAttachment";
      this.Size = new System.Drawing.Size(370, 240);
      this.Load += new System.EventHandler(this.UserControlAttachment_Load);
      this.panelAttachment.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableAttachments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableEmpty)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTableDeletedAttachments)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #endregion

  }
}
