/*
 * Lets a user edit the print settings held in a FormularSetting: which document types are printed,
 * in what order and how many copies of each, plus header, signing-section, front-page and
 * automatic-print choices and three print colours. On load, the stored document list is copied
 * into two parallel local lists and padded with any of nine known document types it lacks. These
 * lists are then shown in a three-column grid whose row r+1 mirrors list index r. The move buttons
 * reorder both lists and rebuild the grid, and checkbox edits reach the selection list as the
 * current cell changes. OK writes the selected rows back as a new sort-order array and reads the
 * combo boxes into the setting, while colour choices are written into the setting at the moment
 * they are picked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using Syncfusion.Windows.Forms.Grid;

namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.PrintDocuments
{
    /// <summary>
    /// Controls created at runtime are found again by their Name strings in Load, ButtonClick and
    /// buttonOk_Click, so those names form a contract across the whole class and must change
    /// together.
    /// </summary>
    public class FormPrintDocuments : FormBaseEx
    {
        /// <summary>
        /// Setting being edited. It must be assigned before the form loads, because Load reads its
        /// flags, colours and PrintDocumentsSortOrder; a null here sends Load into its catch, which
        /// reports 271001 and closes the form. ButtonClick and buttonOk_Click write into it
        /// directly.
        /// </summary>
        public QuaraZo.NetHirePro.WebReferenceNetHire.FormularSetting myFormularSetting;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Working copy of the document rows in display order. It is kept index-aligned with
        /// ListOfSelectedPrintDocuments: every Add, RemoveAt and Insert on one is mirrored on the
        /// other, and grid row i+1 shows entry i. Changing one list without the other shifts
        /// selections onto the wrong documents.
        /// </summary>
        private readonly List<QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin> ListOfPrintDocuments = new List<QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin>();
        /// <summary>
        /// Checkbox state for the entry of ListOfPrintDocuments at the same index. Stored entries
        /// start true and padded entries false; gridControlData_CurrentCellChanged updates it and
        /// GetDataFromDataGrid keeps only the entries flagged true.
        /// </summary>
        private readonly List<bool> ListOfSelectedPrintDocuments = new List<bool>();

        /// <summary>
        /// BuildForm replaces this instance with a fresh grid before adding it to the page, and the
        /// cell handlers are attached to that replacement.
        /// </summary>
        private GridControl gridControlData = new GridControl();

        /// <summary>
        /// Background of the editable checkbox and quantity cells.
        /// </summary>
        private readonly Color cellColorActive = Color.White;
        /// <summary>
        /// Background of the read-only title column.
        /// </summary>
        private readonly Color cellColorReadOnly = Color.FromArgb(214, 224, 255);
        /// <summary>
        /// Painted behind the grid cells by InitializeGridControlData.
        /// </summary>
        private readonly Color gridControlBackgroundColor = Color.WhiteSmoke;

        private int col1DefaultWidth = 50; //Width of column
        private int col2DefaultWidth = 160; //Width of column
        private int col3DefaultWidth = 50; //Width of column

        /// <summary>
        /// Reorder buttons, created here and then positioned beside the grid and wired to their
        /// click handlers in BuildForm.
        /// </summary>
        private readonly Button buttonMoveUp = new Button();
        private readonly Button buttonMoveDown = new Button();

        /// <summary>
        /// Only the designer setup runs here; every runtime control is created in the Load handler,
        /// so myFormularSetting can be assigned between construction and showing.
        /// </summary>
        public FormPrintDocuments()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, fills the grid, then overwrites the combo boxes' default selections
        /// and the colour swatches from myFormularSetting. The form stays hidden with layout
        /// suspended during all of this and is shown only at the end. LoadingFinished is set after
        /// every programmatic selection, so the Changed handlers that check it do not count those
        /// selections as user edits.
        /// </summary>
        private void FormPrintDocuments_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.SetResources();

                int curTabSheetIndex = 0;

                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
                this.Visible = false;
                // BuildForm must run first: it creates the named combo boxes and panels that the
                // loop below looks up, and it fills each combo box with its items at index 0.
                this.BuildForm();
                this.UpdateForm();

                curTabSheetIndex = 0;
                // Copying must come before the fill, because FillInDataToDataGrid sizes the grid
                // from ListOfPrintDocuments.Count.
                this.CopyPrintDocumentsToLocalList();
                this.FillInDataToDataGrid();
                // Matching is by Name, so these strings must stay identical to the names given in
                // BuildForm; a control whose name differs is skipped silently and keeps its
                // default selection.
                foreach (Control myControl in TabControlMain.TabPages[curTabSheetIndex].Controls)
                {
                    if (myControl.Name == "comboBoxPrintHeader")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        // Index 0 is the Yes item and index 1 the No item, the order BuildForm
                        // adds them in; each yes/no combo below uses the same mapping.
                        if (myFormularSetting.PrintHeaderAutomaticFlag)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                    }
                    else if (myControl.Name == "comboBoxPrintHeaderHorizontalAlignment")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        // Stored values 0, 1 and 2 map to Left, Center and Right. Any other stored
                        // value, for example 5, falls to the else and shows as Right, and
                        // buttonOk_Click would then save it as 2.
                        if (myFormularSetting.PrintHeaderHorizontalAlignment == 0)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else if (myFormularSetting.PrintHeaderHorizontalAlignment == 1)
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 2;
                        }
                    }
                    else if (myControl.Name == "comboBoxPrintOrderShowSigningSectionFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        if (myFormularSetting.PrintOrderShowSigningSectionFlag)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                    }
                    else if (myControl.Name == "comboBoxPrintTransportFrontPageFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        if (myFormularSetting.PrintTransportFrontPageFlag)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                    }
                    else if (myControl.Name == "comboBoxPrintOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        if (myFormularSetting.PrintOrderAutomaticFlag)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                    }
                    else if (myControl.Name == "comboBoxPrintExistingOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        if (myFormularSetting.PrintExistingOrderAutomaticFlag)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            myComboBox.SelectedIndex = 1;
                        }
                    }
                    else if (myControl.Name == "panelPrintColorFont")
                    {
                        // The stored components are cast to int for Color.FromArgb(r, g, b); a
                        // component outside 0 to 255 makes FromArgb throw, which ends in the catch
                        // below and closes the form.
                        myControl.BackColor = Color.FromArgb((int)myFormularSetting.PrintColorFontR, (int)myFormularSetting.PrintColorFontG, (int)myFormularSetting.PrintColorFontB);
                    }
                    else if (myControl.Name == "panelPrintColorLine")
                    {
                        myControl.BackColor = Color.FromArgb((int)myFormularSetting.PrintColorLineR, (int)myFormularSetting.PrintColorLineG, (int)myFormularSetting.PrintColorLineB);
                    }
                    else if (myControl.Name == "panelPrintColorFill")
                    {
                        myControl.BackColor = Color.FromArgb((int)myFormularSetting.PrintColorFillR, (int)myFormularSetting.PrintColorFillG, (int)myFormularSetting.PrintColorFillB);
                    }
                }

                this.LoadingFinished = true;

                this.ResumeLayout(false);
                this.Visible = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception myException)
            {
                // Layout and cursor are restored before the error box, and the form is then closed
                // instead of being shown half built.
                this.ResumeLayout(false);
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("271001", myException);
                this.Close();
            }
        }

        /// <summary>
        /// Creates the single tab page and lays out its controls from top to bottom using the
        /// shared curVerticalPos cursor: two hint labels, the document grid with its move buttons,
        /// the yes/no and alignment combo boxes, and three colour buttons each paired with a swatch
        /// panel. It ends by loading each combo box's items. Errors are reported here but not
        /// rethrown, so Load carries on afterwards.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                this.ResizeForm(2, 482);
                this.Text = this.LocalResourceManager.GetString("DialogTitle");

                int curTabSheetIndex = 0;
                int curTabPageIndex = 0;
                // Pages are cleared first, so every control lands on TabPages[0], the only page;
                // all later lookups in the class use index 0.
                TabControlMain.TabPages.Clear();
                TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));

                curTabSheetIndex = 0; curTabPageIndex = 0;
                curVerticalPos = 0;
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPrintDocumentsHint1", this.LocalResourceManager.GetString("LabelPrintDocumentsHint1"), "", "", 0, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPrintDocumentsHint2", this.LocalResourceManager.GetString("LabelPrintDocumentsHint2"), "", "", 0, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);

                // Adds 8 pixels of space between the hint labels and the grid.
                curVerticalPos = curVerticalPos + 8;
                this.gridControlData = new GridControl();
                // BeginInit and EndInit bracket the setup. The two handlers attached inside are
                // the only route by which checkbox edits reach ListOfSelectedPrintDocuments.
                this.gridControlData.BeginInit();
                this.gridControlData.Location = new System.Drawing.Point(HorizontalOrigin, curVerticalPos);
                this.gridControlData.Name = "gridControlData";
                this.gridControlData.Size = new System.Drawing.Size(284, 300);
                this.gridControlData.TabIndex = 1;
                this.gridControlData.Text = "gridControlData";
                this.gridControlData.BackColor = System.Drawing.Color.White;
                this.gridControlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.gridControlData.CurrentCellEditingComplete += new EventHandler(gridControlData_CurrentCellEditingComplete);
                this.gridControlData.CurrentCellChanged += new EventHandler(gridControlData_CurrentCellChanged);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(this.gridControlData);
                this.gridControlData.EndInit();

                this.buttonMoveUp.Name = "buttonMoveUp";
                // The buttons sit 12 pixels to the right of the 284-wide grid, at 24 and 54 pixels
                // below its top, so Down is 30 pixels under Up.
                this.buttonMoveUp.Location = new System.Drawing.Point(HorizontalOrigin + this.gridControlData.Width + 12, curVerticalPos + 24);
                this.buttonMoveUp.Size = new System.Drawing.Size(24, 23);
                this.buttonMoveUp.TabIndex = TabIndexCounter++;
                this.buttonMoveUp.ImageList = this.imageList1;
                // Image 0 is the up arrow and image 1 the down arrow, following the key order set
                // in InitializeComponent.
                this.buttonMoveUp.ImageIndex = 0;
                this.buttonMoveUp.UseVisualStyleBackColor = true;
                this.buttonMoveUp.Click += new EventHandler(this.buttonMoveUp_Click);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(this.buttonMoveUp);

                this.buttonMoveDown.Name = "buttonMoveDown";
                this.buttonMoveDown.Location = new System.Drawing.Point(HorizontalOrigin + this.gridControlData.Width + 12, curVerticalPos + 54);
                this.buttonMoveDown.Size = new System.Drawing.Size(24, 23);
                this.buttonMoveDown.TabIndex = TabIndexCounter++;
                this.buttonMoveDown.ImageList = this.imageList1;
                this.buttonMoveDown.ImageIndex = 1;
                this.buttonMoveDown.UseVisualStyleBackColor = true;
                this.buttonMoveDown.Click += new EventHandler(this.buttonMoveDown_Click);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(this.buttonMoveDown);

                curVerticalPos = curVerticalPos + this.gridControlData.Height + 8;

                // Page index 1 and a cursor reset to 0 start the next group at the top again;
                // AddControlToForm receives this index with each call.
                curTabPageIndex = 1;
                curVerticalPos = 0;
                this.AddControlToForm(EnumFormControlTypes.LabelHeader, "labelPrintOther", this.LocalResourceManager.GetString("LabelPrintOther"), "", "", 0, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                // Each ComboBox entry pairs a caption label with a combo box whose name must match
                // the lookups in Load, the item fill below and buttonOk_Click.
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintHeader", this.LocalResourceManager.GetString("LabelPrintHeader"), "comboBoxPrintHeader", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintHeaderHorizontalAlignmentCaption", this.LocalResourceManager.GetString("LabelPrintHeaderHorizontalAlignment"), "comboBoxPrintHeaderHorizontalAlignment", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintOrderShowSigningSectionCaption", this.LocalResourceManager.GetString("LabelPrintOrderShowSigningSectionFlag"), "comboBoxPrintOrderShowSigningSectionFlag", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintTransportFrontPageFlagCaption", this.LocalResourceManager.GetString("LabelPrintTransportFrontPageFlag"), "comboBoxPrintTransportFrontPageFlag", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintOrderAutomatic", this.LocalResourceManager.GetString("LabelPrintOrderAutomatic"), "comboBoxPrintOrderAutomatic", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);
                this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelPrintExistingOrderAutomatic", "", "comboBoxPrintExistingOrderAutomatic", "", defaultInputWidth, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);


                // A blank separator comes before the colour block, which is placed by hand rather
                // than through AddControlToForm.
                this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "", "", "", "", 0, 0, 0, false, true, curTabSheetIndex, curTabPageIndex, true);

                Label myLabel = new Label();
                myLabel.Name = "labelPrintColors";
                myLabel.Text = this.LocalResourceManager.GetString("LabelPrintColors");
                // The caption starts at HorizontalOrigin + CaptionWidth + InputWidth and the
                // buttons start one CaptionWidth further right, so the colour block sits to the
                // right of the combo boxes' caption-and-input span.
                myLabel.Location = new System.Drawing.Point(HorizontalOrigin + CaptionWidth + InputWidth, curVerticalPos + 3);
                myLabel.Size = new System.Drawing.Size(CaptionWidth, 20);
                myLabel.TabIndex = TabIndexCounter++;
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(myLabel);

                int myColorButtonsX = HorizontalOrigin + CaptionWidth + InputWidth + CaptionWidth;

                Button curButton = new Button();
                curButton.Name = "buttonPrintColorFont";
                curButton.Text = this.LocalResourceManager.GetString("LabelButtonPrintColorFont");
                curButton.FlatStyle = FlatStyle.System;
                curButton.Location = new System.Drawing.Point(myColorButtonsX, curVerticalPos);
                curButton.Size = new System.Drawing.Size(96, 23);
                curButton.TabIndex = TabIndexCounter++;
                // All three colour buttons share ButtonClick, which tells them apart by Name.
                curButton.Click += new EventHandler(this.ButtonClick);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curButton);

                Panel curPanel = new Panel();
                // Swatch for the font colour, found by this name in Load and ButtonClick. It sits
                // 110 pixels to the right of its button's left edge, which leaves 14 pixels past
                // the 96-wide button.
                curPanel.Name = "panelPrintColorFont";
                curPanel.Location = new System.Drawing.Point(myColorButtonsX + 110, curVerticalPos);
                curPanel.Size = new System.Drawing.Size(22, 22);
                curPanel.BorderStyle = BorderStyle.FixedSingle;
                curPanel.TabIndex = TabIndexCounter++;
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curPanel);

                // Each button-and-swatch row takes 24 pixels.
                curVerticalPos = curVerticalPos + 24;

                curButton = new Button();
                curButton.Name = "buttonPrintColorLine";
                curButton.Text = this.LocalResourceManager.GetString("LabelButtonPrintColorLine");
                curButton.FlatStyle = FlatStyle.System;
                curButton.Location = new System.Drawing.Point(myColorButtonsX, curVerticalPos);
                curButton.Size = new System.Drawing.Size(96, 23);
                curButton.TabIndex = TabIndexCounter++;
                curButton.Click += new EventHandler(this.ButtonClick);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curButton);

                curPanel = new Panel();
                curPanel.Name = "panelPrintColorLine";
                curPanel.Location = new System.Drawing.Point(myColorButtonsX + 110, curVerticalPos);
                curPanel.Size = new System.Drawing.Size(22, 22);
                curPanel.BorderStyle = BorderStyle.FixedSingle;
                curPanel.TabIndex = TabIndexCounter++;
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curPanel);

                curVerticalPos = curVerticalPos + 24;

                curButton = new Button();
                curButton.Name = "buttonPrintColorFill";
                curButton.Text = this.LocalResourceManager.GetString("LabelButtonPrintColorFill");
                curButton.FlatStyle = FlatStyle.System;
                curButton.Location = new System.Drawing.Point(myColorButtonsX, curVerticalPos);
                curButton.Size = new System.Drawing.Size(96, 23);
                curButton.TabIndex = TabIndexCounter++;
                curButton.Click += new EventHandler(this.ButtonClick);
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curButton);

                curPanel = new Panel();
                curPanel.Name = "panelPrintColorFill";
                curPanel.Location = new System.Drawing.Point(myColorButtonsX + 110, curVerticalPos);
                curPanel.Size = new System.Drawing.Size(22, 22);
                curPanel.BorderStyle = BorderStyle.FixedSingle;
                curPanel.TabIndex = TabIndexCounter++;
                TabControlMain.TabPages[curTabSheetIndex].Controls.Add(curPanel);

                curVerticalPos = curVerticalPos + 24;


                // Loads every combo box's items in a fixed order, with Yes (or Left) at index 0;
                // Load and buttonOk_Click both rely on these positions. SelectedIndex 0 is only a
                // default that Load then replaces.
                foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                {
                    if (myControl.Name == "comboBoxPrintHeader")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintHeaderYes"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintHeaderNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintHeaderHorizontalAlignment")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        // Left, Center and Right go in at indices 0, 1 and 2, matching the numeric
                        // PrintHeaderHorizontalAlignment values.
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentLeft"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentCenter"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintHeaderHorizontalAlignmentRight"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintOrderShowSigningSectionFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagYes"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintOrderShowSigningSectionFlagNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintTransportFrontPageFlag")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintTransportFrontPageFlagYes"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintTransportFrontPageFlagNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintOrderAutomaticYes"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintOrderAutomaticNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                    else if (myControl.Name == "comboBoxPrintExistingOrderAutomatic")
                    {
                        ComboBox myComboBox = (ComboBox)myControl;
                        myComboBox.Items.Clear();
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintExistingOrderAutomaticYes"));
                        myComboBox.Items.Add(this.LocalResourceManager.GetString("comboBoxPrintExistingOrderAutomaticNo"));
                        myComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271002", myException);
            }
        }

        /// <summary>
        /// Resets the grid to a header row plus NumberOfRows data rows and defines three visible
        /// columns: checkbox, read-only title and an up-down quantity. Column 0, the row-header
        /// column, is hidden. It runs on every refill, so each move rebuilds the whole grid. Values
        /// set here are placeholders that FillInDataToDataGrid overwrites.
        /// </summary>
        private void InitializeGridControlData(int NumberOfRows)
        {
            try
            {
                // Initialize resets the grid before the counts and styles below are applied.
                this.gridControlData.Initialize();
                //Lock all field in the data grid
                this.gridControlData.CurrentCell.Lock();
                this.gridControlData.BeginUpdate();

                this.gridControlData.Model.Properties.BackgroundColor = this.gridControlBackgroundColor;

                this.gridControlData.ReadOnly = false;
                this.gridControlData.AllowSelection = GridSelectionFlags.None;

                // These style objects are shared and applied to ranges with ChangeCells further
                // down.
                GridStyleInfo StaticCellType = new GridStyleInfo();
                StaticCellType.CellType = "Static";
                StaticCellType.TextColor = Color.Black;
                StaticCellType.BackColor = this.cellColorReadOnly;
                StaticCellType.ReadOnly = true;
                StaticCellType.Enabled = true;

                GridStyleInfo CheckBoxCellType = new GridStyleInfo();
                CheckBoxCellType.BackColor = this.cellColorActive;
                CheckBoxCellType.CellType = "CheckBox";
                CheckBoxCellType.CellValueType = typeof(bool);
                // Checked and unchecked map to Boolean.TrueString and Boolean.FalseString with
                // CellValueType bool, which is what lets gridControlData_CurrentCellChanged cast
                // the cell value to bool.
                CheckBoxCellType.CheckBoxOptions = new GridCheckBoxCellInfo(Boolean.TrueString, Boolean.FalseString, "", true);
                CheckBoxCellType.Description = "";
                CheckBoxCellType.TriState = false;
                CheckBoxCellType.TextColor = Color.Black;
                CheckBoxCellType.Font.Bold = false;
                CheckBoxCellType.HorizontalAlignment = GridHorizontalAlignment.Left;
                CheckBoxCellType.ReadOnly = false;
                CheckBoxCellType.Enabled = true;

                GridStyleInfo NumericCellType = new GridStyleInfo();
                NumericCellType.BackColor = this.cellColorActive;
                NumericCellType.CellType = "NumericUpDown";
                // Quantity spinner; the arguments keep its values between 1 and 99, stepping by 1.
                NumericCellType.NumericUpDown = new GridNumericUpDownCellInfo(1, 99, 1, 1, false);
                NumericCellType.Description = "";
                NumericCellType.TextColor = Color.Black;
                NumericCellType.Font.Bold = false;
                NumericCellType.HorizontalAlignment = GridHorizontalAlignment.Left;
                NumericCellType.ReadOnly = false;
                NumericCellType.Enabled = true;
                NumericCellType.Text = "0";

                // ColCount 3 gives data columns 1 to 3 beside column 0. RowCount NumberOfRows
                // gives data rows 1 to NumberOfRows below header row 0, so list index i sits at
                // grid row i + 1.
                this.gridControlData.ColCount = 3;
                this.gridControlData.RowCount = NumberOfRows;

                this.gridControlData.Cols.Hidden[0] = true;

                this.gridControlData.DefaultColWidth = 120;
                this.gridControlData.DefaultRowHeight = 24;
                this.gridControlData.ColWidths[0] = 17;
                this.gridControlData.ColWidths[1] = this.col1DefaultWidth; //Width of column
                this.gridControlData.ColWidths[2] = this.col2DefaultWidth; //Width of column
                this.gridControlData.ColWidths[3] = this.col3DefaultWidth; //Width of column

                //No numbered rows
                this.gridControlData.NumberedColHeaders = false;
                this.gridControlData.NumberedRowHeaders = false;

                //Settings for first row (Column titles)
                int CurColHeader;
                // The bound is ColCount + 1 so that header cells 0 through 3 are all styled; with
                // ColCount 3 the loop runs four times.
                for (CurColHeader = 0; CurColHeader < this.gridControlData.ColCount + 1; CurColHeader++)
                {
                    this.gridControlData[0, CurColHeader].BackColor = Color.FromArgb(236, 233, 216);
                    this.gridControlData[0, CurColHeader].Font.Bold = false;
                    this.gridControlData[0, CurColHeader].TextAlign = GridTextAlign.Left;
                }
                this.gridControlData[0, 1].CellValue = this.LocalResourceManager.GetString("DocumentTypesCol1");
                this.gridControlData[0, 1].HorizontalAlignment = GridHorizontalAlignment.Left;
                this.gridControlData[0, 2].CellValue = this.LocalResourceManager.GetString("DocumentTypesCol2");
                this.gridControlData[0, 2].HorizontalAlignment = GridHorizontalAlignment.Left;
                this.gridControlData[0, 3].CellValue = this.LocalResourceManager.GetString("DocumentTypesCol3");
                this.gridControlData[0, 3].HorizontalAlignment = GridHorizontalAlignment.Left;

                //Settings for columns
                int CurRow;
                // The checkbox style is applied cell by cell to data rows 1 to NumberOfRows only,
                // leaving header cell (0,1) out, and each starts unchecked. Columns 2 and 3 get
                // their styles as whole-column ranges.
                for (CurRow = 0; CurRow < NumberOfRows; CurRow++)
                {
                    this.gridControlData.ChangeCells(GridRangeInfo.Cell(CurRow + 1, 1), CheckBoxCellType);
                    this.gridControlData[CurRow + 1, 1].CellValue = false;
                }
                this.gridControlData.ChangeCells(GridRangeInfo.Col(2), StaticCellType);
                this.gridControlData.ChangeCells(GridRangeInfo.Col(3), NumericCellType);

                // IgnoreReadOnly goes off so read-only cells refuse edits; FillInDataToDataGrid
                // switches it on only while writing titles.
                this.gridControlData.IgnoreReadOnly = false;

                try
                {
                    this.gridControlData.EndUpdate();
                    this.gridControlData.CurrentCell.Unlock();
                    this.gridControlData.Refresh();
                }
                catch { }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271003", myException);
            }
        }

        private void gridControlData_CurrentCellEditingComplete(object sender, System.EventArgs e)
        {
            try
            {
                int Col = this.gridControlData.CurrentCell.ColIndex;
                int Row = this.gridControlData.CurrentCell.RowIndex;
                string MyText = gridControlData[Row, Col].CellValue.ToString().Trim();
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271004", myException);
            }
        }

        /// <summary>
        /// Records a checkbox value into ListOfSelectedPrintDocuments when the current cell
        /// changes. Grid row r maps to list index r - 1, so header row 0 gives -1 and is ignored,
        /// and only column 1 is considered. Quantity edits are not stored here: the move handlers
        /// and GetDataFromDataGrid read them from the grid instead.
        /// </summary>
        private void gridControlData_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                int myDocumentPosition = this.gridControlData.CurrentCell.RowIndex - 1;

                if (myDocumentPosition > -1)
                {
                    int Col = this.gridControlData.CurrentCell.ColIndex;

                    if (Col == 1)
                    {
                        try
                        {
                            // The cast works because the checkbox style stores bool values. If the
                            // value cannot be cast to bool, such as a null value, the catch
                            // records the row as not selected.
                            this.ListOfSelectedPrintDocuments[myDocumentPosition] = (bool)this.gridControlData[this.gridControlData.CurrentCell.RowIndex, this.gridControlData.CurrentCell.ColIndex].CellValue;
                        }
                        catch
                        {
                            this.ListOfSelectedPrintDocuments[myDocumentPosition] = false;
                        }
                    }
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271005", myException);
            }
        }

        /// <summary>
        /// Moves the current document one place up in both lists and rebuilds the grid. The &gt; 0
        /// test excludes the top entry (position 0) and the header row (-1). Example: with the
        /// cursor on grid row 3, position 2 is removed and reinserted at 1, and after the refill
        /// the cursor moves up to grid row 2, staying on the moved document.
        /// </summary>
        private void buttonMoveUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                int myDocumentPosition = this.gridControlData.CurrentCell.RowIndex - 1;
                if (myDocumentPosition > 0)
                {
                    // Before reordering, every row's quantity is copied from column 3 into its
                    // list entry, because the refill writes column 3 from Quantity. A value that
                    // does not parse leaves that entry's previous Quantity in place.
                    for (int myRowCounter = 0; myRowCounter < this.ListOfPrintDocuments.Count; myRowCounter++)
                    {
                        int myQuantity;
                        if (System.Int32.TryParse(Convert.ToString(this.gridControlData[myRowCounter + 1, 3].CellValue), out myQuantity))
                        {
                            this.ListOfPrintDocuments[myRowCounter].Quantity = myQuantity;
                        }
                    }

                    // Removing and then inserting at position - 1 swaps the entry with the one
                    // above it. The selection flag gets the same treatment so both lists stay
                    // aligned.
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myTemp = this.ListOfPrintDocuments[myDocumentPosition];
                    this.ListOfPrintDocuments.RemoveAt(myDocumentPosition);
                    this.ListOfPrintDocuments.Insert(myDocumentPosition - 1, myTemp);

                    bool myTempFlag = this.ListOfSelectedPrintDocuments[myDocumentPosition];
                    this.ListOfSelectedPrintDocuments.RemoveAt(myDocumentPosition);
                    this.ListOfSelectedPrintDocuments.Insert(myDocumentPosition - 1, myTempFlag);

                    this.FillInDataToDataGrid();
                    // Keeps the current cell on the moved document, which is now one row higher.
                    this.gridControlData.CurrentCell.MoveUp(1);
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271006", myException);
            }
        }

        /// <summary>
        /// Mirror of buttonMoveUp_Click. The guard admits positions 0 through Count - 2, since the
        /// last entry has nothing below it; with nine entries, grid rows 1 to 8 can move down and
        /// row 9 cannot. Example: on grid row 1, position 0 is removed and reinserted at 1, and the
        /// cursor follows to row 2.
        /// </summary>
        private void buttonMoveDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                int myDocumentPosition = this.gridControlData.CurrentCell.RowIndex - 1;
                if ((myDocumentPosition >= 0) && (myDocumentPosition < this.ListOfPrintDocuments.Count - 1))
                {
                    // Quantities are captured first, for the same reason as in the Up handler.
                    for (int myRowCounter = 0; myRowCounter < this.ListOfPrintDocuments.Count; myRowCounter++)
                    {
                        int myQuantity;
                        if (System.Int32.TryParse(Convert.ToString(this.gridControlData[myRowCounter + 1, 3].CellValue), out myQuantity))
                        {
                            this.ListOfPrintDocuments[myRowCounter].Quantity = myQuantity;
                        }
                    }

                    // Removing and then inserting at position + 1 swaps the entry with the one
                    // below it. After RemoveAt the list is one shorter and position + 1 is at most
                    // its new Count, so the insert stays in range.
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myTemp = this.ListOfPrintDocuments[myDocumentPosition];
                    this.ListOfPrintDocuments.RemoveAt(myDocumentPosition);
                    this.ListOfPrintDocuments.Insert(myDocumentPosition + 1, myTemp);

                    bool myTempFlag = this.ListOfSelectedPrintDocuments[myDocumentPosition];
                    this.ListOfSelectedPrintDocuments.RemoveAt(myDocumentPosition);
                    this.ListOfSelectedPrintDocuments.Insert(myDocumentPosition + 1, myTempFlag);

                    // The refill rebuilds the grid from each entry's Quantity, which now holds the
                    // copies read back from column 3 above.
                    this.FillInDataToDataGrid();
                    // Keeps the current cell on the moved document, which is now one row lower.
                    this.gridControlData.CurrentCell.MoveDown(1);
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271007", myException);
            }
        }

        /// <summary>
        /// Handles the colour buttons by Name. Each opens a full colour dialog preset to its
        /// swatch's colour, then writes the dialog's colour into the setting's R, G and B fields
        /// and into the swatch. ModifiedFlag is set before the switch for any button routed here.
        /// The colour goes straight into myFormularSetting, so Cancel on the form does not take it
        /// back.
        /// </summary>
        public override void ButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // A sender that is not a Button yields null, and the Name access then throws into
                // the catch, which reports 271008.
                System.Windows.Forms.Button btn = sender as System.Windows.Forms.Button;

                this.ModifiedFlag = true;
                switch (btn.Name)
                {
                    case "buttonPrintColorFont":

                        ColorDialog myColorDialogFont = new ColorDialog();
                        myColorDialogFont.ShowHelp = true;
                        myColorDialogFont.AllowFullOpen = true;
                        myColorDialogFont.AnyColor = true;
                        myColorDialogFont.FullOpen = true;

                        try
                        {
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorFont")
                                {
                                    // Preset from the swatch so the dialog opens on the colour
                                    // currently shown.
                                    myColorDialogFont.CustomColors = new int[] { myControl.BackColor.ToArgb() };
                                    myColorDialogFont.Color = myControl.BackColor;
                                }
                            }

                            // Color was preset to the swatch colour, so closing the dialog without
                            // choosing writes that same colour back and the stored value stays as
                            // shown.
                            myColorDialogFont.ShowDialog();
                            Color myColorFont = myColorDialogFont.Color;
                            // Only R, G and B are stored and alpha is dropped; Load rebuilds the
                            // colour as opaque through FromArgb(r, g, b).
                            this.myFormularSetting.PrintColorFontR = myColorFont.R;
                            this.myFormularSetting.PrintColorFontG = myColorFont.G;
                            this.myFormularSetting.PrintColorFontB = myColorFont.B;
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorFont")
                                {
                                    myControl.BackColor = myColorFont;
                                }
                            }
                        }
                        finally
                        {
                            if (myColorDialogFont != null)
                            {
                                myColorDialogFont.Dispose();
                            }
                        }
                        break;

                    case "buttonPrintColorLine":

                        // Same preset, show and store sequence as the font colour, this time for
                        // the line colour and its panel.
                        ColorDialog myColorDialogLine = new ColorDialog();
                        myColorDialogLine.ShowHelp = true;
                        myColorDialogLine.AllowFullOpen = true;
                        myColorDialogLine.AnyColor = true;
                        myColorDialogLine.FullOpen = true;

                        try
                        {
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorLine")
                                {
                                    myColorDialogLine.CustomColors = new int[] { myControl.BackColor.ToArgb() };
                                    myColorDialogLine.Color = myControl.BackColor;
                                }
                            }

                            myColorDialogLine.ShowDialog();
                            Color myColorLine = myColorDialogLine.Color;
                            this.myFormularSetting.PrintColorLineR = myColorLine.R;
                            this.myFormularSetting.PrintColorLineG = myColorLine.G;
                            this.myFormularSetting.PrintColorLineB = myColorLine.B;
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorLine")
                                {
                                    myControl.BackColor = myColorLine;
                                }
                            }
                        }
                        finally
                        {
                            if (myColorDialogLine != null)
                            {
                                myColorDialogLine.Dispose();
                            }
                        }
                        break;

                    case "buttonPrintColorFill":

                        // Same sequence again for the fill colour and panelPrintColorFill.
                        ColorDialog myColorDialogFill = new ColorDialog();
                        myColorDialogFill.ShowHelp = true;
                        myColorDialogFill.AllowFullOpen = true;
                        myColorDialogFill.AnyColor = true;
                        myColorDialogFill.FullOpen = true;

                        try
                        {
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorFill")
                                {
                                    myColorDialogFill.CustomColors = new int[] { myControl.BackColor.ToArgb() };
                                    myColorDialogFill.Color = myControl.BackColor;
                                }
                            }

                            myColorDialogFill.ShowDialog();
                            Color myColorFill = myColorDialogFill.Color;
                            this.myFormularSetting.PrintColorFillR = myColorFill.R;
                            this.myFormularSetting.PrintColorFillG = myColorFill.G;
                            this.myFormularSetting.PrintColorFillB = myColorFill.B;
                            foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                            {
                                if (myControl.Name == "panelPrintColorFill")
                                {
                                    myControl.BackColor = myColorFill;
                                }
                            }
                        }
                        finally
                        {
                            if (myColorDialogFill != null)
                            {
                                myColorDialogFill.Dispose();
                            }
                        }
                        break;
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271008", myException);
            }
        }

        /// <summary>
        /// Marks the form modified only once Load has finished, so text set while building and
        /// filling the form is not counted as a user change.
        /// </summary>
        public override void TextBoxTextChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox myTextBox = sender as System.Windows.Forms.TextBox;

                if (this.LoadingFinished == true)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271009", myException);
            }
        }

        /// <summary>
        /// Same guard for combo boxes: the SelectedIndex assignments in BuildForm and Load happen
        /// while LoadingFinished is false, so they do not set ModifiedFlag.
        /// </summary>
        public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ComboBox myComboBox = sender as ComboBox;

                if (this.LoadingFinished == true)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271010", myException);
            }
        }

        /// <summary>
        /// Same LoadingFinished guard for checkbox controls.
        /// </summary>
        public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.LoadingFinished == true)
                {
                    this.ModifiedFlag = true;
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271011", myException);
            }
        }

        public override void ListViewDoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                ListView myListView = sender as ListView;
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271012", myException);
            }
        }

        /// <summary>
        /// Opens help for this form using the HelpNamespace and HelpTopicTitle values.
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, this.HelpNamespace, this.HelpTopicTitle);
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271013", myException);
            }
        }

        /// <summary>
        /// Commits in a fixed order: the grid first through GetDataFromDataGrid, then each combo
        /// box by Name into its flag, then SelectedOkFlag and Close. An exception raised in this
        /// method's own steps skips the flag and Close, so the form stays open with the error
        /// shown, and any values already written stay in myFormularSetting.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.GetDataFromDataGrid();
                foreach (Control myControl in TabControlMain.TabPages[0].Controls)
                {
                    switch (myControl.Name)
                    {
                        case "comboBoxPrintHeader":
                            ComboBox myComboBoxPrintHeader = (ComboBox)myControl;
                            // Index 0 means Yes. Any other index, including -1 when nothing is
                            // selected, saves false.
                            if (myComboBoxPrintHeader.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintHeaderAutomaticFlag = true;
                            }
                            else
                            {
                                this.myFormularSetting.PrintHeaderAutomaticFlag = false;
                            }
                            break;

                        case "comboBoxPrintHeaderHorizontalAlignment":
                            ComboBox myComboBoxPrintHeaderHorizontalAlignment = (ComboBox)myControl;
                            // Indices 0 and 1 save 0 and 1. Index 2, or -1 when nothing is
                            // selected, saves 2.
                            if (myComboBoxPrintHeaderHorizontalAlignment.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintHeaderHorizontalAlignment = 0;
                            }
                            else if (myComboBoxPrintHeaderHorizontalAlignment.SelectedIndex == 1)
                            {
                                this.myFormularSetting.PrintHeaderHorizontalAlignment = 1;
                            }
                            else
                            {
                                this.myFormularSetting.PrintHeaderHorizontalAlignment = 2;
                            }
                            break;

                        case "comboBoxPrintOrderShowSigningSectionFlag":
                            ComboBox myComboBoxPrintOrderShowSigningSectionFlag = (ComboBox)myControl;
                            if (myComboBoxPrintOrderShowSigningSectionFlag.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintOrderShowSigningSectionFlag = true;
                            }
                            else
                            {
                                this.myFormularSetting.PrintOrderShowSigningSectionFlag = false;
                            }
                            break;

                        case "comboBoxPrintTransportFrontPageFlag":
                            ComboBox myComboBoxPrintTransportFrontPageFlag = (ComboBox)myControl;
                            if (myComboBoxPrintTransportFrontPageFlag.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintTransportFrontPageFlag = true;
                            }
                            else
                            {
                                this.myFormularSetting.PrintTransportFrontPageFlag = false;
                            }
                            break;

                        case "comboBoxPrintOrderAutomatic":
                            ComboBox myComboBoxPrintOrderAutomatic = (ComboBox)myControl;
                            if (myComboBoxPrintOrderAutomatic.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintOrderAutomaticFlag = true;
                            }
                            else
                            {
                                this.myFormularSetting.PrintOrderAutomaticFlag = false;
                            }
                            break;

                        case "comboBoxPrintExistingOrderAutomatic":
                            ComboBox myComboBoxPrintExistingOrderAutomatic = (ComboBox)myControl;
                            if (myComboBoxPrintExistingOrderAutomatic.SelectedIndex == 0)
                            {
                                this.myFormularSetting.PrintExistingOrderAutomaticFlag = true;
                            }
                            else
                            {
                                this.myFormularSetting.PrintExistingOrderAutomaticFlag = false;
                            }
                            break;
                    }
                }

                // Set only after everything is written, so true means the OK path reached its end.
                this.SelectedOkFlag = true;
                this.Close();
            }
            catch (Exception myException)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("271014", myException);
            }
        }

        /// <summary>
        /// Closes with SelectedOkFlag false without writing grid or combo values; colours picked
        /// through ButtonClick are already in myFormularSetting.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SelectedOkFlag = false;
                this.Close();
            }
            catch (Exception myException)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("271015", myException);
            }
        }

        /// <summary>
        /// Fills the two parallel lists from myFormularSetting.PrintDocumentsSortOrder and marks
        /// every stored entry selected. It then appends an unselected default entry, with Quantity
        /// 1, the setting's ElementId and SortOrder equal to the list length at that moment, for
        /// each of the nine known types not seen. Example: a stored list holding OptionConfirmation
        /// and TransportConfirmation yields those two selected, then seven appended entries with
        /// SortOrder 2 to 8, nine rows in all.
        /// </summary>
        private void CopyPrintDocumentsToLocalList()
        {
            try
            {
                bool myDocumentExistsFlag_Option = false;
                bool myDocumentExistsFlag_Transport = false;
                bool myDocumentExistsFlag_Accounting = false;
                bool myDocumentExistsFlag_OptionOriginal = false;
                bool myDocumentExistsFlag_TransportOriginal = false;
                bool myDocumentExistsFlag_AccoutningOriginal = false;
                bool myDocumentExistsFlag_OptionStayList = false;
                bool myDocumentExistsFlag_OptionStayListOriginal = false;
                bool myDocumentExistsFlag_SalesPromotionList = false;

                int myTempCounter;
                // A null PrintDocumentsSortOrder throws on Length here. The catch then reports
                // 271016 with both lists still empty, and the grid is built with no data rows.
                for (myTempCounter = 0; myTempCounter < this.myFormularSetting.PrintDocumentsSortOrder.Length; myTempCounter++)
                {
                    this.ListOfPrintDocuments.Add(this.myFormularSetting.PrintDocumentsSortOrder[myTempCounter]);
                    // Stored entries start selected. The defaults appended below start unselected,
                    // so they show in the grid but are saved only if ticked.
                    this.ListOfSelectedPrintDocuments.Add(true);   
                    // Only presence is tracked: a type stored twice keeps both rows, and a type
                    // outside these nine is kept and selected but never affects the padding.
                    switch (this.myFormularSetting.PrintDocumentsSortOrder[myTempCounter].DocumentType)
                    {
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionConfirmation:
                            myDocumentExistsFlag_Option = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.TransportConfirmation:
                            myDocumentExistsFlag_Transport = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.AccountingConfirmation:
                            myDocumentExistsFlag_Accounting = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionConfirmationOriginals:
                            myDocumentExistsFlag_OptionOriginal = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.TransportConfirmationOriginals:
                            myDocumentExistsFlag_TransportOriginal = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.AccountingConfirmationOriginals:
                            myDocumentExistsFlag_AccoutningOriginal = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionStayList:
                            myDocumentExistsFlag_OptionStayList = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionStayListOriginals:
                            myDocumentExistsFlag_OptionStayListOriginal = true;
                            break;
                        case (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.SalesPromotionList:
                            myDocumentExistsFlag_SalesPromotionList = true;
                            break;
                    }
                }

                // The checks run in a fixed order, so padded types appear in this order after the
                // stored ones.
                if (myDocumentExistsFlag_Option == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionConfirmation;
                    myPrintDocuments.Quantity = 1;
                    // Count is read before Add, so SortOrder equals the index the entry receives;
                    // GetDataFromDataGrid renumbers SortOrder for saved entries anyway.
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);   
                }
                if (myDocumentExistsFlag_Transport == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.TransportConfirmation;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false); 
                }
                if (myDocumentExistsFlag_Accounting == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.AccountingConfirmation;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false); 
                }
                if (myDocumentExistsFlag_OptionOriginal == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionConfirmationOriginals;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false); 
                }
                if (myDocumentExistsFlag_TransportOriginal == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.TransportConfirmationOriginals;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);
                }
                if (myDocumentExistsFlag_AccoutningOriginal == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.AccountingConfirmationOriginals;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);
                }
                if (myDocumentExistsFlag_OptionStayList == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionStayList;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);
                }
                if (myDocumentExistsFlag_OptionStayListOriginal == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OptionStayListOriginals;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);
                }
                if (myDocumentExistsFlag_SalesPromotionList == false)
                {
                    QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin myPrintDocuments = new QuaraZo.NetHirePro.WebReferenceNetHire.PrintDocumentsSortOrderJoin();
                    myPrintDocuments.FormularSettingId = this.myFormularSetting.ElementId;
                    myPrintDocuments.DocumentType = (int)QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.SalesPromotionList;
                    myPrintDocuments.Quantity = 1;
                    myPrintDocuments.SortOrder = this.ListOfPrintDocuments.Count;
                    this.ListOfPrintDocuments.Add(myPrintDocuments);
                    this.ListOfSelectedPrintDocuments.Add(false);
                }


            }
            catch (Exception myException)
            {
                this.Cursor = Cursors.Default;
                this.ShowGeneralError("271016", myException);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the two lists. InitializeGridControlData resizes the grid to one
        /// row per entry, then row i + 1 gets entry i's checkbox state, type title and quantity. It
        /// runs once at load and after every move, so anything held only in the grid and not in the
        /// lists is lost at each call; that is why the move handlers copy quantities back first.
        /// </summary>
        private void FillInDataToDataGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The grid is re-created at the list's size, so a rebuild never leaves stale rows
                // from a longer list.
                this.InitializeGridControlData(this.ListOfPrintDocuments.Count);
                this.gridControlData.CurrentCell.Lock();
                this.gridControlData.BeginUpdate();
                // IgnoreReadOnly lets the loop write the title column, which
                // InitializeGridControlData made read-only; it is switched off again right after
                // the loop.
                this.gridControlData.IgnoreReadOnly = true;

                int myTempCounter;
                for (myTempCounter = 0; myTempCounter < this.ListOfPrintDocuments.Count; myTempCounter++)
                {
                    // The checkbox cell's Tag also carries the entry's document type.
                    this.gridControlData[myTempCounter + 1, 1].Tag = this.ListOfPrintDocuments[myTempCounter].DocumentType;
                    this.gridControlData[myTempCounter + 1, 1].CellValue = this.ListOfSelectedPrintDocuments[myTempCounter];
                    // The title comes from ClientUtility.GetDocumentTypeTitle after the stored int
                    // is cast back to EnumDocumentTypes, using the logged-on user's general
                    // resources.
                    this.gridControlData[myTempCounter + 1, 2].CellValue = ClientUtility.GetDocumentTypeTitle((QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes)this.ListOfPrintDocuments[myTempCounter].DocumentType, this.CurrentLogonInfo.GeneralResources);
                    this.gridControlData[myTempCounter + 1, 3].CellValue = this.ListOfPrintDocuments[myTempCounter].Quantity;
                }

                this.gridControlData.IgnoreReadOnly = false;

                try
                {
                    this.gridControlData.EndUpdate();
                    this.gridControlData.CurrentCell.Unlock();
                    this.gridControlData.Refresh();
                }
                catch { }

                this.Cursor = Cursors.Default;
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271017", myException);
            }
        }

        /// <summary>
        /// Replaces myFormularSetting.PrintDocumentsSortOrder with the selected entries only, in
        /// their current display order. A first pass counts the selected flags to size the array. A
        /// second pass fills it, reads each quantity from column 3 of the entry's grid row and
        /// renumbers SortOrder from 0. Example: flags true, false, true give a two-element array
        /// holding entries 0 and 2, with quantities from grid rows 1 and 3 and SortOrder 0 and 1.
        /// </summary>
        private void GetDataFromDataGrid()
        {
            try
            {
                int myNumberOfActiveDocuments = 0;
                for (int myTempCounter = 0; myTempCounter < this.ListOfPrintDocuments.Count; myTempCounter++)
                {
                    // Selection is read from the list, not the grid, so it reflects the last
                    // checkbox recorded by gridControlData_CurrentCellChanged.
                    if (this.ListOfSelectedPrintDocuments[myTempCounter])
                    {
                        myNumberOfActiveDocuments = myNumberOfActiveDocuments + 1;
                    }
                }

                // The array length equals the number of selected entries; with none selected the
                // array is empty rather than null.
                this.myFormularSetting.PrintDocumentsSortOrder = new WebReferenceNetHire.PrintDocumentsSortOrderJoin[myNumberOfActiveDocuments];

                int myTempNumberOfActiveDocumentsCounter = 0;
                for (int myTempCounter = 0; myTempCounter < this.ListOfPrintDocuments.Count; myTempCounter++)
                {
                    if (this.ListOfSelectedPrintDocuments[myTempCounter])
                    {
                        // The list entry itself goes into the array, and its Quantity and
                        // SortOrder are then set there.
                        this.myFormularSetting.PrintDocumentsSortOrder[myTempNumberOfActiveDocumentsCounter] = this.ListOfPrintDocuments[myTempCounter];
                        
                        try
                        {
                            // A null cell value or non-integer text lands in the catch and saves 1
                            // copy. A parsed value is stored as it is, with no range check here.
                            this.myFormularSetting.PrintDocumentsSortOrder[myTempNumberOfActiveDocumentsCounter].Quantity = System.Int32.Parse(this.gridControlData[myTempCounter + 1, 3].CellValue.ToString());
                        }
                        catch 
                        {
                            this.myFormularSetting.PrintDocumentsSortOrder[myTempNumberOfActiveDocumentsCounter].Quantity = 1;
                        }
                        
                        // SortOrder counts only saved entries, so unselected rows leave no gaps in
                        // the numbering.
                        this.myFormularSetting.PrintDocumentsSortOrder[myTempNumberOfActiveDocumentsCounter].SortOrder = myTempNumberOfActiveDocumentsCounter;
                        myTempNumberOfActiveDocumentsCounter = myTempNumberOfActiveDocumentsCounter + 1;
                    }
                }
            }
            catch (Exception myException)
            {
                this.ShowGeneralError("271018", myException);
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it imageList1 which was created inside it,
        /// before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: wires the OK, Cancel and Help buttons to their handlers, loads the two
        /// arrow images from the form's resources into imageList1 and attaches
        /// FormPrintDocuments_Load. The key order sets index 0 to the up arrow and index 1 to the
        /// down arrow, as the move buttons expect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintDocuments));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon-arrowup.png");
            this.imageList1.Images.SetKeyName(1, "icon-arrowdown.png");
            // 
            // FormPrintDocuments
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormPrintDocuments";
            this.Load += new System.EventHandler(this.FormPrintDocuments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
