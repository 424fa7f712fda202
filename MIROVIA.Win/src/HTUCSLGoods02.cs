/*
 * Sale settings panel: two checkboxes and six public price inputs, each with two decimals and
 * capped at 100000.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCSLGoods02 : UserControl
    {
        public HTUCSLGoods02()
        {
            InitializeComponent();
        }
    }
}
