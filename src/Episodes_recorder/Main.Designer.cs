namespace Episodes_recorder
{
    partial class Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.bgwViaKTXP = new System.ComponentModel.BackgroundWorker();
            this.bgwViaBangumi = new System.ComponentModel.BackgroundWorker();
            this.editBox = new System.Windows.Forms.TextBox();
            this.selectFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.bgwLoading = new System.ComponentModel.BackgroundWorker();
            this.bgwLoading2 = new System.ComponentModel.BackgroundWorker();
            this.splitContainerEx1 = new CSharpWin.SplitContainerEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MenuListEdit = new System.Windows.Forms.MenuStrip();
            this.addListMenuButton = new System.Windows.Forms.ToolStripMenuItem();
            this.DelListMenuButton = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshList = new System.Windows.Forms.ToolStripMenuItem();
            this.listsBox = new System.Windows.Forms.ListBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new CSharpWin.ToolStripEx();
            this.menuSave = new System.Windows.Forms.ToolStripButton();
            this.menuAdd = new System.Windows.Forms.ToolStripButton();
            this.menuDelete = new System.Windows.Forms.ToolStripButton();
            this.btnUnseenEpisodes = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCheckandDown = new System.Windows.Forms.ToolStripButton();
            this.btnToday = new System.Windows.Forms.ToolStripButton();
            this.menuOtherOper = new System.Windows.Forms.ToolStripDropDownButton();
            this.获取列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.via极影ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viaBangumiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动选中到ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TMCreateNewFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripAbout = new System.Windows.Forms.ToolStripLabel();
            this.btnItemDown = new System.Windows.Forms.ToolStripButton();
            this.btnItemUP = new System.Windows.Forms.ToolStripButton();
            this.btnAlwaysTop = new System.Windows.Forms.ToolStripButton();
            this.listViewEx1 = new WinFormListviewAddContrl.ListViewEx();
            this.bgwCheckUpdate = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).BeginInit();
            this.splitContainerEx1.Panel1.SuspendLayout();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MenuListEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow_top.ico");
            this.imageList1.Images.SetKeyName(1, "Redo2.ico");
            this.imageList1.Images.SetKeyName(2, "action_add.ico");
            this.imageList1.Images.SetKeyName(3, "DELETE2.ico");
            this.imageList1.Images.SetKeyName(4, "application.ico");
            this.imageList1.Images.SetKeyName(5, "arrow_top.ico");
            this.imageList1.Images.SetKeyName(6, "ktxp.ico");
            this.imageList1.Images.SetKeyName(7, "save.ico");
            this.imageList1.Images.SetKeyName(8, "minimize.ico");
            this.imageList1.Images.SetKeyName(9, "file.ico");
            this.imageList1.Images.SetKeyName(10, "action_remove.ico");
            this.imageList1.Images.SetKeyName(11, "time.ico");
            this.imageList1.Images.SetKeyName(12, "search.ico");
            this.imageList1.Images.SetKeyName(13, "today.ico");
            // 
            // picLoading
            // 
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(325, 117);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(39, 39);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoading.TabIndex = 3;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // bgwViaKTXP
            // 
            this.bgwViaKTXP.WorkerSupportsCancellation = true;
            this.bgwViaKTXP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwViaKTXP_DoWork);
            this.bgwViaKTXP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwViaKTXP_RunWorkerCompleted);
            // 
            // bgwViaBangumi
            // 
            this.bgwViaBangumi.WorkerSupportsCancellation = true;
            this.bgwViaBangumi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwViaBangumi_DoWork);
            this.bgwViaBangumi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwViaBangumi_RunWorkerCompleted);
            // 
            // editBox
            // 
            this.editBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.editBox.ForeColor = System.Drawing.Color.Blue;
            this.editBox.Location = new System.Drawing.Point(0, 0);
            this.editBox.Name = "editBox";
            this.editBox.Size = new System.Drawing.Size(100, 14);
            this.editBox.TabIndex = 7;
            this.editBox.Visible = false;
            // 
            // bgwLoading
            // 
            this.bgwLoading.WorkerSupportsCancellation = true;
            this.bgwLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoading_DoWork);
            // 
            // bgwLoading2
            // 
            this.bgwLoading2.WorkerSupportsCancellation = true;
            this.bgwLoading2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoading2_DoWork);
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx1.Name = "splitContainerEx1";
            // 
            // splitContainerEx1.Panel1
            // 
            this.splitContainerEx1.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainerEx1.Size = new System.Drawing.Size(817, 272);
            this.splitContainerEx1.SplitterDistance = 90;
            this.splitContainerEx1.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MenuListEdit);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listsBox);
            this.splitContainer1.Size = new System.Drawing.Size(90, 272);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 5;
            this.splitContainer1.TabStop = false;
            // 
            // MenuListEdit
            // 
            this.MenuListEdit.BackColor = System.Drawing.Color.Transparent;
            this.MenuListEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addListMenuButton,
            this.DelListMenuButton,
            this.refreshList});
            this.MenuListEdit.Location = new System.Drawing.Point(0, 0);
            this.MenuListEdit.Name = "MenuListEdit";
            this.MenuListEdit.ShowItemToolTips = true;
            this.MenuListEdit.Size = new System.Drawing.Size(90, 24);
            this.MenuListEdit.TabIndex = 5;
            // 
            // addListMenuButton
            // 
            this.addListMenuButton.AutoToolTip = true;
            this.addListMenuButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addListMenuButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.addListMenuButton.Name = "addListMenuButton";
            this.addListMenuButton.Size = new System.Drawing.Size(12, 20);
            this.addListMenuButton.Text = "+";
            this.addListMenuButton.ToolTipText = "新建一个列表";
            this.addListMenuButton.Click += new System.EventHandler(this.addListMenuButton_Click);
            // 
            // DelListMenuButton
            // 
            this.DelListMenuButton.AutoToolTip = true;
            this.DelListMenuButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DelListMenuButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.DelListMenuButton.Name = "DelListMenuButton";
            this.DelListMenuButton.Size = new System.Drawing.Size(12, 20);
            this.DelListMenuButton.Text = "-";
            this.DelListMenuButton.ToolTipText = "删除选中列表";
            this.DelListMenuButton.Click += new System.EventHandler(this.DelListMenuButton_Click);
            // 
            // refreshList
            // 
            this.refreshList.AutoToolTip = true;
            this.refreshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshList.Name = "refreshList";
            this.refreshList.Size = new System.Drawing.Size(12, 20);
            this.refreshList.Text = "O";
            this.refreshList.ToolTipText = "刷新列表";
            this.refreshList.Click += new System.EventHandler(this.refreshList_Click);
            // 
            // listsBox
            // 
            this.listsBox.BackColor = System.Drawing.SystemColors.Window;
            this.listsBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listsBox.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listsBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listsBox.FormattingEnabled = true;
            this.listsBox.ItemHeight = 19;
            this.listsBox.Location = new System.Drawing.Point(0, 0);
            this.listsBox.Name = "listsBox";
            this.listsBox.Size = new System.Drawing.Size(90, 246);
            this.listsBox.TabIndex = 6;
            this.listsBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listsBox_MouseClick);
            this.listsBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listsBox_KeyDown);
            this.listsBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listsBox_MouseDoubleClick);
            this.listsBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listsBox_MouseDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.listViewEx1);
            this.splitContainer2.Size = new System.Drawing.Size(723, 272);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 8;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuAdd,
            this.menuDelete,
            this.btnUnseenEpisodes,
            this.btnRefresh,
            this.btnCheckandDown,
            this.btnToday,
            this.menuOtherOper,
            this.toolStripSeparator2,
            this.toolStripTextBox1,
            this.toolStripAbout,
            this.btnItemDown,
            this.btnItemUP,
            this.btnAlwaysTop});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 25);
            this.toolStrip1.TabIndex = 8;
            // 
            // menuSave
            // 
            this.menuSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(23, 22);
            this.menuSave.Text = "保存";
            this.menuSave.ToolTipText = "保存当前列表";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuAdd
            // 
            this.menuAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(23, 22);
            this.menuAdd.Text = "添加";
            this.menuAdd.ToolTipText = "添加一条记录";
            this.menuAdd.Click += new System.EventHandler(this.menuAdd_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(23, 22);
            this.menuDelete.Text = "删除";
            this.menuDelete.ToolTipText = "删除所选记录";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // btnUnseenEpisodes
            // 
            this.btnUnseenEpisodes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnseenEpisodes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnseenEpisodes.Name = "btnUnseenEpisodes";
            this.btnUnseenEpisodes.Size = new System.Drawing.Size(23, 22);
            this.btnUnseenEpisodes.Text = "未看剧集";
            this.btnUnseenEpisodes.ToolTipText = "查看未看剧集";
            this.btnUnseenEpisodes.Click += new System.EventHandler(this.btnUnseenEpisodes_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.ToolTipText = "刷新已下载剧集数";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCheckandDown
            // 
            this.btnCheckandDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCheckandDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckandDown.Name = "btnCheckandDown";
            this.btnCheckandDown.Size = new System.Drawing.Size(23, 22);
            this.btnCheckandDown.Text = "从极影获取本列表动画的种子";
            this.btnCheckandDown.ToolTipText = "从极影获取本列表动画的种子地址";
            this.btnCheckandDown.Click += new System.EventHandler(this.btnCheckandDown_Click);
            // 
            // btnToday
            // 
            this.btnToday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(23, 22);
            this.btnToday.Text = "显示今日发布";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // menuOtherOper
            // 
            this.menuOtherOper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.获取列表ToolStripMenuItem,
            this.移动选中到ToolStripMenuItem,
            this.TMCreateNewFolders,
            this.设置ToolStripMenuItem1});
            this.menuOtherOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuOtherOper.Name = "menuOtherOper";
            this.menuOtherOper.Size = new System.Drawing.Size(45, 22);
            this.menuOtherOper.Text = "其他";
            this.menuOtherOper.ToolTipText = "其他操作选项";
            // 
            // 获取列表ToolStripMenuItem
            // 
            this.获取列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.via极影ToolStripMenuItem1,
            this.viaBangumiToolStripMenuItem});
            this.获取列表ToolStripMenuItem.Name = "获取列表ToolStripMenuItem";
            this.获取列表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.获取列表ToolStripMenuItem.Text = "获取列表";
            // 
            // via极影ToolStripMenuItem1
            // 
            this.via极影ToolStripMenuItem1.Name = "via极影ToolStripMenuItem1";
            this.via极影ToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.via极影ToolStripMenuItem1.Text = "via 极影";
            this.via极影ToolStripMenuItem1.ToolTipText = "从“极影”上获取当季新番列表";
            this.via极影ToolStripMenuItem1.Click += new System.EventHandler(this.via极影ToolStripMenuItem1_Click);
            // 
            // viaBangumiToolStripMenuItem
            // 
            this.viaBangumiToolStripMenuItem.Name = "viaBangumiToolStripMenuItem";
            this.viaBangumiToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.viaBangumiToolStripMenuItem.Text = "via bangumi";
            this.viaBangumiToolStripMenuItem.ToolTipText = "从“bangumi”上获取当季新番列表";
            this.viaBangumiToolStripMenuItem.Click += new System.EventHandler(this.viaBangumiToolStripMenuItem_Click);
            // 
            // 移动选中到ToolStripMenuItem
            // 
            this.移动选中到ToolStripMenuItem.Name = "移动选中到ToolStripMenuItem";
            this.移动选中到ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.移动选中到ToolStripMenuItem.Text = "移动选中到";
            this.移动选中到ToolStripMenuItem.ToolTipText = "移动选中的记录到其他列表";
            this.移动选中到ToolStripMenuItem.MouseEnter += new System.EventHandler(this.移动选中到ToolStripMenuItem_MouseEnter);
            // 
            // TMCreateNewFolders
            // 
            this.TMCreateNewFolders.Name = "TMCreateNewFolders";
            this.TMCreateNewFolders.Size = new System.Drawing.Size(160, 22);
            this.TMCreateNewFolders.Text = "新建保存文件夹";
            this.TMCreateNewFolders.ToolTipText = "根据当前列表新建剧集保存文件夹";
            this.TMCreateNewFolders.Click += new System.EventHandler(this.TMCreateNewFolders_Click);
            // 
            // 设置ToolStripMenuItem1
            // 
            this.设置ToolStripMenuItem1.Name = "设置ToolStripMenuItem1";
            this.设置ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.设置ToolStripMenuItem1.Text = "设置";
            this.设置ToolStripMenuItem1.ToolTipText = "软件设置";
            this.设置ToolStripMenuItem1.Click += new System.EventHandler(this.设置ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBox1.ToolTipText = "输入剧集关键词，回车搜索";
            this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            // 
            // toolStripAbout
            // 
            this.toolStripAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripAbout.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripAbout.Name = "toolStripAbout";
            this.toolStripAbout.Size = new System.Drawing.Size(74, 22);
            this.toolStripAbout.Text = "fenritec";
            this.toolStripAbout.ToolTipText = "访问作者博客，检查更新、提建议、吐槽……";
            this.toolStripAbout.Click += new System.EventHandler(this.toolStripAbout_Click);
            this.toolStripAbout.MouseEnter += new System.EventHandler(this.toolStripAbout_MouseEnter);
            this.toolStripAbout.MouseLeave += new System.EventHandler(this.toolStripAbout_MouseLeave);
            // 
            // btnItemDown
            // 
            this.btnItemDown.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnItemDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItemDown.Image = ((System.Drawing.Image)(resources.GetObject("btnItemDown.Image")));
            this.btnItemDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItemDown.Name = "btnItemDown";
            this.btnItemDown.Size = new System.Drawing.Size(23, 22);
            this.btnItemDown.Text = "toolStripButton1";
            this.btnItemDown.Visible = false;
            // 
            // btnItemUP
            // 
            this.btnItemUP.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnItemUP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItemUP.Image = ((System.Drawing.Image)(resources.GetObject("btnItemUP.Image")));
            this.btnItemUP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItemUP.Name = "btnItemUP";
            this.btnItemUP.Size = new System.Drawing.Size(23, 22);
            this.btnItemUP.Text = "toolStripButton2";
            this.btnItemUP.Visible = false;
            this.btnItemUP.Click += new System.EventHandler(this.btnItemUP_Click);
            // 
            // btnAlwaysTop
            // 
            this.btnAlwaysTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlwaysTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlwaysTop.Name = "btnAlwaysTop";
            this.btnAlwaysTop.Size = new System.Drawing.Size(23, 22);
            this.btnAlwaysTop.ToolTipText = "窗口总在最前";
            this.btnAlwaysTop.Click += new System.EventHandler(this.btnAlwaysTop_Click);
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowDrop = true;
            this.listViewEx1.AutoArrange = false;
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.HideSelection = false;
            this.listViewEx1.Location = new System.Drawing.Point(0, 0);
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(723, 246);
            this.listViewEx1.TabIndex = 2;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewEx1_DragDrop);
            this.listViewEx1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewEx1_DragEnter);
            this.listViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewEx1_KeyDown);
            // 
            // bgwCheckUpdate
            // 
            this.bgwCheckUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckUpdate_DoWork);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 272);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.splitContainerEx1);
            this.Controls.Add(this.editBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Episodes Recorder";
            this.Load += new System.EventHandler(this.Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.splitContainerEx1.Panel1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.MenuListEdit.ResumeLayout(false);
            this.MenuListEdit.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuStrip MenuListEdit;
        private System.Windows.Forms.ToolStripMenuItem addListMenuButton;
        private System.Windows.Forms.ToolStripMenuItem DelListMenuButton;
        private System.Windows.Forms.ToolStripMenuItem refreshList;
        private System.Windows.Forms.ListBox listsBox;
        private System.Windows.Forms.TextBox editBox;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private WinFormListviewAddContrl.ListViewEx listViewEx1;
        private CSharpWin.SplitContainerEx splitContainerEx1;
        private System.ComponentModel.BackgroundWorker bgwViaKTXP;
        private System.Windows.Forms.PictureBox picLoading;
        private System.ComponentModel.BackgroundWorker bgwViaBangumi;
        private CSharpWin.ToolStripEx toolStrip1;
        private System.Windows.Forms.ToolStripButton menuSave;
        private System.Windows.Forms.ToolStripButton menuAdd;
        private System.Windows.Forms.ToolStripButton menuDelete;
        private System.Windows.Forms.ToolStripButton btnUnseenEpisodes;
        private System.Windows.Forms.ToolStripButton btnAlwaysTop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripAbout;
        private System.Windows.Forms.ToolStripDropDownButton menuOtherOper;
        private System.Windows.Forms.ToolStripMenuItem 获取列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem via极影ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viaBangumiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移动选中到ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TMCreateNewFolders;
        private System.Windows.Forms.FolderBrowserDialog selectFolder;
        private System.ComponentModel.BackgroundWorker bgwLoading;
        private System.ComponentModel.BackgroundWorker bgwLoading2;
        private System.Windows.Forms.ToolStripButton btnCheckandDown;
        private System.Windows.Forms.ToolStripButton btnItemDown;
        private System.Windows.Forms.ToolStripButton btnItemUP;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnToday;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.BackgroundWorker bgwCheckUpdate;
    }
}
