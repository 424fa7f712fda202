/*
 * Finish panel whose public ticket name and number labels the group-ticket form fills in.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCGroupTicketFinish : UserControl
    {
        public HTUCGroupTicketFinish()
        {
            InitializeComponent();
        }
    }
}
