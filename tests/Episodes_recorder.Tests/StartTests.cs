/*
 * Checks that the program starts properly, and checks the helpers that round the corners of
 * shapes. The first two tests call Start from TestBase, which shows the main window and waits for
 * its start-up workers. Each of them begins with no lists folder and no Config.xml. The last two
 * tests build shapes directly, with no window.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSharpWin;
using Xunit;

namespace Episodes_recorder.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void StartOpensTheMainWindowAndCreatesTheListsFolder()
        {
            Start();
            Assert.Equal("Episodes Recorder", main.Text);
            Assert.Equal(new[] { "片名", "字幕组", "格式", "语言", "分辨率", "发布日", "看到", "下载到", "存档", "完结", "吐槽" },
                List.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.True(Directory.Exists(Lists));
        }

        [Fact]
        public void StartListsTheSavedLists()
        {
            // The list files must be written before Start so that loading finds them.
            WriteList("甲", Record("A"));
            WriteList("乙", Record("B"));
            Start();
            // Sorting makes the check independent of the order the box shows them in.
            Assert.Equal(new[] { "乙", "甲" }, ListsBox.Items.Cast<string>().OrderBy(s => s));
        }

        [Fact]
        public void CreateRegionRoundsTheCorners()
        {
            using (var control = new Panel { Size = new Size(100, 60) })
            {
                RegionHelper.CreateRegion(control, control.ClientRectangle);
                // Both corners of the 100 by 60 panel fall outside the rounded region.
                Assert.False(control.Region.IsVisible(0, 0));
                Assert.False(control.Region.IsVisible(99, 59));
                Assert.True(control.Region.IsVisible(50, 30));
                Assert.True(control.Region.IsVisible(50, 0));
            }
        }

        [Fact]
        public void CreatePathRoundsOnlyTheCornersOfTheStyle()
        {
            // A radius of 20 with only TopLeft rounds the corner at (1,1) away, while the corner
            // points at (97,1) and (1,57) stay inside.
            using (var path = GraphicsPathHelper.CreatePath(new Rectangle(0, 0, 100, 60), 20, RoundStyle.TopLeft, true))
            {
                Assert.False(path.IsVisible(1, 1));
                Assert.True(path.IsVisible(97, 1));
                Assert.True(path.IsVisible(1, 57));
                Assert.False(path.IsVisible(99, 59));
            }
        }
    }
}
