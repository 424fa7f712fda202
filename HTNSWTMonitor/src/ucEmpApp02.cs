/*
 * Panel pairing a zoomed photo box with a name label, both public for callers to fill.
 */
using System.Windows.Forms;

namespace HTNSWTMonitor
{
    public partial class ucEmpApp02 : UserControl
    {
        public ucEmpApp02()
        {
            InitializeComponent();
        }
    }
}
