/*
 * Shows a public card-name label above a fixed caption label that callers cannot reach.
 */
using System.Windows.Forms;

namespace HTNSWTMonitor
{
    public partial class ucHandCard : UserControl
    {
        public ucHandCard()
        {
            InitializeComponent();
        }
    }
}
