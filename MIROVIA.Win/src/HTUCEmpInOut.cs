/*
 * Row of six public labels for one record, over a one-pixel bottom line.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCEmpInOut : UserControl
    {
        public HTUCEmpInOut()
        {
            InitializeComponent();
        }
    }
}
