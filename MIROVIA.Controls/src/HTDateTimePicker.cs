using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 日期选择
    /// </summary>
    public class HTDateTimePicker : DateTimePicker
    {
    }
}
