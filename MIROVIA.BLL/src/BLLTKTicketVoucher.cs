/*
 * Business-layer service for ticket voucher records, reached only through a lazily created single
 * instance that wraps a data-access object from the DataAccess factory. Each write (Add, Update,
 * Delete, VerifyData, DisableData) first writes a log entry through BLLMngLog and then does its
 * data work inside the same TransactionScope, so both take part in one ambient transaction.
 * VerifyData expands a voucher's numbering rules (prefix, zero-padded number range, random digits,
 * suffix, excluded numbers) into ticket numbers, inserts one detail row per number through
 * BLLTKTicketVoucherDetail, and then marks the voucher verified. The QueryField_ and SortField_
 * properties resolve field metadata by key from lists fetched from the data layer once and then
 * cached on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.Fun;
using System.Transactions;
using MIROVIA.DALFactory;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.IDAL;


namespace MIROVIA.BLL
{
	/// <summary>
	/// Callers obtain the one instance through GetInstance, because the constructor is private;
	/// that instance holds the cached field lists and the data-access object, and every caller
	/// shares them.
	/// </summary>
	public  class BLLTKTicketVoucher
	{
        /// <summary>
        /// Filled from dal on the first call to GetQueryField(string) and reused after that;
        /// nothing in this class clears or refreshes it.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Sort-field counterpart of _listQueryField: filled on the first GetSortField(string) call
        /// and then reused.
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// Created once per instance through the factory; every read and write below goes through
        /// this object.
        /// </summary>
        private readonly IDALTKTicketVoucher dal = DataAccess.CreateDALTKTicketVoucher();
        /// <summary>
        /// Shared log service; the write methods call it first, inside their TransactionScope.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// The single instance, created on demand by GetInstance; it stays null until the first
        /// call.
        /// </summary>
        private static BLLTKTicketVoucher _BLLObject = null;
        /// <summary>
        /// Lock object that GetInstance uses so that only one thread can create the instance.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Builds the log label from the module name plus "[VoucherName-TicketName]"; for example
        /// VoucherName "A" and TicketName "B" give the module name followed by "[A-B]". VerifyData
        /// and DisableData build their own text and put TicketName first.
        /// </summary>
        private string GetModelLog(TKTicketVoucherInfo model)
        {
            return GetModleName() + "[" + model.VoucherName + "-" + model.TicketName + "]";
        }

        /// <summary>
        /// Fixed module name that GetModelLog puts in front of every log label.
        /// </summary>
        private string GetModleName()
        {
            return "门票凭证";
        }

        /// <summary>
        /// Turns the voucher's numbering rules into ticket numbers, then in one transaction logs
        /// the action, adds a detail row per number, calls the detail CheckData once, and saves the
        /// voucher as verified. For example, StartNo 1, EndNo 15, NoLen 5, PreFix "T", SufFix "",
        /// RandNum 0 and InvalidNo "4" give 13 numbers, T00001 to T00015 without T00004 and T00014.
        /// </summary>
        public void VerifyData(TKTicketVoucherInfo model)
        {
            // A null InvalidNo counts as empty, so no numbers are excluded.
            string strNoExists = model.InvalidNo ?? "";

            List<string> arrNoExists = new List<string>();
            string strTicketNo = "";
            List<string> listTicketNo = new List<string>();
            string strRandNum = "";

            // Splits on commas, and the loop below trims each entry and drops blank ones, so " 4,
            // ,13" yields the exclusion list ["4", "13"].
            string[] strInvalidNos = strNoExists.Split(',');
            if (strInvalidNos.Length > 0)
            {
                for (int i = 0; i < strInvalidNos.Length; i++)
                {
                    if (strInvalidNos[i].Trim() != "")
                    {
                        arrNoExists.Add(strInvalidNos[i].Trim());
                    }
                }
            }

            bool isInvalidNo = false;
            // The range is inclusive at both ends. If StartNo is greater than EndNo, no numbers
            // are produced, and the voucher is still logged and marked verified with no detail
            // rows.
            for (int i = model.StartNo; i <= model.EndNo; i++)
            {
                // The exclusion test uses the plain, unpadded number, before prefix, padding,
                // random digits or suffix are added.
                strTicketNo = i.ToString();
                isInvalidNo = false;

                foreach (string strNo in arrNoExists)
                {
                    // Exclusion works by substring, not by equality: the entry "4" excludes 4, 14
                    // and 40 to 49, and an entry such as "T" can never match because the tested
                    // text holds only digits (a minus sign too for negative numbers).
                    if (strTicketNo.IndexOf(strNo) >= 0)
                    {
                        isInvalidNo = true;
                        break;
                    }
                }

                if (!isInvalidNo)
                {
                    // From here on, strTicketNo is rebuilt from the prefix, so the unpadded text
                    // used for the exclusion test is thrown away.
                    strTicketNo = model.PreFix;
                    // Zero-pads the number on the left to NoLen characters; for example NoLen 5
                    // and i = 12 give "00012". A number already longer than NoLen is kept whole
                    // and never cut.
                    strTicketNo += i.ToString().PadLeft(model.NoLen, '0');

                    // Random digits are added only when RandNum is positive. Zero or a negative
                    // value leaves the number without them.
                    if (model.RandNum > 0)
                    {
                        // The bound passed to GetRandom is 10^RandNum − 1; for example RandNum 3
                        // gives 999. A RandNum of 10 or more makes 10^RandNum larger than the int
                        // range, and Convert.ToInt32 then throws OverflowException.
                        strRandNum = PelraRia.GetRandom(Convert.ToInt32(Math.Pow(10, model.RandNum)) - 1).ToString();

                        // Left-pads the random value to exactly RandNum digits, so 7 with RandNum
                        // 3 becomes "007" and every number of one voucher keeps the same length.
                        if (strRandNum.Length < model.RandNum)
                        {
                            strRandNum = new string('0', model.RandNum - strRandNum.Length) + strRandNum;
                        }

                        strTicketNo = strTicketNo + strRandNum;
                    }

                    // Final form is prefix + padded number + random digits + suffix; for example
                    // "T" + "00012" + "007" + "X" gives "T00012007X".
                    strTicketNo = strTicketNo + model.SufFix;
                    listTicketNo.Add(strTicketNo);
                }
            }

            // Each number gets a new detail object, built inside the loop below and passed to the
            // detail service singleton.
            TKTicketVoucherDetailInfo modelDetail = null;
            BLLTKTicketVoucherDetail bllDeatil = BLLTKTicketVoucherDetail.GetInstance();

            // Required joins the caller's ambient transaction if one exists and creates a new one
            // otherwise. If any step throws before Complete, disposing the scope rolls the
            // transaction back for every resource enlisted in it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //************************************************日志管理*******************************************
                string desc = "审核门票凭证[" + model.TicketName + "-" + model.VoucherName + "]成功！";
                // The success entry is written before the work, but it sits in the same scope as
                // the work, so it commits or rolls back with it.
                _BLLLog.Add(desc, HTLogType.pzgl, model.SysID.ToString());

                foreach (string strNo in listTicketNo)
                {

                    // Each detail row gets a new Guid key and starts active and unused. It links
                    // back to the voucher through TicketVoucher = model.SysID and copies the
                    // ticket, names and validity dates from the voucher.
                    modelDetail = new TKTicketVoucherDetailInfo();
                    modelDetail.SysID = Guid.NewGuid();
                    modelDetail.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                    modelDetail.RowUDTime = System.DateTime.Now;
                    modelDetail.Ticket = model.Ticket;
                    modelDetail.TicketName = model.TicketName;
                    modelDetail.TicketType = model.TicketType;
                    modelDetail.TicketTypeName = model.TicketTypeName;
                    modelDetail.TicketVoucher = model.SysID;
                    modelDetail.VoucherName = model.VoucherName;
                    modelDetail.TicketNo = strNo;
                    modelDetail.StartDay = model.StartDay;
                    modelDetail.EndDay = model.EndDay;
                    modelDetail.IsActive = true;
                    modelDetail.IsUse = false;                    
                    // new Guid(string) throws FormatException when the global part or shop ID is
                    // not in a GUID format, and ArgumentNullException when it is null. Either
                    // exception aborts the whole transaction.
                    modelDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);

                    modelDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelDetail.CreateDay = System.DateTime.Now;
                    modelDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelDetail.ModifyDay = System.DateTime.Now;
                    // Rows are added one by one in number order, all inside the same scope.
                    bllDeatil.Add(modelDetail);
                }

                // Runs once, after every detail row has been added and before the voucher itself
                // is updated. If it throws, Complete is never reached and everything in the scope
                // rolls back.
                bllDeatil.CheckData();
                //***************************************************************************************************

                model.IsVerify = true;
                model.VerifyBy = HTGlobalInfo.gsOprtNoName;
                model.VerifyDay = DateTime.Now;
                model.RowUDTime = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                // The model is changed in memory before this write, so after a rollback the
                // caller's object still shows IsVerify true. The bool result is not checked here,
                // so Complete runs whatever dal.Update returns.
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// Logs the action, calls dal.DisableData, then marks the voucher inactive in memory and
        /// saves it with dal.Update. All three calls share one transaction scope.
        /// </summary>
        public void DisableData(TKTicketVoucherInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //************************************************日志管理*******************************************
                string desc = "禁用门票凭证[" + model.TicketName + "-" + model.VoucherName + "]成功！";
                _BLLLog.Add(desc, HTLogType.pzgl, model.SysID.ToString());
                //***************************************************************************************************

                dal.DisableData(model);

                // These fields change only after dal.DisableData has run, so that call receives
                // the model with the values the caller passed in.
                model.IsActive = false;
                model.RowUDTime = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                // As in VerifyData, the result of Update is not checked before Complete.
                dal.Update(model);

                ts.Complete();
            }
        }

        #region GetInstance 获得唯一对象
        /// <summary>
        /// 获得唯一对象
        /// 说明：单例模式，类的构造函数保持为 private，定义一个 public 方法用来实例化对象，
        /// 这个方法保证只能有一个实例化的对象
        /// </summary>
        /// <returns></returns>
        public static BLLTKTicketVoucher GetInstance()
        {
            // Double-checked locking: the check outside the lock keeps later calls from taking the
            // lock at all, and the check inside the lock stops two threads that both saw null from
            // each creating an instance.
            if (_BLLObject == null) //双锁定，提高效率
            {
                lock (_objLock)
                {
                    //如果类的实例不存在则创建，否则直接返回
                    if (_BLLObject == null)
                    {
                        // The only place the private constructor is called.
                        _BLLObject = new BLLTKTicketVoucher();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion GetInstance 获得唯一对象

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLTKTicketVoucher() { }
        #endregion 构造函数


        #region 获得查询域
        /// <summary>
        /// 获得查询域
        /// </summary>
        /// <returns>获得查询域</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call. Only the by-name overload below caches the
            // list.
            return dal.GetQueryField();
        }

        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matching ignores case by upper-casing both sides, so "sysid" finds the "SysID"
            // entry. The result is null when no key matches, and a null strFieldName throws
            // NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion 获得查询域

        #region 获得排序域
        /// <summary>
        /// 获得排序域
        /// </summary>
        /// <returns>获得排序域</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Works like the query-field lookup: case-insensitive match on Key, null when the key
            // is not in the cached sort list.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion 获得排序域

        #region 公开字段

        #region 基础字段

        /// <summary>
        /// 系统库主键[SysID]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SysID
        {
            get
            {
                // Each QueryField_ property makes a new lookup against the cached list on every
                // get, and returns null if the data layer lists no field with that key.
                return GetQueryField("SysID");
            }
        }

        /// <summary>
        /// 行状态；1：Active；2：Frost；4：Delete；8：Lock；[RowStatus]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }

        /// <summary>
        /// 行更新时间[RowUDTime]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }

        /// <summary>
        /// 行更新时间[RowUDTime_yyyyMMdd]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // The format suffix is part of the key string itself. GetQueryField does not parse
                // it, so the data layer's list must contain "RowUDTime_yyyyMMdd" as a separate
                // entry for this to return anything.
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }

        /// <summary>
        /// 行更新时间[RowUDTime_yyyyMMddHHmm]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }

        /// <summary>
        /// 行更新时间[RowUDTime_yyyyMMddHHmmss]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }


        #endregion 基础字段

        #region 自定义字段

        /// <summary>
        /// 凭证名称 varchar(64) [VoucherName]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VoucherName
        {
            get
            {
                return GetQueryField("VoucherName");
            }
        }

        /// <summary>
        /// 门票 uniqueidentifier(16) [Ticket]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Ticket
        {
            get
            {
                return GetQueryField("Ticket");
            }
        }

        /// <summary>
        /// 审核 bit(1) [IsVerify]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_IsVerify
        {
            get
            {
                return GetQueryField("IsVerify");
            }
        }

        /// <summary>
        /// 有效性 bit(1) [IsActive]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_IsActive
        {
            get
            {
                return GetQueryField("IsActive");
            }
        }

        /// <summary>
        /// 开始有效期 datetime [StartDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_StartDay
        {
            get
            {
                return GetQueryField("StartDay");
            }
        }
        /// <summary>
        /// 开始有效期 datetime [StartDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_StartDay_yyyyMMdd
        {
            get
            {
                // The StartDay, EndDay, CreateDay, VerifyDay and ModifyDay variants follow the
                // same pattern: each format is its own key, looked up by exact case-insensitive
                // name.
                return GetQueryField("StartDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 开始有效期 datetime [StartDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_StartDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("StartDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 开始有效期 datetime [StartDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_StartDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("StartDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 结束有效期 datetime [EndDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay
        {
            get
            {
                return GetQueryField("EndDay");
            }
        }
        /// <summary>
        /// 结束有效期 datetime [EndDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("EndDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 结束有效期 datetime [EndDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("EndDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 结束有效期 datetime [EndDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("EndDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 卡前缀 varchar(8) [PreFix]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_PreFix
        {
            get
            {
                return GetQueryField("PreFix");
            }
        }

        /// <summary>
        /// 卡后缀 varchar(8) [SufFix]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SufFix
        {
            get
            {
                return GetQueryField("SufFix");
            }
        }

        /// <summary>
        /// 卡号随机数 int(4) [RandNum]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RandNum
        {
            get
            {
                return GetQueryField("RandNum");
            }
        }

        /// <summary>
        /// 起始编号 int(4) [StartNo]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_StartNo
        {
            get
            {
                return GetQueryField("StartNo");
            }
        }

        /// <summary>
        /// 结束编号 int(4) [EndNo]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndNo
        {
            get
            {
                return GetQueryField("EndNo");
            }
        }

        /// <summary>
        /// 编号总长度 int(4) [NoLen]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_NoLen
        {
            get
            {
                return GetQueryField("NoLen");
            }
        }      

        /// <summary>
        /// 失效编号 varchar(1024) [InvalidNo]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_InvalidNo
        {
            get
            {
                return GetQueryField("InvalidNo");
            }
        }

        /// <summary>
        /// 工程 [Project]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }

        /// <summary>
        /// 商户 [Part]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Part
        {
            get
            {
                return GetQueryField("Part");
            }
        }

        /// <summary>
        /// 创建人 varchar(50) [CreateBy]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }

        /// <summary>
        /// 创建时间 datetime(8) [CreateDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        /// <summary>
        /// 创建时间 datetime(8) [CreateDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 创建时间 datetime(8) [CreateDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 创建时间 datetime(8) [CreateDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 审核人 varchar(50) [VerifyBy]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VerifyBy
        {
            get
            {
                return GetQueryField("VerifyBy");
            }
        }

        /// <summary>
        /// 生效日期 datetime(8) [VerifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VerifyDay
        {
            get
            {
                return GetQueryField("VerifyDay");
            }
        }
        /// <summary>
        /// 生效日期 datetime(8) [VerifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VerifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("VerifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 生效日期 datetime(8) [VerifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VerifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("VerifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 生效日期 datetime(8) [VerifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_VerifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("VerifyDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 修改人 varchar(50) [ModifyBy]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }

        /// <summary>
        /// 修改时间 datetime(8) [ModifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        /// <summary>
        /// 修改时间 datetime(8) [ModifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 修改时间 datetime(8) [ModifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 修改时间 datetime(8) [ModifyDay]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 备注 varchar(255) [Remark]
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }
        #endregion 自定义字段

        #endregion 公开字段

        #region 公开排序字段

        #region 基础字段
        /// <summary>
        /// 系统库主键[SysID]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SysID
        {
            get
            {
                // Each SortField_ property looks up the cached sort list the same way. The sort
                // list has no date-format variants; there is only one key per column.
                return GetSortField("SysID");
            }
        }

        /// <summary>
        /// 行状态；1：Active；2：Frost；4：Delete；8：Lock；[RowStatus]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }

        /// <summary>
        /// 行更新时间[RowUDTime]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }
        #endregion 基础字段

        #region 自定义字段

        /// <summary>
        /// 凭证名称 varchar(64) [VoucherName]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_VoucherName
        {
            get
            {
                return GetSortField("VoucherName");
            }
        }

        /// <summary>
        /// 门票 uniqueidentifier(16) [Ticket]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Ticket
        {
            get
            {
                return GetSortField("Ticket");
            }
        }

        /// <summary>
        /// 审核 bit(1) [IsVerify]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_IsVerify
        {
            get
            {
                return GetSortField("IsVerify");
            }
        }

        /// <summary>
        /// 有效性 bit(1) [IsActive]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_IsActive
        {
            get
            {
                return GetSortField("IsActive");
            }
        }

        /// <summary>
        /// 开始有效期 datetime [StartDay]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_StartDay
        {
            get
            {
                return GetSortField("StartDay");
            }
        }

        /// <summary>
        /// 结束有效期 datetime [EndDay]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_EndDay
        {
            get
            {
                return GetSortField("EndDay");
            }
        }

        /// <summary>
        /// 卡前缀 varchar(8) [PreFix]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_PreFix
        {
            get
            {
                return GetSortField("PreFix");
            }
        }

        /// <summary>
        /// 卡后缀 varchar(8) [SufFix]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SufFix
        {
            get
            {
                return GetSortField("SufFix");
            }
        }

        /// <summary>
        /// 卡号随机数 int(4) [RandNum]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RandNum
        {
            get
            {
                return GetSortField("RandNum");
            }
        }

        /// <summary>
        /// 起始编号 int(4) [StartNo]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_StartNo
        {
            get
            {
                return GetSortField("StartNo");
            }
        }

        /// <summary>
        /// 结束编号 int(4) [EndNo]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_EndNo
        {
            get
            {
                return GetSortField("EndNo");
            }
        }

        /// <summary>
        /// 编号总长度 int(4) [NoLen]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_NoLen
        {
            get
            {
                return GetSortField("NoLen");
            }
        }

        /// <summary>
        /// 失效编号 varchar(1024) [InvalidNo]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_InvalidNo
        {
            get
            {
                return GetSortField("InvalidNo");
            }
        }

        /// <summary>
        /// 工程 [Project]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }

        /// <summary>
        /// 商户 [Part]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Part
        {
            get
            {
                return GetSortField("Part");
            }
        }

        /// <summary>
        /// 创建人 varchar(50) [CreateBy]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }

        /// <summary>
        /// 创建时间 datetime(8) [CreateDay]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }


        /// <summary>
        /// 审核人 varchar(50) [VerifyBy]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_VerifyBy
        {
            get
            {
                return GetSortField("VerifyBy");
            }
        }

        /// <summary>
        /// 生效日期 datetime(8) [VerifyDay]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_VerifyDay
        {
            get
            {
                return GetSortField("VerifyDay");
            }
        }

        /// <summary>
        /// 修改人 varchar(50) [ModifyBy]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }

        /// <summary>
        /// 修改时间 datetime(8) [ModifyDay]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }

        /// <summary>
        /// 备注 varchar(255) [Remark]
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }
        #endregion 自定义字段

        #endregion 公开排序字段

        public MIROVIA.Model.HTQueryField QueryField_TicketName
        {
            get
            {
                // TicketName, TicketType and TicketTypeName are the voucher values that VerifyData
                // copies into each detail row. These properties make them queryable on the
                // voucher.
                return GetQueryField("TicketName");
            }
        }

        public MIROVIA.Model.HTQueryField QueryField_TicketType
        {
            get
            {
                return GetQueryField("TicketType");
            }
        }

        public MIROVIA.Model.HTQueryField QueryField_TicketTypeName
        {
            get
            {
                return GetQueryField("TicketTypeName");
            }
        }




        public MIROVIA.Model.HTSortField SortField_TicketName
        {
            get
            {
                // Like the other sort properties, this returns null if the data layer has no sort
                // entry named TicketName.
                return GetSortField("TicketName");
            }
        }

        public MIROVIA.Model.HTSortField SortField_TicketType
        {
            get
            {
                return GetSortField("TicketType");
            }
        }

        public MIROVIA.Model.HTSortField SortField_TicketTypeName
        {
            get
            {
                return GetSortField("TicketTypeName");
            }
        }


        #region 公开方法

        #region 根据主键判断是否存在

        /// <summary>
        /// 根据主键判断是否存在
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public Boolean Exists(Guid? sysID)
        {
            // Passes the nullable key straight to the data layer. Save uses this to choose between
            // Add and Update.
            return dal.Exists(sysID);
        }

        #endregion 根据主键判断是否存在

        #region 增加记录

        /// <summary>
        /// Writes the log entry and then the record. Complete runs once dal.Add returns without
        /// throwing, since Add gives back no result to check.
        /// </summary>
        public void Add(TKTicketVoucherInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //************************************************日志管理*******************************************
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.pzgl, model.SysID.ToString());
                //***************************************************************************************************

                dal.Add(model);

                ts.Complete();
            }
        }

        #endregion 增加记录

        #region 修改记录

        /// <summary>
        /// Commits only if dal.Update returns true. Otherwise the scope is disposed without
        /// Complete, which rolls back the log entry too; when the scope joined a caller's
        /// transaction, that outer transaction is aborted as well.
        /// </summary>
        public bool Update(TKTicketVoucherInfo model)
        {
            bool flag = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //************************************************日志管理*******************************************
                string desc = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(desc, HTLogType.pzgl, model.SysID.ToString());
                //***************************************************************************************************

                flag = dal.Update(model);

                if (flag)
                {
                    ts.Complete();
                }
            }

            // Returns the data layer's result, so false means nothing was committed in this scope.
            return flag;
        }

        #endregion 修改记录

        #region 存储记录-无则增加,有则修改

        /// <summary>
        /// Chooses the path from Exists on model.SysID. The Exists check and the following Add or
        /// Update are separate calls, each with its own scope.
        /// </summary>
        public bool Save(TKTicketVoucherInfo model)
        {
            if (Exists(model.SysID))
            {
                //修改
                return Update(model);
            }
            else
            {
                Add(model);
                // The Add path always reports true, because Add either returns normally or throws.
                return true;
            }
        }

        #endregion 存储记录-无则增加,有则修改


        #region 删除记录

        /// <summary>
        /// Same commit rule as Update: the log entry and the delete commit only when dal.Delete
        /// returns true.
        /// </summary>
        public bool Delete(TKTicketVoucherInfo model)
        {
            bool flag = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //************************************************日志管理*******************************************
                string desc = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(desc, HTLogType.pzgl, model.SysID.ToString());
                //***************************************************************************************************

                flag = dal.Delete(model);

                if (flag)
                {
                    ts.Complete();
                }
            }

            return flag;
        }

        /// <summary>
        /// Deletes by key alone. Unlike Delete, it writes no log entry, and it commits only when
        /// dal.Remove returns true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool flag = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                flag = dal.Remove(sysID);

                if (flag)
                {
                    ts.Complete();
                }
            }

            return flag;
        }

        #endregion 删除记录

        #region 获得一个实体类的实例

        /// <summary>
        /// 获得一个实体类的实例
        /// </summary>
        /// <returns>实体类的实例</returns>
        public TKTicketVoucherInfo GetModel(Guid? sysID)
        {
            // Plain pass-through to the data layer by key. This class adds no caching or checks.
            return dal.GetModel(sysID);
        }

        #endregion 获得一个实体类的实例

        #region 获得全部记录
        /// <summary>
        /// 获得全部实体类的实例
        /// </summary>
        /// <returns>实体类的实例列表</returns>
        public List<TKTicketVoucherInfo> GetModelAll()
        {
            // Returns whatever dal.GetModelAll gives back, unfiltered by this class.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得一个实体类的实例
        /// </summary>
        /// <returns>实体类的实例</returns>
        public TKTicketVoucherInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching here is done by the data layer. This class keeps no copy of records,
            // only of the field lists.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获得全部实体类的实例
        /// </summary>
        /// <returns>实体类的实例列表</returns>
        public List<TKTicketVoucherInfo> GetModelAllWithCache()
        {
            // Cached variant of GetModelAll; as with GetModelWithCache, any caching lives in the
            // data layer.
            return dal.GetModelAllWithCache();
        }
        #endregion 获得全部记录

        #region 根据条件查询记录数
        /// <summary>
        /// 根据条件查询记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts records matching the same HTQueryInfo conditions that GetModelList takes,
            // which makes it useful together with the paged overload.
            return dal.GetModelCount(listQuery);
        }
        #endregion 根据条件查询记录数

        #region 根据条件查询记录集
        /// <summary>
        /// 根据条件查询记录集
        /// </summary>
        ///<param name="listQuery">查询条件</param>
        /// <returns>记录集</returns>
        public List<TKTicketVoucherInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Passes both condition and sort lists through unchanged.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <returns></returns>
        public List<TKTicketVoucherInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments go straight to the data layer. This class does not check page index
            // or size.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 根据条件查询记录集

        #endregion 公开方法

    }
}
