/*
 * Provides data access for TK_TicketVoucherDetail through the generic DAL base, plus a check that
 * throws when an active ticket number occurs more than once.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:付款凭证详细
    /// </summary>
    [MIROVIA.Model.DBInfo("TK_TicketVoucherDetail")]
    public class DALTKTicketVoucherDetail : DAL<MIROVIA.Model.TKTicketVoucherDetailInfo>, MIROVIA.IDAL.IDALTKTicketVoucherDetail
    {
        /// <summary>
        /// 检验数据
        /// </summary>
        public void CheckData()
        {   
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select TicketNo ");
            strSql.Append(" From TK_TicketVoucherDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Active).ToString());
            strSql.Append(" Group By TicketNo Having Count(*) > 1 ");
            // Convert.ToString turns null or DBNull into an empty string, so no duplicates means
            // no exception. With several duplicates, only the single value GetObject returns
            // appears in the message.
            string strTicketNo=Convert.ToString(MIROVIA.DBUtility.DBHelpSQL.GetObject(strSql.ToString()));
            if(strTicketNo!="")
            {
                throw new Exception("付款凭证号[" + strTicketNo + "]重复！");
            }

        }
    }
}
