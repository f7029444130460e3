/*
 * Drives the records of the main ListView. The form's handlers are called by name, and the list's
 * protected mouse handlers are invoked with the real cursor placed over a cell; results are read
 * back as the row's eleven cell texts. Files created in a scratch folder give the folder and
 * refresh actions something to count, and PATH is changed for one test and restored in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Episodes_recorder.Tests
{
    /// <summary>The records of the main list: adding, editing in place, right-click actions, selections.</summary>
    public class RecordTests : TestBase
    {
        private readonly string folder = EmptyFolder("er-record-tests");

        /// <summary>Puts the mouse on a cell, as ListViewEx reads the cursor rather than the event.</summary>
        private void PointAt(int row, int column)
        {
            // The point is five pixels inside the cell's left edge at half its height, so it falls
            // within that column even for narrow cells.
            Rectangle b = List.Items[row].SubItems[column].Bounds;
            Cursor.Position = List.PointToScreen(new Point(b.Left + 5, b.Top + b.Height / 2));
        }

        private void RightClick(int row, int column)
        {
            List.SelectedItems.Clear();
            List.Items[row].Selected = true;
            PointAt(row, column);
            Call(List, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        private void DoubleClick(int row, int column)
        {
            List.Items[row].Selected = true;
            PointAt(row, column);
            Call(List, "OnDoubleClick", EventArgs.Empty);
        }

        private int[] Selected() => List.SelectedIndices.Cast<int>().ToArray();

        [Fact]
        public void AddGivesARecordWithTheDefaults()
        {
            Start();
            Click(main, "menuAdd_Click");
            // These are the eleven default cells; the new record is also left selected.
            Assert.Equal(new[] { "双击修改", "选择字幕组", "MP4", "GB", "480p", "未知", "0", "0", "C:\\", "×", " " }, Row(0));
            Assert.True(List.Items[0].Selected);
        }

        [Fact]
        public void DoubleClickEditsTheCellInPlace()
        {
            Start();
            AddRecords("Psycho-Pass");
            DoubleClick(0, 0);
            // m_tb and m_cb are the editors the list shows over a cell; text set in them is copied
            // into the cell at once.
            var text = Get<TextBox>(List, "m_tb");
            Assert.True(text.Visible);
            text.Text = "进击的巨人";
            Assert.Equal("进击的巨人", Row(0)[0]);

            DoubleClick(0, 1);
            var combo = Get<ComboBox>(List, "m_cb");
            Assert.True(combo.Visible);
            Assert.Contains("极影字幕", combo.Items.Cast<string>());
            combo.Text = "极影字幕";
            Assert.Equal("极影字幕", Row(0)[1]);

            // The same combo box is refilled with column 5's eight fixed choices.
            DoubleClick(0, 5);
            Assert.Equal(new[] { "未知", "周一", "周二", "周三", "周四", "周五", "周六", "周日" }, combo.Items.Cast<string>());

            // The folder cell opens a folder browser; the cell takes the selected path even though
            // the dialog is cancelled, as the assertion requires.
            Answering(() => DoubleClick(0, 8), f =>
            {
                Get<FolderBrowserDialog>(List, "m_fb").SelectedPath = folder;
                Cancel(f);
            });
            Assert.Equal(folder, Row(0)[8]);
        }

        [Fact]
        public void RightClickActionsOnTheCells()
        {
            Start();
            AddRecords("Psycho-Pass");
            File.WriteAllText(Path.Combine(folder, "01.MKV"), "");
            File.WriteAllText(Path.Combine(folder, "02.MKV"), "");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            List.Items[0].SubItems[2].Text = "MKV";
            List.Items[0].SubItems[8].Text = folder;
            List.Items[0].SubItems[10].Text = "好看";

            // Each right click on column 6 adds one, so two clicks give 2. On column 7 a single
            // click gives 2, the count of MKV files in the folder, with notes.txt not counted.
            RightClick(0, 6);
            RightClick(0, 6);
            Assert.Equal("2", Row(0)[6]);
            RightClick(0, 7);
            Assert.Equal("2", Row(0)[7]);
            // Column 9 toggles between its two marks.
            RightClick(0, 9);
            Assert.Equal("√", Row(0)[9]);
            RightClick(0, 9);
            Assert.Equal("×", Row(0)[9]);
            // Below the last row there is no cell, and nothing happens.
            Cursor.Position = List.PointToScreen(new Point(20, List.ClientSize.Height - 5));
            Call(List, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            // Right-clicking column 10 puts a sentence built from the title, column 6 and column
            // 10 on the clipboard and shows a message, answered with OK.
            Answering(() => RightClick(0, 10), OK);
            Assert.Equal("《Psycho-Pass》看到第2话了，吐槽：好看", Clipboard.GetText());

            // The folder cell starts explorer.exe with the folder: a stand-in on PATH notes it.
            string shim = Path.Combine(folder, "bin");
            Directory.CreateDirectory(shim);
            // The script writes its first argument into a file named opened beside itself; the
            // loop below waits up to five seconds (100 × 50 ms) for that file.
            File.WriteAllText(Path.Combine(shim, "explorer.exe"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(shim, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The shim folder goes first on PATH, joined with ':' as on Unix, so it is found
            // before any other explorer.exe.
            Environment.SetEnvironmentVariable("PATH", shim + ":" + path);
            try
            {
                RightClick(0, 8);
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(shim, "opened")); i++)
                    System.Threading.Thread.Sleep(50);
                Assert.Equal(folder, File.ReadAllText(Path.Combine(shim, "opened")).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRecordsAndSavesTheList()
        {
            WriteList("追番", Record("A"), Record("B"), Record("C"));
            Start();
            OpenList("追番");
            List.Items[0].Selected = true;
            List.Items[2].Selected = true;
            // Deleting asks for confirmation and then saves the list file straight away.
            Answering(() => Click(main, "menuDelete_Click"), OK);
            Assert.Equal(new[] { "B" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(string.Join("‡", Record("B")), File.ReadAllText(ListFile("追番")));

            List.Items[0].Selected = true;
            // The Delete key does the same, and the file of an emptied list is left empty.
            Answering(() => Call(main, "listViewEx1_KeyDown", List, new KeyEventArgs(Keys.Delete)), OK);
            Assert.Empty(List.Items);
            Assert.Equal("", File.ReadAllText(ListFile("追番")));
        }

        [Fact]
        public void SearchSelectsTheTitlesHoldingTheText()
        {
            Start();
            AddRecords("进击的巨人", "银魂", "巨人之星");
            var box = Get<ToolStripTextBox>(main, "toolStripTextBox1");
            // Requires the search box to be shown wide enough to be used, reporting its bounds
            // otherwise.
            Assert.True(box.Visible && box.Width >= 100, "the search box can't be clicked: " + box.Bounds);
            box.Text = "巨人";
            Call(main, "toolStripTextBox1_KeyPress", box, new KeyPressEventArgs('\r'));
            // Enter in the box selects each title that contains the text, here rows 0 and 2.
            Assert.Equal(new[] { 0, 2 }, Selected());
        }

        [Fact]
        public void AlwaysOnTopToggles()
        {
            Start();
            Click(main, "btnAlwaysTop_Click");
            Assert.True(main.TopMost);
            Assert.True(Main.isTop);
            Click(main, "btnAlwaysTop_Click");
            Assert.False(main.TopMost);
        }

        [Fact]
        public void UnseenSelectsRecordsSeenBelowDownloadedAndSkipsNonNumbers()
        {
            Start();
            AddRecords("A", "B", "C", "D");
            // Each pair is column 6 then column 7. Rows 0 and 3 are below, row 1 is equal and row
            // 2 is not a number, so it is skipped. Row 3 shows that the comparison is numeric,
            // since "2" sorts after "10" as text.
            string[][] counts = { new[] { "1", "3" }, new[] { "3", "3" }, new[] { "x", "3" }, new[] { "2", "10" } };
            for (int i = 0; i < 4; i++)
            {
                List.Items[i].SubItems[6].Text = counts[i][0];
                List.Items[i].SubItems[7].Text = counts[i][1];
            }
            Click(main, "btnUnseenEpisodes_Click");
            Assert.Equal(new[] { 0, 3 }, Selected());
        }

        [Fact]
        public void RefreshRecountsTheDownloadedFiles()
        {
            Start();
            AddRecords("A", "B");
            File.WriteAllText(Path.Combine(folder, "01.MP4"), "");
            List.Items[0].SubItems[8].Text = folder;
            // A folder that does not exist leaves the count as it was.
            List.Items[1].SubItems[8].Text = Path.Combine(folder, "missing");
            List.Items[1].SubItems[7].Text = "5";
            Answering(() => Click(main, "btnRefresh_Click"));
            Assert.Equal("1", Row(0)[7]);
            Assert.Equal("5", Row(1)[7]);
        }

        [Fact]
        public void TodaySelectsTheRecordsOfToday()
        {
            Start();
            // The days are in DayOfWeek order starting from Sunday, so today's index equals the
            // row that should be selected.
            string[] days = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };
            AddRecords(days);
            for (int i = 0; i < 7; i++)
                List.Items[i].SubItems[5].Text = days[i];
            Click(main, "btnToday_Click");
            Assert.Equal(new[] { (int)DateTime.Today.DayOfWeek }, Selected());
        }

        [Fact]
        public void CtrlASelectsAll()
        {
            Start();
            AddRecords("A", "B", "C");
            List.SelectedItems.Clear();
            Call(main, "Main_KeyDown", main, new KeyEventArgs(Keys.Control | Keys.A));
            Assert.Equal(new[] { 0, 1, 2 }, Selected());
        }
    }
}
