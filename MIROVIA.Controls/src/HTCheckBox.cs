using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class HTCheckBox : CheckBox
    {
    }
}
