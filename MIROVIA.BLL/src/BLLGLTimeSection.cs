/*
 * Business logic for time sections, marked with DBInfo("GL_TimeSection"). One lazily created
 * shared instance forwards reads and queries to the data-access object from
 * DataAccess.CreateDALGLTimeSection. Add, Update and Delete each write a note naming the section
 * through BLLMngLog and call the data layer inside one TransactionScope, which commits only when
 * the call succeeds. Remove runs in a scope without any note. Sort applies a batch of order
 * changes all together or not at all.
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

namespace MIROVIA.BLL
{
    [DBInfo("GL_TimeSection")]
    public class BLLGLTimeSection
    {
        #region 创建BLL实例(单一实例，静态对象)

        private static BLLGLTimeSection _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the outer null test avoids the lock once the instance exists,
        /// and the inner test keeps two racing threads from each creating one.
        /// </summary>
        public static BLLGLTimeSection GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null) { _BLLObject = new BLLGLTimeSection(); }
                }
            }
            return _BLLObject;
        }

        // 数据层实例
        private readonly IDALGLTimeSection dal = DataAccess.CreateDALGLTimeSection();

        BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLGLTimeSection()
        {

        }
        #endregion

        #region 基本操作

        //是否存在记录
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        // 增加一条记录
        public void Add(GLTimeSectionInfo model)
        {
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "新增时段[" + model.TimeSectionName + "]成功！";
                // The note is built from TimeSectionName; for example, a name of A logs
                // 新增时段[A]成功！. A null name just leaves the brackets empty, because string
                // concatenation treats null as empty.
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                dal.Add(model);
                // Complete is reached only if dal.Add returns without throwing; otherwise
                // disposing the scope rolls the transaction back.
                ts.Complete();
            }
        }
        // 更新一条记录
        public bool Update(GLTimeSectionInfo model)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "修改时段[" + model.TimeSectionName + "]成功！";
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Update(model);
                // A false result leaves the scope uncompleted, so the update is rolled back and
                // false is returned to the caller.
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 删除一条记录
        public bool Delete(GLTimeSectionInfo model)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "删除时段[" + model.TimeSectionName + "]成功！";
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Delete(model);
                // Same rule as Update: only a true result from the data layer commits the delete.
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 彻底删除一条记录
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                // A permanent removal writes no log note, unlike Delete.
                bResult = dal.Remove(sysID);
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 得到一个对象实体
        public GLTimeSectionInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        // 得到所有对象实体
        public List<GLTimeSectionInfo> GetModelAll()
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
        public List<GLTimeSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        // 得到分页查询返回对象实体结合
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        // 得到分页查询返回对象实体结合
        public List<GLTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 排序
        public bool Sort(List<GLTimeSectionInfo> list)
        {
            bool bFailed = false;
            using (TransactionScope ts = new TransactionScope())
            {
                foreach (GLTimeSectionInfo model in list)
                {
                    // Stops at the first row the data layer rejects. For example, with rows 1 to 3
                    // where row 2 returns false, row 3 is never sent and false is returned.
                    if (dal.Sort(model) == false)
                    {
                        bFailed = true;
                        break;
                    }
                }
                if (!bFailed)
                {
                    string strModifyNote = "时段排序成功！";
                    _logBLL.Add(strModifyNote, HTLogType.参数设置, "");
                    // Reached only when no row failed, and an empty list also counts, so it logs
                    // and returns true. Without Complete, disposal rolls back the rows already
                    // reordered.
                    ts.Complete();
                }
            }
            return !bFailed;
        }
        #endregion
    }
}
