/*
 * Lease settings panel: four checkboxes, deposit and unit price inputs, plus a price-plan text box
 * and button.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCSLGoods03 : UserControl
    {
        public HTUCSLGoods03()
        {
            InitializeComponent();
        }
    }
}
