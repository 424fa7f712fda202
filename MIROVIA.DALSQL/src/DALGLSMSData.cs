/*
 * Provides data access for GL_SMSData rows through the generic DAL base, and adds one bulk update
 * for expired records.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:短信记录
    /// </summary>
    [MIROVIA.Model.DBInfo("GL_SMSData")]
    public class DALGLSMSData : DAL<MIROVIA.Model.GLSMSDataInfo>, MIROVIA.IDAL.IDALGLSMSData
    {
        /// <summary>
        /// 更新失效记录
        /// </summary>
        public void UpdateActiveData()
        {
            // Sets IsActive to 'N' on every row whose EndTime is earlier than the server clock;
            // rows with a NULL EndTime do not match and stay unchanged.
            MIROVIA.DBUtility.DBHelpSQL.ExecSQL(" Update GL_SMSData Set IsActive = 'N' Where EndTime < getdate() ");        
        }

    }
}
