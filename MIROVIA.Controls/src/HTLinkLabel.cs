using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 链接标签
    /// </summary>
    public class HTLinkLabel : LinkLabel
    {
    }
}
