/*
 * Fixed 680×760 panel whose four public labels callers overwrite with live values.
 */
using System.Windows.Forms;

namespace HTNSWTMonitor
{
    public partial class ucEmpApp01 : UserControl
    {
        public ucEmpApp01()
        {
            InitializeComponent();
        }
    }
}
