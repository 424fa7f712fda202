/*
 * Provides data access for TK_TicketVoucher through the generic DAL base, with one extra operation
 * that voids a voucher's detail lines.
 */
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:付款凭证
    /// </summary>
    [MIROVIA.Model.DBInfo("TK_TicketVoucher")]
    public class DALTKTicketVoucher : DAL<MIROVIA.Model.TKTicketVoucherInfo>, MIROVIA.IDAL.IDALTKTicketVoucher
    {
        /// <summary>
        /// 作废票
        /// </summary>
        /// <param name="model"></param>
        public void DisableData(MIROVIA.Model.TKTicketVoucherInfo model)
        {
            // Sets IsActive to 'N' on the TK_TicketVoucherDetail rows linked to this voucher's
            // SysID through PayVoucher, touching only lines not yet used (IsUse = 'N'). Used lines
            // and the voucher row itself stay unchanged, and no count is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketVoucherDetail Set ");
            strSql.Append(" IsActive = 'N'");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where IsUse = 'N' ");
            strSql.Append(" And PayVoucher = @SysID");
            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);

        }
    }
}
