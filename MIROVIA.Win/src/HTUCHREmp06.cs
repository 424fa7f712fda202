using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员培训
    /// </summary>
    public partial class HTUCHREmp06 : UserControl
    {
        public HTUCHREmp06()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
