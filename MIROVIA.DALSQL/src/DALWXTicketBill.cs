/*
 * Data access class for WXTicketBillInfo that declares only a parameterless constructor calling
 * base(), so the IDALWXTicketBill members come from the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// DALWXTicketBill
    /// </summary>
    public class DALWXTicketBill: DAL<WXTicketBillInfo>, IDALWXTicketBill
    {
        #region IDAL<WXTicketBillInfo> 成员
        public DALWXTicketBill()
            : base()
        {
        }



        #endregion

    }
}
