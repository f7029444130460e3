using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>
    /// 主窗口左右分栏所用的分隔容器
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
    }
}
