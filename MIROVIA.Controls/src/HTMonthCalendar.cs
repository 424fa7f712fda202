using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 月历
    /// </summary>
    public class HTMonthCalendar : MonthCalendar
    {
    }
}
