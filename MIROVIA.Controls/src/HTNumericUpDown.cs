using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class HTNumericUpDown : NumericUpDown
    {
    }
}
