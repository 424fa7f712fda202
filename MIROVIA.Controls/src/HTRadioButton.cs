using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 单选框
    /// </summary>
    public class HTRadioButton : RadioButton
    {
    }
}
