/*
 * Deletes the QR code rows among the employee extension rows once their creation time falls
 * outside a window of minutes around the database clock. Other data access comes from the base
 * class DAL<HREmpExtInfo>.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 人事管理 员工扩展 SQL 数据访问处理
    /// </summary>
    public class DALHREmpExt : DAL<HREmpExtInfo>, MIROVIA.IDAL.IDALHREmpExt
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpExt()
        {

        }
        #endregion

        #region 删除QRCode
        /// <summary>
        /// 删除QRCode
        /// </summary>
        public void DeleteQRCode( int nMinute )
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" Delete HR_EmpExt ");
            sb.Append(" Where FieldName = 'QRCode' ");
            // A row is removed once its CreateDay is more than nMinute minutes before or after
            // now. With nMinute 5, a row created at 10:00 goes once getdate() passes 10:05.
            sb.Append(" And ( dateadd(mi ," + nMinute.ToString() + " ,CreateDay) < getdate() ");
            sb.Append(" OR dateadd(mi ,-" + nMinute.ToString() + " ,CreateDay) > getdate() ) ");
            DBHelpSQL.ExecSQL(sb.ToString(), null);        
        }
        #endregion
    }
}
