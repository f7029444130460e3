/*
 * Exercises the list files under the lists folder: one record per line, eleven fields joined by ‡,
 * and lines separated by CRLF. Tests write files directly with WriteList, open them through the
 * lists panel and act through the main form's handlers, called by name. They then compare the
 * files on disk with the rows shown, answering the dialogs raised along the way in order through
 * Answering.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Episodes_recorder.Tests
{
    /// <summary>The list files: saving, the lists panel, moving records, folders and closing.</summary>
    public class ListTests : TestBase
    {
        private readonly string folder = EmptyFolder("er-list-tests");

        /// <summary>
        /// Joins fields the way a list file stores one record, e.g. Line("A", "B") gives "A‡B".
        /// </summary>
        private static string Line(params string[] record) => string.Join("‡", record);

        [Fact]
        public void SaveWritesElevenFieldsALineAndReadsThemBack()
        {
            WriteList("追番", Record("A"));
            Start();
            OpenList("追番");
            AddRecords("B");
            List.Items[1].SubItems[10].Text = "吐槽";
            // The rows are captured before saving, so the reread after reopening can be compared
            // with what was shown.
            string[][] rows = { Row(0), Row(1) };
            Answering(() => Click(main, "menuSave_Click"));
            Assert.Equal(Line(rows[0]) + "\r\n" + Line(rows[1]), File.ReadAllText(ListFile("追番")));

            OpenList("追番");
            Assert.Equal(rows, new[] { Row(0), Row(1) });
        }

        [Fact]
        public void AShortLineKeepsTheRecordsAfterIt()
        {
            // An empty line and a two-field line sit between full records; the short line still
            // becomes a record, and the record after it is still read.
            WriteList("追番", Record("A"), new[] { "" }, new[] { "C", "极影字幕" }, Record("B"));
            Start();
            OpenList("追番");
            Assert.Equal(new[] { "A", "C", "B" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Answering(() => Click(main, "menuSave_Click"));
            // The empty line is dropped, and the two-field line is padded to eleven fields, hence
            // the nine ‡ after its second field.
            Assert.Equal(Line(Record("A")) + "\r\nC‡极影字幕‡‡‡‡‡‡‡‡‡\r\n" + Line(Record("B")), File.ReadAllText(ListFile("追番")));
        }

        [Fact]
        public void MinusDeletesTheListAndRefreshRereadsTheFolder()
        {
            WriteList("甲", Record("A"));
            Start();
            OpenList("甲");
            // The minus button asks for confirmation; after OK the file is gone, the panel is
            // empty and the title loses the list name.
            Answering(() => Click(main, "DelListMenuButton_Click"), OK);
            Assert.False(File.Exists(ListFile("甲")));
            Assert.Empty(ListsBox.Items);
            Assert.Equal("Episodes Recorder", main.Text);

            WriteList("乙", Record("B"));
            Answering(() => Click(main, "refreshList_Click"));
            Assert.Equal(new[] { "乙" }, ListsBox.Items.Cast<string>());
        }

        [Fact]
        public void SwitchingListsSavesOrAsksAsSet()
        {
            WriteList("甲", Record("A"));
            WriteList("乙", Record("B"));
            Start();
            // With listActionInChanging at 1, as found after Start, switching lists saves the
            // edited list without asking.
            Assert.Equal(1, Main.listActionInChanging);
            OpenList("甲");
            List.Items[0].SubItems[6].Text = "3";
            OpenList("乙");
            Assert.Equal("Episodes Recorder 『乙』", main.Text);
            Assert.Equal("B", List.Items[0].Text);
            Assert.Equal(Line(Record("A", "3")), File.ReadAllText(ListFile("甲")));

            // At 0 the switch asks instead; answering No leaves 乙's file as it was, and 甲 is still
            // opened.
            Main.listActionInChanging = 0;
            List.Items[0].SubItems[6].Text = "5";
            var shown = Answering(() => OpenList("甲"), No);
            Assert.Contains("列表已修改，是否保存？", shown[0]);
            Assert.Equal(Line(Record("B")), File.ReadAllText(ListFile("乙")));
            Assert.Equal("A", List.Items[0].Text);
        }

        /// <summary>
        /// Starts an in-place rename of 甲 by double-clicking it in the panel, types the name and
        /// ends the edit with Enter or by leaving the box, answering any dialogs that follow.
        /// </summary>
        private void Rename(string name, string key, params Action<Form>[] answers)
        {
            ListsBox.SelectedItem = "甲";
            Call(main, "listsBox_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            var box = Get<TextBox>(main, "editBox");
            Assert.True(box.Visible);
            box.Text = name;
            if (key == "Enter")
                Answering(() => Call(main, "editBox_KeyPress", box, new KeyPressEventArgs('\r')), answers);
            else
                Answering(() => Click(main, "editBox_Leave"), answers);
        }

        [Fact]
        public void DoubleClickRenamesAListAndRefusesBadOrTakenNames()
        {
            WriteList("甲", Record("A"));
            WriteList("乙", Record("B"));
            Start();
            // A name with a slash and a name already taken are each refused with a message
            // answered with OK, and neither file is touched.
            Rename("a/b", "Enter", OK);
            Rename("乙", "Leave", OK);
            Assert.True(File.Exists(ListFile("甲")));
            Assert.Equal(Line(Record("B")), File.ReadAllText(ListFile("乙")));

            // A valid name renames the file, updates the panel and the title, and hides the edit
            // box, all without any dialog.
            Rename("丙", "Enter");
            Assert.False(File.Exists(ListFile("甲")));
            Assert.Equal(Line(Record("A")), File.ReadAllText(ListFile("丙")));
            Assert.Contains("丙", ListsBox.Items.Cast<string>());
            Assert.Equal("Episodes Recorder 『丙』", main.Text);
            Assert.False(Get<TextBox>(main, "editBox").Visible);
        }

        /// <summary>
        /// The submenu of lists is filled when the mouse enters the move item, so that handler runs
        /// before the target list's item is looked up.
        /// </summary>
        private void MoveSelectedTo(string list)
        {
            var menu = Get<ToolStripMenuItem>(main, "移动选中到ToolStripMenuItem");
            Click(main, "移动选中到ToolStripMenuItem_MouseEnter");
            var item = menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == list);
            Answering(() => Call(main, "listsMenu_Click", item, EventArgs.Empty));
        }

        [Fact]
        public void MovingTakesTheSelectedRecordsToTheOtherList()
        {
            WriteList("甲", Record("A"), Record("B"), Record("C"));
            WriteList("乙");
            WriteList("丙", Record("D"));
            Start();
            OpenList("甲");
            List.Items[0].Selected = true;
            MoveSelectedTo("乙");
            // After the first move A has left 甲, so index 1 is now C, which is appended after D in
            // 丙.
            List.Items[1].Selected = true;
            MoveSelectedTo("丙");
            Assert.Equal(Line(Record("A")), File.ReadAllText(ListFile("乙")));
            Assert.Equal(Line(Record("D")) + "\r\n" + Line(Record("C")), File.ReadAllText(ListFile("丙")));
            Assert.Equal(Line(Record("B")), File.ReadAllText(ListFile("甲")));
        }

        [Fact]
        public void NewSaveFoldersAreMadeForEachTitle()
        {
            WriteList("追番", Record("Psycho-Pass"), Record("银魂"));
            Start();
            // The first answer sets the browser's path and confirms; the dialog that follows is
            // cancelled.
            void CreateFolders() => Answering(() => Click(main, "TMCreateNewFolders_Click"), f =>
            {
                Get<FolderBrowserDialog>(main, "selectFolder").SelectedPath = folder;
                OK(f);
            }, Cancel);
            // With no list open, the titles' folders go straight into the folder chosen.
            AddRecords("进击的巨人");
            CreateFolders();
            Assert.True(Directory.Exists(Path.Combine(folder, "进击的巨人")));
            OpenList("追番");
            // With a list open, a folder named after the list is made first and the titles'
            // folders go inside it; each record's folder cell is set to its new path.
            CreateFolders();
            Assert.True(Directory.Exists(Path.Combine(folder, "追番", "Psycho-Pass")));
            Assert.True(Directory.Exists(Path.Combine(folder, "追番", "银魂")));
            Assert.Equal(folder + "\\追番\\银魂", Row(1)[8]);
        }

        [Fact]
        public void DroppedFoldersBecomeRecordsWithTheirCommonestFormat()
        {
            void Folder(string name, params string[] files)
            {
                Directory.CreateDirectory(Path.Combine(folder, name));
                foreach (string f in files)
                    File.WriteAllText(Path.Combine(folder, name, f), "");
            }
            Folder("Psycho-Pass", "01.mkv", "02.mkv", "03.mp4");
            Folder("Tie", "01.wmv", "02.avi");
            Folder("Empty", "notes.txt");
            Start();
            // Paths come as Windows hands them over.
            string[] dropped = { folder + "\\Psycho-Pass", folder + "\\Tie", folder + "\\Empty" };
            var data = new DataObject(DataFormats.FileDrop, dropped);
            Answering(() => Call(main, "listViewEx1_DragDrop", List,
                new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link)));
            Assert.Equal(2, List.Items.Count);
            // Psycho-Pass holds two MKV files and one MP4, so its format is MKV and its downloaded
            // count is 2, the number of files in that format.
            Assert.Equal(new[] { "Psycho-Pass", "选择字幕组", "MKV", "GB", "480p", "未知", "0", "2", dropped[0], "×", " " }, Row(0));
            // On a one-to-one tie between WMV and AVI, AVI is chosen and counted once.
            Assert.Equal(new[] { "Tie", "AVI", "1" }, new[] { Row(1)[0], Row(1)[2], Row(1)[7] });
        }

        [Fact]
        public void ClosingAsksToSaveAChangedList()
        {
            WriteList("追番", Record("A"));
            Start();
            OpenList("追番");
            List.Items[0].SubItems[6].Text = "1";
            // Cancel keeps the window open; No closes it without writing the change.
            Answering(() => main.Close(), Cancel);
            Assert.True(main.Visible);
            Answering(() => main.Close(), No);
            Assert.False(main.Visible);
            Assert.Equal(Line(Record("A")), File.ReadAllText(ListFile("追番")));

            Main.listPath = "";
            Start();
            OpenList("追番");
            List.Items[0].SubItems[6].Text = "2";
            Answering(() => main.Close(), Yes);
            Assert.Equal(Line(Record("A", "2")), File.ReadAllText(ListFile("追番")));
            // Yes saves the change, and no list.temp is left in the lists folder.
            Assert.False(File.Exists(Path.Combine(Lists, "list.temp")));
        }

        [Fact]
        public void ClosingSavesWithoutAskingWhenSetTo()
        {
            WriteList("追番", Record("A"));
            Start();
            Main.listActionInClosing = 1;
            OpenList("追番");
            List.Items[0].SubItems[6].Text = "4";
            Answering(() => main.Close());
            Assert.Equal(Line(Record("A", "4")), File.ReadAllText(ListFile("追番")));
        }
    }
}
