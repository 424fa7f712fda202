using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 分组框
    /// </summary>
    public class HTGroupBox : GroupBox
    {
    }
}
