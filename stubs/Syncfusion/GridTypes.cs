// Stand-in for the Syncfusion grid, written from the program's calls: the small value types,
// ranges and the helper objects that GridControl hands out (Model, Rows/Cols, ColWidths,
// CurrentCell).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridHorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum GridTextAlign
    {
        Left,
        Center,
        Right
    }

    public enum GridDropDownStyle
    {
        Exclusive
    }

    [Flags]
    public enum GridSelectionFlags
    {
        None = 0
    }

    /// <summary>The names GridStyleInfo.CellType takes.</summary>
    public static class GridCellTypeName
    {
        public const string Static = "Static";
        public const string TextBox = "TextBox";
        public const string CheckBox = "CheckBox";
        public const string MonthCalendar = "MonthCalendar";
    }

    /// <summary>The values a check box cell stores when ticked and unticked.</summary>
    public class GridCheckBoxCellInfo
    {
        public GridCheckBoxCellInfo(string checkedValue, string uncheckedValue, string indeterminateValue, bool flatLook)
        {
            CheckedValue = checkedValue;
            UncheckedValue = uncheckedValue;
        }

        public string CheckedValue { get; }
        public string UncheckedValue { get; }
    }

    /// <summary>Bounds and step of a NumericUpDown cell.</summary>
    public class GridNumericUpDownCellInfo
    {
        public GridNumericUpDownCellInfo(int minimum, int maximum, int startValue, int step, bool wrapping)
        {
            Minimum = minimum;
            Maximum = maximum;
            StartValue = startValue;
            Step = step;
        }

        public int Minimum { get; }
        public int Maximum { get; }
        public int StartValue { get; }
        public int Step { get; }
    }

    /// <summary>A cell, a block of cells, whole rows or whole columns.</summary>
    public class GridRangeInfo
    {
        internal enum RangeKind { Cells, Rows, Cols }

        internal RangeKind Kind;
        internal int Top, Left, Bottom, Right;

        private GridRangeInfo(RangeKind kind, int top, int left, int bottom, int right)
        {
            Kind = kind;
            Top = Math.Min(top, bottom);
            Bottom = Math.Max(top, bottom);
            Left = Math.Min(left, right);
            Right = Math.Max(left, right);
        }

        public static GridRangeInfo Cell(int row, int col) => new GridRangeInfo(RangeKind.Cells, row, col, row, col);

        public static GridRangeInfo Cells(int top, int left, int bottom, int right) => new GridRangeInfo(RangeKind.Cells, top, left, bottom, right);

        public static GridRangeInfo Row(int row) => new GridRangeInfo(RangeKind.Rows, row, 0, row, 0);

        public static GridRangeInfo Col(int col) => new GridRangeInfo(RangeKind.Cols, 0, col, 0, col);

        public static GridRangeInfo Cols(int fromCol, int toCol) => new GridRangeInfo(RangeKind.Cols, 0, fromCol, 0, toCol);

        internal bool Contains(int row, int col) => row >= Top && row <= Bottom && col >= Left && col <= Right;
    }

    /// <summary>The font settings of a style; only Bold is used.</summary>
    public class GridFontInfo
    {
        private readonly GridStyleInfo _owner;
        internal bool? BoldValue;

        internal GridFontInfo(GridStyleInfo owner)
        {
            _owner = owner;
        }

        public bool Bold
        {
            get => BoldValue ?? _owner.InheritedBold();
            set
            {
                BoldValue = value;
                _owner.Changed();
            }
        }
    }

    /// <summary>Grid-wide settings: background colour and merged ranges.</summary>
    public class GridModel
    {
        internal GridModel(GridControl grid)
        {
            Properties = new GridModelProperties(grid);
        }

        public GridModelProperties Properties { get; }

        /// <summary>Blocks of cells painted as one cell showing their top-left cell.</summary>
        public List<GridRangeInfo> CoveredRanges { get; } = new List<GridRangeInfo>();

        internal GridRangeInfo CoveringRange(int row, int col)
        {
            foreach (GridRangeInfo range in CoveredRanges)
            {
                if (range.Contains(row, col))
                    return range;
            }
            return null;
        }
    }

    public class GridModelProperties
    {
        private readonly GridControl _grid;
        private Color _backgroundColor = SystemColors.AppWorkspace;

        internal GridModelProperties(GridControl grid)
        {
            _grid = grid;
        }

        /// <summary>The colour of the area beyond the last row and column.</summary>
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                _grid.RefreshGrid();
            }
        }
    }

    /// <summary>What grid.Rows and grid.Cols offer: hidden rows or columns and the frozen count.</summary>
    public class GridRowColOptions
    {
        private readonly GridControl _grid;
        private int _frozenCount;

        internal GridRowColOptions(GridControl grid)
        {
            _grid = grid;
            Hidden = new GridHiddenCollection(grid);
        }

        public GridHiddenCollection Hidden { get; }

        /// <summary>The number of rows or columns after the header that do not scroll.</summary>
        public int FrozenCount
        {
            get => _frozenCount;
            set
            {
                _frozenCount = value;
                _grid.RefreshGrid();
            }
        }
    }

    public class GridHiddenCollection
    {
        private readonly GridControl _grid;
        private readonly HashSet<int> _hidden = new HashSet<int>();

        internal GridHiddenCollection(GridControl grid)
        {
            _grid = grid;
        }

        public bool this[int index]
        {
            get => _hidden.Contains(index);
            set
            {
                if (value)
                    _hidden.Add(index);
                else
                    _hidden.Remove(index);
                _grid.RefreshGrid();
            }
        }

        internal void Clear() => _hidden.Clear();
    }

    /// <summary>Column widths in pixels; a column without its own width has DefaultColWidth.</summary>
    public class GridColWidthsCollection
    {
        private readonly GridControl _grid;
        private readonly Dictionary<int, int> _widths = new Dictionary<int, int>();

        internal GridColWidthsCollection(GridControl grid)
        {
            _grid = grid;
        }

        public int this[int col]
        {
            get => _widths.TryGetValue(col, out int width) ? width : _grid.DefaultColWidth;
            set
            {
                _widths[col] = Math.Max(0, value);
                _grid.RefreshGrid();
            }
        }

        internal void Clear() => _widths.Clear();
    }

    /// <summary>The cell that has the focus, and its editor.</summary>
    public class GridCurrentCell
    {
        private readonly GridControl _grid;
        private int _lockCount;

        internal GridCurrentCell(GridControl grid)
        {
            _grid = grid;
            Renderer = new GridCellRenderer(grid);
        }

        public int RowIndex { get; internal set; }

        public int ColIndex { get; internal set; }

        public GridCellRenderer Renderer { get; }

        internal bool IsLocked => _lockCount > 0;

        /// <summary>Ends any edit and keeps the current cell where it is until Unlock.</summary>
        public void Lock()
        {
            _grid.EndEdit(true);
            _lockCount++;
        }

        public void Unlock()
        {
            if (_lockCount > 0)
                _lockCount--;
        }

        public bool MoveUp(int rows) => _grid.MoveCurrentCell(RowIndex - rows, ColIndex);

        public bool MoveDown(int rows) => _grid.MoveCurrentCell(RowIndex + rows, ColIndex);
    }

    /// <summary>Gives the value the current cell's editor holds.</summary>
    public class GridCellRenderer
    {
        private readonly GridControl _grid;

        internal GridCellRenderer(GridControl grid)
        {
            _grid = grid;
        }

        /// <summary>The value being edited, or the stored value when the cell is not being edited.</summary>
        public object GetCellValue() => _grid.EditorValue();
    }
}
