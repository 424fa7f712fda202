/*
 * Form deriving from HTBaseWinShow01 whose only code builds its designer components; it adds no
 * behaviour.
 */
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmSellTicket : HTBaseWinShow01
    {
        public HTFrmSellTicket()
        {
            InitializeComponent();
        }
    }
}
