using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public partial class HTUCHREmp03 : UserControl
    {
        public HTUCHREmp03()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
