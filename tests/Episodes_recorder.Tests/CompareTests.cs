/*
 * Tests how the download dialog ticks torrents against a record's counts. Dialog fills a
 * FormDownload's ListView with rows holding a title, a fixed torrent path and two counts. Ticks
 * reads back each row's check state. Each test invokes a handler through TestBase helpers and
 * compares the tick pattern row by row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Episodes_recorder.Tests
{
    /// <summary>未看 / 未下 in the download dialog: which torrents are past the record's count.</summary>
    public class CompareTests : TestBase
    {
        private static FormDownload Dialog(params string[][] rows)
        {
            var dialog = new FormDownload();
            foreach (string[] r in rows)
                Get<ListView>(dialog, "lv").Items.Add(new ListViewItem(new[] { r[0], "/down/1.torrent", r[1], r[2] }));
            return dialog;
        }

        private static bool[] Ticks(FormDownload dialog) =>
            Get<ListView>(dialog, "lv").Items.Cast<ListViewItem>().Select(i => i.Checked).ToArray();

        [Fact]
        public void EveryEpisodeFormIsComparedWithTheCount()
        {
            // { title, 看到, 下载到 }
            using (var dialog = Dialog(
                new[] { "A 第12话", "11", "12" },
                new[] { "A 第12话", "12", "11" },
                new[] { "A 第十二话", "11", "12" },
                new[] { "A 第13話 BIG5", "12", "13" },
                new[] { "A [10] GB", "9", "10" },
                new[] { "A [01-12] 合集", "12", "11" },
                new[] { "A [01-12] 合集", "11", "12" },
                new[] { "A 【14】", "13", "14" },
                new[] { "A 第24集", "23", "24" },
                new[] { "A 第25期", "25", "24" },
                new[] { "A 第SP话", "0", "0" },
                new[] { "A 第12/13话", "11", "12" },
                new[] { "A 第12.5集", "12", "13" },
                new[] { "A 第01-12集", "11", "12" },
                new[] { "A 第01-12期", "11", "12" },
                new[] { "A [01—12]", "11", "12" },
                new[] { "A 【01~12】", "11", "12" },
                new[] { "A 【13话】", "12", "13" },
                new[] { "A 【新番——第二季】", "0", "0" },
                new[] { "A 第1季——第2话", "0", "0" }))
            {
                // button5_Click ticks a row when its episode number is above the first count. "A
                // 第12话" is ticked at 11 but not at 12, and "[01-12] 合集" counts as 12.
                Click(dialog, "button5_Click");
                Assert.Equal(new[] { true, false, true, true, true, false, true, true, true, false,
                    false, true, true, true, true, true, true, true, false, false }, Ticks(dialog));
                // button6_Click checks against the second count and resets every row. Rows 2, 6
                // and 10, such as 12 against 11, become ticked, and all others are cleared.
                Click(dialog, "button6_Click");
                Assert.Equal(new[] { false, true, false, false, false, true, false, false, false, true,
                    false, false, false, false, false, false, false, false, false, false }, Ticks(dialog));
            }
        }

        [Fact]
        public void ANonNumericCountStopsThePass()
        {
            using (var dialog = Dialog(new[] { "A 第2话", "1", "0" }, new[] { "A 第3话", "未知", "0" }, new[] { "A 第4话", "1", "0" }))
            {
                // The "未知" count on the second row makes parsing throw: the first row is already
                // ticked, and the third is never reached.
                Assert.Throws<FormatException>(() => Click(dialog, "button5_Click"));
                Assert.Equal(new[] { true, false, false }, Ticks(dialog));
            }
        }
    }
}
