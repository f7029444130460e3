namespace Episodes_recorder
{
    partial class setting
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
            this.cbAutoSaveState = new System.Windows.Forms.CheckBox();
            this.cbAutoReadList = new System.Windows.Forms.CheckBox();
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.gbChanging = new System.Windows.Forms.GroupBox();
            this.rbClosing0 = new System.Windows.Forms.RadioButton();
            this.rbClosing1 = new System.Windows.Forms.RadioButton();
            this.rbClosing2 = new System.Windows.Forms.RadioButton();
            this.rbChanging0 = new System.Windows.Forms.RadioButton();
            this.rbChanging1 = new System.Windows.Forms.RadioButton();
            this.rbChanging2 = new System.Windows.Forms.RadioButton();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lblResolution = new System.Windows.Forms.Label();
            this.cmbResolution = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbClosing.SuspendLayout();
            this.gbChanging.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAutoSaveState
            // 
            this.cbAutoSaveState.AutoSize = true;
            this.cbAutoSaveState.Location = new System.Drawing.Point(12, 12);
            this.cbAutoSaveState.Name = "cbAutoSaveState";
            this.cbAutoSaveState.Size = new System.Drawing.Size(144, 16);
            this.cbAutoSaveState.TabIndex = 0;
            this.cbAutoSaveState.Text = "记住窗口位置和大小";
            this.cbAutoSaveState.UseVisualStyleBackColor = true;
            // 
            // cbAutoReadList
            // 
            this.cbAutoReadList.AutoSize = true;
            this.cbAutoReadList.Location = new System.Drawing.Point(12, 34);
            this.cbAutoReadList.Name = "cbAutoReadList";
            this.cbAutoReadList.Size = new System.Drawing.Size(144, 16);
            this.cbAutoReadList.TabIndex = 1;
            this.cbAutoReadList.Text = "启动时打开上次的列表";
            this.cbAutoReadList.UseVisualStyleBackColor = true;
            // 
            // gbClosing
            // 
            this.gbClosing.Controls.Add(this.rbClosing0);
            this.gbClosing.Controls.Add(this.rbClosing1);
            this.gbClosing.Controls.Add(this.rbClosing2);
            this.gbClosing.Location = new System.Drawing.Point(12, 60);
            this.gbClosing.Name = "gbClosing";
            this.gbClosing.Size = new System.Drawing.Size(260, 84);
            this.gbClosing.TabIndex = 2;
            this.gbClosing.Text = "关闭窗口时";
            this.gbClosing.TabStop = false;
            // 
            // gbChanging
            // 
            this.gbChanging.Controls.Add(this.rbChanging0);
            this.gbChanging.Controls.Add(this.rbChanging1);
            this.gbChanging.Controls.Add(this.rbChanging2);
            this.gbChanging.Location = new System.Drawing.Point(12, 150);
            this.gbChanging.Name = "gbChanging";
            this.gbChanging.Size = new System.Drawing.Size(260, 84);
            this.gbChanging.TabIndex = 3;
            this.gbChanging.Text = "切换列表时";
            this.gbChanging.TabStop = false;
            // 
            // rbClosing0
            // 
            this.rbClosing0.AutoSize = true;
            this.rbClosing0.Location = new System.Drawing.Point(12, 20);
            this.rbClosing0.Name = "rbClosing0";
            this.rbClosing0.Size = new System.Drawing.Size(168, 16);
            this.rbClosing0.TabIndex = 0;
            this.rbClosing0.Text = "列表已修改时询问是否保存";
            this.rbClosing0.UseVisualStyleBackColor = true;
            // 
            // rbClosing1
            // 
            this.rbClosing1.AutoSize = true;
            this.rbClosing1.Location = new System.Drawing.Point(12, 40);
            this.rbClosing1.Name = "rbClosing1";
            this.rbClosing1.Size = new System.Drawing.Size(168, 16);
            this.rbClosing1.TabIndex = 1;
            this.rbClosing1.Text = "自动保存";
            this.rbClosing1.UseVisualStyleBackColor = true;
            // 
            // rbClosing2
            // 
            this.rbClosing2.AutoSize = true;
            this.rbClosing2.Location = new System.Drawing.Point(12, 60);
            this.rbClosing2.Name = "rbClosing2";
            this.rbClosing2.Size = new System.Drawing.Size(168, 16);
            this.rbClosing2.TabIndex = 2;
            this.rbClosing2.Text = "不保存";
            this.rbClosing2.UseVisualStyleBackColor = true;
            // 
            // rbChanging0
            // 
            this.rbChanging0.AutoSize = true;
            this.rbChanging0.Location = new System.Drawing.Point(12, 20);
            this.rbChanging0.Name = "rbChanging0";
            this.rbChanging0.Size = new System.Drawing.Size(168, 16);
            this.rbChanging0.TabIndex = 0;
            this.rbChanging0.Text = "列表已修改时询问是否保存";
            this.rbChanging0.UseVisualStyleBackColor = true;
            // 
            // rbChanging1
            // 
            this.rbChanging1.AutoSize = true;
            this.rbChanging1.Location = new System.Drawing.Point(12, 40);
            this.rbChanging1.Name = "rbChanging1";
            this.rbChanging1.Size = new System.Drawing.Size(168, 16);
            this.rbChanging1.TabIndex = 1;
            this.rbChanging1.Text = "自动保存";
            this.rbChanging1.UseVisualStyleBackColor = true;
            // 
            // rbChanging2
            // 
            this.rbChanging2.AutoSize = true;
            this.rbChanging2.Location = new System.Drawing.Point(12, 60);
            this.rbChanging2.Name = "rbChanging2";
            this.rbChanging2.Size = new System.Drawing.Size(168, 16);
            this.rbChanging2.TabIndex = 2;
            this.rbChanging2.Text = "不保存";
            this.rbChanging2.UseVisualStyleBackColor = true;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(12, 250);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(77, 12);
            this.lblFormat.TabIndex = 4;
            this.lblFormat.Text = "默认格式：";
            // 
            // cmbFormat
            // 
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Items.AddRange(new object[] {
            "MP4",
            "RMVB",
            "MKV",
            "WMV",
            "AVI"});
            this.cmbFormat.Location = new System.Drawing.Point(96, 246);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(120, 20);
            this.cmbFormat.TabIndex = 5;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(12, 277);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(77, 12);
            this.lblLanguage.TabIndex = 6;
            this.lblLanguage.Text = "默认语言：";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "GB",
            "BIG5",
            "GB&BIG5",
            "JPN",
            "GB&JPN",
            "BIG5&JPN"});
            this.cmbLanguage.Location = new System.Drawing.Point(96, 273);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(120, 20);
            this.cmbLanguage.TabIndex = 7;
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(12, 304);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(77, 12);
            this.lblResolution.TabIndex = 8;
            this.lblResolution.Text = "默认分辨率：";
            // 
            // cmbResolution
            // 
            this.cmbResolution.FormattingEnabled = true;
            this.cmbResolution.Items.AddRange(new object[] {
            "480p",
            "720p",
            "1080p",
            "其他"});
            this.cmbResolution.Location = new System.Drawing.Point(96, 300);
            this.cmbResolution.Name = "cmbResolution";
            this.cmbResolution.Size = new System.Drawing.Size(120, 20);
            this.cmbResolution.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 333);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // setting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 368);
            this.Controls.Add(this.cbAutoSaveState);
            this.Controls.Add(this.cbAutoReadList);
            this.Controls.Add(this.gbClosing);
            this.Controls.Add(this.gbChanging);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.cmbResolution);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.setting_Load);
            this.gbClosing.ResumeLayout(false);
            this.gbClosing.PerformLayout();
            this.gbChanging.ResumeLayout(false);
            this.gbChanging.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbAutoSaveState;
        private System.Windows.Forms.CheckBox cbAutoReadList;
        private System.Windows.Forms.GroupBox gbClosing;
        private System.Windows.Forms.GroupBox gbChanging;
        private System.Windows.Forms.RadioButton rbClosing0;
        private System.Windows.Forms.RadioButton rbClosing1;
        private System.Windows.Forms.RadioButton rbClosing2;
        private System.Windows.Forms.RadioButton rbChanging0;
        private System.Windows.Forms.RadioButton rbChanging1;
        private System.Windows.Forms.RadioButton rbChanging2;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cmbFormat;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.ComboBox cmbResolution;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
