/*
 * Scan prompt panel that the group-ticket form shows while waiting for a code.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCGroupTicketScan : UserControl
    {
        public HTUCGroupTicketScan()
        {
            InitializeComponent();
        }
    }
}
