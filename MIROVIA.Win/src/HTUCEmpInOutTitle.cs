/*
 * Header row of blue captions placed at the same columns as the HTUCEmpInOut labels.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCEmpInOutTitle : UserControl
    {
        public HTUCEmpInOutTitle()
        {
            InitializeComponent();
        }
    }
}
