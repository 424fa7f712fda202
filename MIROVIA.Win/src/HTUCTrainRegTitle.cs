/*
 * Header row of fixed column captions above a thin bottom rule, with no behavior beyond its
 * designer layout.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using MIROVIA;
using MIROVIA.Win;

namespace MIROVIA.Win
{
    public partial class HTUCTrainRegTitle : UserControl
    {
        public HTUCTrainRegTitle()
        {
            InitializeComponent();
        }
    }
}
