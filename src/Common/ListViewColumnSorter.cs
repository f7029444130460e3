/*
 * Orders ListView items by the text of one column, ignoring case, and can serve as a ListView's
 * item comparer.
 */
using System.Collections;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 按某一列的文字（不分大小写）排列 ListView 的记录；Order 为 None 时保持原有顺序
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private readonly CaseInsensitiveComparer ObjectCompare = new CaseInsensitiveComparer();

        /// <summary>
        /// 排序所依据的列
        /// </summary>
        public int SortColumn { get; set; }

        /// <summary>
        /// 排序方向
        /// </summary>
        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            // With Order None every pair compares equal, so a sort leaves the rows in their order.
            if (Order == SortOrder.None)
            {
                return 0;
            }
            // Both arguments must be ListViewItems, and SortColumn must be below each item's
            // subitem count, or the cast or indexer throws.
            int compareResult = ObjectCompare.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            // Descending negates the result: "b" against "A" is positive ascending and negative
            // descending.
            return Order == SortOrder.Ascending ? compareResult : -compareResult;
        }
    }
}
