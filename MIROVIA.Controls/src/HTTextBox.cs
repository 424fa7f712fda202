using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 文本框
    /// </summary>
    public class HTTextBox : TextBox
    {
    }
}
