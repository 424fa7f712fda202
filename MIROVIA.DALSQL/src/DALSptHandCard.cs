/*
 * Gives the SptHandCardInfo entity its data access class by inheriting from the generic DAL base
 * class and implementing IDALSptHandCard, with no members of its own.
 */
using System.Data.SqlClient;

using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    ///<summary>
    /// DAL设计 2015/4/8 14:48:28
    ///</summary>
    public class DALSptHandCard : DAL<SptHandCardInfo>, IDALSptHandCard
    {
        #region 构造函数
        public DALSptHandCard()
        {
        }
        #endregion
    }
}
