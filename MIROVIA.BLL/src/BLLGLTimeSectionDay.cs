/*
 * Business logic for dated time-section entries, marked with DBInfo("GL_TimeSectionDay"). One
 * lazily created shared instance forwards reads, queries and two extra lookups to the data-access
 * object from DataAccess.CreateDALGLTimeSectionDay. Add, Update and Delete first write a note with
 * the section name and day through BLLMngLog. They then call the data layer in one
 * TransactionScope, which commits only on success.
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
    [DBInfo("GL_TimeSectionDay")]
    public class BLLGLTimeSectionDay
    {
        #region 创建BLL实例(单一实例，静态对象)

        private static BLLGLTimeSectionDay _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the lock is entered only while no instance exists, and the
        /// repeated null test inside it keeps a racing thread from building a second one.
        /// </summary>
        public static BLLGLTimeSectionDay GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null) { _BLLObject = new BLLGLTimeSectionDay(); }
                }
            }
            return _BLLObject;
        }

        // 数据层实例
        private readonly IDALGLTimeSectionDay dal = DataAccess.CreateDALGLTimeSectionDay();

        BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLGLTimeSectionDay()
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
        public void Add(GLTimeSectionDayInfo model)
        {
            using (TransactionScope ts = new TransactionScope())
            {
                // SectionDay is nullable, and .Value throws InvalidOperationException when it has
                // no value. A model without a day therefore fails here, before the log or insert
                // runs, and the scope is never completed. The day is written as yyyy-MM-dd,
                // meaning a four-digit year, then a two-digit month and day.
                string strModifyNote = "新增时段日期[" + model.TimeSectionName + "-" + model.SectionDay.Value.ToString("yyyy-MM-dd") + "]成功！";
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }
        // 更新一条记录
        public bool Update(GLTimeSectionDayInfo model)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "修改时段日期[" + model.TimeSectionName + "-" + model.SectionDay.Value.ToString("yyyy-MM-dd") + "]成功！";
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Update(model);
                // The scope commits only when the data layer reports success; a false result is
                // rolled back and returned unchanged.
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 删除一条记录
        public bool Delete(GLTimeSectionDayInfo model)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                // Delete has the same SectionDay precondition as Add: a missing day throws before
                // anything is deleted.
                string strModifyNote = "删除时段日期[" + model.TimeSectionName + "-" + model.SectionDay.Value.ToString("yyyy-MM-dd") + "]成功！";
                _logBLL.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Delete(model);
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
                // A permanent removal writes no log note, so it does not need SectionDay.
                bResult = dal.Remove(sysID);
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 得到一个对象实体
        public GLTimeSectionDayInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        // 得到所有对象实体
        public List<GLTimeSectionDayInfo> GetModelAll()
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
        public List<GLTimeSectionDayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        // 得到分页查询返回对象实体结合
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        // 得到分页查询返回对象实体结合
        public List<GLTimeSectionDayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 其他方法
        public bool ExistsType(Guid? sysID)
        {
            // Both lookups pass the id straight to the data layer, with no checks, transaction or
            // logging.
            return dal.ExistsType(sysID);
        }
        public List<GLTimeSectionDayInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion
    }
}
