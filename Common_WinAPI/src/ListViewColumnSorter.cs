using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Common_WinAPI
{
    /// <summary>
    /// 列表按列排序：数值型的递增。Numbers compare as numbers; any other text compares as text.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// The column whose text is compared; ListViewHelper sets it to the clicked column.
        /// </summary>
        public int SortColumn;

        public virtual int Compare(object x, object y)
        {
            string a = Text((ListViewItem)x);
            string b = Text((ListViewItem)y);
            double da, db;
            if (double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out da)
                && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out db))
            {
                return da.CompareTo(db);
            }
            return string.Compare(a, b, StringComparison.CurrentCulture);
        }

        private string Text(ListViewItem item)
        {
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
        }
    }

    /// <summary>
    /// 列表按列排序：数值型的递减, the reverse of ListViewColumnSorter.
    /// </summary>
    public class ListViewColumnSorter1 : ListViewColumnSorter
    {
        public override int Compare(object x, object y)
        {
            return base.Compare(y, x);
        }
    }
}
