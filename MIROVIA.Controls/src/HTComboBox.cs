using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class HTComboBox : ComboBox
    {
    }
}
