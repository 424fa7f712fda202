using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员日志
    /// </summary>
    public partial class HTUCHREmp04 : UserControl
    {
        public HTUCHREmp04()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
