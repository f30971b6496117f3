// Stand-in for the Syncfusion grid, written from the program's calls: the style of a cell, a row,
// a column or the whole table. A style holds only what was set on it; a cell reads what it does
// not hold from its row, its column and then the table style.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Stores only the settings assigned to it, by name, in a dictionary. Most getters walk the
    /// style itself, then its row, column and table styles, and return the first stored value or
    /// else the getter's default. Styles made by the grid's indexer refresh the grid on every set.
    /// Free-standing styles have no chain beyond themselves and are applied through CopyTo, which
    /// carries over a set bold flag instead of sharing the font object.
    /// </summary>
    public class GridStyleInfo
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly GridControl _grid;
        private readonly int _row = -1;
        private readonly int _col = -1;

        public GridStyleInfo()
        {
        }

        internal GridStyleInfo(GridControl grid, int row, int col)
        {
            _grid = grid;
            _row = row;
            _col = col;
        }

        public object CellValue
        {
            get => Get<object>(nameof(CellValue), string.Empty) ?? string.Empty;
            set => Set(nameof(CellValue), value);
        }

        /// <summary>The cell value as text; setting it stores the text as the value.</summary>
        public string Text
        {
            get => Convert.ToString(CellValue);
            set => CellValue = value;
        }

        public Type CellValueType
        {
            get => Get<Type>(nameof(CellValueType), null);
            set => Set(nameof(CellValueType), value);
        }

        public object Tag
        {
            get => Get<object>(nameof(Tag), null);
            set => Set(nameof(Tag), value);
        }

        public string CellType
        {
            get => Get(nameof(CellType), GridCellTypeName.TextBox);
            set => Set(nameof(CellType), value);
        }

        public BrushInfo Interior
        {
            get => Get<BrushInfo>(nameof(Interior), null);
            set => Set(nameof(Interior), value);
        }

        /// <summary>The same setting as Interior, given as a plain colour.</summary>
        public Color BackColor
        {
            get => Interior?.BackColor ?? Color.Empty;
            set => Interior = new BrushInfo(value);
        }

        public Color TextColor
        {
            get => Get(nameof(TextColor), SystemColors.WindowText);
            set => Set(nameof(TextColor), value);
        }

        public GridFontInfo Font
        {
            get
            {
                if (!_values.TryGetValue(nameof(Font), out object font))
                {
                    font = new GridFontInfo(this);
                    _values[nameof(Font)] = font;
                }
                return (GridFontInfo)font;
            }
        }

        public GridHorizontalAlignment HorizontalAlignment
        {
            get => Get(nameof(HorizontalAlignment), TextAlign == GridTextAlign.Center ? GridHorizontalAlignment.Center : TextAlign == GridTextAlign.Right ? GridHorizontalAlignment.Right : GridHorizontalAlignment.Left);
            set => Set(nameof(HorizontalAlignment), value);
        }

        public GridTextAlign TextAlign
        {
            get => Get(nameof(TextAlign), GridTextAlign.Left);
            set => Set(nameof(TextAlign), value);
        }

        public bool ReadOnly
        {
            get => Get(nameof(ReadOnly), false);
            set => Set(nameof(ReadOnly), value);
        }

        public bool Enabled
        {
            get => Get(nameof(Enabled), true);
            set => Set(nameof(Enabled), value);
        }

        public bool Clickable
        {
            get => Get(nameof(Clickable), true);
            set => Set(nameof(Clickable), value);
        }

        public ImageList ImageList
        {
            get => Get<ImageList>(nameof(ImageList), null);
            set => Set(nameof(ImageList), value);
        }

        public int ImageIndex
        {
            get => Get(nameof(ImageIndex), -1);
            set => Set(nameof(ImageIndex), value);
        }

        /// <summary>The caption drawn beside a check box.</summary>
        public string Description
        {
            get => Get(nameof(Description), string.Empty);
            set => Set(nameof(Description), value);
        }

        public int MaxLength
        {
            get => Get(nameof(MaxLength), 0);
            set => Set(nameof(MaxLength), value);
        }

        /// <summary>
        /// This value is only stored: the grid's check boxes switch between two states whatever it
        /// holds, while in Syncfusion a tri-state box also shows an indeterminate state.
        /// </summary>
        public bool TriState
        {
            get => Get(nameof(TriState), false);
            set => Set(nameof(TriState), value);
        }

        public GridCheckBoxCellInfo CheckBoxOptions
        {
            get => Get<GridCheckBoxCellInfo>(nameof(CheckBoxOptions), null) ?? new GridCheckBoxCellInfo(bool.TrueString, bool.FalseString, string.Empty, true);
            set => Set(nameof(CheckBoxOptions), value);
        }

        /// <summary>The entries of a ComboBox cell.</summary>
        public StringCollection ChoiceList
        {
            get => Get<StringCollection>(nameof(ChoiceList), null);
            set => Set(nameof(ChoiceList), value);
        }

        public GridDropDownStyle DropDownStyle
        {
            get => Get(nameof(DropDownStyle), GridDropDownStyle.Exclusive);
            set => Set(nameof(DropDownStyle), value);
        }

        public GridNumericUpDownCellInfo NumericUpDown
        {
            get => Get<GridNumericUpDownCellInfo>(nameof(NumericUpDown), null);
            set => Set(nameof(NumericUpDown), value);
        }

        internal void Changed() => _grid?.RefreshGrid();

        internal void Clear() => _values.Clear();

        /// <summary>Copies every setting this style holds onto another style (ChangeCells).</summary>
        internal void CopyTo(GridStyleInfo target)
        {
            foreach (KeyValuePair<string, object> entry in _values)
            {
                if (entry.Value is GridFontInfo font)
                {
                    if (font.BoldValue.HasValue)
                        target.Font.BoldValue = font.BoldValue;
                }
                else
                {
                    target._values[entry.Key] = entry.Value;
                }
            }
            target.Changed();
        }

        internal bool InheritedBold()
        {
            foreach (GridStyleInfo style in Chain())
            {
                if (style != this && style._values.TryGetValue(nameof(Font), out object font) && ((GridFontInfo)font).BoldValue.HasValue)
                    return ((GridFontInfo)font).BoldValue.Value;
            }
            return false;
        }

        private IEnumerable<GridStyleInfo> Chain()
        {
            yield return this;
            if (_grid == null)
                yield break;
            foreach (GridStyleInfo style in _grid.BaseStyles(_row, _col))
                yield return style;
        }

        private T Get<T>(string name, T defaultValue)
        {
            foreach (GridStyleInfo style in Chain())
            {
                if (style._values.TryGetValue(name, out object value))
                    return (T)value;
            }
            return defaultValue;
        }

        private void Set(string name, object value)
        {
            _values[name] = value;
            Changed();
        }
    }
}
