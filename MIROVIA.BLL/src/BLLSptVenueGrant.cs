/*
 * Business layer for venue authorizations in Spt_VenueGrant, each tying a venue to an item number.
 * One shared instance forwards reads and queries to a factory-created data-access object and runs
 * writes in Required transaction scopes. Add, Update and Delete are logged through BLLMngLog with
 * the venue name and item number. The query and sort field lists are cached the first time a
 * single field is looked up by name. Check rejects a model whose venue and item number already
 * have a grant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆管理员授权内容
    /// </summary>
    [DBInfoAttribute("Spt_VenueGrant")]
    public class BLLSptVenueGrant
    {
        #region 单例模式

        private static BLLSptVenueGrant _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取场馆管理员授权内容实例
        /// </summary>
        public static BLLSptVenueGrant GetInstance()
        {
            // The outer null test avoids locking after first use; the inner one stops two racing
            // threads from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueGrant();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        private readonly IDAL.IDALSptVenueGrant dal = DataAccess.CreateDALSptVenueGrant();

        /// <summary>
        /// 日志服务类
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 私有构造方法，防止外部实例化
        /// </summary>
        private BLLSptVenueGrant() { }

        /// <summary>
        /// 得到用于查询的字段集合
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 遍历字段集合，找出某个字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded from the data layer on the first lookup by name and reused for the life of
            // the shared instance. Later changes in what the data layer returns are therefore not
            // picked up here.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Both keys are upper-cased, so the match ignores case: "venue" finds a field keyed
            // "Venue". No match returns null, and a null strFieldName throws
            // NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 得到用于排序的字段集合
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 遍历字段集合，找出某个字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same lazy cache as the query fields, kept in its own list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Case-insensitive match as above; returns null when no sort field has that key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        private List<HTSortField> _listSortField;

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Nullable<Guid> sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueGrantInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Add does not call Check. Callers that must keep one grant per venue and item
                // number call Check before saving.
                string s = "新增场馆授权[" + model.VenueName + "-" + model.ItemNo + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(SptVenueGrantInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string s = "修改场馆授权[" + model.VenueName + "-" + model.ItemNo + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                // False skips Complete, so the scope rolls back on dispose and false is returned.
                IfSucceed = dal.Update(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(SptVenueGrantInfo model)
        {
            // Example: an existing SysID goes to Update and returns its result. A new one goes to
            // Add and returns true, since Add fails only by throwing.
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueGrantInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string s = "删除场馆授权[" + model.VenueName + "-" + model.ItemNo + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                // Passes the whole model. Remove below deletes by key and logs nothing.
                IfSucceed = dal.Delete(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Nullable<Guid> sysID)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                IfSucceed = dal.Remove(sysID);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 得到一个Model实体
        /// </summary>
        public SptVenueGrantInfo GetModel(Nullable<Guid> sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部model实体List
        /// </summary>
        public List<SptVenueGrantInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        public List<SptVenueGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<SptVenueGrantInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public List<SptVenueGrantInfo> GetModelListByVenueItemNo(Nullable<Guid> venueSysID, string strItemNo)
        {
            // Returns every grant for the venue and item number pair; Check runs the same query.
            return dal.GetModelListByVenueItemNo(venueSysID, strItemNo);
        }

        /// <summary>
        /// 检查是否已授权
        /// </summary>
        public void Check(SptVenueGrantInfo model)
        {
            // Even one existing grant for this venue and item number makes Count greater than 0
            // and throws with the message 已授权; with none, the method returns normally. The query
            // uses only venue and item number, so a model already stored with that pair is also
            // rejected, which suits new grants rather than updates.
            if (dal.GetModelListByVenueItemNo(model.Venue, model.ItemNo).Count > 0)
            {
                throw new Exception("已授权");
            }
        }
    }
}
