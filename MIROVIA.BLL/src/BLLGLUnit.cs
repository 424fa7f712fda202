/*
 * Business logic for units, marked with DBInfo("GL_Unit"). One lazily created shared instance
 * forwards existence checks, reads, filtered and paged queries, and writes to the data-access
 * object from DataAccess.CreateDALGLUnit. Add, Update and Delete write a note naming the unit
 * through BLLMngLog and then call the data layer, with no transaction joining the two steps. Only
 * Sort opens a TransactionScope, so a batch of order changes commits together with its log note or
 * not at all.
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
    [DBInfo("GL_Unit")]
    public class BLLGLUnit
    {
        #region 创建BLL实例(单一实例，静态对象)

        private static BLLGLUnit _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner one stops two threads from each constructing it.
        /// </summary>
        public static BLLGLUnit GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null) { _BLLObject = new BLLGLUnit(); }
                }
            }
            return _BLLObject;
        }

        // 数据层实例
        private readonly IDALGLUnit dal = DataAccess.CreateDALGLUnit();

        BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLGLUnit()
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
        public void Add(GLUnitInfo model)
        {
            string strModifyNote = "新增单位[" + model.UnitName + "]成功！";
            // The note is written before dal.Add runs; for example, a unit named A gives
            // 新增单位[A]成功！.
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            dal.Add(model);
        }
        // 更新一条记录
        public bool Update(GLUnitInfo model)
        {
            string strModifyNote = "修改单位[" + model.UnitName + "]成功！";
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            return dal.Update(model);
        }
        // 删除一条记录
        public bool Delete(GLUnitInfo model)
        {
            string strModifyNote = "删除单位[" + model.UnitName + "]成功！";
            _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

            return dal.Delete(model);
        }
        // 彻底删除一条记录
        public bool Remove(Guid sysID)
        {
            // A permanent removal writes no log note, unlike Delete.
            return dal.Remove(sysID);
        }
        // 得到一个对象实体
        public GLUnitInfo GetModel(Guid sysID)
        {
            return dal.GetModel(sysID);
        }
        // 得到所有对象实体
        public List<GLUnitInfo> GetModelAll()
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
        public List<GLUnitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        // 得到分页查询返回对象实体结合
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        // 得到分页查询返回对象实体结合
        public List<GLUnitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 排序
        public bool Sort(List<GLUnitInfo> list)
        {
            bool bFailed = false;
            using (TransactionScope ts = new TransactionScope())
            {
                foreach (GLUnitInfo model in list)
                {
                    // Stops at the first row the data layer rejects. For example, with three rows
                    // where the second returns false, the third is never sent and the method
                    // returns false.
                    if (dal.Sort(model) == false)
                    {
                        bFailed = true;
                        break;
                    }
                }
                if (!bFailed)
                {
                    string strModifyNote = "单位排序成功！";
                    _logBLL.Add(strModifyNote, HTLogType.参数设置, "");
                    // Reached only when no row failed, and that includes an empty list, which
                    // still logs and returns true. Without Complete, disposal rolls back the rows
                    // already updated.
                    ts.Complete();
                }
            }
            return !bFailed;
        }
        #endregion
    }
}
