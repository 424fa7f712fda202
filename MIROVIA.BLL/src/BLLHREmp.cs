/*
 * Business layer for member records. One shared instance forwards lookups to a data-access object
 * created by the factory, and wraps writes in a TransactionScope so each change commits together
 * with its log rows. Add also writes a member log row and a creation event, while Update and
 * Delete write a general log line first. The password changes, the remark save and number
 * generation are built on GetModel, GetModelByEmpInfo and Update. AutoEmpNo advances a per-type
 * counter, and GetEmpQRCode and GetModelByQRCode store and resolve codes kept in a member
 * extension table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Fun;
namespace MIROVIA.BLL
{
    [DBInfo("HR_Emp")]
    public partial class BLLHREmp
    {
        #region 初始化
        /// <summary>
        /// Shared instance, created on the first GetInstance call; _objLock guards its creation.
        /// </summary>
        private static BLLHREmp _BLLObject = null;
        private static readonly object _objLock = new object();

        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLHREmp()
        {
        }

        /// <summary>
        /// 双if+lock 实现线程安全
        /// </summary>
        /// <returns></returns>
        public static BLLHREmp GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // second thread that waited on the lock from creating another instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmp();
                    }
                }
            }

            return _BLLObject;
        }

        /// <summary>
        /// 创建数据层接口实例
        /// </summary>
        private readonly IDALHREmp dal = MIROVIA.DALFactory.DataAccess.CreateDALHREmp();

        /// <summary>日志层实例</summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 是否存在
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region 添加记录

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="model">要插入的信息</param>
        public void Add(HREmpInfo model)
        {
            // Member log row recording the account opening. model.SysID must already be set,
            // because it links this row, the event row and the general log line to the member.
            HREmpLogInfo logModel = new HREmpLogInfo();
            logModel.SysID = Guid.NewGuid();
            logModel.RowUDTime = DateTime.Now;
            logModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

            logModel.LogTime = DateTime.Now;
            logModel.LogType = Convert.ToInt32(HTLogType.Normal);
            logModel.LogText = "开户";
            logModel.Emp = model.SysID;
            logModel.EmpNo = model.EmpNo;
            logModel.EmpName = model.EmpName;
            logModel.EmpType = model.EmpType;
            logModel.EmpTypeName = model.EmpTypeName;
            // Guid.Parse throws FormatException if the session's part or shop ID is not a GUID
            // string, and this happens before anything is written.
            logModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            logModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            logModel.Computer = HTGlobalInfo.gsComputer;
            logModel.ComputerIP = HTGlobalInfo.gsComputerIP;
            logModel.CreateBy = HTGlobalInfo.gsOprtNoName;
            logModel.CreateDay = DateTime.Now;
            logModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
            logModel.ModifyDay = DateTime.Now;

            // Creation event row for the same member, with its own new SysID and the event type
            // Create.
            HREmpEvtInfo evtModel = new HREmpEvtInfo();
            evtModel.SysID = Guid.NewGuid();
            evtModel.RowUDTime = DateTime.Now;
            evtModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            evtModel.Emp = model.SysID;
            evtModel.EmpNo = model.EmpNo;
            evtModel.EmpName = model.EmpName;
            evtModel.EmpType = model.EmpType;
            evtModel.EmpTypeName = model.EmpTypeName;
            evtModel.EvtTime = DateTime.Now;
            evtModel.EvtType = Convert.ToInt32(HTEmpEvtType.Create);
            evtModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            evtModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            evtModel.Computer = HTGlobalInfo.gsComputer;
            evtModel.ComputerIP = HTGlobalInfo.gsComputerIP;
            evtModel.CreateBy = HTGlobalInfo.gsOprtNoName;
            evtModel.CreateDay = DateTime.Now;
            evtModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
            evtModel.ModifyDay = DateTime.Now;

            BLLHREmpLog logBLL = BLLHREmpLog.GetInstance();
            BLLHREmpEvt evtBLL = BLLHREmpEvt.GetInstance();

            // The general log line, member log, event and member row are written inside one
            // ambient transaction. If any call throws, Complete is never reached and disposing the
            // scope rolls back the writes enlisted in it. The member row is written last, and the
            // result of dal.Add is not checked.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增会员[" + model.EmpNoName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.Normal, model.SysID.ToString());

                logBLL.Add(logModel);
                evtBLL.Add(evtModel);

                dal.Add(model);

                ts.Complete();
            }
        }
        #endregion

        #region 修改记录

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="model">要更新的信息</param>
        /// <returns></returns>
        public bool Update(HREmpInfo model)
        {
            bool rtn = false;

            // The general log line is written before the update. When dal.Update returns false,
            // the scope ends without Complete, so that log line is rolled back too and false is
            // returned.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改会员[" + model.EmpNoName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.Normal, model.SysID.ToString());

                rtn = dal.Update(model);
                if (rtn)
                {
                    ts.Complete();
                }
            }

            return rtn;
        }
        #endregion

        #region 删除记录

        /// <summary>
        /// 删除记录，标记删除
        /// </summary>
        /// <param name="model">要删除的记录</param>
        /// <returns></returns>
        public bool Delete(HREmpInfo model)
        {
            bool rtn = false;
            // Same pattern as Update: the log line is written first and commits only if dal.Delete
            // reports success.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除会员[" + model.EmpNoName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.Normal, model.SysID.ToString());

                rtn = dal.Delete(model);
                if (rtn)
                {
                    ts.Complete();
                }
            }

            return rtn;
        }

        /// <summary>
        /// 删除记录，彻底删除
        /// </summary>
        /// <param name="sysID">要删除记录的SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool rtn = false;
            // Unlike Delete, this writes no general log line; the scope commits only when
            // dal.Remove returns true.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                rtn = dal.Remove(sysID);

                if (rtn)
                {
                    ts.Complete();
                }
            }

            return rtn;
        }
        #endregion

        #region 查询实体对象
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        /// <param name="sysID">主键</param>
        public HREmpInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有实体对象
        /// </summary>
        public List<HREmpInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 查询获取记录集合
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<HREmpInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页查询获取记录集合
        /// </summary>
        /// <param name="nPageIndex">当前页索引</param>
        /// <param name="nPageSize">每页大小</param>
        /// <returns></returns>
        public List<HREmpInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging overload. nPageIndex and nPageSize are passed unchanged to the data layer,
            // which decides how pages are counted.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 会员类型是否使用
        /// </summary>
        /// <param name="sysID">会员类型SysID</param>
        /// <returns>true存在false不存在</returns>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }

        /// <summary>
        /// 根据会员类型查询会员集合
        /// </summary>
        /// <param name="sysID">会员类型SysID</param>
        /// <returns>返回会员集合</returns>
        public List<HREmpInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }

        /// <summary>
        /// 查询所有教练
        /// </summary>
        /// <returns>返回会员集合</returns>
        public List<HREmpInfo> GetModelListByTrainer()
        {
            return dal.GetModelListByTrainer();
        }

        /// <summary>
        /// 根据卡信息查询会员集合
        /// </summary>
        /// <param name="strCardInfo">卡信息</param>
        /// <returns>返回会员集合</returns>
        public List<HREmpInfo> GetModelListByCardInfo(string strCardInfo)
        {
            return dal.GetModelListByCardInfo(strCardInfo);
        }

        /// <summary>
        /// 根据会员信息查询会员实体
        /// </summary>
        /// <param name="strEmpInfo">会员信息</param>
        /// <returns>返回会员实体</returns>
        public HREmpInfo GetModelByEmpInfo(string strEmpInfo)
        {
            return dal.GetModelByEmpInfo(strEmpInfo);
        }

        /// <summary>
        /// 根据会员联系信息查询会员实体
        /// </summary>
        /// <param name="strLinkInfo">联系信息</param>
        /// <returns>返回会员实体</returns>
        public HREmpInfo GetModelByEmpLinkInfo(string strLinkInfo)
        {
            return dal.GetModelByEmpLinkInfo(strLinkInfo);
        }

        /// <summary>
        /// 根据会员卡信息查询会员实体
        /// </summary>
        /// <param name="strCardInfo">卡信息</param>
        /// <returns>返回会员实体</returns>
        public HREmpInfo GetModelByCardInfo(string strCardInfo)
        {
            return dal.GetModelByCardInfo(strCardInfo);
        }

        /// <summary>
        /// 验证会员消费密码
        /// </summary>
        /// <param name="empSysID">会员</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        public bool CheckPosPWD(Guid? empSysID, string strEmpPWD)
        {
            // Looks the member up by SysID; an unknown ID returns false rather than throwing.
            HREmpInfo model = GetModel(empSysID);
            if (model == null)
            {
                return false; ;
            }

            return CheckPosPWD(model, strEmpPWD);
        }

        /// <summary>
        /// 验证会员消费密码
        /// </summary>
        /// <param name="strEmpNo">会员编号</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        public bool CheckPosPWD(string strEmpNo, string strEmpPWD)
        {
            // Here the member is found through GetModelByEmpInfo, so strEmpNo is matched by
            // whatever rules that data-layer query applies.
            HREmpInfo model = GetModelByEmpInfo(strEmpNo);
            if (model == null)
            {
                return false; ;
            }

            return CheckPosPWD(model, strEmpPWD);
        }

        /// <summary>
        /// 验证会员消费密码
        /// </summary>
        /// <param name="info">会员实体</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        private bool CheckPosPWD(HREmpInfo info, string strEmpPWD)
        {
            // Plain string equality, which is ordinal and case-sensitive: "abc" does not match
            // "ABC", and a null stored password matches only a null input.
            return info.EmpPWDPos == strEmpPWD;
        }

        /// <summary>
        /// 修改会员消费密码
        /// </summary>
        /// <param name="empSysID">会员</param>
        /// <param name="strEmpPWDNew">新密码</param>
        /// <param name="bIgnorePWD">是否忽略原密码</param>
        /// <param name="strEmpPWDOld">原密码</param>
        /// <returns></returns>
        public void ChangePosPWD(Guid? empSysID, string strEmpPWDNew, bool bIgnorePWD, string strEmpPWDOld)
        {
            // Throws for an unknown member, and for a wrong old password unless bIgnorePWD is
            // true; both checks run before anything is changed.
            HREmpInfo info = GetModel(empSysID);
            if (info == null)
            {
                throw new Exception("会员不存在！");
            }
            if (!bIgnorePWD && info.EmpPWDPos != strEmpPWDOld)
            {
                throw new Exception("原密码不正确！");
            }

            BLLHREmpLog logBLL = BLLHREmpLog.GetInstance();
            // The loaded entity is changed in memory and is only saved by Update inside the scope
            // below.
            info.EmpPWDPos = strEmpPWDNew;
            info.ModifyBy = HTGlobalInfo.gsOprtNoName;
            info.ModifyDay = DateTime.Now;
            HREmpLogInfo model = new HREmpLogInfo();
            model.SysID = Guid.NewGuid();
            model.RowUDTime = DateTime.Now;
            model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            model.LogTime = DateTime.Now;
            // Logged with type Base, unlike the Normal type that Add uses for the account opening.
            model.LogType = Convert.ToInt32(HTLogType.Base);
            model.LogText = "修改消费密码";
            model.Emp = info.SysID;
            model.EmpNo = info.EmpNo;
            model.EmpName = info.EmpName;
            model.EmpType = info.EmpType;
            model.EmpTypeName = info.EmpTypeName;
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // Update opens its own Required scope, which joins this one and also writes the
            // general log line; the member log row follows. Update's return value is ignored. If
            // it is false, its inner scope ends without Complete, the shared transaction is
            // aborted, and disposing this scope throws TransactionAbortedException.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                Update(info);

                logBLL.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 验证会员查询密码
        /// </summary>
        /// <param name="empSysID">会员</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        public bool CheckQueryPWD(Guid? empSysID, string strEmpPWD)
        {
            // Same lookup-then-compare flow as CheckPosPWD, but against the query password.
            HREmpInfo model = GetModel(empSysID);
            if (model == null)
            {
                return false; ;
            }

            return CheckQueryPWD(model, strEmpPWD);
        }

        /// <summary>
        /// 验证会员查询密码
        /// </summary>
        /// <param name="strEmpNo">会员编号</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        public bool CheckQueryPWD(string strEmpNo, string strEmpPWD)
        {
            HREmpInfo model = GetModelByEmpInfo(strEmpNo);
            if (model == null)
            {
                return false; ;
            }

            return CheckQueryPWD(model, strEmpPWD);
        }

        /// <summary>
        /// 验证会员查询密码
        /// </summary>
        /// <param name="info">会员实体</param>
        /// <param name="strEmpPWD">验证密码</param>
        /// <returns></returns>
        private bool CheckQueryPWD(HREmpInfo info, string strEmpPWD)
        {
            return info.EmpPWDQuery == strEmpPWD;
        }

        /// <summary>
        /// 修改会员查询密码
        /// </summary>
        /// <param name="empSysID">会员</param>
        /// <param name="strEmpPWDNew">新密码</param>
        /// <param name="bIgnorePWD">是否忽略原密码</param>
        /// <param name="strEmpPWDOld">原密码</param>
        /// <returns></returns>
        public void ChangeQueryPWD(Guid? empSysID, string strEmpPWDNew, bool bIgnorePWD, string strEmpPWDOld)
        {
            HREmpInfo info = GetModel(empSysID);
            if (info == null)
            {
                throw new Exception("会员不存在！");
            }
            // Same checks as ChangePosPWD, but the old password is compared with EmpPWDQuery.
            if (!bIgnorePWD && info.EmpPWDQuery != strEmpPWDOld)
            {
                throw new Exception("原密码不正确！");
            }

            BLLHREmpLog logBLL = BLLHREmpLog.GetInstance();
            info.EmpPWDQuery = strEmpPWDNew;
            info.ModifyBy = HTGlobalInfo.gsOprtNoName;
            info.ModifyDay = DateTime.Now;
            HREmpLogInfo model = new HREmpLogInfo();
            model.SysID = Guid.NewGuid();
            model.RowUDTime = DateTime.Now;
            model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            model.LogTime = DateTime.Now;
            model.LogType = Convert.ToInt32(HTLogType.Base);
            model.LogText = "修改查询密码";
            model.Emp = info.SysID;
            model.EmpNo = info.EmpNo;
            model.EmpName = info.EmpName;
            model.EmpType = info.EmpType;
            model.EmpTypeName = info.EmpTypeName;
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // Same commit order as ChangePosPWD: first Update, which writes its general log line,
            // then the member log row.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                Update(info);

                logBLL.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 保存会员备注
        /// </summary>
        /// <param name="empSysID">会员</param>
        /// <param name="strRemark">备注</param>
        /// <returns></returns>
        public bool SaveRemark(Guid? empSysID, string strRemark)
        {
            // Returns false for an unknown member. Otherwise it returns the result of Update,
            // which runs in its own transaction with its general log line.
            HREmpInfo info = GetModel(empSysID);
            if (info == null)
            {
                return false;
            }

            info.Remark = strRemark;
            info.ModifyBy = HTGlobalInfo.gsOprtNoName;

            return Update(info);
        }

        /// <summary>
        /// 判断会员状态
        /// </summary>
        /// <param name="model"></param>
        public void CheckEmpStatus(HREmpInfo model)
        {
            // Checks run in this order and the first failure throws: missing model, a status other
            // than Normal, a start day after today, an end day before today.
            if (model == null)
            {
                throw new Exception("会员信息错误");
            }
            if (model.EmpStatus != Convert.ToInt32(HTEmpStatus.Normal))
            {
                throw new Exception("会员状态不正常，不可操作！");
            }
            // Only the date parts are compared, so a member whose EndDay is today still passes and
            // one whose StartDay is tomorrow fails. A null StartDay or EndDay makes .Value throw
            // InvalidOperationException.
            if (model.StartDay.Value.Date > DateTime.Now.Date)
            {
                throw new Exception("会员未启用，不可操作！");
            }
            if (model.EndDay.Value.Date < DateTime.Now.Date)
            {
                throw new Exception("会员已过期，不可操作！");
            }
        }
        #endregion

        #region 会员照片
        /// <summary>
        /// 会员照片
        /// </summary>
        /// <param name="sysID">会员SysID</param>
        /// <param name="img">图片</param>
        public void SetEmpPhoto(Guid? sysID, Image img)
        {
            dal.SetEmpPhoto(sysID, img);
        }

        /// <summary>
        /// 会员照片
        /// </summary>
        /// <param name="sysID">会员SysID</param>
        /// <returns></returns>
        public Image GetEmpPhoto(Guid? sysID)
        {
            return dal.GetEmpPhoto(sysID);
        }
        #endregion

        #region 会员编码
        /// <summary>
        /// 获取会员编号
        /// </summary>
        /// <param name="empTypeSysID">会员类型</param>
        /// <returns>会员编码</returns>
        public string AutoEmpNo(Guid? empTypeSysID)
        {
            // Reading the rule, choosing the number and saving the new counter share one
            // transaction, so if any step throws, the counter keeps its old value.
            BLLHREmpNoCreate bll = BLLHREmpNoCreate.GetInstance();
            string strEmpNo = "";

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The rule is chosen per member type; if none is set, generation stops with an
                // exception.
                HREmpNoCreateInfo info = bll.GetModelByEmpType(empTypeSysID);
                if (info == null)
                {
                    throw new Exception("自动生成规则没有设置，请联系统管理员！");
                }

                int nNumLen = info.NumLen;
                int nCurrNum = info.CurrNum;

                // FilterValue is a comma-separated list of substrings that no generated number may
                // contain. Blank entries are skipped, so an empty FilterValue filters nothing.
                string[] arrFilterNo = info.FilterValue.Split(',');
                bool bContainFilter;
                // Advances the counter at least once, then keeps advancing while the padded number
                // contains any filter entry. Example: NumLen 4, CurrNum 3, FilterValue "4": 4
                // gives "0004" and is skipped, then 5 gives "0005" and is kept.
                do
                {
                    nCurrNum++;

                    bContainFilter = false;
                    foreach (string strFilterNo in arrFilterNo)
                    {
                        if (strFilterNo.Trim() == "")
                        {
                            continue;
                        }
                        // The format string is nNumLen zeros cut from a 23-zero string, so numbers
                        // are left-padded to nNumLen digits (7 with NumLen 4 becomes "0007"). A
                        // longer number keeps all its digits, and a NumLen above 23 makes
                        // Substring throw.
                        if (nCurrNum.ToString("00000000000000000000000".Substring(0, nNumLen)).Contains(strFilterNo.Trim()))
                        {
                            bContainFilter = true;
                            break;
                        }
                    }
                }
                while (bContainFilter);

                // With PreFix "A", number "0005" and an empty SufFix, the result is "A0005".
                strEmpNo = info.PreFix
                    + nCurrNum.ToString("00000000000000000000000".Substring(0, nNumLen))
                    + info.SufFix;

                // If a member already holds this number, generation aborts instead of skipping
                // ahead, and the counter is not saved.
                if (GetModelByEmpInfo(strEmpNo) != null)
                {
                    throw new Exception("编号重复，生成规则错误，请联系系统管理员！");
                }

                // Saving the advanced counter, including any filtered numbers skipped over, is
                // what keeps the next call from issuing this number again.
                info.CurrNum = nCurrNum;
                bll.SetCurrIndex(info);

                ts.Complete();
            }

            return strEmpNo;
        }
        #endregion

        #region 会员二维码
        /// <summary>
        /// 获取会员二维码
        /// </summary>
        /// <param name="model">会员实体</param>
        /// <returns>二维码</returns>
        public string GetEmpQRCode(HREmpInfo model)
        {
            // Calls DeleteQRCode(5) before adding the new row; GetModelByQRCode makes the same
            // call before its lookup.
            BLLHREmpExt empInfoBLL = BLLHREmpExt.GetInstance();

            empInfoBLL.DeleteQRCode(5);
            // The random number is left-padded with zeros to eight characters, so 12345 becomes
            // "00012345" and the code becomes "Emp00012345".
            string strRandom = PelraRia.GetRandom(99999999).ToString();
            strRandom = "".PadLeft(8 - strRandom.Length, '0') + strRandom;
            string strQRCode = "Emp" + strRandom;

            // Stored as an extension row with FieldName "QRCode", the field that GetModelByQRCode
            // searches.
            HREmpExtInfo infoQR = new HREmpExtInfo();
            infoQR.SysID = Guid.NewGuid();
            infoQR.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            infoQR.RowUDTime = DateTime.Now;
            infoQR.Emp = model.SysID;
            infoQR.EmpNo = model.EmpNo;
            infoQR.EmpName = model.EmpName;
            infoQR.FieldName = "QRCode";
            infoQR.FieldType = Convert.ToInt32(HTDataFieldType.String);
            infoQR.FieldValue = strQRCode;
            infoQR.CreateBy = HTGlobalInfo.gsOprtNoName;
            infoQR.CreateDay = DateTime.Now;
            infoQR.ModifyBy = HTGlobalInfo.gsOprtNoName;
            infoQR.ModifyDay = DateTime.Now;

            empInfoBLL.Add(infoQR);

            return strQRCode;
        }

        /// <summary>
        /// 根据二维码查询会员
        /// </summary>
        /// <param name="strQRCode">二维码</param>
        /// <returns>返回会员实体</returns>
        public HREmpInfo GetModelByQRCode(string strQRCode)
        {
            // Anything not starting with "Emp" is rejected at once, since every code GetEmpQRCode
            // issues has that prefix; a null strQRCode throws.
            if (strQRCode.IndexOf("Emp") != 0)
            {
                return null;
            }

            BLLHREmpExt empInfoBLL = BLLHREmpExt.GetInstance();

            //删除过期二维码
            empInfoBLL.DeleteQRCode(5);
            // Returns null for a code not found after the DeleteQRCode call, or for one whose
            // member no longer loads.
            HREmpExtInfo infoEmpInfo = empInfoBLL.GetModelByQRField("QRCode", strQRCode);
            if (infoEmpInfo == null)
            {
                return null;
            }
            HREmpInfo model = GetModel(infoEmpInfo.Emp);
            if (model == null)
            {
                return null;
            }

            return model;
        }
        #endregion
    }
}
