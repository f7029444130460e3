/*
 * Tests the jobs that fetch data over the network: season listings through two menu items, torrent
 * searches in the download dialog, and the update check. Each fetch starts a background worker
 * from a handler and waits for it by name. The dialogs the worker raises are therefore answered
 * inside the same Answering call, and results are checked against known titles and links.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Episodes_recorder.Tests
{
    /// <summary>Jobs that reach the web sites; they run against the stand-in in stubs/sites.py.</summary>
    public class SitesTests : TestBase
    {
        /// <summary>
        /// Clicks a menu handler, waits for the named worker, then requires splitContainerEx1 to be
        /// enabled again once the job ends.
        /// </summary>
        private void Fetch(string menuHandler, string worker)
        {
            Answering(() =>
            {
                Click(main, menuHandler);
                WaitFor(main, worker);
            });
            Assert.True(Get<Control>(main, "splitContainerEx1").Enabled);
        }

        [Theory]
        [InlineData("via极影ToolStripMenuItem1_Click", "bgwViaKTXP")]
        [InlineData("viaBangumiToolStripMenuItem_Click", "bgwViaBangumi")]
        public void FetchingTheSeasonAddsEachTitleWithItsWeekday(string menuHandler, string worker)
        {
            Start();
            // The list and the window are changed on the thread that owns them: with the check on,
            // a change from the worker throws and the window is not fitted to the new columns.
            int width = main.Width;
            // The check is switched back off in finally, so later tests are not affected when this
            // one fails.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Fetch(menuHandler, worker);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.NotEqual(width, main.Width);
            Assert.Equal(8, List.Items.Count);
            // The eight titles arrive ordered by weekday, from 周日 in row 0 to 周六 in row 7, with
            // the other cells at their defaults.
            Assert.Equal(new[] { "ONE PIECE", "选择字幕组", "MP4", "GB", "480p", "周日", "0", "0", "C:\\", "×", " " }, Row(0));
            Assert.Equal(new[] { "Psycho-Pass", "周一" }, new[] { Row(1)[0], Row(1)[5] });
            Assert.Equal(new[] { "命运石之门", "周六" }, new[] { Row(7)[0], Row(7)[5] });
        }

        /// <summary>Opens the 种子 dialog for the main list and runs steps in it.</summary>
        private void InDownloadDialog(Action<FormDownload> steps)
        {
            Answering(() => Click(main, "btnCheckandDown_Click"), f =>
            {
                steps((FormDownload)f);
                // Closing the dialog after the steps lets the click on btnCheckandDown_Click
                // return.
                f.Close();
            });
        }

        /// <summary>
        /// Lists the row titles of the dialog's lv, or only the checked ones.
        /// </summary>
        private static string[] Titles(FormDownload dialog, bool checkedOnly = false)
        {
            return Get<ListView>(dialog, "lv").Items.Cast<ListViewItem>().Where(i => !checkedOnly || i.Checked)
                .Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Sets the group and custom filters, with custom left null for no custom filter, then
        /// searches and waits for the bgw worker.
        /// </summary>
        private static void GetTorrents(FormDownload dialog, bool group, string custom = null)
        {
            Get<CheckBox>(dialog, "cbSub").Checked = group;
            Get<CheckBox>(dialog, "cbOther").Checked = custom != null;
            Get<ComboBox>(dialog, "txtOther").Text = custom ?? "";
            Answering(() =>
            {
                Click(dialog, "button1_Click");
                WaitFor(dialog, "bgw");
            });
        }

        [Fact]
        public void TorrentsAreFetchedTickedAndCopied()
        {
            Start();
            AddRecords("Psycho-Pass");
            List.Items[0].SubItems[6].Text = "11";
            List.Items[0].SubItems[7].Text = "12";
            InDownloadDialog(dialog =>
            {
                GetTorrents(dialog, true);
                Assert.Equal(7, Titles(dialog).Length);
                Assert.Contains("[HKG字幕組] Psycho-Pass 第13話 BIG5 MKV 1080p", Titles(dialog));

                var lv = Get<ListView>(dialog, "lv");
                // button3 ticks every row; button4 inverts the ticks, so unticking row 0 first
                // leaves row 0 as the only one ticked.
                Click(dialog, "button3_Click");
                Assert.Equal(7, Titles(dialog, true).Length);
                lv.Items[0].Checked = false;
                Click(dialog, "button4_Click");
                Assert.Equal(new[] { lv.Items[0].Text }, Titles(dialog, true));
                // A click anywhere on a row toggles it.
                lv.Items[1].Selected = true;
                Rectangle row = lv.Items[1].Bounds;
                Cursor.Position = lv.PointToScreen(new Point(row.Left + 100, row.Top + row.Height / 2));
                Click(dialog, "lv_Click");
                Assert.Equal(2, Titles(dialog, true).Length);
                Assert.Contains("操作步骤", Answering(() => Click(dialog, "btnHelp_Click"), OK)[0]);

                Click(dialog, "button5_Click");
                Assert.Equal(new[] { "[极影字幕] Psycho-Pass 第12话 GB MP4 720p", "[HKG字幕組] Psycho-Pass 第13話 BIG5 MKV 1080p",
                    "[澄空学园] Psycho-Pass 第十二话 GB&JPN RMVB", "[SOSG] Psycho-Pass [01-12] 合集 MKV", "[动漫国字幕组] Psycho-Pass 【14】 GB MP4" },
                    Titles(dialog, true));
                // After button6 only the episodes after the downloaded count of 12 stay ticked: 13
                // and 14.
                Click(dialog, "button6_Click");
                Assert.Equal(new[] { "[HKG字幕組] Psycho-Pass 第13話 BIG5 MKV 1080p", "[动漫国字幕组] Psycho-Pass 【14】 GB MP4" },
                    Titles(dialog, true));

                Clipboard.Clear();
                var shown = Answering(() =>
                {
                    // Copying reports with a message, and the links of the two ticked rows go to
                    // the clipboard in row order, joined by CRLF.
                    Click(dialog, "button2_Click");
                    WaitFor(dialog, "bgwCopy");
                }, OK);
                Assert.Contains("已经拷贝种子下载地址至剪贴板", shown[0]);
                Assert.Equal("http://bt.ktxp.com/down/1003/psycho-pass-13.torrent\r\nhttp://bt.ktxp.com/down/1007/psycho-pass-14.torrent",
                    Clipboard.GetText());
            });
        }

        [Fact]
        public void TheFiltersNarrowTheSearch()
        {
            Start();
            AddRecords("Psycho-Pass", "Tom");
            List.Items[0].SubItems[1].Text = "极影字幕";
            InDownloadDialog(dialog =>
            {
                GetTorrents(dialog, false);
                // Without any filter, both titles are searched, giving eight results.
                Assert.Equal(8, Titles(dialog).Length);
                Assert.Contains("[猪猪字幕组] Tom & Jerry [05] GB MP4", Titles(dialog));
                // With 字幕组 the first record is narrowed to its group; the second keeps the
                // placeholder, which counts as no group.
                GetTorrents(dialog, true);
                Assert.Equal(new[] { "[极影字幕] Psycho-Pass 第11话 GB MP4 720p", "[极影字幕] Psycho-Pass 第12话 GB MP4 720p",
                    "[猪猪字幕组] Tom & Jerry [05] GB MP4" }, Titles(dialog));
                // A custom filter of MKV keeps only the two MKV titles; combined with the group
                // filter, GB|简 keeps the same three titles as the group filter alone.
                GetTorrents(dialog, false, "MKV");
                Assert.Equal(new[] { "[HKG字幕組] Psycho-Pass 第13話 BIG5 MKV 1080p", "[SOSG] Psycho-Pass [01-12] 合集 MKV" }, Titles(dialog));
                GetTorrents(dialog, true, "GB|简");
                Assert.Equal(new[] { "[极影字幕] Psycho-Pass 第11话 GB MP4 720p", "[极影字幕] Psycho-Pass 第12话 GB MP4 720p",
                    "[猪猪字幕组] Tom & Jerry [05] GB MP4" }, Titles(dialog));
            });
        }

        [Fact]
        public void ANewerVersionIsDownloadedBesideTheProgram()
        {
            // The version file is overwritten with a higher version for the test, and restored in
            // finally along with deleting the package.
            string version = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/data/version.txt");
            string package = Path.Combine(Dir, "我是新版ER，请把我解压到当前文件夹覆盖原文件.rar");
            string old = File.ReadAllText(version);
            Start();
            try
            {
                File.WriteAllText(version, "9.0.0.0");
                // The DoWork handler is called directly on the test thread with null arguments, so
                // no worker is started.
                var shown = Answering(() => Call(main, "bgwCheckUpdate_DoWork", null, null), OK);
                Assert.Contains("新版Episodes recorder已经下载到", shown[0]);
                Assert.True(File.Exists(package));
            }
            finally
            {
                File.WriteAllText(version, old);
                File.Delete(package);
            }
        }
    }
}
