// Stand-in for the Syncfusion grid, written from the program's calls: an unbound cell grid on a
// plain Windows Forms Control. Row 0 and column 0 are the headers, data rows run 1..RowCount and
// data columns 1..ColCount. It paints the cells, lets the user pick a cell with the mouse or the
// arrow keys, toggles check boxes, edits the other cells in a plain editor, and raises
// CurrentCellChanged and CurrentCellEditingComplete.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Keeps each cell's style in a dictionary keyed by row and column and creates it on first read
    /// through the indexer, while the row, column and table styles filled by ChangeCells serve as
    /// its fallbacks. Each paint and hit test rebuilds the layout: the header, then the frozen rows
    /// or columns, then the scrolled ones from _topRow or _leftCol, skipping hidden ones and
    /// drawing a covered range as one cell from its top-left. A click or an arrow key moves the
    /// current cell through MoveCurrentCell, which first commits any open editor. BeginEdit then
    /// places a child control over the cell, and EndEdit removes it, storing the value only when a
    /// changed edit is committed. Setters call RefreshGrid, which does nothing while BeginUpdate
    /// calls outnumber EndUpdate calls.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private readonly Dictionary<long, GridStyleInfo> _cells = new Dictionary<long, GridStyleInfo>();
        private readonly Dictionary<int, GridStyleInfo> _rowStyles = new Dictionary<int, GridStyleInfo>();
        private readonly Dictionary<int, GridStyleInfo> _colStyles = new Dictionary<int, GridStyleInfo>();
        private readonly VScrollBar _vScroll = new VScrollBar();
        private readonly HScrollBar _hScroll = new HScrollBar();
        private int _rowCount;
        private int _colCount;
        private int _defaultColWidth = 65;
        private int _defaultRowHeight = 20;
        private int _updateCount;
        private int _topRow = 1;
        private int _leftCol = 1;
        private BorderStyle _borderStyle = BorderStyle.None;
        private Control _editor;
        private bool _editorDirty;
        private Font _boldFont;

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Model = new GridModel(this);
            CurrentCell = new GridCurrentCell(this);
            Rows = new GridRowColOptions(this);
            Cols = new GridRowColOptions(this);
            ColWidths = new GridColWidthsCollection(this);
            TableStyle = new GridStyleInfo();
            _vScroll.Visible = _hScroll.Visible = false;
            _vScroll.Scroll += (s, e) => { _topRow = e.NewValue; EndEdit(true); Invalidate(); };
            _hScroll.Scroll += (s, e) => { _leftCol = e.NewValue; EndEdit(true); Invalidate(); };
            Controls.Add(_vScroll);
            Controls.Add(_hScroll);
        }

        /// <summary>Raised when the user changes the content of the current cell.</summary>
        public event EventHandler CurrentCellChanged;

        /// <summary>Raised when an edit of the current cell has been stored in the cell.</summary>
        public event EventHandler CurrentCellEditingComplete;

        public GridModel Model { get; }

        public GridCurrentCell CurrentCell { get; }

        public GridRowColOptions Rows { get; }

        public GridRowColOptions Cols { get; }

        public GridColWidthsCollection ColWidths { get; }

        /// <summary>The style every cell falls back on.</summary>
        public GridStyleInfo TableStyle { get; }

        public bool ReadOnly { get; set; }

        /// <summary>Kept for the callers; the program's own changes to read-only cells always go through here.</summary>
        public bool IgnoreReadOnly { get; set; }

        public GridSelectionFlags AllowSelection { get; set; }

        public bool NumberedColHeaders { get; set; } = true;

        public bool NumberedRowHeaders { get; set; } = true;

        public int RowCount
        {
            get => _rowCount;
            set { _rowCount = Math.Max(0, value); RefreshGrid(); }
        }

        public int ColCount
        {
            get => _colCount;
            set { _colCount = Math.Max(0, value); RefreshGrid(); }
        }

        public int DefaultColWidth
        {
            get => _defaultColWidth;
            set { _defaultColWidth = value; RefreshGrid(); }
        }

        public int DefaultRowHeight
        {
            get => _defaultRowHeight;
            set { _defaultRowHeight = value; RefreshGrid(); }
        }

        public BorderStyle BorderStyle
        {
            get => _borderStyle;
            set { _borderStyle = value; RefreshGrid(); }
        }

        /// <summary>The live style of one cell: what is set on it is stored in the cell.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                long key = ((long)rowIndex << 32) | (uint)colIndex;
                if (!_cells.TryGetValue(key, out GridStyleInfo style))
                {
                    style = new GridStyleInfo(this, rowIndex, colIndex);
                    _cells[key] = style;
                }
                return style;
            }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0)
                _updateCount--;
            RefreshGrid();
        }

        /// <summary>Discards every cell value and style, hidden row or column, width and merged range.</summary>
        public void Initialize()
        {
            EndEdit(false);
            _cells.Clear();
            _rowStyles.Clear();
            _colStyles.Clear();
            TableStyle.Clear();
            Rows.Hidden.Clear();
            Cols.Hidden.Clear();
            ColWidths.Clear();
            Model.CoveredRanges.Clear();
            _topRow = _leftCol = 1;
            RefreshGrid();
        }

        /// <summary>Applies the settings held by the style to every cell of the range.</summary>
        public void ChangeCells(GridRangeInfo range, GridStyleInfo style)
        {
            if (range.Kind == GridRangeInfo.RangeKind.Rows)
            {
                for (int row = range.Top; row <= range.Bottom; row++)
                    style.CopyTo(StyleOf(_rowStyles, row));
            }
            else if (range.Kind == GridRangeInfo.RangeKind.Cols)
            {
                for (int col = range.Left; col <= range.Right; col++)
                    style.CopyTo(StyleOf(_colStyles, col));
            }
            else
            {
                for (int row = range.Top; row <= range.Bottom; row++)
                    for (int col = range.Left; col <= range.Right; col++)
                        style.CopyTo(this[row, col]);
            }
        }

        /// <summary>The row and column under a point in client coordinates; false (and -1) outside the cells.</summary>
        public bool PointToRowCol(Point point, out int rowIndex, out int colIndex)
        {
            rowIndex = colIndex = -1;
            foreach (Cell row in LayoutRows())
                if (point.Y >= row.Start && point.Y < row.Start + row.Size)
                    rowIndex = row.Index;
            foreach (Cell col in LayoutCols())
                if (point.X >= col.Start && point.X < col.Start + col.Size)
                    colIndex = col.Index;
            if (rowIndex < 0 || colIndex < 0)
            {
                rowIndex = colIndex = -1;
                return false;
            }
            GridRangeInfo covered = Model.CoveringRange(rowIndex, colIndex);
            if (covered != null)
            {
                rowIndex = covered.Top;
                colIndex = covered.Left;
            }
            return true;
        }

        internal IEnumerable<GridStyleInfo> BaseStyles(int row, int col)
        {
            if (_rowStyles.TryGetValue(row, out GridStyleInfo rowStyle))
                yield return rowStyle;
            if (_colStyles.TryGetValue(col, out GridStyleInfo colStyle))
                yield return colStyle;
            yield return TableStyle;
        }

        internal void RefreshGrid()
        {
            if (_updateCount == 0)
            {
                UpdateScrollBars();
                Invalidate();
            }
        }

        internal bool MoveCurrentCell(int row, int col)
        {
            if (row < 1 || row > _rowCount || col < 1 || col > _colCount)
                return false;
            GridRangeInfo covered = Model.CoveringRange(row, col);
            if (covered != null)
            {
                row = covered.Top;
                col = covered.Left;
            }
            if (!this[row, col].Enabled)
                return false;
            EndEdit(true);
            CurrentCell.RowIndex = row;
            CurrentCell.ColIndex = col;
            ScrollIntoView(row, col);
            Invalidate();
            return true;
        }

        internal object EditorValue()
        {
            switch (_editor)
            {
                case ComboBox comboBox:
                    return comboBox.Text;
                case NumericUpDown numeric:
                    return (int)numeric.Value;
                case DateTimePicker picker:
                    return picker.Value.ToShortDateString();
                case TextBox textBox:
                    return textBox.Text;
                default:
                    return this[CurrentCell.RowIndex, CurrentCell.ColIndex].CellValue;
            }
        }

        /// <summary>Closes the editor; with commit, a changed value is stored and CurrentCellEditingComplete raised.</summary>
        internal void EndEdit(bool commit)
        {
            Control editor = _editor;
            if (editor == null)
                return;
            object value = EditorValue();
            bool store = commit && _editorDirty;
            bool hadFocus = editor.ContainsFocus;
            _editor = null;
            Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus)
                Focus();
            if (store)
            {
                this[CurrentCell.RowIndex, CurrentCell.ColIndex].CellValue = value;
                CurrentCellEditingComplete?.Invoke(this, EventArgs.Empty);
            }
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && _editor == null)
                Focus();
            if (e.Button == MouseButtons.Left && !CurrentCell.IsLocked && PointToRowCol(e.Location, out int row, out int col))
            {
                bool wasCurrent = row == CurrentCell.RowIndex && col == CurrentCell.ColIndex && _editor == null;
                if (MoveCurrentCell(row, col))
                {
                    GridStyleInfo style = this[row, col];
                    if (style.CellType == GridCellTypeName.CheckBox)
                        ToggleCheckBox(style);
                    else if (wasCurrent || e.Clicks > 1 || style.CellType != GridCellTypeName.TextBox)
                        BeginEdit(null);
                }
            }
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (CurrentCell.IsLocked || e.Handled)
                return;
            int row = CurrentCell.RowIndex, col = CurrentCell.ColIndex;
            switch (e.KeyCode)
            {
                case Keys.Up: MoveBy(-1, 0); break;
                case Keys.Down: MoveBy(1, 0); break;
                case Keys.Left: MoveBy(0, -1); break;
                case Keys.Right: MoveBy(0, 1); break;
                case Keys.F2:
                case Keys.Enter:
                    BeginEdit(null);
                    break;
                case Keys.Space:
                    if (row > 0 && col > 0 && this[row, col].CellType == GridCellTypeName.CheckBox)
                        ToggleCheckBox(this[row, col]);
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && e.KeyChar != ' ' && !CurrentCell.IsLocked && CurrentCell.RowIndex > 0 && CurrentCell.ColIndex > 0
                && this[CurrentCell.RowIndex, CurrentCell.ColIndex].CellType == GridCellTypeName.TextBox)
            {
                BeginEdit(e.KeyChar.ToString());
                e.Handled = true;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_vScroll.Visible)
            {
                int top = Math.Max(_vScroll.Minimum, Math.Min(_vScroll.Maximum - _vScroll.LargeChange + 1, _topRow - Math.Sign(e.Delta) * 3));
                _vScroll.Value = _topRow = top;
                EndEdit(true);
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateScrollBars();
            base.OnResize(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            _boldFont?.Dispose();
            _boldFont = null;
            base.OnFontChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _boldFont?.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = CellArea();
            using (var background = new SolidBrush(Model.Properties.BackgroundColor))
                g.FillRectangle(background, ClientRectangle);
            List<Cell> rows = LayoutRows(), cols = LayoutCols();
            g.SetClip(area);
            foreach (Cell row in rows)
            {
                foreach (Cell col in cols)
                {
                    var bounds = new Rectangle(col.Start, row.Start, col.Size, row.Size);
                    GridRangeInfo covered = Model.CoveringRange(row.Index, col.Index);
                    if (covered != null)
                    {
                        if (covered.Top != row.Index || covered.Left != col.Index)
                            continue;
                        bounds = CoveredBounds(covered, rows, cols);
                    }
                    PaintCell(g, row.Index, col.Index, bounds);
                }
            }
            g.ResetClip();
            if (_borderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
            else if (_borderStyle == BorderStyle.Fixed3D)
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            base.OnPaint(e);
        }

        private void PaintCell(Graphics g, int row, int col, Rectangle bounds)
        {
            GridStyleInfo style = this[row, col];
            bool header = row == 0 || col == 0;
            Color back = style.Interior?.BackColor ?? (header ? SystemColors.Control : SystemColors.Window);
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, bounds);
            using (var pen = new Pen(header ? SystemColors.ControlDark : Color.LightGray))
            {
                g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }

            Rectangle content = Rectangle.Inflate(bounds, -2, -1);
            string text = CellText(style.CellValue);
            if (header && text.Length == 0 && (row == 0 ? NumberedColHeaders && col > 0 : NumberedRowHeaders && row > 0))
                text = (row == 0 ? col : row).ToString(CultureInfo.CurrentCulture);

            ImageList images = style.ImageList;
            int imageIndex = style.ImageIndex;
            if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count)
            {
                int top = content.Top + Math.Max(0, (content.Height - images.ImageSize.Height) / 2);
                g.DrawImage(images.Images[imageIndex], content.Left, top, images.ImageSize.Width, images.ImageSize.Height);
                content.X += images.ImageSize.Width + 2;
                content.Width -= images.ImageSize.Width + 2;
            }

            if (!header && style.CellType == GridCellTypeName.CheckBox)
            {
                int size = Math.Min(13, content.Height);
                var box = new Rectangle(content.Left + 1, content.Top + (content.Height - size) / 2, size, size);
                ControlPaint.DrawCheckBox(g, box, (IsChecked(style) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat | (style.Enabled ? 0 : ButtonState.Inactive));
                text = style.Description;
                content.X += size + 4;
                content.Width -= size + 4;
            }

            if (text.Length > 0 && content.Width > 0)
            {
                using (var brush = new SolidBrush(style.TextColor))
                using (var format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    GridHorizontalAlignment alignment = style.HorizontalAlignment;
                    format.Alignment = alignment == GridHorizontalAlignment.Center ? StringAlignment.Center : alignment == GridHorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                    g.DrawString(text, style.Font.Bold ? BoldFont : Font, brush, content, format);
                }
            }

            if (row == CurrentCell.RowIndex && col == CurrentCell.ColIndex && _editor == null)
            {
                using (var pen = new Pen(SystemColors.Highlight, 2))
                    g.DrawRectangle(pen, bounds.Left + 1, bounds.Top + 1, bounds.Width - 3, bounds.Height - 3);
            }
        }

        private static string CellText(object value)
        {
            if (value is DateTime date)
                return date.ToShortDateString();
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        private static bool IsChecked(GridStyleInfo style)
        {
            object value = style.CellValue;
            if (value is bool flag)
                return flag;
            return string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), style.CheckBoxOptions.CheckedValue, StringComparison.OrdinalIgnoreCase);
        }

        private bool CanChange(GridStyleInfo style) => !ReadOnly && !style.ReadOnly && style.Enabled;

        private void ToggleCheckBox(GridStyleInfo style)
        {
            if (!CanChange(style) || !style.Clickable)
                return;
            bool ticked = !IsChecked(style);
            GridCheckBoxCellInfo options = style.CheckBoxOptions;
            if (style.CellValueType == typeof(bool))
                style.CellValue = ticked;
            else
                style.CellValue = ticked ? options.CheckedValue : options.UncheckedValue;
            CurrentCellChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Opens the editor that suits the current cell's type over the cell.</summary>
        private void BeginEdit(string typed)
        {
            int row = CurrentCell.RowIndex, col = CurrentCell.ColIndex;
            if (_editor != null || row < 1 || col < 1)
                return;
            GridStyleInfo style = this[row, col];
            if (!CanChange(style) || style.CellType == GridCellTypeName.Static || style.CellType == GridCellTypeName.CheckBox)
                return;
            string text = CellText(style.CellValue);
            Control editor;
            switch (style.CellType)
            {
                case "ComboBox":
                    // Every ComboBox cell opens here as a fixed list, whatever its DropDownStyle
                    // holds; in Syncfusion an Editable drop-down style lets the user type text
                    // into the cell.
                    var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    if (style.ChoiceList != null)
                        foreach (string choice in style.ChoiceList)
                            comboBox.Items.Add(choice);
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(text);
                    comboBox.SelectedIndexChanged += EditorChanged;
                    editor = comboBox;
                    break;
                case "NumericUpDown":
                    GridNumericUpDownCellInfo info = style.NumericUpDown ?? new GridNumericUpDownCellInfo(0, 100, 0, 1, false);
                    var numeric = new NumericUpDown { Minimum = info.Minimum, Maximum = info.Maximum, Increment = info.Step };
                    numeric.Value = decimal.TryParse(text, out decimal number) ? Math.Max(info.Minimum, Math.Min(info.Maximum, number)) : info.StartValue;
                    numeric.ValueChanged += EditorChanged;
                    editor = numeric;
                    break;
                // A MonthCalendar cell is edited here in a DateTimePicker and gets the short date
                // text back; in Syncfusion this cell type drops down a month calendar.
                case GridCellTypeName.MonthCalendar:
                    var picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
                    picker.Value = DateTime.TryParse(text, out DateTime date) ? date : DateTime.Today;
                    picker.ValueChanged += EditorChanged;
                    editor = picker;
                    break;
                default:
                    var textBox = new TextBox { BorderStyle = BorderStyle.None, Text = text };
                    if (style.MaxLength > 0)
                        textBox.MaxLength = style.MaxLength;
                    textBox.TextAlign = style.HorizontalAlignment == GridHorizontalAlignment.Center ? HorizontalAlignment.Center : style.HorizontalAlignment == GridHorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                    textBox.TextChanged += EditorChanged;
                    editor = textBox;
                    break;
            }
            Rectangle bounds = CellBounds(row, col);
            editor.Bounds = Rectangle.Inflate(bounds, -1, -1);
            editor.Font = style.Font.Bold ? BoldFont : Font;
            editor.KeyDown += EditorKeyDown;
            editor.Leave += (s, e) => { if (s == _editor) EndEdit(true); };
            _editorDirty = false;
            _editor = editor;
            Controls.Add(editor);
            editor.Focus();
            if (typed != null && editor is TextBox typedBox)
            {
                typedBox.Text = typed;
                typedBox.SelectionStart = typed.Length;
            }
            else if (editor is TextBox box)
            {
                box.SelectAll();
            }
            Invalidate();
        }

        private void EditorChanged(object sender, EventArgs e)
        {
            if (sender != _editor)
                return;
            _editorDirty = true;
            CurrentCellChanged?.Invoke(this, EventArgs.Empty);
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    EndEdit(true);
                    break;
                case Keys.Escape:
                    EndEdit(false);
                    break;
                case Keys.Up when sender is TextBox:
                    MoveBy(-1, 0);
                    break;
                case Keys.Down when sender is TextBox:
                    MoveBy(1, 0);
                    break;
                default:
                    return;
            }
            e.Handled = e.SuppressKeyPress = true;
        }

        private void MoveBy(int rows, int cols)
        {
            int row = Math.Max(1, CurrentCell.RowIndex), col = Math.Max(1, CurrentCell.ColIndex);
            if (CurrentCell.RowIndex < 1 || CurrentCell.ColIndex < 1)
            {
                MoveCurrentCell(FirstVisible(_rowCount, 1, Rows), FirstVisible(_colCount, 1, Cols));
                return;
            }
            do
            {
                row += rows;
                col += cols;
            }
            while (row >= 1 && row <= _rowCount && col >= 1 && col <= _colCount && (Rows.Hidden[row] || Cols.Hidden[col] || !this[row, col].Enabled));
            MoveCurrentCell(row, col);
        }

        private static int FirstVisible(int count, int from, GridRowColOptions options)
        {
            for (int index = from; index <= count; index++)
                if (!options.Hidden[index])
                    return index;
            return from;
        }

        private Font BoldFont => _boldFont ?? (_boldFont = new Font(Font, FontStyle.Bold));

        private struct Cell
        {
            public int Index, Start, Size;
        }

        private Rectangle CellArea()
        {
            int border = _borderStyle == BorderStyle.None ? 0 : _borderStyle == BorderStyle.FixedSingle ? 1 : 2;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -border, -border);
            if (_vScroll.Visible)
                area.Width -= _vScroll.Width;
            if (_hScroll.Visible)
                area.Height -= _hScroll.Height;
            return area;
        }

        /// <summary>
        /// Every visible row takes DefaultRowHeight, because this stub keeps no per-row heights,
        /// unlike Syncfusion, whose RowHeights collection sizes each row on its own.
        /// </summary>
        private int RowHeight(int row) => Rows.Hidden[row] ? 0 : _defaultRowHeight;

        private int ColWidth(int col) => Cols.Hidden[col] ? 0 : ColWidths[col];

        private List<Cell> LayoutRows()
        {
            Rectangle area = CellArea();
            return LayoutAxis(_rowCount, Rows.FrozenCount, _topRow, RowHeight, area.Top, area.Bottom);
        }

        private List<Cell> LayoutCols()
        {
            Rectangle area = CellArea();
            return LayoutAxis(_colCount, Cols.FrozenCount, _leftCol, ColWidth, area.Left, area.Right);
        }

        /// <summary>The header, then the frozen rows or columns, then the scrolled ones from first on.</summary>
        private static List<Cell> LayoutAxis(int count, int frozen, int first, Func<int, int> size, int start, int end)
        {
            var cells = new List<Cell>();
            int position = start;
            for (int index = 0; index <= count && position < end; index = index == frozen ? Math.Max(first, frozen + 1) : index + 1)
            {
                int length = size(index);
                if (length <= 0)
                    continue;
                cells.Add(new Cell { Index = index, Start = position, Size = length });
                position += length;
            }
            return cells;
        }

        private Rectangle CellBounds(int row, int col)
        {
            List<Cell> rows = LayoutRows(), cols = LayoutCols();
            GridRangeInfo covered = Model.CoveringRange(row, col);
            if (covered != null)
                return CoveredBounds(covered, rows, cols);
            Cell r = rows.Find(c => c.Index == row), k = cols.Find(c => c.Index == col);
            return new Rectangle(k.Start, r.Start, k.Size, r.Size);
        }

        private static Rectangle CoveredBounds(GridRangeInfo range, List<Cell> rows, List<Cell> cols)
        {
            List<Cell> r = rows.FindAll(c => c.Index >= range.Top && c.Index <= range.Bottom);
            List<Cell> k = cols.FindAll(c => c.Index >= range.Left && c.Index <= range.Right);
            if (r.Count == 0 || k.Count == 0)
                return Rectangle.Empty;
            return Rectangle.FromLTRB(k[0].Start, r[0].Start, k[k.Count - 1].Start + k[k.Count - 1].Size, r[r.Count - 1].Start + r[r.Count - 1].Size);
        }

        private void ScrollIntoView(int row, int col)
        {
            if (row > Rows.FrozenCount && row < _topRow)
                _topRow = row;
            if (col > Cols.FrozenCount && col < _leftCol)
                _leftCol = col;
            while (row > _topRow && !LayoutRows().Exists(c => c.Index == row && c.Start + c.Size <= CellArea().Bottom))
                _topRow++;
            while (col > _leftCol && !LayoutCols().Exists(c => c.Index == col && c.Start + c.Size <= CellArea().Right))
                _leftCol++;
            UpdateScrollBars();
        }

        /// <summary>Shows a scroll bar where the rows or columns do not fit, in steps of one row or column.</summary>
        private void UpdateScrollBars()
        {
            int border = _borderStyle == BorderStyle.None ? 0 : _borderStyle == BorderStyle.FixedSingle ? 1 : 2;
            Rectangle client = Rectangle.Inflate(ClientRectangle, -border, -border);
            int totalHeight = 0, totalWidth = 0;
            for (int row = 0; row <= _rowCount; row++)
                totalHeight += RowHeight(row);
            for (int col = 0; col <= _colCount; col++)
                totalWidth += ColWidth(col);
            bool vertical = totalHeight > client.Height;
            bool horizontal = totalWidth > client.Width - (vertical ? _vScroll.Width : 0);
            vertical = totalHeight > client.Height - (horizontal ? _hScroll.Height : 0);
            _vScroll.Visible = vertical;
            _hScroll.Visible = horizontal;
            if (!vertical)
                _topRow = Rows.FrozenCount + 1;
            if (!horizontal)
                _leftCol = Cols.FrozenCount + 1;
            if (vertical)
            {
                _vScroll.Bounds = new Rectangle(client.Right - _vScroll.Width, client.Top, _vScroll.Width, client.Height - (horizontal ? _hScroll.Height : 0));
                SetScroll(_vScroll, Rows.FrozenCount + 1, _rowCount, Math.Max(1, (client.Height - RowHeight(0)) / Math.Max(1, _defaultRowHeight) - Rows.FrozenCount), ref _topRow);
            }
            if (horizontal)
            {
                _hScroll.Bounds = new Rectangle(client.Left, client.Bottom - _hScroll.Height, client.Width - (vertical ? _vScroll.Width : 0), _hScroll.Height);
                SetScroll(_hScroll, Cols.FrozenCount + 1, _colCount, Math.Max(1, (client.Width - ColWidth(0)) / Math.Max(1, _defaultColWidth) - Cols.FrozenCount), ref _leftCol);
            }
        }

        private static void SetScroll(ScrollBar bar, int minimum, int maximum, int page, ref int first)
        {
            first = Math.Max(minimum, Math.Min(first, Math.Max(minimum, maximum - page + 1)));
            bar.Minimum = minimum;
            bar.Maximum = Math.Max(minimum, maximum);
            bar.LargeChange = Math.Max(1, page);
            bar.SmallChange = 1;
            bar.Value = first;
        }

        private static GridStyleInfo StyleOf(Dictionary<int, GridStyleInfo> styles, int index)
        {
            if (!styles.TryGetValue(index, out GridStyleInfo style))
            {
                style = new GridStyleInfo();
                styles[index] = style;
            }
            return style;
        }
    }
}
