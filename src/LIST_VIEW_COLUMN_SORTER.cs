using System.Collections;
using System.Windows.Forms;

namespace DraleVo
{
    /// <summary>
    /// Orders ListView rows by their text in column m_sort_column; Descending reverses the order and
    /// None leaves the rows equal. The owner sets both fields and calls Sort().
    /// </summary>
    public class LIST_VIEW_COLUMN_SORTER : IComparer
    {
        public int m_sort_column;
        public SortOrder m_sort_order;

        public int Compare(object x, object y)
        {
            if (m_sort_order == SortOrder.None) return 0;

            int result = string.Compare(((ListViewItem)x).SubItems[m_sort_column].Text,
                                        ((ListViewItem)y).SubItems[m_sort_column].Text);
            return (m_sort_order == SortOrder.Descending) ? -result : result;
        }
    }
}
