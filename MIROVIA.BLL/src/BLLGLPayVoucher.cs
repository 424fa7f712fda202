/*
 * Business-layer class for payment-voucher master records. A lazily created single instance wraps
 * a data-access object from the factory and the shared log object. Add, Update, Delete and
 * DisableData each write a log entry and the data change inside one TransactionScope. Update and
 * Delete complete that scope only when the data call returns true. VerifyData turns the master's
 * number range into voucher-number strings, then in one transaction writes a detail row for each
 * string through the detail business object, runs the detail check and marks the master verified.
 * Reads, counts and paged queries pass straight through to the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions; //加入对TransactionScope的支持
using MIROVIA.Model; //加入对Model的引用


namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑：付款凭证Master
    /// </summary>
    [DBInfoAttribute("GL_PayVoucher")]
    public class BLLGLPayVoucher
    {
        /// <summary>
        /// 取得对象实例
        /// </summary>
        /// <returns>对象实例</returns>
        public static BLLGLPayVoucher GetInstance()
        {
            // Double-checked creation: the outer test avoids the lock once the instance exists.
            // The inner test stops a thread that waited on the lock from building a second
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLPayVoucher();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Holds the one shared instance, so the data-access object and the cached field lists
        /// below live as long as the process does.
        /// </summary>
        private static BLLGLPayVoucher _BLLObject = null;
        private static readonly object _objLock = new object();        //锁定                  
        //引入DAL层的接口
        private readonly MIROVIA.IDAL.IDALGLPayVoucher dal = MIROVIA.DALFactory.DataAccess.CreateDALGLPayVoucher();
        /// <summary>
        /// Log object shared through its own GetInstance; every log write in this class happens
        /// inside the same scope as the change it describes.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLGLPayVoucher()
        {
        }

        /// <summary>
        /// Filled by the first by-name lookup and never refreshed after that. The parameterless
        /// list methods skip these caches and always ask the data layer again.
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
            // Both sides are upper-cased, so "payvouchername" finds a key "PayVoucherName". If
            // nothing matches the result is null, and a null name throws NullReferenceException as
            // soon as a field is compared.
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
            // Same case-insensitive lookup as the query-field version, run over the cached sort
            // fields.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region IBLLGLPayVoucher 成员

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public void Add(GLPayVoucherInfo model)
        {
            // Required joins a transaction the caller already has open, or starts one. Any
            // exception before Complete lets disposal roll the transaction back instead of
            // committing it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "新增付款凭证[" + model.PayModeTypeName + "-" + model.PayVoucherName + "]成功！";
                // The log entry is keyed by the master's SysID as text and is written before the
                // insert.
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(GLPayVoucherInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "修改付款凭证[" + model.PayModeTypeName + "-" + model.PayVoucherName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                bResult = dal.Update(model);
                // A false result skips Complete, so disposing the scope rolls back the ambient
                // transaction, and the false is still returned to the caller.
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 删除一条记录（1.修改状态或2.物理删除）
        /// </summary>
        public bool Delete(GLPayVoucherInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "删除付款凭证[" + model.PayModeTypeName + "-" + model.PayVoucherName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // The data layer decides whether the row is marked or physically removed; its
                // result gates the commit, as in Update.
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
                // Unlike Delete, no log entry is written here; the removal commits only when the
                // data layer returns true.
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
        public GLPayVoucherInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <returns>数据实体</returns>
        public List<GLPayVoucherInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据实体</returns>
        public List<GLPayVoucherInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<GLPayVoucherInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size reach the data layer unchanged, so any range handling happens
            // there.
            return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);
        }

        /// <summary>
        /// 验证付款凭证
        /// </summary>
        /// <param name="model">付款凭证</param>
        public void VerifyData(GLPayVoucherInfo model)
        {
            string strList = "";
            List<string> listRandom = new List<string>();
            string strRandomData = "";
            List<string> listRandomData = new List<string>();
            string strRandomNum = "";
            if (strList != "")
            {
                string[] strArray = strList.Split(',');
                if (strArray.Length > 0)
                {
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (strArray[i].Trim() != "")
                            listRandom.Add(strArray[i].Trim());
                    }
                }
            }

            bool bResult = false;
            // Walks every number from StartNo to EndNo inclusive. If StartNo is greater than
            // EndNo, no strings are produced, but the transaction below still logs and marks the
            // master verified with no detail rows.
            for (int i = model.StartNo; i <= model.EndNo; i++)
            {
                strRandomData = i.ToString();
                bResult = false;
                // A number whose decimal digits contain any entry of listRandom is left out of the
                // generated set.
                foreach (string strRandom in listRandom)
                {
                    if (strRandomData.IndexOf(strRandom) >= 0)
                    {
                        bResult = true;
                        break;
                    }
                }
                if (bResult)
                    continue;
                strRandomData = model.PreFix;
                // The number is left-padded with zeros to NoLen digits, so prefix A, number 7 and
                // NoLen 4 give A0007. PadLeft never shortens, so 12345 with NoLen 4 keeps all five
                // digits.
                strRandomData += i.ToString().PadLeft(model.NoLen, '0');
                if (model.RandNum > 0)
                {
                    // The argument is 10 to the power RandNum minus one; for example, RandNum 3
                    // passes 999. The result is then left-padded with zeros to RandNum characters,
                    // so a result of 42 becomes 042.
                    strRandomNum = MIROVIA.Fun.PelraRia.GetRandom(Convert.ToInt32(Math.Pow(10, model.RandNum)) - 1).ToString();
                    if (strRandomNum.Length < model.RandNum)
                        strRandomNum = new string('0', model.RandNum - strRandomNum.Length) + strRandomNum;
                    strRandomData += strRandomNum;
                }
                // Full example: prefix A, number 7, NoLen 4, RandNum 2 with a result of 5, and
                // suffix Z give A000705Z.
                strRandomData += model.SufFix;
                listRandomData.Add(strRandomData);
            }
            GLPayVoucherDetailInfo modelGLPayVoucherDetail = null;
            // Detail rows are saved through the detail business object rather than this class's
            // data layer, so each row gets its own log entry from that class.
            BLLGLPayVoucherDetail bllGLPayVoucherDetail = BLLGLPayVoucherDetail.GetInstance();

            // All numbers are built before this scope opens. The Required scopes inside the detail
            // Add calls join this transaction, so the log, every detail row, the check and the
            // master update commit or roll back as one unit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "审核付款凭证[" + model.PayModeTypeName + "-" + model.PayVoucherName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                foreach (string strPayVoucherNo in listRandomData)
                {
                    modelGLPayVoucherDetail = new GLPayVoucherDetailInfo();
                    // Each row gets a fresh key, and PayVoucher points back to the master's SysID.
                    // Pay mode, rate, validity days and money value are copied from the master.
                    modelGLPayVoucherDetail.SysID = Guid.NewGuid();
                    modelGLPayVoucherDetail.RowStatus =(int) HTRowStatus.Standard;
                    modelGLPayVoucherDetail.RowUDTime = DateTime.Now;

                    modelGLPayVoucherDetail.PayMode = model.PayMode;
                    modelGLPayVoucherDetail.PayModeName = model.PayModeName;
                    modelGLPayVoucherDetail.PayModeType = model.PayModeType;
                    modelGLPayVoucherDetail.PayRate = model.PayRate;
                    modelGLPayVoucherDetail.PayVoucher = model.SysID;
                    modelGLPayVoucherDetail.PayVoucherName = model.PayVoucherName;
                    modelGLPayVoucherDetail.PayVoucherNo = strPayVoucherNo;
                    modelGLPayVoucherDetail.StartDay = model.StartDay;
                    modelGLPayVoucherDetail.EndDay = model.EndDay;
                    // New vouchers start active and unused, which the detail CheckData(model)
                    // requires before it accepts a voucher.
                    modelGLPayVoucherDetail.IsActive = true;
                    modelGLPayVoucherDetail.IsUse = false;
                    modelGLPayVoucherDetail.MoneyValue = model.MoneyValue;
                    // Part and Shop come from the global session strings. Guid.Parse throws
                    // FormatException if either is not a GUID, which leaves the scope uncompleted
                    // and rolls back every row added so far.
                    modelGLPayVoucherDetail.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                    modelGLPayVoucherDetail.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);

                    #region "固定字段"
                    modelGLPayVoucherDetail.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                    modelGLPayVoucherDetail.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                    modelGLPayVoucherDetail.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    modelGLPayVoucherDetail.CreateDay = DateTime.Now;
                    modelGLPayVoucherDetail.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    modelGLPayVoucherDetail.ModifyDay = DateTime.Now;
                    #endregion

                    bllGLPayVoucherDetail.Add(modelGLPayVoucherDetail);
                }
                // Runs the detail layer's parameterless check once, after all rows are inserted
                // and still inside the same transaction.
                bllGLPayVoucherDetail.CheckData();

                // The caller's object is changed in memory before the save. It therefore stays
                // marked verified even if the save throws and the transaction rolls back.
                model.IsVerify = true;
                model.VerifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.VerifyDay = DateTime.Now;
                model.RowUDTime = DateTime.Now;
                model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 禁用付款凭证
        /// </summary>
        /// <param name="model">付款凭证</param>
        public void DisableData(GLPayVoucherInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "禁用付款凭证[" + model.PayModeTypeName + "-" + model.PayVoucherName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // The data layer's DisableData runs first. IsActive is then cleared on the object
                // and saved through Update, with both writes in the one scope.
                dal.DisableData(model);

                // As in VerifyData, the caller's object is changed before the save and keeps the
                // change even if the transaction later rolls back.
                model.IsActive = false;
                model.RowUDTime = DateTime.Now;
                model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);
                scope.Complete();
            }
        }
        #endregion
    }
}
