using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 进度条
    /// </summary>
    public class HTProgressBar : ProgressBar
    {
    }
}
