using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员应用
    /// </summary>
    public partial class HTUCHREmp05 : UserControl
    {
        public HTUCHREmp05()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
