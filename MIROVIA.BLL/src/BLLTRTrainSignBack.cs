using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLTRTrainSignBack
	/// </summary>
	public partial class BLLTRTrainSignBack
	{
        #region 成员变量

        /// <summary>
        /// 查询字段列表
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 排序字段列表
        /// </summary>
        private List<HTSortField> _listSortField;

        #endregion


        #region 私有方法

        /// <summary>
        /// Builds the audit text shared by Add, Update and Delete: module label, employee and
        /// course in brackets, then the withdrawn hours fixed to two decimals, so 3 hours logs as
        /// "3.00".
        /// </summary>
        private string GetModelLog(TRTrainSignBackInfo model)
        {
            return GetModleName() + "[" + model.EmpNoName + "-" + model.CourseName + "] " + model.BackNum.ToString("0.00");
        }
        /// <summary>
        /// Module label placed at the front of every audit line this class writes.
        /// </summary>
        private string GetModleName()
        {
            return "退课";
        }
        /// <summary>
        /// Writes an employee-side log entry alongside the management log when a withdrawal is
        /// added, so the member's own history shows the withdrawn course and hours.
        /// </summary>
        private void AddEmpLog(TRTrainSignBackInfo model)
        {
            BLLHREmpLog bll = BLLHREmpLog.GetInstance();
            String strLog = "退课[" + model.CourseName + "] " + model.BackNum.ToString("0.00");
            bll.Add(model.Emp, strLog, HTLogType.UpdateData, "");
        }
        /// <summary>
        /// Employee-side counterpart of AddEmpLog, used when a withdrawal is deleted; it adds a new
        /// entry typed as a deletion rather than removing the earlier one.
        /// </summary>
        private void DeleteEmpLog(TRTrainSignBackInfo model)
        {
            BLLHREmpLog bll = BLLHREmpLog.GetInstance();
            String strLog = "反退课[" + model.CourseName + "] " + model.BackNum.ToString("0.00");
            bll.Add(model.Emp, strLog, HTLogType.DeleteData, "");
        }

        #endregion


        #region 公开方法

        /// <summary>
        /// 反结账退课
        /// </summary>
        /// <param name="sysID"></param>
        public void Counter(Guid? sysID)
        {
            // Reverses a settled withdrawal. The sign-up update and the deletion share one
            // transaction, so either both persist or neither does; a failure in between leaves the
            // hours and cash unchanged.
            BLLTRTrainSign _bllTRTrainSign = BLLTRTrainSign.GetInstance();
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The loaded model is dereferenced at once, so an unknown or null sysID fails
                // here, before anything is written.
                TRTrainSignBackInfo model = this.GetModel(sysID);
                String strLog = "反结账退课[" + model.BillRecordNo + "-" + model.EmpNoName + "-" + model.CourseName + "-" + model.CashMoney.ToString("0.00") + "]成功！";
                // The audit entry is written inside the scope, so it rolls back together with the
                // data if a later step throws.
                _BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());
                // The sign-up this withdrawal came from; its hours and cash are restored from the
                // withdrawal's own figures.
                TRTrainSignInfo modelSign = _bllTRTrainSign.GetModel(model.TrainSign);
                // Undoes the withdrawal: with 10 hours withdrawn against 12 recorded, the sign-up
                // goes back to 2 withdrawn hours.
                modelSign.BackNum -= model.BackNum;
                // Returns the cash taken by the withdrawal, for example 500.00 plus 300.00 makes
                // 800.00 again.
                modelSign.CashMoney += model.CashMoney;
                modelSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelSign.ModifyDay = DateTime.Now;
                // The sign-up must be saved before the withdrawal row is deleted; once the row is
                // gone, its hours and cash can no longer be read back.
                _bllTRTrainSign.Update(modelSign);

                // Deletes directly through the data layer rather than this class's Delete, so no
                // separate deletion log is written; the reversal log above stands for both steps.
                // The scope completes only when the data layer reports the row deleted.
                if (dal.Delete(model))
                {
                    ts.Complete();
                }
            }
        }

		/// <summary>
		/// 获取 BLLTRTrainSignBack 对象
		/// </summary>
		/// <returns></returns>
		public static BLLTRTrainSignBack GetInstance()
		{
			// Double-checked creation: the outer test avoids taking the lock on every call, and
			// the inner test stops two threads that both passed the outer test from creating two
			// instances.
			if (_BLLObject == null)
			{
				lock (_objLock)
				{
					if (_BLLObject == null)
					{
						_BLLObject = new BLLTRTrainSignBack();
					}
				}
			}
			return _BLLObject;
		}

		#endregion


		#region GetQueryField

		/// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The field list is loaded once per instance and kept; since the instance is shared,
            // later changes to the list from the data layer are not seen.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // Matches keys ignoring case; returns null when no field has that name, so the
            // QueryField_ properties below can return null.
            return (from a in _listQueryField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault<HTQueryField>();
        }

		#endregion


		#region GetSortField

		/// <summary>
        /// 获取排序字段列表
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
            // Same load-once caching as the query field list.
            if (_listSortField == null)
            {
                _listSortField = this.GetSortField();
            }
            // Case-insensitive key match; null when the name is not in the list.
            return (from a in _listSortField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault<HTSortField>();
        }

		#endregion


		#region QueryField

		/// <summary>
		/// 主键
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_SysID
		{
			get { return this.GetQueryField("SysID"); }
		}

		/// <summary>
		/// 记录状态
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_RowStatus
		{
			get { return this.GetQueryField("RowStatus"); }
		}

		/// <summary>
		/// 修改时间
		/// 时间段查询
		/// </summary>
        public HTQueryField QueryField_RowUDTime
		{
			get { return this.GetQueryField("RowUDTime"); }
		}

		/// <summary>
		/// 修改时间yyyy/MM/dd
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
		{
			get { return this.GetQueryField("RowUDTime_yyyyMMdd"); }
		}

		/// <summary>
		/// 修改时间yyyy/MM/dd HH:mm
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
		{
			get { return this.GetQueryField("RowUDTime_yyyyMMddHHmm"); }
		}

		/// <summary>
		/// 修改时间yyyy/MM/dd HH:mm:ss
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
		{
			get { return this.GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
		}

		/// <summary>
		/// 训练报名
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_TrainSign
		{
			get { return this.GetQueryField("TrainSign"); }
		}

		/// <summary>
		/// 退课时间
		/// 时间段查询
		/// </summary>
        public HTQueryField QueryField_BackTime
		{
			get { return this.GetQueryField("BackTime"); }
		}

		/// <summary>
		/// 退课时间yyyy/MM/dd
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_BackTime_yyyyMMdd
		{
			get { return this.GetQueryField("BackTime_yyyyMMdd"); }
		}

		/// <summary>
		/// 退课时间yyyy/MM/dd HH:mm
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_BackTime_yyyyMMddHHmm
		{
			get { return this.GetQueryField("BackTime_yyyyMMddHHmm"); }
		}

		/// <summary>
		/// 退课时间yyyy/MM/dd HH:mm:ss
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_BackTime_yyyyMMddHHmmss
		{
			get { return this.GetQueryField("BackTime_yyyyMMddHHmmss"); }
		}

		/// <summary>
		/// 训练课时
		/// 区间查询
		/// </summary>
        public HTQueryField QueryField_TrainNum
		{
			get { return this.GetQueryField("TrainNum"); }
		}

		/// <summary>
		/// 已约上数
		/// 区间查询
		/// </summary>
        public HTQueryField QueryField_RegNum
		{
			get { return this.GetQueryField("RegNum"); }
		}

		/// <summary>
		/// 已退堂数
		/// 区间查询
		/// </summary>
        public HTQueryField QueryField_BackedNum
		{
			get { return this.GetQueryField("BackedNum"); }
		}

		/// <summary>
		/// 退课课时
		/// 区间查询
		/// </summary>
        public HTQueryField QueryField_BackNum
		{
			get { return this.GetQueryField("BackNum"); }
		}

		/// <summary>
		/// 现金记账
		/// 区间查询
		/// </summary>
        public HTQueryField QueryField_CashMoney
		{
			get { return this.GetQueryField("CashMoney"); }
		}

		/// <summary>
		/// 退课结算单号
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_BillRecordNo
		{
			get { return this.GetQueryField("BillRecordNo"); }
		}

		/// <summary>
		/// 财务结算单号
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_PayRecordNo
		{
			get { return this.GetQueryField("PayRecordNo"); }
		}

		/// <summary>
		/// 训练项目
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_Project
		{
			get { return this.GetQueryField("Project"); }
		}

		/// <summary>
		/// 队列
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_Part
		{
			get { return this.GetQueryField("Part"); }
		}

		/// <summary>
		/// 营业点
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_Shop
		{
			get { return this.GetQueryField("Shop"); }
		}

		/// <summary>
		/// 计算机
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_Computer
		{
			get { return this.GetQueryField("Computer"); }
		}

		/// <summary>
		/// 计算机IP
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_ComputerIP
		{
			get { return this.GetQueryField("ComputerIP"); }
		}

		/// <summary>
		/// 创建人
		/// 匹配查询
		/// </summary>
        public HTQueryField QueryField_CreateBy
		{
			get { return this.GetQueryField("CreateBy"); }
		}

		/// <summary>
		/// 创建时间
		/// 时间段查询
		/// </summary>
        public HTQueryField QueryField_CreateDay
		{
			get { return this.GetQueryField("CreateDay"); }
		}

		/// <summary>
		/// 创建时间yyyy/MM/dd
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
		{
			get { return this.GetQueryField("CreateDay_yyyyMMdd"); }
		}

		/// <summary>
		/// 创建时间yyyy/MM/dd HH:mm
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
		{
			get { return this.GetQueryField("CreateDay_yyyyMMddHHmm"); }
		}

		/// <summary>
		/// 创建时间yyyy/MM/dd HH:mm:ss
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
		{
			get { return this.GetQueryField("CreateDay_yyyyMMddHHmmss"); }
		}

		/// <summary>
		/// 最后修改人
		/// </summary>
        public HTQueryField QueryField_ModifyBy
		{
			get { return this.GetQueryField("ModifyBy"); }
		}

		/// <summary>
		/// 最后修改时间
		/// 时间段查询
		/// </summary>
        public HTQueryField QueryField_ModifyDay
		{
			get { return this.GetQueryField("ModifyDay"); }
		}

		/// <summary>
		/// 最后修改时间yyyy/MM/dd
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
		{
			get { return this.GetQueryField("ModifyDay_yyyyMMdd"); }
		}

		/// <summary>
		/// 最后修改时间yyyy/MM/dd HH:mm
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
		{
			get { return this.GetQueryField("ModifyDay_yyyyMMddHHmm"); }
		}

		/// <summary>
		/// 最后修改时间yyyy/MM/dd HH:mm:ss
		/// 时间段匹配
		/// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
		{
			get { return this.GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
		}

		/// <summary>
		/// 备注
		/// </summary>
        public HTQueryField QueryField_Remark
		{
			get { return this.GetQueryField("Remark"); }
		}

		#endregion


		#region SortField

		/// <summary>
        /// 主键
        /// </summary>
        public HTSortField SortField_SysID
		{
			get { return this.GetSortField("SysID"); }
		}

		/// <summary>
        /// 记录状态
        /// </summary>
        public HTSortField SortField_RowStatus
		{
			get { return this.GetSortField("RowStatus"); }
		}

		/// <summary>
        /// 修改时间
        /// </summary>
        public HTSortField SortField_RowUDTime
		{
			get { return this.GetSortField("RowUDTime"); }
		}

		/// <summary>
        /// 训练报名
        /// </summary>
        public HTSortField SortField_TrainSign
		{
			get { return this.GetSortField("TrainSign"); }
		}

		/// <summary>
        /// 退课时间
        /// </summary>
        public HTSortField SortField_BackTime
		{
			get { return this.GetSortField("BackTime"); }
		}

		/// <summary>
        /// 训练课时
        /// </summary>
        public HTSortField SortField_TrainNum
		{
			get { return this.GetSortField("TrainNum"); }
		}

		/// <summary>
        /// 已约上数
        /// </summary>
        public HTSortField SortField_RegNum
		{
			get { return this.GetSortField("RegNum"); }
		}

		/// <summary>
        /// 已退堂数
        /// </summary>
        public HTSortField SortField_BackedNum
		{
			get { return this.GetSortField("BackedNum"); }
		}

		/// <summary>
        /// 退课课时
        /// </summary>
        public HTSortField SortField_BackNum
		{
			get { return this.GetSortField("BackNum"); }
		}

		/// <summary>
        /// 现金记账
        /// </summary>
        public HTSortField SortField_CashMoney
		{
			get { return this.GetSortField("CashMoney"); }
		}

		/// <summary>
        /// 退课结算单号
        /// </summary>
        public HTSortField SortField_BillRecordNo
		{
			get { return this.GetSortField("BillRecordNo"); }
		}

		/// <summary>
        /// 财务结算单号
        /// </summary>
        public HTSortField SortField_PayRecordNo
		{
			get { return this.GetSortField("PayRecordNo"); }
		}

		/// <summary>
        /// 训练项目
        /// </summary>
        public HTSortField SortField_Project
		{
			get { return this.GetSortField("Project"); }
		}

		/// <summary>
        /// 队列
        /// </summary>
        public HTSortField SortField_Part
		{
			get { return this.GetSortField("Part"); }
		}

		/// <summary>
        /// 营业点
        /// </summary>
        public HTSortField SortField_Shop
		{
			get { return this.GetSortField("Shop"); }
		}

		/// <summary>
        /// 计算机
        /// </summary>
        public HTSortField SortField_Computer
		{
			get { return this.GetSortField("Computer"); }
		}

		/// <summary>
        /// 计算机IP
        /// </summary>
        public HTSortField SortField_ComputerIP
		{
			get { return this.GetSortField("ComputerIP"); }
		}

		/// <summary>
        /// 创建人
        /// </summary>
        public HTSortField SortField_CreateBy
		{
			get { return this.GetSortField("CreateBy"); }
		}

		/// <summary>
        /// 创建时间
        /// </summary>
        public HTSortField SortField_CreateDay
		{
			get { return this.GetSortField("CreateDay"); }
		}

		/// <summary>
        /// 最后修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
		{
			get { return this.GetSortField("ModifyBy"); }
		}

		/// <summary>
        /// 最后修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
		{
			get { return this.GetSortField("ModifyDay"); }
		}

		/// <summary>
        /// 备注
        /// </summary>
        public HTSortField SortField_Remark
		{
			get { return this.GetSortField("Remark"); }
		}

		#endregion


		#region 构造与析构

		/// <summary>
		/// 构造函数
		/// </summary>
		private BLLTRTrainSignBack()
		{
			
		}

		#endregion


		#region 成员变量

        /// <summary>
        /// Data-access object chosen through the factory; every persistence call in this class goes
        /// through it.
        /// </summary>
        private readonly IDALTRTrainSignBack dal = DataAccess.CreateDALTRTrainSignBack();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

		/// <summary>
		/// 静态成员对象
		/// </summary>
		private static BLLTRTrainSignBack _BLLObject = null;

		/// <summary>
		/// 静态锁对象
		/// </summary>
		private static object _objLock = new object();
	
		#endregion
	}

    public partial class BLLTRTrainSignBack
    {



        #region IDAL

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

		/// <summary>
		/// Add（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public void Add(TRTrainSignBackInfo model)
		{
			// The audit log, employee log and insert commit together; an exception in any of them
			// leaves none in place.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "添加" + GetModelLog(model) + "成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());

                AddEmpLog(model);

                // The record is written after both log entries, all inside the same scope.
                dal.Add(model);
                
                ts.Complete();
			}
		}

		/// <summary>
		/// Update（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Update(TRTrainSignBackInfo model)
		{
            bool bRe = false;
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "修改" + GetModelLog(model) + "成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


				// Commits only when the data layer reports success; otherwise disposing the scope
				// rolls back the audit entry written above.
				bRe = dal.Update(model);


				if (bRe)
				{
					ts.Complete();
				}
			}
            return bRe;
		}

        /// <summary>
        /// Save（本类自动提交日志）
        /// </summary>
        /// <param name="model"></param>
        public bool Save(TRTrainSignBackInfo model)
        {
            // Chooses insert or update by whether the key is already stored. A new record always
            // returns true, because Add returns nothing and signals failure only by throwing.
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
		/// Delete（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Delete(TRTrainSignBackInfo model)
		{
            bool bRe = false;
			// Same commit-on-success rule as Update; a failed delete also rolls back both log
			// entries.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "删除" + GetModelLog(model) + "成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());

                DeleteEmpLog(model);

                bRe = dal.Delete(model);


				if (bRe)
				{
					ts.Complete();
				}
			}
            return bRe;
		}

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bRe = false;
            // Unlike Delete, this writes no audit or employee log; it only removes the row and
            // commits when the data layer reports success.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRe = dal.Remove(sysID);

                if (bRe)
                {
                    ts.Complete();
                }
            }
            return bRe;
        }

        /// <summary>
        /// GetModel
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public TRTrainSignBackInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// GetModelAll
        /// </summary>
        /// <returns></returns>
        public List<TRTrainSignBackInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// GetModel 从缓存中加载数据
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public TRTrainSignBackInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// GetModelAll 从缓存中加载数据
        /// </summary>
        /// <returns></returns>
        public List<TRTrainSignBackInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 总记录条数(根据查询条件)
        /// </summary>
        /// <param name="listQuery"></param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取数据列表(根据查询条件、排序条件)
        /// </summary>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<TRTrainSignBackInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 分页查询(根据查询条件、排序条件)
        /// </summary>
        /// <param name="nPageIndex"></param>
        /// <param name="nPageSize"></param>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<TRTrainSignBackInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion



    }

}
