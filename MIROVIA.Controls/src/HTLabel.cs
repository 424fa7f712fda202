using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 标签
    /// </summary>
    public class HTLabel : Label
    {
    }
}
