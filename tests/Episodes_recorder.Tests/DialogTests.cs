/*
 * Drives the modal dialogs of the main form: naming a new list, saving with no list open, the
 * timed info pop-up and the settings form. Each test calls a handler by name and answers the
 * dialogs that open, in order, with the actions given to Answering. It then checks the lists
 * folder, Main's static fields and the config store.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ConfigMgrTest;
using Xunit;

namespace Episodes_recorder.Tests
{
    public class DialogTests : TestBase
    {
        [Fact]
        public void PlusButtonCreatesTheNamedListAndOpensIt()
        {
            Start();
            Answering(() => Click(main, "addListMenuButton_Click"), GiveName("新番"));
            Assert.True(File.Exists(ListFile("新番")));
            Assert.Equal("新番", ListsBox.SelectedItem);
            Assert.Equal("Episodes Recorder 『新番』", main.Text);
        }

        [Fact]
        public void AnInvalidNameIsRefusedAndCancelCreatesNothing()
        {
            Start();
            bool stillOpen = false;
            // The second answer closes the message about the bad name. It then finds the naming
            // dialog, which must still be open, and posts the visibility check and Cancel to that
            // dialog with BeginInvoke.
            var shown = Answering(() => Click(main, "addListMenuButton_Click"), GiveName("a/b"), f =>
            {
                OK(f);
                var dialog = Application.OpenForms.OfType<FormSetName>().Single();
                dialog.BeginInvoke((Action)(() =>
                {
                    stillOpen = dialog.Visible;
                    Cancel(dialog);
                }));
            });
            Assert.Contains("系统不接受这样的文件名哦～", shown[1]);
            Assert.True(stillOpen);
            Assert.Equal("", Main.listName);
            Assert.Empty(Directory.GetFiles(Lists));
            Assert.Empty(ListsBox.Items);
        }

        [Fact]
        public void SaveWithNoListAsksForANameAndSavesIntoIt()
        {
            Start();
            AddRecords("Psycho-Pass");
            // Saving with no list open shows a message, answered with OK, and then the naming
            // dialog; the record is saved into the new file and listPath points at it.
            Answering(() => Click(main, "menuSave_Click"), OK, GiveName("存档"));
            Assert.Equal(string.Join("‡", Row(0)), File.ReadAllText(ListFile("存档")));
            Assert.Equal(".\\lists\\存档.er", Main.listPath);
        }

        [Fact]
        public void TheInfoPopUpShowsTheMessageAndClosesItself()
        {
            Start();
            string text = null;
            // showMessage returns only after the pop-up closes, as the elapsed-time check shows,
            // so a UI timer polls the open forms during that wait to catch the label text.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var info = Application.OpenForms.OfType<FormInfomation>().FirstOrDefault();
                if (info != null)
                    text = Get<Label>(info, "lblMessage").Text;
            };
            timer.Start();
            var watch = Stopwatch.StartNew();
            main.showMessage(6);
            timer.Stop();
            Assert.Equal("保存成功", text);
            Assert.InRange(watch.Elapsed.TotalSeconds, 0.5, 5);
        }

        /// <summary>
        /// Builds a dialog answer that sets the controls with choose and then clicks the named
        /// button, btnOK or btnCancel.
        /// </summary>
        private Action<Form> Settings(Action<Form> choose, string button)
        {
            return f =>
            {
                choose(f);
                Get<Button>(f, button).PerformClick();
            };
        }

        [Fact]
        public void SettingsOkIsKeptAndReadBackAfterARestart()
        {
            Start();
            Answering(() => Click(main, "设置ToolStripMenuItem1_Click"), Settings(f =>
            {
                Get<ComboBox>(f, "cmbFormat").Text = "MKV";
                Get<ComboBox>(f, "cmbLanguage").Text = "JPN";
                Get<RadioButton>(f, "rbClosing1").Checked = true;
                Get<RadioButton>(f, "rbChanging2").Checked = true;
                Get<CheckBox>(f, "cbAutoReadList").Checked = true;
            }, "btnOK"));
            Assert.Equal("MKV", Main.defaultFormat);
            Assert.Equal(1, Main.listActionInClosing);
            Assert.Equal("MKV", Config.GetConfigData("defaultFormat", ""));
            main.Close();

            // The statics are cleared before restarting, so the asserts below pass only if the
            // values are read back from the config store.
            Main.defaultFormat = Main.defaultLanguage = "";
            Main.listActionInClosing = Main.listActionInChanging = 0;
            Start();
            Assert.Equal(1, Main.listActionInClosing);
            Assert.Equal(2, Main.listActionInChanging);
            Assert.True(Main.autoReadList);
            // A new record takes the stored default format and language into its third and fourth
            // cells.
            Click(main, "menuAdd_Click");
            Assert.Equal("MKV", Row(0)[2]);
            Assert.Equal("JPN", Row(0)[3]);
        }

        [Fact]
        public void SettingsCancelChangesNothing()
        {
            Start();
            Answering(() => Click(main, "设置ToolStripMenuItem1_Click"), Settings(f =>
            {
                // Before any change the form shows the current settings: MP4, with the first
                // changing option checked.
                Assert.Equal("MP4", Get<ComboBox>(f, "cmbFormat").Text);
                Assert.True(Get<RadioButton>(f, "rbChanging1").Checked);
                Get<ComboBox>(f, "cmbFormat").Text = "AVI";
                Get<RadioButton>(f, "rbClosing2").Checked = true;
            }, "btnCancel"));
            Assert.Equal("MP4", Main.defaultFormat);
            Assert.Equal(0, Main.listActionInClosing);
            // Cancel writes no Config.xml in the working folder.
            Assert.False(File.Exists("Config.xml"));
        }
    }
}
