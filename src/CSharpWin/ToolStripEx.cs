using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>
    /// 主窗口的工具栏
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
    }
}
