/*
 * Business-layer class for individual payment-voucher records, built on the same single-instance,
 * log-then-write pattern as the master class. Add, Update and Delete log and write inside one
 * TransactionScope; Update and Delete commit only when the data layer returns true.
 * CheckData(model) validates a voucher before it is accepted and throws on the first rule that
 * fails. Counter returns a used voucher to the unused state, found by its number. The master class
 * calls Add once per generated number and then the parameterless CheckData, all inside its own
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions; //加入对TransactionScope的支持
using MIROVIA.Model; //加入对Model的引用


namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑：付款凭证记录
    /// </summary>
    [DBInfoAttribute("GL_PayVoucherDetail")]
    public class BLLGLPayVoucherDetail
    {
        /// <summary>
        /// 取得对象实例
        /// </summary>
        /// <returns>对象实例</returns>
        public static BLLGLPayVoucherDetail GetInstance()
        {
            // Double-checked creation: the lock is taken only while no instance exists. The second
            // test inside the lock keeps two racing threads from both constructing an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLPayVoucherDetail();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// The single instance also keeps the cached field lists below for the life of the process.
        /// </summary>
        private static BLLGLPayVoucherDetail _BLLObject = null;
        private static readonly object _objLock = new object();        //锁定                  
        //引入DAL层的接口
        private readonly MIROVIA.IDAL.IDALGLPayVoucherDetail dal = MIROVIA.DALFactory.DataAccess.CreateDALGLPayVoucherDetail();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLGLPayVoucherDetail()
        {
        }

        /// <summary>
        /// Filled on the first by-name lookup and not refreshed afterwards.
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        List<HTSortField> _listSortField = null;

        /// <summary>
        /// 取得条件字段链表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        
        /// <summary>
        /// 取得条件字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matching is case-insensitive and returns null when no key matches. A null name
            // throws NullReferenceException once any field is compared.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 取得排序字段链表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 取得排序字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region IBLLGLPayVoucherDetail 成员

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public void Add(GLPayVoucherDetailInfo model)
        {
            // When called from the master's VerifyData, this Required scope joins the outer
            // transaction. Its Complete is then only a vote, and the outer scope decides the
            // commit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "新增付款凭证记录[" + model.PayVoucherName + "[" + model.PayVoucherNo + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(GLPayVoucherDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "修改付款凭证记录[" + model.PayVoucherName + "[" + model.PayVoucherNo + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // A false result skips Complete, and disposal rolls back the ambient transaction.
                // When this runs nested, that aborts the outer transaction too, so the outer scope
                // cannot commit.
                bResult = dal.Update(model);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 删除一条记录（1.修改状态或2.物理删除）
        /// </summary>
        public bool Delete(GLPayVoucherDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "删除付款凭证记录[" + model.PayVoucherName + "[" + model.PayVoucherNo + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // The data layer decides whether the row is marked or physically removed.
                bResult = dal.Delete(model);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 真实删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // No log entry is written here; the removal commits only on a true result.
                bResult = dal.Remove(sysID);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 根据条件取得数据实体
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public GLPayVoucherDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <returns>数据实体</returns>
        public List<GLPayVoucherDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据实体</returns>
        public List<GLPayVoucherDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 取得指定记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }


        /// <summary>
        /// 取得指定范围记录
        /// </summary>
        /// <param name="nPageIndex">指定的页索引</param>
        /// <param name="nPageSize">每页显示的大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据实体</returns>
        public List<GLPayVoucherDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);
        }

        /// <summary>
        /// 检查付款凭证（自动状态）
        /// </summary>
        public void CheckData()
        {
            // Passes straight to the data layer with no scope of its own, so it runs in whatever
            // transaction the caller has open, such as VerifyData's.
            dal.CheckData();
        }

        /// <summary>
        /// 检验付款凭证（自动状态）
        /// </summary>
        /// <param name="model">付款凭证记录</param>
        public void CheckData(GLPayVoucherDetailInfo model)
        {
            // Rules are checked in this order, and the first failure throws a plain Exception:
            // inactive, already used, not yet started, expired.
            if (!model.IsActive)
                throw new Exception("此凭证不正确！");
            if (model.IsUse)
                throw new Exception("此凭证已使用！");
            // Only the date parts are compared against the local clock. A voucher starting today
            // at any hour is valid today, and one ending today stays valid until the date changes.
            // A null StartDay or EndDay throws InvalidOperationException from Value.
            if (model.StartDay.Value.Date > DateTime.Now.Date)
                throw new Exception("此凭证未生效！");
            if (model.EndDay.Value.Date < DateTime.Now.Date)
                throw new Exception("此凭证已失效！");
        }

        /// <summary>
        /// 反结算
        /// </summary>
        /// <param name="strPayVoucherNo">付款凭证号</param>
        public void Counter(string strPayVoucherNo)
        {
            // Looks the record up by voucher number; if the lookup returns null, the next line
            // throws NullReferenceException.
            GLPayVoucherDetailInfo modelGLPayVoucherDetail = GetModel(strPayVoucherNo);
            // Marking the voucher unused and clearing its payment-record number lets
            // CheckData(model) accept it again, provided it is still active and within its dates.
            modelGLPayVoucherDetail.IsUse = false;
            modelGLPayVoucherDetail.PayRecordNo = "";
            modelGLPayVoucherDetail.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            modelGLPayVoucherDetail.ModifyDay = DateTime.Now;
            // Saved directly through the data layer, with no log entry and no scope here, so the
            // write joins any transaction the caller holds.
            dal.Update(modelGLPayVoucherDetail);
        }

        /// <summary>
        /// 据凭证编号取得实体记录
        /// </summary>
        public GLPayVoucherDetailInfo GetModel(string strVoucherNo)
        {
            // With GetModel(Guid?) also present, a call with a bare null literal is ambiguous and
            // does not compile; the null must be cast to Guid? or string.
            return dal.GetModelByVoucherNo(strVoucherNo);
        }
        #endregion
    }
}
