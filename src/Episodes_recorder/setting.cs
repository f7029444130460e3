/*
 * Settings dialog for Main's static option fields. On load it copies those fields into the
 * controls. OK copies the controls back, writes each value to Config.xml through
 * Config.WriteConfigData and then closes. Cancel closes without changing them.
 */
using System;
using System.Windows.Forms;

namespace Episodes_recorder
{
    public partial class setting : Form
    {
        public setting()
        {
            InitializeComponent();
        }

        private void setting_Load(object sender, EventArgs e)
        {
            //显示当前设置
            cbAutoSaveState.Checked = Main.autoSaveState;
            cbAutoReadList.Checked = Main.autoReadList;
            // listActionInClosing indexes the three radio buttons, so it must be 0, 1 or 2; any
            // other value throws.
            new RadioButton[] { rbClosing0, rbClosing1, rbClosing2 }[Main.listActionInClosing].Checked = true;
            new RadioButton[] { rbChanging0, rbChanging1, rbChanging2 }[Main.listActionInChanging].Checked = true;
            cmbFormat.Text = Main.defaultFormat;
            cmbResolution.Text = Main.defaultResolution;
            cmbLanguage.Text = Main.defaultLanguage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Main.autoSaveState = cbAutoSaveState.Checked;
            Main.autoReadList = cbAutoReadList.Checked;
            // Maps the selection back to 0, 1 or 2; if no button is checked, the result is 0.
            Main.listActionInClosing = (short)(rbClosing1.Checked ? 1 : rbClosing2.Checked ? 2 : 0);
            Main.listActionInChanging = (short)(rbChanging1.Checked ? 1 : rbChanging2.Checked ? 2 : 0);
            // The combo boxes use the default DropDown style, so typed text is kept even when it
            // is not a listed item.
            Main.defaultFormat = cmbFormat.Text;
            Main.defaultResolution = cmbResolution.Text;
            Main.defaultLanguage = cmbLanguage.Text;
            //写入配置文件
            ConfigMgrTest.Config.WriteConfigData("AutoSaveState", Main.autoSaveState.ToString());
            // Booleans are stored as True/False and the short values as digits. Each call loads
            // and saves Config.xml again, so these seven calls rewrite the file seven times.
            ConfigMgrTest.Config.WriteConfigData("AutoReadList", Main.autoReadList.ToString());
            ConfigMgrTest.Config.WriteConfigData("listActionInClosing", Main.listActionInClosing.ToString());
            ConfigMgrTest.Config.WriteConfigData("listActionInChanging", Main.listActionInChanging.ToString());
            ConfigMgrTest.Config.WriteConfigData("defaultFormat", Main.defaultFormat);
            ConfigMgrTest.Config.WriteConfigData("defaultResolution", Main.defaultResolution);
            ConfigMgrTest.Config.WriteConfigData("defaultLanguage", Main.defaultLanguage);
            this.Close();
        }
    }
}
