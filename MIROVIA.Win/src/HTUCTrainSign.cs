/*
 * Row panel exposing public labels and a picture box for callers to fill in.
 */
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTUCTrainSign : UserControl
    {
        public HTUCTrainSign()
        {
            InitializeComponent();
        }
    }
}
