using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 富文本框
    /// </summary>
    public class HTRichTextBox : RichTextBox
    {
    }
}
