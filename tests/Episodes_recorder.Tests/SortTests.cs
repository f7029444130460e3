/*
 * Checks header-click sorting of the main list, raising ListView's protected OnColumnClick through
 * reflection as a header click would.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Episodes_recorder.Tests
{
    public class SortTests : TestBase
    {
        private void ClickHeader(int column)
        {
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(List, new object[] { new ColumnClickEventArgs(column) });
        }

        private string[] Column(int c) => List.Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text).ToArray();

        [Fact]
        public void HeaderClicksSortAscendingThenDescendingAndRebandTheRows()
        {
            Start();
            AddRecords("b", "A", "c");
            List.Items[0].SubItems[6].Text = "2";
            List.Items[1].SubItems[6].Text = "3";
            List.Items[2].SubItems[6].Text = "1";
            Assert.Equal(new[] { "b", "A", "c" }, Column(0));

            // A first click on a column sorts ascending, and a second click on the same column
            // sorts descending.
            ClickHeader(0);
            Assert.Equal(new[] { "A", "b", "c" }, Column(0));
            ClickHeader(0);
            Assert.Equal(new[] { "c", "b", "A" }, Column(0));
            // A different column starts ascending again.
            ClickHeader(6);
            Assert.Equal(new[] { "1", "2", "3" }, Column(6));
            // After each sort the rows are banded again by position: AliceBlue on even rows and
            // White on odd ones.
            Assert.Equal(new[] { Color.AliceBlue, Color.White, Color.AliceBlue },
                List.Items.Cast<ListViewItem>().Select(i => i.BackColor));
        }
    }
}
