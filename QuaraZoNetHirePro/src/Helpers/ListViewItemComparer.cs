/*
 * Compare reads each item's text from the chosen sub-item and orders it with the current culture's
 * string comparison, negating the result for descending order. Numbers therefore sort as text, so
 * "10" comes before "9".
 */
using System.Collections;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// Sorts ListView items by the text of one column, in the given order.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private readonly int _column;
        private readonly SortOrder _order;

        public ListViewItemComparer(int column, SortOrder order)
        {
            _column = column;
            _order = order;
        }

        public int Compare(object x, object y)
        {
            int result = string.Compare(ColumnText(x as ListViewItem), ColumnText(y as ListViewItem));
            return _order == SortOrder.Descending ? -result : result;
        }

        private string ColumnText(ListViewItem item)
        {
            // Objects that are not items, and rows lacking the column, count as empty text.
            return item != null && _column < item.SubItems.Count ? item.SubItems[_column].Text : string.Empty;
        }
    }
}
