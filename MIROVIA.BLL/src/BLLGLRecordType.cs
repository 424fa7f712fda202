/*
 * Business logic for record types, marked with DBInfo("GL_RecordType"). One lazily created shared
 * instance forwards existence checks, reads, filtered and paged queries, and writes to the
 * data-access object from DataAccess.CreateDALGLRecordType. Add, Update and Delete each write a
 * note through the shared BLLMngLog instance before calling the data layer, with no transaction
 * around the two steps. Sort is the only method that opens a TransactionScope, so its order
 * changes and its log note commit together or not at all. GetRecordNo sends the global gsShopSysID
 * along with the requested type.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using Senparc.Weixin.MP.AdvancedAPIs.GetPoi.Result;

namespace MIROVIA.BLL
{
    [DBInfo("GL_RecordType")]
    public class BLLGLRecordType
    {
        #region 创建BLL实例(单一实例，静态对象)

        private static BLLGLRecordType _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each building an
        /// instance.
        /// </summary>
        public static BLLGLRecordType GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null) { _BLLObject = new BLLGLRecordType(); }
                }
            }
            return _BLLObject;
        }

        // 数据层实例
        private readonly IDALGLRecordType dal = DataAccess.CreateDALGLRecordType();

        /// <summary>
        /// Fetched once, when the shared instance is built, because the constructor is private and
        /// only GetInstance calls it.
        /// </summary>
        BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLGLRecordType()
        {

        }
        #endregion

        #region 基本操作

        //是否存在记录
        public bool Exists(Guid sysID)
        {
            return dal.Exists(sysID);
        }
        // 增加一条记录
        public void Add(GLRecordTypeInfo model)
        {
            string strModifyNote = "新增单据类型[" + model.RecordTypeName + "]成功！";
            // The note is written ahead of the data call and is not tied to it by a transaction.
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            dal.Add(model);
        }
        // 更新一条记录
        public bool Update(GLRecordTypeInfo model)
        {
            string strModifyNote = "修改单据类型[" + model.RecordTypeName + "]成功！";
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            return dal.Update(model);
        }
        // 删除一条记录
        public bool Delete(GLRecordTypeInfo model)
        {
            string strModifyNote = "删除单据类型[" + model.RecordTypeName + "]成功！";
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            return dal.Delete(model);
        }
        // 彻底删除一条记录
        public bool Remove(Guid sysID)
        {
            return dal.Remove(sysID);
        }
        // 得到一个对象实体
        public GLRecordTypeInfo GetModel(Guid sysID)
        {
            return dal.GetModel(sysID);
        }
        // 得到所有对象实体
        public List<GLRecordTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 高级查询

        // 列集合
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        // 得到对象实体集合
        public List<GLRecordTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        // 得到分页查询返回对象实体结合
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        // 得到分页查询返回对象实体结合
        public List<GLRecordTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 排序
        public bool Sort(List<GLRecordTypeInfo> list)
        {
            bool bFailed = false;
            using (TransactionScope ts = new TransactionScope())
            {
                foreach (GLRecordTypeInfo model in list)
                {
                    // Stops at the first row the data layer rejects. For example, with three rows
                    // where the second returns false, the third row is never sent and the method
                    // returns false.
                    if (dal.Sort(model) == false)
                    {
                        bFailed = true;
                        break;
                    }
                }
                if (!bFailed)
                {
                    string strModifyNote = "单据类型排序成功！";
                    _logBLL.Add(strModifyNote, HTLogType.参数设置, "");
                    // Reached only when no row failed, and that also holds for an empty list,
                    // which still logs and returns true. Without Complete, disposing the scope
                    // rolls back the rows already updated.
                    ts.Complete();
                }
            }
            return !bFailed;
        }
        #endregion 

        #region 编码规则
        public string GetRecordNo(int nRecordType)
        {
            // The shop id comes from HTGlobalInfo.gsShopSysID, so the result depends on that
            // global being set before the call.
            return dal.GetRecordNo(nRecordType, HTGlobalInfo.gsShopSysID);
        }
        #endregion
    }
}
