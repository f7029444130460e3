/*
 * Runs the main window of an episode-tracking tool. The left list box names the .er files found in
 * the lists folder, and the right list view shows the records of one loaded file, eleven columns
 * per row. Records are read and written as lines of eleven fields separated by the ‡ character.
 * The static listPath names the file on screen; saving, switching, closing, renaming and deleting
 * all read or update it. Background workers fill the list box, apply Config.xml settings, fetch
 * weekly schedule pages and check for updates, and static fields carry values to and from the
 * dialogs this form opens.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Text;
using System.Data;
using System.Drawing;
using Common;

namespace Episodes_recorder
{
    public partial class Main : Form
    {
        /// <summary>
        /// Set to true only when Config.xml holds AutoSaveState "True". On closing it decides
        /// whether the real window bounds or fixed defaults are written back.
        /// </summary>
        public static bool autoSaveState;
        /// <summary>
        /// Set to true only when Config.xml holds AutoReadList "True". It is written back on
        /// closing, so a later start reloads the list stored under ListPath.
        /// </summary>
        public static bool autoReadList;
        /// <summary>
        /// Mirrors TopMost each time btnAlwaysTop_Click toggles it.
        /// </summary>
        public static bool isTop;
        /// <summary>
        /// Read right after a FormSetName dialog closes. A non-empty value becomes the name of a
        /// new .er file; menuSave and addListMenuButton reset it to "" afterwards, the closing
        /// paths do not.
        /// </summary>
        public static string listName;

        /// <summary>
        /// Rebuilt by btnCheckandDown_Click with four string columns just before FormDownload is
        /// shown. Being static, it stays reachable as Main.table after the click handler returns.
        /// </summary>
        public static DataTable table = new DataTable();
        /// <summary>
        /// An empty string means no file is loaded; recordSave then writes nothing. Otherwise it
        /// holds a relative path such as ".\lists\Foo.er" or the value restored from Config.xml.
        /// </summary>
        public static string listPath = "";
        /// <summary>
        /// Chooses what closing does with the loaded list: 0 compares a temporary copy with the
        /// file and asks, 1 saves without asking, and any other value does neither. Unknown config
        /// values load as 0.
        /// </summary>
        public static short listActionInClosing = 0;
        /// <summary>
        /// Same three modes as listActionInClosing, applied when another list is clicked in
        /// listsBox. Unknown config values load as 1.
        /// </summary>
        public static short listActionInChanging = 0;
        /// <summary>
        /// Set by showMessage immediately before it opens FormInfomation.
        /// </summary>
        public static short msgNo;
        /// <summary>
        /// Filled by bgwLoading2 (falling back to "MP4", "480p" and "GB") and copied into every row
        /// that recordAdd, the two schedule fetchers and drag-and-drop create.
        /// </summary>
        public static string defaultFormat = "";
        public static string defaultResolution = "";
        public static string defaultLanguage = "";
        /// <summary>
        /// Captured in Main_Load from the designer title. Every list title is built as formTitle +
        /// " 『" + name + "』", and TMCreateNewFolders cuts the name back out using this length.
        /// </summary>
        private string formTitle;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before anything touches
        /// them, AddData gives the empty grid its headers, and bgwLoading starts last so listsBox
        /// already exists when the scan adds names.
        /// </summary>
        public Main()
        {
            // Raises the limit on simultaneous HTTP connections per host for requests made through
            // ServicePointManager in this process.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            // Lets the background workers touch controls directly. bgwLoading adds to listsBox,
            // and bgwLoading2 sets the window bounds and calls recordRead, all off the UI thread.
            CheckForIllegalCrossThreadCalls = false;   
            InitializeComponent();
            // The existing note explains the width; the minimum is in pixels and leaves the height
            // unconstrained.
            toolStripTextBox1.TextBox.MinimumSize = new Size(100, 0);//搜索框最小宽度（Mono按文字宽度排版，空框宽为0）
            AddData();
            // Header-click sorting is handed to Common.ListViewColumnSorter and
            // ListViewHelper.ListView_ColumnClick; only the wiring is set up here.
            listViewEx1.ListViewItemSorter = new Common.ListViewColumnSorter();
            listViewEx1.ColumnClick += new ColumnClickEventHandler(ListViewHelper.ListView_ColumnClick);
            // These handlers are wired in code rather than in the designer, so they are absent
            // from InitializeComponent.
            this.FormClosing += new FormClosingEventHandler(Main_FormClosing);
            editBox.KeyPress += new KeyPressEventHandler(editBox_KeyPress);
            editBox.Leave += new EventHandler(editBox_Leave);
            // Starts the scan that fills listsBox with list names.
            bgwLoading.RunWorkerAsync();
        }
        /// <summary>
        /// formTitle must be captured before bgwLoading2 starts, because that worker builds the
        /// title of an auto-loaded list from it.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            formTitle = this.Text;
            bgwLoading2.RunWorkerAsync();
            //图标
            menuSave.Image = imageList1.Images[7];
            // Each index selects an imageList1 entry whose key name is set in the designer: 7 is
            // save.ico, 2 action_add.ico, 3 DELETE2.ico, and so on through 13 today.ico.
            menuAdd.Image = imageList1.Images[2];
            menuDelete.Image = imageList1.Images[3];
            menuOtherOper.Image = imageList1.Images[4];
            // Index 0 is the unchecked look; btnAlwaysTop_Click switches between entries 0 and 5.
            btnAlwaysTop.Image = imageList1.Images[0];
            btnCheckandDown.Image = imageList1.Images[6];
            btnRefresh.Image = imageList1.Images[1];
            addListMenuButton.Image = imageList1.Images[9];
            DelListMenuButton.Image = imageList1.Images[10];
            refreshList.Image = imageList1.Images[11];
            btnUnseenEpisodes.Image = imageList1.Images[12];
            btnToday.Image = imageList1.Images[13];
            // The update check runs off the UI thread, so a slow or failing request never delays
            // startup.
            bgwCheckUpdate.RunWorkerAsync();
        }


        /// <summary>
        /// Scans the lists folder under the program folder for .er files and shows each file name
        /// without folder or extension. When the folder is missing it is created and the list box
        /// stays empty.
        /// </summary>
        private void bgwLoading_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //加载文件
            if (Directory.Exists(Application.StartupPath + "\\lists\\"))
            {
                //记录文件名
                string list_name;
                //遍历读取并写入listBox
                string[] names = Directory.GetFiles(Application.StartupPath + "\\lists", "*.er");
                foreach (string item in names)
                {
                    // GetFiles returns full paths, so the program folder plus the 7 characters of
                    // "\lists\" are cut off. For example, with StartupPath "C:\App" (6
                    // characters), "C:\App\lists\Foo.er" loses 13 characters and becomes "Foo.er",
                    // and the next line drops ".er" to leave "Foo".
                    list_name = item.Remove(0, Application.StartupPath.Length + 7);
                    list_name = list_name.Remove(list_name.Length - 3, 3);
                    listsBox.Items.Add(list_name);
                }
            }
            else
            {
                Directory.CreateDirectory(Application.StartupPath + "\\lists\\");
            }
        }

        /// <summary>
        /// Applies Config.xml from the working directory, or built-in defaults when the file is
        /// absent. It may resize the window and load the last list, so it runs after Main_Load has
        /// stored formTitle.
        /// </summary>
        private void bgwLoading2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (File.Exists("Config.xml"))
            {
                //窗口大小
                if (ConfigMgrTest.Config.GetConfigData("AutoSaveState", "") == "True")
                {
                    Main.autoSaveState = true;//赋值
                    // An empty or non-numeric value makes Convert.ToInt16 throw, which ends this
                    // worker before any later setting is read.
                    this.Top = Convert.ToInt16(ConfigMgrTest.Config.GetConfigData("Top", ""));
                    this.Left = Convert.ToInt16(ConfigMgrTest.Config.GetConfigData("Left", ""));
                    this.Width = Convert.ToInt16(ConfigMgrTest.Config.GetConfigData("Width", ""));
                    this.Height = Convert.ToInt16(ConfigMgrTest.Config.GetConfigData("Height", ""));//记录窗口大小
                }
                //自动加载上次打开列表
                if (ConfigMgrTest.Config.GetConfigData("AutoReadList", "") == "True")
                {
                    Main.autoReadList = true;//赋值
                    if (ConfigMgrTest.Config.GetConfigData("ListPath", "") != "")
                    {
                        // The stored path is loaded straight into the view; recordRead swallows
                        // its own errors, so a missing file leaves only the headers.
                        Main.listPath = ConfigMgrTest.Config.GetConfigData("ListPath", "");
                        this.recordRead(Main.listPath);
                        //让窗口显示上次所载入列表标题 
                        string list_name = Main.listPath.Remove(0, 8);
                        list_name = list_name.Remove(list_name.Length - 3, 3);
                        this.Text = formTitle + " 『" + list_name + "』";
                    }
                }
                //改变关闭操作设置值
                if (ConfigMgrTest.Config.GetConfigData("listActionInClosing", "") == "0")
                {
                    listActionInClosing = 0;
                }
                else if (ConfigMgrTest.Config.GetConfigData("listActionInClosing", "") == "1")
                {
                    listActionInClosing = 1;
                }
                else if (ConfigMgrTest.Config.GetConfigData("listActionInClosing", "") == "2")
                {
                    listActionInClosing = 2;
                }
                else
                {
                    listActionInClosing = 0;
                }
                //改变转换操作设置值
                if (ConfigMgrTest.Config.GetConfigData("listActionInChanging", "") == "0")
                {
                    listActionInChanging = 0;
                }
                else if (ConfigMgrTest.Config.GetConfigData("listActionInChanging", "") == "1")
                {
                    listActionInChanging = 1;
                }
                else if (ConfigMgrTest.Config.GetConfigData("listActionInChanging", "") == "2")
                {
                    listActionInChanging = 2;
                }
                else
                {
                    listActionInChanging = 1;
                }
                //默认设置
                if (ConfigMgrTest.Config.GetConfigData("defaultFormat", "") != "")
                {
                    defaultFormat = ConfigMgrTest.Config.GetConfigData("defaultFormat", "");
                }
                else
                {
                    defaultFormat = "MP4";
                }
                if (ConfigMgrTest.Config.GetConfigData("defaultResolution", "") != "")
                {
                    defaultResolution = ConfigMgrTest.Config.GetConfigData("defaultResolution", "");
                }
                else
                {
                    defaultResolution = "480p";
                }
                if (ConfigMgrTest.Config.GetConfigData("defaultLanguage", "") != "")
                {
                    defaultLanguage = ConfigMgrTest.Config.GetConfigData("defaultLanguage", "");
                }
                else
                {
                    defaultLanguage = "GB";
                }
            }
            else
            {
                // With no config file, the same defaults as the fallbacks above apply, and both
                // auto flags are explicitly false.
                autoReadList = false;
                autoSaveState = false;
                //默认设置
                defaultFormat = "MP4";
                defaultResolution = "480p";
                defaultLanguage = "GB";
                listActionInClosing = 0;
                listActionInChanging = 1;
            }
        }

        #region 10个功能组

        #region 1.listView操作功能组
        /// <summary>
        /// Adds the eleven headers that every row fills: title, subtitle group, format, language,
        /// resolution, release day, watched up to, downloaded up to, archive folder, finished mark
        /// and comment. It is called again after listViewEx1.Clear(), because Clear removes columns
        /// as well as items.
        /// </summary>
        public void AddData()
        {
            listViewEx1.BeginUpdate();
            listViewEx1.Columns.Add("片名", 80);
            listViewEx1.Columns.Add("字幕组", 80);
            listViewEx1.Columns.Add("格式", 50);
            listViewEx1.Columns.Add("语言", 50);
            listViewEx1.Columns.Add("分辨率", 50);
            listViewEx1.Columns.Add("发布日", 50);
            listViewEx1.Columns.Add("看到", 40);
            listViewEx1.Columns.Add("下载到", 50);
            listViewEx1.Columns.Add("存档", 60);
            listViewEx1.Columns.Add("完结", 40);
            listViewEx1.Columns.Add("吐槽", 40);
            listViewEx1.EndUpdate();
        }
        /// <summary>
        /// Walks the selection backwards because each removal shrinks SelectedItems; counting down
        /// keeps the remaining indexes pointing at rows not yet removed.
        /// </summary>
        public void recordDelete()
        {
            //listViewEx1.SelectedItems.Count == 0，表示没有选中任何条目
            for (int i = this.listViewEx1.SelectedItems.Count - 1; i >= 0; i--)
            {
                //删除指定条目

                ListViewItem lvi = listViewEx1.SelectedItems[i];
                listViewEx1.Items.Remove(lvi);
            }
        }
        /// <summary>
        /// Replaces the view with the rows of one .er file. Clear drops the columns too, so the
        /// headers are rebuilt first, with -1 widths that size the title and group columns to their
        /// content. Any exception, such as a missing file, is swallowed, leaving whatever rows were
        /// added so far.
        /// </summary>
        public void recordRead(string filepath)
        {
            try
            {
                //清空当前列表
                this.listViewEx1.Clear();
                listViewEx1.Columns.Add("片名", -1);
                listViewEx1.Columns.Add("字幕组", -1);
                listViewEx1.Columns.Add("格式", 40);
                listViewEx1.Columns.Add("语言", 40);
                listViewEx1.Columns.Add("分辨率", 50);
                listViewEx1.Columns.Add("发布日", 50);
                listViewEx1.Columns.Add("看到", 40);
                listViewEx1.Columns.Add("下载到", 50);
                listViewEx1.Columns.Add("存档", 60);
                listViewEx1.Columns.Add("完结", 40);
                listViewEx1.Columns.Add("吐槽", 40);

                // FileMode.Open throws when the file does not exist, which sends control to the
                // empty catch.
                FileStream fileStream = new FileStream(filepath, FileMode.Open);
                StreamReader streamReader = new StreamReader(fileStream);

                string linestr;
                //优化
                this.listViewEx1.BeginUpdate();
                while ((linestr = streamReader.ReadLine()) != null)
                {
                    //分割文件，写入listView
                    //跳过空行；不足十一项的行以空项补齐，后面的记录照常读入
                    if (linestr == "")
                        continue;
                    // Ten extra separators guarantee at least eleven parts. For example,
                    // "Foo‡Sub‡MP4" becomes 13 parts, and indexes 3 to 10 are empty strings. A
                    // full eleven-field line gives 21 parts, and the surplus is ignored.
                    string[] strAry = (linestr + "‡‡‡‡‡‡‡‡‡‡").Split('‡');
                    this.listViewEx1.Items.Add(new ListViewItem(new String[]{strAry[0]
                        ,strAry[1] ,strAry[2],strAry[3],strAry[4],strAry[5],strAry[6],strAry[7]
                        ,strAry[8] ,strAry[9],strAry[10]}));
                }
                streamReader.Close();
                //自调整
                autoAdjustColumn();
                setInterColor();
                this.listViewEx1.EndUpdate();
            }
            catch { }
        }
        /// <summary>
        /// Writes every row as its text plus ten ‡-separated subitems, one row per line with no
        /// trailing line break. It truncates or creates the file. Each row must carry eleven
        /// subitems, which every adder in this form supplies. An empty path writes nothing.
        /// </summary>
        public void recordSave(string filepath)
        {
            //监测是否有保存地址
            if (filepath != "")
            {
                string savestr = "";
                int eachitems = 0;
                int eachsubitems;
                // For two rows the text becomes "A‡…\r\nB‡…\r\n" before the last line break is
                // trimmed off.
                for (; eachitems < this.listViewEx1.Items.Count; eachitems++)
                {
                    savestr += this.listViewEx1.Items[eachitems].Text;
                    for (eachsubitems = 1; eachsubitems <= 10; eachsubitems++)
                    {
                        savestr = savestr + "‡" + this.listViewEx1.Items[eachitems].SubItems[eachsubitems].Text;
                    }
                    savestr += "\r\n";
                }
                try
                {
                    // With no rows, savestr is "", LastIndexOf returns -1 and Remove throws. The
                    // catch then lets an empty file be written, so the list still ends up cleared
                    // on disk.
                    savestr = savestr.Remove(savestr.LastIndexOf("\r\n"));
                }
                catch { }
                FileStream fileStream = new FileStream(filepath, FileMode.Create);
                StreamWriter streamWriter = new StreamWriter(fileStream);
                streamWriter.Write(savestr);
                streamWriter.Close();
            }
        }
        /// <summary>
        /// Appends a placeholder row: watched and downloaded both "0", archive folder "C:\",
        /// release day "未知" and the finished column "×". Restriping is needed because the new row's
        /// index decides its colour.
        /// </summary>
        public void recordAdd()
        {
            this.listViewEx1.Items.Add(new ListViewItem(new String[]{"双击修改"
                        ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"未知","0","0","C:\\","×"," "}));
            setInterColor();
        }
        /// <summary>
        /// Resets the title and group widths to fit their content, then sizes the window to the
        /// left panel, plus the sum of all eleven column widths, plus 60 pixels. For example, a
        /// 90-pixel panel and columns totalling 600 pixels give a width of 750.
        /// </summary>
        private void autoAdjustColumn()
        {
            listViewEx1.Columns[0].Width = -1;
            listViewEx1.Columns[1].Width = -1;
            listViewEx1.Columns[8].Width = 60;
            this.Width = splitContainerEx1.Panel1.Width + listViewEx1.Columns[0].Width + listViewEx1.Columns[1].Width
                + listViewEx1.Columns[2].Width + listViewEx1.Columns[3].Width + listViewEx1.Columns[4].Width + listViewEx1.Columns[5].Width
                + listViewEx1.Columns[6].Width + listViewEx1.Columns[7].Width + listViewEx1.Columns[8].Width + listViewEx1.Columns[9].Width
                + listViewEx1.Columns[10].Width + 60;
        }
        // listView隔行换色
        private void setInterColor()
        {
            // Colours rows by index parity, even rows AliceBlue and odd rows White. It must run
            // again after any insert or removal, because those shift the indexes.
            foreach (ListViewItem item in listViewEx1.Items)
            {
                if (item.Index % 2 == 0)
                {
                    item.BackColor = Color.AliceBlue;
                }
                else
                {
                    item.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region 2.窗口关闭功能组
        /// <summary>
        /// Handles the loaded list according to listActionInClosing, then always writes window and
        /// list settings to Config.xml, even when Cancel keeps the form open.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (listActionInClosing == 0)
            {
                if (Main.listPath != "")//监测到记录地址
                {
                    //保存资料
                    this.recordSave(".\\lists\\list.temp");
                    // Equal hashes mean the view matches the file on disk, so no prompt appears.
                    // GetMd5Hash returns "" when a file cannot be read, so a missing list file
                    // always counts as modified.
                    if (Main.GetMd5Hash(Main.listPath) != Main.GetMd5Hash(".\\lists\\list.temp"))
                    {
                        DialogResult msgresult = MessageBox.Show("列表已修改，是否保存？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (msgresult == DialogResult.Yes)
                        {
                            this.recordSave(Main.listPath);
                        }
                        else if (msgresult == DialogResult.No)
                        {
                            //退出
                            e.Cancel = false;
                        }
                        else
                        {
                            // Cancel aborts the close; the temporary file below is deleted in
                            // every case.
                            e.Cancel = true;
                        }
                    };
                    File.Delete(".\\lists\\list.temp");
                }
                else
                {
                    //提示创建新列表
                    if (listViewEx1.Items.Count != 0)
                    {
                        if (MessageBox.Show("当前没有任何列表，是否新建一个？", this.Text, MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            FormSetName SetName = new FormSetName();
                            SetName.ShowDialog();
                            // A name from FormSetName becomes an empty .er file, and the current
                            // rows are saved into it before the form closes.
                            if (listName != "")
                            {
                                FileStream fs2 = new FileStream(".\\lists\\" + listName + ".er", FileMode.Create);
                                fs2.Close();
                                Main.listPath = ".\\lists\\" + listName + ".er";
                                recordSave(Main.listPath);
                            }
                        }
                    }
                }
            }
            else if (listActionInClosing == 1)
            {
                //监测当前状态是否处于新列表
                if (Main.listPath == "")
                {
                    if (listViewEx1.Items.Count != 0)
                    {
                        if (MessageBox.Show("当前没有任何列表，是否新建一个？", this.Text, MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            FormSetName SetName = new FormSetName();
                            SetName.ShowDialog();
                            if (listName != "")
                            {
                                FileStream fs2 = new FileStream(".\\lists\\" + listName + ".er", FileMode.Create);
                                fs2.Close();
                                Main.listPath = ".\\lists\\" + listName + ".er";
                                recordSave(Main.listPath);
                            }
                        }
                    }
                }
                else
                {
                    // Mode 1 saves without comparing; recordSave does nothing if the path is
                    // empty.
                    recordSave(Main.listPath);
                }
            }
            // When state saving is off, Top and Left are written as null and the size is fixed at
            // 937 by 306.
            if (Main.autoSaveState == true)
            {
                ConfigMgrTest.Config.WriteConfigData("Top", this.Top.ToString());
                ConfigMgrTest.Config.WriteConfigData("Left", this.Left.ToString());
                ConfigMgrTest.Config.WriteConfigData("Width", this.Width.ToString());
                ConfigMgrTest.Config.WriteConfigData("Height", this.Height.ToString());
            }
            else
            {
                ConfigMgrTest.Config.WriteConfigData("Top", null);
                ConfigMgrTest.Config.WriteConfigData("Left", null);
                ConfigMgrTest.Config.WriteConfigData("Width", "937");
                ConfigMgrTest.Config.WriteConfigData("Height", "306");
            }
            ConfigMgrTest.Config.WriteConfigData("AutoSaveState", Main.autoSaveState.ToString());
            ConfigMgrTest.Config.WriteConfigData("AutoReadList", Main.autoReadList.ToString());
            // Stored so that bgwLoading2 can reload this list on the next start when AutoReadList
            // is on.
            ConfigMgrTest.Config.WriteConfigData("ListPath", Main.listPath);
        }
        #endregion

        #region 3.菜单按钮功能组
        /// <summary>
        /// Saves to the loaded file, or offers to create a named file first and then makes it the
        /// loaded list, showing it in listsBox and the title.
        /// </summary>
        private void menuSave_Click(object sender, EventArgs e)
        {
            if (Main.listPath != "")
            {
                this.recordSave(Main.listPath);
                showMessage(6);
            }
            else
            {
                //提示 是否创建新列表
                if (MessageBox.Show("没有选择任何列表，是否新建一个？", this.Text, MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    FormSetName SetName = new FormSetName();
                    SetName.ShowDialog(); 
                    if (listName != "")
                    {
                        this.listsBox.Items.Add(listName);
                        // The empty file is created before recordSave, and recordSave then
                        // truncates and refills it.
                        FileStream fs2 = new FileStream(".\\lists\\" + listName + ".er", FileMode.Create);
                        fs2.Close();
                        Main.listPath = ".\\lists\\" + listName + ".er";
                        recordSave(Main.listPath);
                        this.Text = formTitle + " 『" + listName + "』";
                        listsBox.SelectedItem = listName;
                        // Resetting listName keeps a later dialog read from reusing this name.
                        listName = "";
                        showMessage(6);
                    }
                }
            }
        }
        /// <summary>
        /// After recordAdd the new row is the last item, so clearing the selection and selecting
        /// the last index highlights only that row.
        /// </summary>
        private void menuAdd_Click(object sender, EventArgs e)
        {
            this.recordAdd();
            //清空原有焦点
            this.listViewEx1.SelectedItems.Clear();
            //选中新增的一行
            this.listViewEx1.Items[this.listViewEx1.Items.Count - 1].Selected = true;
            this.listViewEx1.Focus();
            this.listViewEx1.Items[this.listViewEx1.Items.Count - 1].EnsureVisible();//跳转到新增行
        }
        /// <summary>
        /// The default button is Cancel. On confirmation the deletion is written to the loaded file
        /// at once; recordSave skips the write when no file is loaded.
        /// </summary>
        private void menuDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除选中记录？", this.Text, MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.recordDelete();
                this.recordSave(Main.listPath);
                showMessage(2);
            }
        }

        /// <summary>
        /// The settings dialog is modal; this form resumes only after it closes.
        /// </summary>
        private void 设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setting Setting = new setting();
            Setting.ShowDialog();
        }
        /// <summary>
        /// Toggles TopMost and keeps isTop, the button image (entry 0 or 5) and the check state in
        /// step with it.
        /// </summary>
        private void btnAlwaysTop_Click(object sender, EventArgs e)
        {
            if (this.TopMost == true)
            {
                this.TopMost = false;
                isTop = false;
                this.btnAlwaysTop.Image = imageList1.Images[0];
                this.btnAlwaysTop.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else
            {
                this.TopMost = true;
                isTop = true;
                this.btnAlwaysTop.Image = imageList1.Images[5];
                this.btnAlwaysTop.CheckState = System.Windows.Forms.CheckState.Checked;
            }
        }
        /// <summary>
        /// Enter (character 13) selects every row whose title contains the typed text, using
        /// case-sensitive substring matching. Each match is scrolled into view in turn, so the last
        /// match ends up visible. An empty box selects nothing.
        /// </summary>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                //清空原有焦点
                this.listViewEx1.SelectedItems.Clear();
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    //文本框内容不为空
                    if (toolStripTextBox1.Text != "")
                    {
                        //某项目文字包含输入内容
                        if (lvi.Text.Contains(toolStripTextBox1.Text))
                        {
                            //选中该项目
                            lvi.Selected = true;

                            //跳转到选中，获取焦点
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                }
            }
        }
        #endregion

        #region 4.添加列表菜单按钮功能组
        /// <summary>
        /// Rebuilds listsBox from ".\lists" relative to the working directory. GetFiles returns
        /// paths with that prefix, so removing 8 characters turns ".\lists\Foo.er" into "Foo.er"
        /// and then into "Foo". A missing folder makes GetFiles throw, and the message box reports
        /// it.
        /// </summary>
        private void refreshList_Click(object sender, EventArgs e)
        {
            listsBox.Items.Clear();
            try
            {
                //记录文件名
                string list_name;
                //遍历读取并写入listBox
                string[] names = Directory.GetFiles(@".\lists", "*.er");
                foreach (string item in names)
                {
                    list_name = item.Remove(0, 8);
                    list_name = list_name.Remove(list_name.Length - 3, 3);
                    listsBox.Items.Add(list_name);
                }
                showMessage(5);
            }
            catch
            {
                //提示
                MessageBox.Show("lists文件夹未找到！\r\n请重启程序～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Commits an in-place rename when the edit box loses focus. Invalid file-name characters
        /// reopen the editor. Any exception, including the one File.Move throws when the target
        /// name already exists, shows the duplicate-name message and reopens the editor.
        /// </summary>
        private void editBox_Leave(object sender, EventArgs e)
        {
            try
            {
                //文件命名检查
                if (editBox.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                {
                    // If the selected item has no file, nothing happens and the editor stays
                    // visible.
                    if (File.Exists(@".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er"))
                    {
                        //修改文件名
                        File.Move(@".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er", ".\\lists\\" + editBox.Text + ".er");
                        //相应修改listBox的文字显示
                        listsBox.Items[listsBox.SelectedIndex] = editBox.Text;
                        //保存并转变地址
                        Main.listPath = ".\\lists\\" + editBox.Text + ".er";
                        this.Text = formTitle + " 『" + editBox.Text + "』";
                        editBox.Visible = false;
                    }
                }
                else
                {
                    MessageBox.Show("系统不接受这样的文件名哦～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    editBox.Visible = true;
                    editBox.Focus();
                    editBox.SelectAll();
                }
            }
            catch
            {
                MessageBox.Show("已经有这个文件了，换个文件名称吧～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                editBox.Visible = true;
                editBox.Focus();
                editBox.SelectAll();
            }
        }
        /// <summary>
        /// Asks for a name, creates an empty .er file, and makes it the loaded list with a fresh,
        /// header-only view. An empty name changes nothing.
        /// </summary>
        private void addListMenuButton_Click(object sender, EventArgs e)
        {
            FormSetName SetName = new FormSetName();
            SetName.ShowDialog(); 
            if (listName != "")
            {
                this.listsBox.Items.Add(listName);
                FileStream fs2 = new FileStream(".\\lists\\" + listName + ".er", FileMode.Create);
                fs2.Close();
                Main.listPath = ".\\lists\\" + listName + ".er";
                this.Text = formTitle + " 『" + listName + "』";
                listsBox.SelectedItem = listName;
                this.listViewEx1.Clear();
                this.AddData();
                listName = "";
            }
        }
        /// <summary>
        /// With nothing selected, SelectedItem is null and ToString throws; the catch turns that
        /// into the "no list selected" message. On confirmation the file, the list box entry, the
        /// view rows and listPath are all cleared.
        /// </summary>
        private void DelListMenuButton_Click(object sender, EventArgs e)
        {
            //检查是否有选中任何列表
            try
            {
                if (MessageBox.Show("删除这个列表？\r\n删了就没了哦～", this.Text, MessageBoxButtons.OKCancel,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    File.Delete(@".\lists\" + listsBox.SelectedItem.ToString() + ".er");
                    listsBox.Items.Remove(listsBox.SelectedItem);
                    listViewEx1.Clear();
                    this.Text = formTitle;
                    this.AddData();
                    Main.listPath = "";
                    showMessage(2);
                }
            }
            catch
            {
                MessageBox.Show("未选中任何列表哦～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 5.转换列表功能组
        /// <summary>
        /// Enter commits the rename the same way editBox_Leave does, but a rejected name keeps the
        /// editor open without moving focus. Escape (character 27) hides the editor without
        /// renaming.
        /// </summary>
        private void editBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    //文件命名检查
                    if (editBox.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                    {
                        if (File.Exists(@".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er"))
                        {
                            //修改文件名
                            File.Move(@".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er", ".\\lists\\" + editBox.Text + ".er");
                            //保存并转变地址
                            Main.listPath = ".\\lists\\" + editBox.Text + ".er";
                            //相应修改listBox的文字显示
                            listsBox.Items[listsBox.SelectedIndex] = editBox.Text;
                            this.Text = formTitle + " 『" + editBox.Text + "』";
                            editBox.Visible = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("系统不接受这样的文件名哦～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        editBox.SelectAll();
                    }
                }
                catch
                {
                    MessageBox.Show("已经有这个文件了，换个文件名称吧～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    editBox.SelectAll();
                }
            }
            //Esc
            if (e.KeyChar == 27)
                editBox.Visible = false;
        }
        /// <summary>
        /// Hides an open rename editor as soon as the list box is pressed, before the click handler
        /// switches lists.
        /// </summary>
        private void listsBox_MouseDown(object sender, MouseEventArgs e)
        {
            editBox.Visible = false;
        }
        /// <summary>
        /// Deals with the current rows according to listActionInChanging, then loads the clicked
        /// list. Mode 0 compares only a non-empty view and offers Yes or No with no cancel. Mode 1
        /// saves silently. Mode 2 discards unsaved edits. Clicking the list already shown reloads
        /// it from disk.
        /// </summary>
        private void listsBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.listsBox.SelectedItems.Count >= 1)
            {
                DialogResult msgresult;
                if (listActionInChanging == 0)
                {
                    if (listViewEx1.Items.Count != 0)
                    {
                        //保存列表
                        this.recordSave(".\\lists\\list.temp");
                        if (Main.GetMd5Hash(Main.listPath) != Main.GetMd5Hash(".\\lists\\list.temp"))
                        {
                            msgresult = MessageBox.Show("列表已修改，是否保存？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (msgresult == DialogResult.Yes)
                            {
                                this.recordSave(Main.listPath);
                            }
                        }
                        File.Delete(".\\lists\\list.temp");
                    }
                }
                else if (listActionInChanging == 1)
                {
                    this.recordSave(Main.listPath);
                }
                //切换新列表
                this.recordRead(@".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er");
                //并让窗口显示当前所载入列表标题 
                this.Text = formTitle + " 『" + listsBox.Items[listsBox.SelectedIndex] + "』";
                // listPath is updated only after the read, so the save steps above still target
                // the previous list.
                Main.listPath = @".\lists\" + listsBox.Items[listsBox.SelectedIndex] + ".er";
            }
        }
        /// <summary>
        /// Places the hidden edit box over the double-clicked item's rectangle inside listsBox, so
        /// the name can be edited in place. Enter, Escape or losing focus ends the edit.
        /// </summary>
        private void listsBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listsBox.SelectedItems.Count >= 1)
            {
                int i = listsBox.SelectedIndex;
                string selectedName = listsBox.Items[i].ToString();
                Rectangle rectangle = listsBox.GetItemRectangle(i);
                editBox.Parent = listsBox;
                editBox.BorderStyle = BorderStyle.None;
                editBox.Bounds = rectangle;
                editBox.Size = new System.Drawing.Size(rectangle.Width, rectangle.Height);
                editBox.Visible = true;
                editBox.Text = selectedName;
                editBox.Focus();
                editBox.SelectAll();
            }
        }
        #endregion

        #region 6.关于软件功能组
        /// <summary>
        /// Opens the fixed address with the system's default handler.
        /// </summary>
        private void toolStripAbout_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://fenritec.example/er/");
        }
        /// <summary>
        /// Hover colour; MouseLeave restores the DodgerBlue set in the designer.
        /// </summary>
        private void toolStripAbout_MouseEnter(object sender, EventArgs e)
        {
            toolStripAbout.ForeColor = Color.DarkOrange;
        }
        private void toolStripAbout_MouseLeave(object sender, EventArgs e)
        {
            toolStripAbout.ForeColor = Color.DodgerBlue;
        }
        #endregion

        #region 7.获取列表功能组
        #region 从bangumi获取
        /// <summary>
        /// Shows the loading picture centred over the right panel. For example, a panel width of
        /// 723 and a picture width of 39 give (723 - 39) / 2 + 90 = 432. The split container is
        /// disabled until the completed handler re-enables it. Fetched rows are appended to the
        /// current view, not substituted for it.
        /// </summary>
        private void viaBangumiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picLoading.Left = (splitContainerEx1.Panel2.Width - picLoading.Width) / 2 + splitContainerEx1.Panel1.Width;
            picLoading.Top = (splitContainer2.Height - picLoading.Height) / 2 + 25;
            picLoading.Visible = true;
            //临时禁用当前窗口控件
            splitContainerEx1.Enabled = false;
            bgwViaBangumi.RunWorkerAsync();
        }
        #endregion

        #region 从极影获取
        private void via极影ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picLoading.Left = (splitContainerEx1.Panel2.Width - picLoading.Width) / 2 + splitContainerEx1.Panel1.Width;
            picLoading.Top = (splitContainer2.Height - picLoading.Height) / 2 + 25;
            picLoading.Visible = true;
            //临时禁用当前窗口控件
            splitContainerEx1.Enabled = false;
            bgwViaKTXP.RunWorkerAsync();
        }
        #region 后台线程1 从极影获取
        /// <summary>
        /// Downloads the whole schedule page as UTF-8, then parses it on the UI thread. For each
        /// weekday from Sunday to Saturday, it takes the first block from that day's label to the
        /// next "&lt;/dl&gt;" and adds one row per link text, with the matching day in the
        /// release-day column. Any exception sets e.Cancel, which the completed handler reports.
        /// </summary>
        private void bgwViaKTXP_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //请求的地址 蜘蛛：http://bt.ktxp.com/playbill.php
                string uriPath = @"http://bt.ktxp.com/playbill.php";
                //创建Web访问对象
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(uriPath);
                //生成一个Web响应对象
                System.Net.HttpWebResponse webResp = webReq.GetResponse() as System.Net.HttpWebResponse;
                //把Web响应对象转换成流对象
                System.IO.Stream streamReceive = webResp.GetResponseStream();
                //构造流读取对象
                System.IO.StreamReader streamReader = new System.IO.StreamReader(streamReceive, System.Text.Encoding.GetEncoding("utf-8"));
                string str;
                try
                {
                    str = streamReader.ReadToEnd();
                }
                finally
                {
                    // Runs even when ReadToEnd fails, so the reader and response are closed before
                    // the exception reaches the outer catch.
                    streamReader.Close();
                    //释放资源
                    webResp.Close();
                }
                //列表和窗口宽度只在界面线程上修改
                this.Invoke((MethodInvoker)delegate
                {
                    // The lazy [\S\s]*? stops at the first "</dl>" after the label, so only that
                    // day's block is searched. Only the first match per day is used.
                    Regex regex0 = new Regex(@"星期日([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches0 = regex0.Matches(str);
                    if (matches0.Count > 0)
                    {
                        string dayBlock = matches0[0].Value;


                        // The text between `nk">` and "</a>" becomes the title. Because . does not
                        // cross line breaks, each capture stays within one line, and a greedy
                        // match runs to the last "</a>" on that line.
                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        this.listViewEx1.BeginUpdate();
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周日","0","0","C:\\","×"," "}));

                        }

                    }
                    // Monday uses the same two-step match, and its rows get "周一"; the blocks below
                    // repeat this for Tuesday to Saturday.
                    Regex regex2 = new Regex(@"星期一([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches2 = regex2.Matches(str);
                    if (matches2.Count > 0)
                    {
                        string dayBlock = matches2[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周一","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex3 = new Regex(@"星期二([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches3 = regex3.Matches(str);
                    if (matches3.Count > 0)
                    {
                        string dayBlock = matches3[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周二","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex4 = new Regex(@"星期三([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches4 = regex4.Matches(str);
                    if (matches4.Count > 0)
                    {
                        string dayBlock = matches4[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周三","0","0","C:\\","×"," "}));

                        }
                    }
                    Regex regex5 = new Regex(@"星期四([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches5 = regex5.Matches(str);
                    if (matches5.Count > 0)
                    {
                        string dayBlock = matches5[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周四","0","0","C:\\","×"," "}));

                        }
                    }
                    Regex regex6 = new Regex(@"星期五([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches6 = regex6.Matches(str);
                    if (matches6.Count > 0)
                    {
                        string dayBlock = matches6[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周五","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex7 = new Regex(@"星期六([\S\s]*?)</dl>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches7 = regex7.Matches(str);
                    if (matches7.Count > 0)
                    {
                        string dayBlock = matches7[0].Value;


                        String pattern1 = @"nk\"">(.*)</a>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周六","0","0","C:\\","×"," "}));

                        }
                    }


                    // Widths are adjusted after EndUpdate so that the new titles count when the
                    // columns are sized.
                    this.listViewEx1.EndUpdate();
                    autoAdjustColumn();
                });
            }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends. It hides the spinner, re-enables the controls,
        /// restripes the appended rows, and shows message 7 when DoWork set Cancel, otherwise
        /// message 3.
        /// </summary>
        private void bgwViaKTXP_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            picLoading.Visible = false;
            //恢复当前窗口控件
            splitContainerEx1.Enabled = true;
            setInterColor();
            showMessage((short)(e.Cancelled ? 7 : 3));
        }


        #endregion 
        #endregion

        #region 后台线程2 从bangumi获取
        /// <summary>
        /// Same flow as bgwViaKTXP_DoWork, but each weekday block runs from `&lt;dd class="` plus a
        /// two-letter day prefix (Su, Mo, Tu, We, Th, Fr, Sa) to the first "&lt;/dd&gt;".
        /// </summary>
        private void bgwViaBangumi_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //请求的地址 蜘蛛：http://bangumi.tv/calendar
                string uriPath = @"http://bangumi.tv/calendar";
                //创建Web访问对象
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(uriPath);
                //生成一个Web响应对象
                System.Net.HttpWebResponse webResp = webReq.GetResponse() as System.Net.HttpWebResponse;
                //把Web响应对象转换成流对象
                System.IO.Stream streamReceive = webResp.GetResponseStream();
                //构造流读取对象
                System.IO.StreamReader streamReader = new System.IO.StreamReader(streamReceive, System.Text.Encoding.GetEncoding("utf-8"));
                string str;
                try
                {
                    str = streamReader.ReadToEnd();
                }
                finally
                {
                    streamReader.Close();
                    //释放资源
                    webResp.Close();
                }
                //列表和窗口宽度只在界面线程上修改
                this.Invoke((MethodInvoker)delegate
                {
                    Regex regex0 = new Regex("<dd class=\"Su([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches0 = regex0.Matches(str);
                    if (matches0.Count > 0)
                    {
                        string dayBlock = matches0[0].Value;


                        // Each match pairs a nav link's text with a later nav <small><em> text.
                        // Rows take group 1, the link text, as the title.
                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        this.listViewEx1.BeginUpdate();
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周日","0","0","C:\\","×"," "}));

                        }
                    }

                    // Monday block, giving rows with "周一"; the remaining days follow the same
                    // pattern down to Saturday.
                    Regex regex2 = new Regex("<dd class=\"Mo([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches2 = regex2.Matches(str);
                    if (matches2.Count > 0)
                    {
                        string dayBlock = matches2[0].Value;
                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周一","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex3 = new Regex("<dd class=\"Tu([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches3 = regex3.Matches(str);
                    if (matches3.Count > 0)
                    {
                        string dayBlock = matches3[0].Value;

                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周二","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex4 = new Regex("<dd class=\"We([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches4 = regex4.Matches(str);
                    if (matches4.Count > 0)
                    {
                        string dayBlock = matches4[0].Value;

                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周三","0","0","C:\\","×"," "}));

                        }
                    }
                    Regex regex5 = new Regex("dd class=\"Th([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches5 = regex5.Matches(str);
                    if (matches5.Count > 0)
                    {
                        string dayBlock = matches5[0].Value;

                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周四","0","0","C:\\","×"," "}));

                        }
                    }
                    Regex regex6 = new Regex("<dd class=\"Fr([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches6 = regex6.Matches(str);
                    if (matches6.Count > 0)
                    {
                        string dayBlock = matches6[0].Value;


                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周五","0","0","C:\\","×"," "}));

                        }

                    }
                    Regex regex7 = new Regex("<dd class=\"Sa([\\S\\s]*?)</dd>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection matches7 = regex7.Matches(str);
                    if (matches7.Count > 0)
                    {
                        string dayBlock = matches7[0].Value;

                        String pattern1 = @"class=""nav"">(.*)</a></p>[\S\s]*?class=""nav""><small><em>(.*)</em>";
                        Regex regex1 = new Regex(pattern1, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection matches1 = regex1.Matches(dayBlock);
                        for (int i = 0; i < matches1.Count; i++)
                        {
                            listViewEx1.Items.Add(new ListViewItem(new String[]{matches1[i].Groups[1].Value
                                ,"选择字幕组",defaultFormat,defaultLanguage,defaultResolution,"周六","0","0","C:\\","×"," "}));

                        }
                    }

                    // EndUpdate closes the BeginUpdate made in the Sunday block, and widths are
                    // then fitted to the new rows.
                    this.listViewEx1.EndUpdate();
                    autoAdjustColumn();
                });
            }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// Mirrors bgwViaKTXP_RunWorkerCompleted: restores the UI and reports message 7 or 3
        /// depending on whether DoWork set Cancel.
        /// </summary>
        private void bgwViaBangumi_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            picLoading.Visible = false;
            //恢复当前窗口控件
            splitContainerEx1.Enabled = true;
            setInterColor();
            showMessage((short)(e.Cancelled ? 7 : 3));
        }
        #endregion
        #endregion

        #region 8.查看未观看剧集
        /// <summary>
        /// Selects rows whose watched count (column 6) is below their downloaded count (column 7).
        /// For example, "3" and "5" selects the row, while "5" and "5" does not. Values that fail
        /// Convert.ToInt16, such as text or numbers above 32767, leave the row unselected through
        /// the empty catch.
        /// </summary>
        private void btnUnseenEpisodes_Click(object sender, EventArgs e)
        {
            //清空原有焦点
            this.listViewEx1.SelectedItems.Clear();
            foreach (ListViewItem lvi in listViewEx1.Items)
            {
                try
                {
                    if (Convert.ToInt16(lvi.SubItems[6].Text) < Convert.ToInt16(lvi.SubItems[7].Text))
                    {
                        //选中该项目
                        lvi.Selected = true;

                        //跳转到选中，获取焦点
                        this.listViewEx1.Focus();
                        lvi.EnsureVisible();
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 9.拖拽功能组
        #region 添加剧集记录
        /// <summary>
        /// Accepts only file drops, shown as a link effect; everything else shows the no-drop
        /// cursor.
        /// </summary>
        private void listViewEx1_DragEnter(object sender, DragEventArgs e)
        {
            //文件夹检测
            if (e.Data.GetDataPresent(DataFormats.FileDrop))//如果拖入对象包含文件实例
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Adds one row per dropped folder that holds video files; dropped files that are not
        /// folders are ignored. Only the folder's top level is counted. The extension with the most
        /// files decides the format, and ties go in order mp4, rmvb, avi, mkv, wmv, so 3 mp4 and 3
        /// mkv files give MP4. The downloaded column receives that count, and the archive column
        /// receives the folder path.
        /// </summary>
        private void listViewEx1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filepath = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string path in filepath)
                {
                    if (Directory.Exists(path))
                    {
                        int mp4num = Directory.GetFiles(path, "*.mp4").Length;
                        int rmvbnum = Directory.GetFiles(path, "*.rmvb").Length;
                        int avinum = Directory.GetFiles(path, "*.avi").Length;
                        int mkvnum = Directory.GetFiles(path, "*.mkv").Length;
                        int wmvnum = Directory.GetFiles(path, "*.wmv").Length;
                        int[] array = { mp4num, rmvbnum, avinum, mkvnum, wmvnum };
                        // A folder with none of the five extensions is skipped.
                        if (FindMax(array) != 0)
                        {
                            // Takes the text after the last backslash; for example, "D:\Anime\Foo"
                            // gives "Foo".
                            string filename = path.Substring(path.LastIndexOf(@"\") + 1, path.Length - path.LastIndexOf(@"\") - 1);
                            if (mp4num == FindMax(array))
                            {
                                this.listViewEx1.Items.Add(new ListViewItem(new String[]{filename
                            ,"选择字幕组","MP4",defaultLanguage,defaultResolution,"未知","0",mp4num.ToString(),path,"×"," "}));
                            }
                            else if (rmvbnum == FindMax(array))
                            {
                                this.listViewEx1.Items.Add(new ListViewItem(new String[]{filename
                            ,"选择字幕组","RMVB",defaultLanguage,defaultResolution,"未知","0",rmvbnum.ToString(),path,"×"," "}));
                            }
                            else if (avinum == FindMax(array))
                            {
                                this.listViewEx1.Items.Add(new ListViewItem(new String[]{filename
                            ,"选择字幕组","AVI",defaultLanguage,defaultResolution,"未知","0",avinum.ToString(),path,"×"," "}));

                            }
                            else if (mkvnum == FindMax(array))
                            {
                                this.listViewEx1.Items.Add(new ListViewItem(new String[]{filename
                            ,"选择字幕组","MKV",defaultLanguage,defaultResolution,"未知","0",mkvnum.ToString(),path,"×"," "}));
                                setInterColor();
                            }
                            else if (wmvnum == FindMax(array))
                            {
                                this.listViewEx1.Items.Add(new ListViewItem(new String[]{filename
                            ,"选择字幕组","WMV",defaultLanguage,defaultResolution,"未知","0",wmvnum.ToString(),path,"×"," "}));
                            }
                        }
                    }
                }
                // Restriping, resizing and message 1 happen after every file drop, even when no
                // folder produced a row.
                setInterColor();
                autoAdjustColumn();
                showMessage(1);
            }
        }
        /// <summary>
        /// Returns the largest element, starting from element 0; an empty array throws. For
        /// example, {2, 0, 5, 5, 1} returns 5.
        /// </summary>
        private int FindMax(int[] array)
        {
            int result = array[0];
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] > result)
                    result = array[i];
            }
            return result;
        }
        #endregion
        #endregion

        #region 10.移动选中记录到其他列表
        /// <summary>
        /// Rebuilds the submenu from the current listsBox names each time the pointer enters the
        /// item. Clearing first keeps entries from piling up across hovers, and each entry routes
        /// to listsMenu_Click.
        /// </summary>
        private void 移动选中到ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem oneItem;
            this.移动选中到ToolStripMenuItem.DropDownItems.Clear();
            for (int i = 0; i < listsBox.Items.Count; i++)
            {
                oneItem = new ToolStripMenuItem();
                oneItem.Text = listsBox.Items[i].ToString();
                oneItem.Click += new EventHandler(listsMenu_Click);
                this.移动选中到ToolStripMenuItem.DropDownItems.Add(oneItem);
            }
        }
        /// <summary>
        /// Moves the selected rows into the list named by the clicked entry. The rows are removed
        /// from the view, the current list is saved, and the rows are appended to the target file,
        /// which must exist because FileMode.Open throws otherwise. The target is then rewritten
        /// without blank lines or a trailing line break. Rows are taken from the end of the
        /// selection first, so they arrive in reverse order.
        /// </summary>
        void listsMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            //复制内容
            string copystr = null;
            ListViewItem lvi;
            //检测列表是否为空
            FileStream fs2 = new FileStream(@".\lists\" + tsmi.Text + ".er", FileMode.Open);
            StreamReader sr = new StreamReader(fs2);
            // An empty target needs no leading line break. A non-empty one gets one before each
            // row, because saved files end without a line break.
            if (sr.ReadLine() == null)
            {
                //复制选中项内容，删选中项
                for (int i = this.listViewEx1.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lvi = listViewEx1.SelectedItems[i];
                    copystr += lvi.Text;
                    for (int j = 1; j <= 10; j++)
                    {
                        copystr = copystr + "‡" + lvi.SubItems[j].Text;
                    }
                    copystr += "\r\n";
                    this.listViewEx1.Items.Remove(lvi);
                }
            }
            else
            {
                //复制选中项内容，删选中项
                for (int i = this.listViewEx1.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lvi = listViewEx1.SelectedItems[i];
                    // For a target holding "X" and one row R, this builds "\r\nR\r\n". WriteLine
                    // appends another break, making the file "X\r\nR\r\n\r\n".
                    copystr = copystr + "\r\n" + lvi.Text;
                    for (int j = 1; j <= 10; j++)
                    {
                        copystr = copystr + "‡" + lvi.SubItems[j].Text;
                    }
                    copystr += "\r\n";
                    this.listViewEx1.Items.Remove(lvi);
                }
            }
            sr.Close();
            // Saving after the removals writes the shortened list back to its own file; nothing is
            // written when no list is loaded.
            recordSave(Main.listPath);
            //复制选中项内容
            StreamWriter objStreamWriter;
            objStreamWriter = File.AppendText(@".\lists\" + tsmi.Text + ".er");
            objStreamWriter.WriteLine(copystr);
            objStreamWriter.Close();

            //去头去尾
            FileStream fs3 = new FileStream(@".\lists\" + tsmi.Text + ".er", FileMode.Open);
            StreamReader sr2 = new StreamReader(fs3);
            copystr = sr2.ReadToEnd();
            // Collapses the doubled break left by WriteLine. In the example "X\r\nR\r\n\r\n"
            // becomes "X\r\nR\r\n", and the next line trims it to "X\r\nR", matching recordSave's
            // format.
            copystr = copystr.Replace("\r\n\r\n", "\r\n");
            copystr = copystr.Remove(copystr.LastIndexOf("\r\n"));
            sr2.Close();
            FileStream fs4 = new FileStream(@".\lists\" + tsmi.Text + ".er", FileMode.Create);
            StreamWriter objStreamWriter2;
            objStreamWriter2 = new StreamWriter(fs4);
            objStreamWriter2.Write(copystr);
            objStreamWriter2.Close();

            //释放系统资源
            copystr = null;
            showMessage(4);
        }
        #endregion

        #region 信息窗口显示
        /// <summary>
        /// Stores the code in the static msgNo and then shows FormInfomation modally, blocking the
        /// caller until it closes.
        /// </summary>
        public void showMessage(short 消息状态)
        {
            msgNo = 消息状态;
            FormInfomation Infomation = new FormInfomation();
            Infomation.ShowDialog();
        }
        #endregion
        #region 计算文件的MD5值
        /// <summary>
        /// Returns a file's MD5 as uppercase hexadecimal without dashes; for example, the bytes
        /// 0x0F and 0x2C become "0F2C". Quotes are stripped from the path. The file is opened
        /// read-only while allowing other writers. On any failure the message goes to the console
        /// and "" is returned, so two unreadable files compare as equal.
        /// </summary>
        public static string GetMd5Hash(string pathName)
        {
            string strResult = "";
            string strHashData = "";
            byte[] arrbytHashValue;
            FileStream oFileStream = null;
            System.Security.Cryptography.MD5CryptoServiceProvider oMD5Hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
            try
            {
                oFileStream = new FileStream(pathName.Replace("\"", ""), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                arrbytHashValue = oMD5Hasher.ComputeHash(oFileStream);//计算指定Stream 对象的哈希值
                oFileStream.Close();
                //由以连字符分隔的十六进制对构成的String，其中每一对表示value 中对应的元素；例如“F-2C-4A”
                strHashData = System.BitConverter.ToString(arrbytHashValue);
                //替换-
                strHashData = strHashData.Replace("-", "");
                strResult = strHashData;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return strResult;
        }
        #endregion
        #region 新建保存目录
        /// <summary>
        /// Creates a folder under the chosen path for the loaded list, and inside it one folder for
        /// each row title that is non-empty, holds only legal file-name characters and does not
        /// exist yet. Only newly created folders are written into the row's archive column (index
        /// 8); rows whose folder already exists keep their old value. The view is not saved here.
        /// </summary>
        private void TMCreateNewFolders_Click(object sender, EventArgs e)
        {
            selectFolder.Description = "选择文件夹路径" + Environment.NewLine + "如选择D:\\，则新建D:\\列表名\\片名";
            if (selectFolder.ShowDialog() == DialogResult.OK)
            {
                // False when SelectedPath is null, which skips all folder work.
                if (selectFolder.SelectedPath is string)
                {
                    if (this.listViewEx1.Items.Count != 0)
                    {
                        //标题中的列表名；未打开列表时直接在所选文件夹下新建
                        string filename = "";
                        // Recovers the list name from the title. For example, "Episodes Recorder
                        // 『Foo』" minus formTitle and two more characters gives "Foo』", and the
                        // next line drops the closing mark to leave "Foo".
                        if (this.Text.Length > formTitle.Length)
                        {
                            filename = this.Text.Substring(formTitle.Length + 2);
                            filename = filename.Substring(0, filename.Length - 1);
                        }
                        if (!Directory.Exists(selectFolder.SelectedPath + "\\" + filename))
                        {
                            Directory.CreateDirectory(selectFolder.SelectedPath + "\\" + filename);
                        }
                        foreach (ListViewItem lvi in listViewEx1.Items)
                        {
                            if (lvi.Text != "")
                            {
                                if (lvi.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                                {
                                    if (!Directory.Exists(selectFolder.SelectedPath + "\\" + filename + "\\" + lvi.Text))
                                    {
                                        //新建文件夹
                                        Directory.CreateDirectory(selectFolder.SelectedPath + "\\" + filename + "\\" + lvi.Text);
                                        //修改记录信息
                                        lvi.SubItems[8].Text = selectFolder.SelectedPath + "\\" + filename + "\\" + lvi.Text;
                                    }
                                }
                            }
                        }
                        if (MessageBox.Show("是否打开保存文件夹？", this.Text, MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // A 3-character path such as "D:\" already ends in a backslash, so the
                            // name is appended directly; longer paths are joined with
                            // Path.Combine.
                            if (selectFolder.SelectedPath.Length == 3)
                            {
                                System.Diagnostics.Process.Start("explorer.exe", selectFolder.SelectedPath + filename);
                            }
                            else
                                System.Diagnostics.Process.Start("explorer.exe", Path.Combine(selectFolder.SelectedPath, filename));
                        }
                    }
                }
            }
            // The dialog component is disposed after each use, whether or not a folder was chosen.
            selectFolder.Dispose();
        }
        #endregion

        /// <summary>
        /// Copies four columns of every row, in view order, into the static table: title (0),
        /// subtitle group (1), watched (6) and downloaded (7). FormDownload is then shown modally.
        /// </summary>
        private void btnCheckandDown_Click(object sender, EventArgs e)
        {
            // Rows are cleared before the columns, so the old columns can be removed without
            // leftover rows still referring to them.
            table.Clear();
            table.Columns.Clear();
            table.Rows.Clear();
            //初始化
            DataColumn myColumn1 = new DataColumn("Title", typeof(string));//行头
            DataColumn myColumn2 = new DataColumn("Sub", typeof(string));
            DataColumn myColumn3 = new DataColumn("Seen", typeof(string));
            DataColumn myColumn4 = new DataColumn("DL", typeof(string));
            table.Columns.Add(myColumn1);
            table.Columns.Add(myColumn2);
            table.Columns.Add(myColumn3);
            table.Columns.Add(myColumn4);
            for (int i = 0; i < listViewEx1.Items.Count; i++)
            {
                //一行数据
                DataRow dr = table.NewRow();
                //添加数据到每行
                dr["Title"] = listViewEx1.Items[i].SubItems[0].Text;
                //添加数据到每行
                dr["Sub"] = listViewEx1.Items[i].SubItems[1].Text;
                //添加数据到每行
                dr["Seen"] = listViewEx1.Items[i].SubItems[6].Text;
                //添加数据到每行
                dr["DL"] = listViewEx1.Items[i].SubItems[7].Text;
                //添加此行
                table.Rows.Add(dr);
            }
            //获取链接框
            FormDownload frmdl = new FormDownload();
            frmdl.ShowDialog();
        }

        private void btnItemUP_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recounts the downloaded column for each row as the number of files in its archive folder
        /// (column 8) with the row's format as the extension. For example, "MP4" counts "*.MP4",
        /// which Windows matches without regard to case. Rows whose folder is missing keep their
        /// old count, and message 5 appears regardless.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewEx1.Items)
            {
                try
                {
                    lvi.SubItems[7].Text = Convert.ToString(Directory.GetFiles(lvi.SubItems[8].Text, "*." + lvi.SubItems[2].Text).Length);
                }
                catch { }
            }
            showMessage(5);
        }

        /// <summary>
        /// Selects rows whose release-day column holds today's Chinese weekday label, the same
        /// labels the schedule fetchers write. DayOfWeek.ToString yields the English enum name
        /// whatever the culture, and Friday is handled by the final else. Rows marked "未知" are
        /// never selected.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            this.listViewEx1.SelectedItems.Clear();
            if (DateTime.Today.DayOfWeek.ToString() == "Thursday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周四")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (DateTime.Today.DayOfWeek.ToString() == "Wednesday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周三")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (DateTime.Today.DayOfWeek.ToString() == "Tuesday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周二")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (DateTime.Today.DayOfWeek.ToString() == "Monday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周一")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (DateTime.Today.DayOfWeek.ToString() == "Sunday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周日")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (DateTime.Today.DayOfWeek.ToString() == "Saturday")
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周六")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                foreach (ListViewItem lvi in listViewEx1.Items)
                {
                    try
                    {
                        if (lvi.SubItems[5].Text == "周五")
                        {
                            lvi.Selected = true;
                            this.listViewEx1.Focus();
                            lvi.EnsureVisible();
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        //快捷键
        private void listViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete goes through the toolbar button, so the confirmation prompt and the immediate
            // save still apply.
            if (e.KeyCode == Keys.Delete)
            {
                this.menuDelete.PerformClick();
            }
        }

        private void listsBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Routes Delete to the list delete button, including its confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                this.DelListMenuButton.PerformClick();
            }
        }
        /// <summary>
        /// KeyPreview lets the form see keys before any child control does. Only Ctrl alone plus A
        /// selects every row; Ctrl+Shift+A fails the equality check because Modifiers must equal
        /// Control exactly.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.CompareTo(Keys.Control) == 0)
            {
                if (e.KeyCode == Keys.A)
                {
                    this.listViewEx1.Focus();
                    foreach(ListViewItem lvi in listViewEx1.Items)
                    {
                        lvi.Selected = true;
                    }
                }
            }    
        }
        #endregion


        #region 检查更新
        /// <summary>
        /// Downloads a version page, takes the text between the first "banben" marker and the last
        /// one on that line, and parses it as a Version. For example, "banben1.2.3banben" gives
        /// 1.2.3. Only a web version greater than this assembly's version triggers the archive
        /// download, a message and opening the program folder. Any failure, including an unparsable
        /// version, ends silently in the catches.
        /// </summary>
        private void bgwCheckUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //请求的地址
                string uriPath = @"http://blog.fenritec.example/version.html";
                //创建Web访问对象
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(uriPath);
                //生成一个Web响应对象
                System.Net.HttpWebResponse webResp = webReq.GetResponse() as System.Net.HttpWebResponse;
                System.IO.StreamReader streamReader;
                //把Web响应对象转换成流对象
                System.IO.Stream streamReceive = webResp.GetResponseStream();
                //构造流读取对象
                streamReader = new System.IO.StreamReader(streamReceive, System.Text.Encoding.GetEncoding("utf-8"));
                string str;
                try
                {
                    str = streamReader.ReadToEnd();
                }
                finally
                {
                    streamReader.Close();
                    webResp.Close();
                }
                Regex regex0 = new Regex(@"banben(.*)banben",RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Version webV = new Version(regex0.Match(str).Value.Replace("banben", ""));
                try
                {
                    System.Reflection.Assembly info = System.Reflection.Assembly.GetExecutingAssembly();
                    System.Reflection.AssemblyName aName = info.GetName();
                    Version thisV = aName.Version;
                    switch (webV.CompareTo(thisV))
                    {
                        case 0:
                            break;
                        case 1:
                            // The archive is saved into the program folder under a fixed name; a
                            // failed download skips the message and the folder window.
                            System.Net.WebClient wc = new System.Net.WebClient();
                            try
                            {
                                wc.DownloadFile("http://fenritec.example/blog/wp-content/uploads/2012/12/Episodes-recorder.rar", Application.StartupPath + "\\我是新版ER，请把我解压到当前文件夹覆盖原文件.rar");
                                MessageBox.Show("新版Episodes recorder已经下载到\r\n\r\n" + Application.StartupPath + "\r\n\r\n" +
                                    "请退出后，然后解压覆盖原文件");
                                System.Diagnostics.Process.Start("explorer.exe", Application.StartupPath);//用进程打开文件夹
                            }
                            catch { }
                            wc.Dispose();
                            break;
                        case -1:
                            break;
                        default: break;
                    }

                }
                catch
                {
                }
            }
            catch { }
        }
        #endregion



    }
}
