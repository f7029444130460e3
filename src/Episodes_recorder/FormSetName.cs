/*
 * Dialog that asks for a list name and returns it through Main.listName, which stays empty unless
 * OK is pressed with a valid name.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Episodes_recorder
{
    public partial class FormSetName : Form
    {
        public FormSetName()
        {
            InitializeComponent();
            //取消或关闭时列表名为空
            Main.listName = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //文件命名检查
            if (txtName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
            {
                // An empty name passes the check and leaves Main.listName empty, just as
                // cancelling does.
                Main.listName = txtName.Text;
                this.Close();
            }
            else
            {
                // On a rejected name such as "a/b" the dialog stays open, and the text is selected
                // for retyping.
                MessageBox.Show("系统不接受这样的文件名哦～", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                txtName.SelectAll();
            }
        }
    }
}
