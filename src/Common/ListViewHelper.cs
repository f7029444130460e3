using System;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public class ListViewHelper
    {
        public ListViewHelper()
        {

        }

        /// <summary>
        /// Expects the list's ListViewItemSorter to be a ListViewColumnSorter; a list with any
        /// other sorter gets a null here and throws.
        /// </summary>
        static public void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView mylistview = sender as ListView;

            // Determine if clicked column is already the column that is 
            // being sorted.
            if (e.Column == (mylistview.ListViewItemSorter as ListViewColumnSorter).SortColumn)
            {
                // Reverse the current sort direction for this column.
                if ((mylistview.ListViewItemSorter as ListViewColumnSorter).Order == SortOrder.Ascending)
                {
                    (mylistview.ListViewItemSorter as ListViewColumnSorter).Order = SortOrder.Descending;
                }
                else
                {
                    (mylistview.ListViewItemSorter as ListViewColumnSorter).Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the sort column to the new column.
                (mylistview.ListViewItemSorter as ListViewColumnSorter).SortColumn = e.Column;
                (mylistview.ListViewItemSorter as ListViewColumnSorter).Order = SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            mylistview.Sort();
            // Rows are recoloured after every sort because the alternating banding follows display
            // position, which the sort has just changed.
            for (int i = 0; i < mylistview.Items.Count; i++)
            {
                ListViewItem item = mylistview.Items[i];
                // Even indexes get AliceBlue and odd ones White, e.g. rows 0, 2, 4 are blue.
                if (item.Index % 2 == 0)
                {
                    item.BackColor = System.Drawing.Color.AliceBlue;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.White;
                }
            }
        }
    }
}
