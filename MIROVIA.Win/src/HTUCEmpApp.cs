/*
 * Row showing a name, a value and an end-date label plus a picture, over a one-pixel bottom line.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCEmpApp : UserControl
    {
        public HTUCEmpApp()
        {
            InitializeComponent();
        }
    }
}
