using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 图片框
    /// </summary>
    public class HTPictureBox : PictureBox
    {
    }
}
