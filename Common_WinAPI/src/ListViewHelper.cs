using System.Windows.Forms;

namespace Common_WinAPI
{
    /// <summary>
    /// 列表的辅助操作
    /// </summary>
    public class ListViewHelper
    {
        /// <summary>
        /// Sorts the clicked list by the clicked column. The caller has just set a
        /// ListViewColumnSorter (upward) or ListViewColumnSorter1 (downward) as the list's sorter,
        /// so the direction comes from that sorter; order is the direction of the previous sort.
        /// </summary>
        public static void ListView_ColumnClick(object sender, ColumnClickEventArgs e, SortOrder order)
        {
            ListView lvw = (ListView)sender;
            ((ListViewColumnSorter)lvw.ListViewItemSorter).SortColumn = e.Column;
            lvw.Sort();
        }
    }
}
