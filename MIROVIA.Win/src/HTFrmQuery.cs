/*
 * Form with ten stacked query-field rows above a query/close button bar.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmQuery : Form
    {
        public HTFrmQuery()
        {
            // Creates and lays out every child control.
            InitializeComponent();
        }
    }
}
