/*
 * Business-layer wrapper around the RP_Design data access object. Reads pass straight through to
 * the DAL. Each write opens a TransactionScope, records a 单据打印 log entry through the shared log
 * object, then calls the DAL, and completes the scope only when the DAL call succeeds. Save
 * chooses Update or Add from an Exists check, Sort applies a list of reorderings as one unit, and
 * CopyData clones one design's controls onto another design. The query and sort field lists are
 * cached for lookup by name, and GetInstance hands out the single instance.
 */
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Transactions;
using System;
using System.Linq;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLRPDesign
    /// </summary>
    [DBInfo("RP_Design")]
    public class BLLRPDesign
    {
        #region 静态方法
        /// <summary>
        /// Shared instance; it stays null until the first GetInstance call creates it.
        /// </summary>
        private static BLLRPDesign _BLLObject = null;
        private static object _objLock = new object();
        public static BLLRPDesign GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check under the
            // lock stops two threads that both saw null from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLRPDesign();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        /// <summary>
        /// Both collaborators are obtained when the single instance is built and are reused by
        /// every call.
        /// </summary>
        private readonly IDALRPDesign dal = DataAccess.CreateDALRPDesign();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private BLLRPDesign()
        {
        }

        /// <summary>
        /// Filled on the first lookup by name and never refreshed afterwards, so
        /// GetQueryField(string) and GetSortField(string) keep using the first list the DAL
        /// returned.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取指定查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matching is case-insensitive because both sides are upper-cased, so "designname"
            // finds the key "DesignName". No match returns null, and a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive lookup as GetQueryField(string), run against the cached sort
            // list.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(RPDesignInfo model)
        {
            // Required joins an ambient transaction when the caller already has one, such as an
            // outer scope; otherwise it starts a new one.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //新增段设计【” + model.DesignName + “]成功！
                string strDesc = "新增段设计[" + model.DesignName + "]成功！";
                // The log entry is written before the insert and inside the same scope. If dal.Add
                // throws, the scope is disposed without Complete, and whatever enlisted in it
                // rolls back.
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(RPDesignInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strDesc = "修改段设计[" + model.DesignName + "]成功！";
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                bResult = dal.Update(model);
                // A false result from the DAL leaves the scope uncompleted, so the update and any
                // enlisted log write roll back and false is returned.
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool Save(RPDesignInfo model)
        {
            // The existence check and the write that follows are separate calls, not one
            // transaction. Add returns nothing, so a new record reports true unless Add throws.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(RPDesignInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strDesc = "删除段设计[" + model.DesignName + "]成功！";
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                bResult = dal.Delete(model);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, removal by ID writes no log entry.
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public RPDesignInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得所有数据对象
        /// </summary>
        public List<RPDesignInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<RPDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<RPDesignInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 是否存在段
        /// </summary>
        public bool ExistsSection(Guid? sysID)
        {
            return dal.ExistsSection(sysID);
        }
        /// <summary>
        /// 根据段获取对象
        /// </summary>
        public List<RPDesignInfo> GetModelListBySection(Guid? sysID)
        {
            return dal.GetModelListBySection(sysID);
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(List<RPDesignInfo> list)
        {
            bool bFailed = false;
            // Holds the SectionName of the last model processed and is used as the log key. For an
            // empty list it stays "" and the log still records success.
            string strSectionName = "";

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPDesignInfo model in list)
                {
                    strSectionName = model.SectionName;
                    // The loop stops at the first item the DAL rejects. Without Complete, the
                    // items already sorted roll back, so the list is applied all or nothing.
                    if (!dal.Sort(model))
                    {
                        bFailed = true;
                        break;
                    }
                }

                if (!bFailed)
                {
                    //段设计排序成功！
                    string strDesc = "段设计排序成功！";
                    _BLLLog.Add(strDesc, HTLogType.单据打印, strSectionName);
                    ts.Complete();
                }
            }

            return !bFailed;
        }

        /// <summary>
        /// 复制数据
        /// </summary>
        public void CopyData(RPDesignInfo modelSrc, RPDesignInfo modelTar)
        {
            BLLRPDesignControl bllControl = BLLRPDesignControl.GetInstance();
            // The source controls are read before the scope opens. The returned objects are then
            // changed in place and inserted as new rows.
            List<RPDesignControlInfo> listControl = bllControl.GetModelListByDesign(modelSrc.SysID);

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPDesignControlInfo modelControl in listControl)
                {
                    // A fresh SysID makes each copy a new record instead of overwriting the source
                    // control. The design and section fields are repointed to the target, and the
                    // creator and modifier become the current operator.
                    modelControl.SysID = Guid.NewGuid();
                    modelControl.RowUDTime = DateTime.Now;
                    modelControl.Design = modelTar.SysID;
                    modelControl.DesignName = modelTar.DesignName;
                    modelControl.Section = modelTar.Section;
                    modelControl.SectionName = modelTar.SectionName;
                    modelControl.SectionAlias = modelTar.SectionAlias;
                    modelControl.SectionType = modelTar.SectionType;
                    modelControl.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelControl.CreateDay = DateTime.Now;
                    modelControl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelControl.ModifyDay = DateTime.Now;
                    bllControl.Add(modelControl);
                }

                // An empty control list still completes the scope, with nothing written.
                ts.Complete();
            }
        }
    }
}
