/*
 * Row of five public labels that callers fill, over a one-pixel bottom line.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTUCTrainReg : UserControl
    {
        public HTUCTrainReg()
        {
            InitializeComponent();
        }
    }
}
