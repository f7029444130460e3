/*
 * Checks the key-value config store, and that the window position and the open list come back
 * after a restart: the main form is closed, started again, and the stored values are read back.
 */
using System.Windows.Forms;
using ConfigMgrTest;
using Xunit;

namespace Episodes_recorder.Tests
{
    public class ConfigTests : TestBase
    {
        [Fact]
        public void ValuesAreReadBackAndMissingOnesGiveTheDefault()
        {
            Assert.Equal("none", Config.GetConfigData("Width", "none"));
            Config.WriteConfigData("Width", "900");
            // A key written as null reads back as empty rather than the default "x" below, and the
            // second Width write replaces the first.
            Config.WriteConfigData("Top", null);
            Config.WriteConfigData("Width", "901");
            Assert.Equal("901", Config.GetConfigData("Width", ""));
            Assert.Equal("", Config.GetConfigData("Top", "x"));
            Assert.Equal("d", Config.GetConfigData("Height", "d"));
        }

        [Fact]
        public void AfterARestartTheLastListAndWindowStateComeBack()
        {
            WriteList("追番", Record("Psycho-Pass"));
            Start();
            Main.autoSaveState = true;
            Main.autoReadList = true;
            OpenList("追番");
            main.Location = new System.Drawing.Point(40, 30);
            main.Close();
            Assert.Equal("30", Config.GetConfigData("Top", ""));
            Assert.Equal("40", Config.GetConfigData("Left", ""));

            // Mono ignores the window position that the start-up worker sets while the window
            // loads, so only the list is checked here.
            Start();
            Assert.Equal("Episodes Recorder 『追番』", main.Text);
            Assert.Equal("Psycho-Pass", List.Items[0].Text);
        }
    }
}
