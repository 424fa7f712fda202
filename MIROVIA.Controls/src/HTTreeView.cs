using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 树
    /// </summary>
    public class HTTreeView : TreeView
    {
    }
}
