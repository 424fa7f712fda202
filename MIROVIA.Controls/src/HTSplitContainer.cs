using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 分隔容器
    /// </summary>
    public class HTSplitContainer : SplitContainer
    {
    }
}
