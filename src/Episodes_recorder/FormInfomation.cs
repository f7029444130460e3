/*
 * A borderless, topmost pop-up that shows the status text chosen by Main.msgNo. It closes on the
 * timer's first tick or on a click.
 */
using System;
using System.Windows.Forms;

namespace Episodes_recorder
{
    public partial class FormInfomation : Form
    {
        //按 Main.msgNo 显示的消息：1 添加 2 删除 3 获取 4 移动 5 刷新 6 保存 7 获取失败
        private static readonly string[] messages = { "", "添加成功", "删除成功", "获取成功", "移动成功", "刷新成功", "保存成功", "获取失败" };

        public FormInfomation()
        {
            InitializeComponent();
            // Main.msgNo indexes messages, so it has to lie in 0 to 7; 0 shows an empty label.
            lblMessage.Text = messages[Main.msgNo];
            timerClose.Start();
        }

        //约一秒后或点击时关闭
        private void FormInfomation_Close(object sender, EventArgs e)
        {
            timerClose.Stop();
            this.Close();
        }
    }
}
