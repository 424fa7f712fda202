/*
 * Beyond an empty constructor this class declares no members, so its behaviour for
 * TKTicketBillInfo comes entirely from the generic DAL base it extends.
 */
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    public class DALTKTicketBill : DAL<MIROVIA.Model.TKTicketBillInfo>, MIROVIA.IDAL.IDALTKTicketBill
    {
        public DALTKTicketBill()
        { }

        #region BasicMethod

        #endregion BasicMethod
        #region ExtensionMethod

        #endregion ExtensionMethod
    }
}
