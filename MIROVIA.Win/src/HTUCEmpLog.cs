/*
 * Row pairing a time label with a wide text label, over a bottom line.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCEmpLog : UserControl
    {
        public HTUCEmpLog()
        {
            InitializeComponent();
        }
    }
}
