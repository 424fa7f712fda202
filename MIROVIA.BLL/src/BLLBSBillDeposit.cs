/*
 * 文件功能：
 *  1.账单-押金
 *  2.账单-押金应用：
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    //表类型
    [DBInfoAttribute("BS_BillDeposit")]
    public class BLLBSBillDeposit
    {
        #region DAL定义
        /// <summary>
        /// The data-access object comes from DALFactory, and every query and write in this class is
        /// forwarded to it.
        /// </summary>
        private readonly IDALBSBillDeposit dal = DALFactory.DataAccess.CreateDALBSBillDeposit();
        /// <summary>
        /// Shared log singleton; Add writes its log entry inside the same transaction scope as the
        /// deposit insert.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region QueryField
        /// <summary>
        /// 获取 - 查询字段
        /// </summary>
        /// <returns>key:别名，value:字段名</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取 - 查询字段
        /// </summary>
        /// <returns>HTQueryField：包括别名，字段名，属性</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The field list is loaded from the data layer on the first lookup and kept in
            // _listQueryField for the life of this instance. Because the class is a singleton, the
            // list stays cached for the whole process.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Matching ignores case by upper-casing both sides. FirstOrDefault returns null when
            // no field matches, and a null strFieldName throws on ToUpper.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        private List<HTQueryField> _listQueryField = null;
        #endregion

        #region SortField
        /// <summary>
        /// 获取 - 排序字段
        /// </summary>
        /// <returns>key:别名，value:字段名</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取 - 排序字段
        /// </summary>
        /// <returns>HTSortField：包括别名，字段名，属性</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Uses the same lazy per-instance cache and case-insensitive match as the query-field
            // lookup, kept in _listSortField.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        private List<HTSortField> _listSortField = null;
        #endregion

        #region 基本方法
        #region Exists - 记录是否存在
        /// <summary>
        /// 记录是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region Add - 增加记录
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(BSBillDepositInfo model)
        {
            // Required joins the caller's ambient transaction if there is one. Complete is reached
            // only when both the log call and dal.Add return without throwing.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "";
                // A positive InMoney marks a collected deposit and is logged with that amount.
                // Otherwise the record is logged as a refund with OutMoney; for example, InMoney 0
                // and OutMoney 50 logs the refund text with 50.
                if (model.InMoney > 0)
                {
                    strLog = "新增收押金[" + model.BillRecordNo + "-" + model.InMoney.ToString() + "]成功！";
                }
                else
                {
                    strLog = "新增退押金[" + model.BillRecordNo + "-" + model.OutMoney.ToString() + "]成功！";
                }
                _logBLL.Add(strLog, HTLogType.BillSheetDeposit, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }
        #endregion

        #region Remove - 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Complete is called only when the data layer reports a row removed. On false the
                // scope is disposed uncompleted and false is returned. No log entry is written for
                // removals.
                bRet = dal.Remove(sysID);
                if (bRet)
                {
                    ts.Complete();
                }
            }
            return bRet;
        }
        #endregion

        #region GetModel - 获取实体
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="sysID">SysID</param>
        public BSBillDepositInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion

        #region GetModelAll - 获取所有记录
        /// <summary>
        /// 获取所有记录
        /// </summary>
        public List<BSBillDepositInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region GetModelList - 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<BSBillDepositInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        #endregion

        #region GetModelCount - 获取总记录数
        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        #endregion

        #region GetModelList - 获取记录（分页）
        /// <summary>
        /// 获取记录（分页）
        /// </summary>
        /// <param name="nPageIndex">页码（0：第1条，以此类推）</param>
        /// <param name="nPageSize">记录数</param>
        /// <returns>记录列表</returns>
        public List<BSBillDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion
        
        #region 其它方法
        #region GetModelListByRecordNo - 获取列表（根据单据号）
        /// <summary>
        /// 获取列表（根据单据号）
        /// </summary>
        public List<BSBillDepositInfo> GetModelListByRecordNo(string strBillRecordNo)
        {
            return dal.GetModelListByRecordNo(strBillRecordNo);
        }
        #endregion

        #region GetMaxUseDeposit - 获取常用押金
        /// <summary>
        /// 获取常用押金
        /// </summary>
        public List<decimal> GetMaxUseDeposit(int nTop)
        {
            // Scoped to the current shop. Guid.Parse throws a FormatException while
            // HTGlobalInfo.gsShopSysID is still empty, so InitDBParam must have set it first. nTop
            // is passed through unchanged.
            return dal.GetMaxUseDeposit(nTop, Guid.Parse(HTGlobalInfo.gsShopSysID));
        }
        #endregion
        #endregion
        
        #region BLL构造函数
        private static BLLBSBillDeposit _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLBSBillDeposit GetInstance()
        {
            // Double-checked locking around the one shared instance, as in the other BLL classes.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillDeposit();
                    }
                }
            }

            return _BLLObject;
        }
        private BLLBSBillDeposit() { }
        #endregion
    }
}
