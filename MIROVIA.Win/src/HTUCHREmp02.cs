using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员扩展属性
    /// </summary>
    public partial class HTUCHREmp02 : UserControl
    {
        public HTUCHREmp02()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
