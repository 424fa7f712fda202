/*
 * Form code-behind whose constructor only builds the designer-defined layout.
 */
namespace MIROVIA.Win
{
    public partial class HTFrmSptTicketBillNewBill : MIROVIA.Controls.HTBaseWinShow01
    {
        public HTFrmSptTicketBillNewBill()
        {
            // Creates and arranges the child controls; their fields stay null until this runs.
            InitializeComponent();
        }
    }
}
