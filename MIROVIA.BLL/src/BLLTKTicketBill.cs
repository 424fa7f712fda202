/*
 * Business rules for ticket sale records, built on a data access object from the factory and a log
 * writer. Writes run inside a TransactionScope: a log entry is added first, then the data layer is
 * called, and the scope completes only when that call succeeds, so the log and the change commit
 * or roll back together. AutoTicketNo builds the next ticket number from a per-ticket rule and
 * advances the rule's counter. Counter reverses a sale by resetting its voucher and deleting the
 * sale. The lookup methods build query and sort lists from field descriptors, which are found by
 * key in lists cached on the one shared instance that GetInstance returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
	/// <summary>
	/// The constructor is private, so callers reach the class only through GetInstance; the cached
	/// field lists therefore live as long as that shared instance.
	/// </summary>
	public class BLLTKTicketBill
	{
		/// <summary>
		/// Data access object for sale records, created once with the instance and used by every
		/// method here.
		/// </summary>
		private readonly MIROVIA.IDAL.IDALTKTicketBill dal = DataAccess.CreateDALTKTicketBill();

        /// <summary>
        /// Shared log writer used by Add, Update, Delete and Counter; each entry carries the
        /// record's SysID as text so it can be traced back to the sale.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Field lists are loaded from the data layer on first lookup and then reused for the life
        /// of the instance.
        /// </summary>
        private List<MIROVIA.Model.HTQueryField> _listQueryField;
        /// <summary>
        /// Same lazy pattern as the query list: null means not yet loaded, and GetSortField(string)
        /// fills it on its first call.
        /// </summary>
        private List<MIROVIA.Model.HTSortField> _listSortField;

        /// <summary>
        /// Builds the log text from the fixed model name and "[TicketName-TicketNo]"; a sale named
        /// A with number T001 gives the name followed by "[A-T001]". Add, Update and Delete wrap it
        /// with their own verb.
        /// </summary>
        private string GetModelLog(MIROVIA.Model.TKTicketBillInfo model)
        {
            return GetModleName() + "[" + model.TicketName + "-" + model.TicketNo + "]";
        }

        /// <summary>
        /// Fixed display name used only as the prefix of log messages from GetModelLog.
        /// </summary>
        private string GetModleName()
        {
            return "门票营业";
        }

        /// <summary>
        /// Builds the next ticket number from the auto-number rule of the given ticket and advances
        /// that rule's counter. Throws when no rule exists or the result already belongs to a sale.
        /// </summary>
        public string AutoTicketNo(Guid? ticketSysID)
        {
            // Rule object for auto numbers; it is read and written inside the same scope below.
            BLLTKTicketAutoNo theBLLTicketAutoNo = BLLTKTicketAutoNo.GetInstance();
            // Stays empty until a number is built; the value is returned only after the scope has
            // completed.
            string strTicketNo = "";
            // The rule read, the duplicate check and the counter update share one ambient
            // transaction; any throw before Complete leaves CurrNum unchanged.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //查询自动生成规则
                TKTicketAutoNoInfo autoNoInfo = theBLLTicketAutoNo.GetModelByTicket(ticketSysID);
                // A ticket with no auto-number rule cannot get a number, so the call stops here
                // before touching any counter.
                if (autoNoInfo == null)
                {
                    throw new Exception("自动生成规则没有设置，请联系统管理员！");
                }
                // NumLen is the zero-padded width of the counter part, taken from the start of a
                // 23-zero format string.
                int nNumLen = autoNoInfo.NumLen;
                // The counter is advanced in a local copy and written back to the rule only after
                // the duplicate check passes.
                int nCurrNum = autoNoInfo.CurrNum;
                // FilterValue must not be null here, or Split throws.
                string[] strFilters = autoNoInfo.FilterValue.Split(new char[]{','});

                //不断增加当前值
                bool isFilter = false;
                // The counter always advances at least once, so the stored CurrNum is the last
                // number issued and the next call starts after it. If every candidate matches a
                // filter the loop has no exit.
                do
                {
                    // Pre-increment, so a rule with CurrNum 0 and no filters issues 1 first.
                    nCurrNum++;
                    // Reset for each candidate so a skip on the previous number does not carry
                    // over.
                    isFilter = false;
                    foreach (string strFilter in strFilters)
                    {
                        // A number is skipped when its zero-padded form contains any non-blank
                        // filter value; blank entries from doubled or trailing commas are ignored.
                        // Example: NumLen 4, filter "4", CurrNum 3 gives 0004 (skipped) then 0005.
                        // NumLen above 23 makes Substring throw.
                        if (strFilter.Trim() != "" && nCurrNum.ToString("00000000000000000000000".Substring(0, nNumLen)).Contains(strFilter.Trim()))
                        {
                            isFilter = true;
                            break;
                        }
                    }
                }
                while (isFilter);

                // Stays empty when RandNumLen is zero or negative, so the number then has no
                // random tail.
                string strRandNum = "";

                if (autoNoInfo.RandNumLen > 0)
                {
                    //获取随机数
                    int nRandMax = Convert.ToInt32(System.Math.Pow(10, autoNoInfo.RandNumLen)) - 1;
                    // The digit limit is passed to PelraRia.GetRandom; the range of the returned
                    // value is set by that method.
                    int nRandNum = PelraRia.GetRandom(nRandMax);
                    //补充0
                    strRandNum = nRandNum.ToString();
                    // Left-pad with zeros so the random part always has exactly RandNumLen digits,
                    // e.g. 7 becomes "007" for length 3.
                    if (strRandNum.Length < autoNoInfo.RandNumLen)
                    {
                        // Only ever pads; a value already RandNumLen digits long is kept as is.
                        strRandNum = new string('0', autoNoInfo.RandNumLen - strRandNum.Length) + strRandNum;
                    }
                }
                //生成门票编号
                strTicketNo = autoNoInfo.PreFix + 
                    nCurrNum.ToString("00000000000000000000000".Substring(0, nNumLen)) + autoNoInfo.SufFix + strRandNum;

                //编号重复？
                if (GetModelByTicketNo(strTicketNo) != null)
                {
                    throw new Exception("编号重复，生成规则错误，请联系系统管理员！");
                }

                //更新计数
                autoNoInfo.CurrNum = nCurrNum;
                theBLLTicketAutoNo.SetCurrIndex(autoNoInfo);
                // Commits the counter update; without it, disposing the scope rolls back
                // SetCurrIndex.
                ts.Complete();
            }
            // Reached only after a commit, so a returned number always matches the stored counter.
            return strTicketNo;
        }

        /// <summary>
        /// Returns the first sale whose TicketNo equals the given value, or null when none match. A
        /// null argument throws on ToString.
        /// </summary>
        public MIROVIA.Model.TKTicketBillInfo GetModelByTicketNo(string strTicketNo)
        {
            // One equality condition on TicketNo and no sort order.
            List<MIROVIA.Model.HTQueryInfo> listQuery = new List<MIROVIA.Model.HTQueryInfo>();
            List<MIROVIA.Model.HTSortInfo> listSort = new List<MIROVIA.Model.HTSortInfo>();

            MIROVIA.Model.HTQueryField theQueryField = null;
            //门票编号
            theQueryField = GetQueryField("TicketNo");
            // The AND relation has no effect with a single condition; the number is compared for
            // equality as given, with no trimming.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, strTicketNo.ToString(), false));

            // With no sort order, the row returned when several sales share a number depends on
            // the data layer.
            List<MIROVIA.Model.TKTicketBillInfo> listM = GetModelList(listQuery, listSort);
            // No match gives an empty list and then null, which AutoTicketNo reads as a free
            // number.
            if (listM.Count > 0)
            {
                return listM[0];
            }
            return null;
        }

        /// <summary>
        /// 根据会展公司统计会展门票数量
        /// </summary>
        /// <param name="companySysID"></param>
        /// <returns></returns>
        public int GetCompanyTicketSum(Guid? companySysID, DateTime dtStartDay, DateTime dtEndDay)
        {
            // Conditions are combined with AND: company equal, and UseTime between the two days.
            List<MIROVIA.Model.HTQueryInfo> listQuery = new List<MIROVIA.Model.HTQueryInfo>();

            MIROVIA.Model.HTQueryField theQueryField = null;
            //会展公司
            theQueryField = GetQueryField("Company");
            // A null company ID becomes an empty string in the condition.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, companySysID.ToString(), false));
            // Both bounds are formatted as "yyyy-MM-dd", so the time of day on dtStartDay and
            // dtEndDay is dropped before the data layer compares them.
            theQueryField = GetQueryField("UseTime");
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.GreaterThanEqual, dtStartDay.ToString("yyyy-MM-dd"), false));
            // The same UseTime field is looked up again for the upper bound; the cached list makes
            // the second lookup cost no database read.
            theQueryField = GetQueryField("UseTime");
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.LessEqual, dtEndDay.ToString("yyyy-MM-dd"), false));

            // Returns a count only, with no sort or paging, from the same conditions
            // GetModelListByCompany uses.
            return GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据会展公司查询会展门票
        /// </summary>
        /// <param name="companySysID"></param>
        /// <returns></returns>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelListByCompany(Guid? companySysID, DateTime dtStartDay, DateTime dtEndDay, int nIndex)
        {
            // Builds the same company and UseTime range conditions as GetCompanyTicketSum, so a
            // count and its pages agree.
            List<MIROVIA.Model.HTQueryInfo> listQuery = new List<MIROVIA.Model.HTQueryInfo>();
            List<MIROVIA.Model.HTSortInfo> listSort = new List<MIROVIA.Model.HTSortInfo>();

            MIROVIA.Model.HTQueryField theQueryField = null;
            //会展公司
            theQueryField = GetQueryField("Company");
            // A null company ID becomes an empty string here as well.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, companySysID.ToString(), false));
            theQueryField = GetQueryField("UseTime");
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.GreaterThanEqual, dtStartDay.ToString("yyyy-MM-dd"), false));
            theQueryField = GetQueryField("UseTime");
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.LessEqual, dtEndDay.ToString("yyyy-MM-dd"), false));

            //排序
            MIROVIA.Model.HTSortField theSortField = null;
            //排序
            theSortField = GetSortField("UseTime");
            // Newest use first; rows with equal UseTime have no secondary order.
            listSort.Add(new MIROVIA.Model.HTSortInfo(theSortField, MIROVIA.Model.HTQuerySortType.Desc));

            // The page size is fixed at 10 and nIndex goes straight to the data layer as the page
            // index; whether it starts at 0 or 1 is decided there.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }

        /// <summary>
        /// 根据会展公司职员查询会展营业
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelListByCompanyEmp(Guid? companyEmpSysID, int nIndex)
        {
            // A single filter on the holder value, sorted by sale time.
            List<MIROVIA.Model.HTQueryInfo> listQuery = new List<MIROVIA.Model.HTQueryInfo>();
            List<MIROVIA.Model.HTSortInfo> listSort = new List<MIROVIA.Model.HTSortInfo>();

            MIROVIA.Model.HTQueryField theQueryField = null;
            //持有人值
            theQueryField = GetQueryField("OwnerValue");
            // Only OwnerValue is matched and OwnerType is not filtered, so any sale whose holder
            // value equals this ID is returned, whatever its holder type.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, companyEmpSysID.ToString(), false));

            //排序
            MIROVIA.Model.HTSortField theSortField = null;
            //排序
            theSortField = GetSortField("SellTime");
            // Most recent sale first, with no tie-breaker.
            listSort.Add(new MIROVIA.Model.HTSortInfo(theSortField, MIROVIA.Model.HTQuerySortType.Desc));

            // Pages of 10, as in the other paged lookups.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }

        /// <summary>
        /// 根据微信员工和门票查询门票营业
        /// </summary>
        /// <param name="wxEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelListByWXEmp(Guid? wxEmpSysID, Guid? ticketSysID, int nIndex)
        {
            // Two AND conditions: the holder value and the ticket must both match.
            List<MIROVIA.Model.HTQueryInfo> listQuery = new List<MIROVIA.Model.HTQueryInfo>();
            List<MIROVIA.Model.HTSortInfo> listSort = new List<MIROVIA.Model.HTSortInfo>();

            MIROVIA.Model.HTQueryField theQueryField = null;
            //持有人值
            theQueryField = GetQueryField("OwnerValue");
            // A null wxEmpSysID becomes an empty string, which matches only rows whose holder
            // value compares equal to empty.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, wxEmpSysID.ToString(), false));
            theQueryField = GetQueryField("Ticket");
            // A null ticketSysID is likewise turned into an empty string rather than dropped.
            listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.And, false, theQueryField, MIROVIA.Model.HTQueryOperator.Equal, ticketSysID.ToString(), false));

            //排序
            MIROVIA.Model.HTSortField theSortField = null;
            //排序
            theSortField = GetSortField("SellTime");
            // Sorts by SellTime descending first; the UseTime sort added next only orders sales
            // with the same SellTime.
            listSort.Add(new MIROVIA.Model.HTSortInfo(theSortField, MIROVIA.Model.HTQuerySortType.Desc));
            theSortField = GetSortField("UseTime");
            listSort.Add(new MIROVIA.Model.HTSortInfo(theSortField, MIROVIA.Model.HTQuerySortType.Desc));

            // Pages of 10 through the paged data layer query.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }

        /// <summary>
        /// 根据状态检查是否可以结账
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public void CanCheckOut(Guid? sysID)
        {
            //获取营业信息
            TKTicketBillInfo theTKTicketBillInfo = GetModel(sysID);
            // Refusal is signalled only by exceptions; a normal return means the sale may be
            // checked out.
            if (theTKTicketBillInfo == null)
            {
                throw new Exception("营业数据不存在！");
            }
            //获取门票信息
            TKTicketInfo theTKTicketInfo = BLLTKTicket.GetInstance().GetModel(theTKTicketBillInfo.Ticket);
            // The sale's Ticket reference must still resolve to a ticket record.
            if (theTKTicketInfo == null)
            {
                throw new Exception("门票不存在！");
            }
            //判断状态
            if (theTKTicketInfo.IsPricePlan
                && !(theTKTicketBillInfo.TicketStatus == Convert.ToInt32(HTTicketStatus.CHK_OUT)))
            {
                // Reached only for a ticket with IsPricePlan set whose sale status is anything
                // other than CHK_OUT. Tickets without a price plan pass whatever their status.
                throw new Exception("未出场，不可结账");
            }
        }

        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="sysID"></param>
        public void Counter(Guid? sysID)
        {
            // The voucher reset, the log entry and the sale delete share one scope, so they commit
            // together or not at all.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取营业信息
                TKTicketBillInfo theTKTicketBillInfo = GetModel(sysID);
                // The sale is read inside the scope, so the lookup joins the same transaction as
                // the later delete.
                if (theTKTicketBillInfo == null)
                {
                    throw new Exception("反结账数据不存在！");
                }
                //获取门票凭证
                BLLTKTicketVoucherDetail theBLLTKTicketVoucherDetail = BLLTKTicketVoucherDetail.GetInstance();
                // The voucher is found through the sale's ticket number, not its SysID, so a
                // change to TicketNo breaks this link.
                TKTicketVoucherDetailInfo theTKTicketVoucherDetailInfo = theBLLTKTicketVoucherDetail.GetModelByTicketNo(theTKTicketBillInfo.TicketNo);
                // A sale without a voucher is still deleted; a voucher that exists but is unused
                // is refused.
                if (theTKTicketVoucherDetailInfo != null)
                {
                    if (theTKTicketVoucherDetailInfo.IsUse == false)
                    {
                        throw new Exception("门票凭证未使用！");
                    }
                    // The voucher is returned to unused with no use time, so it can be redeemed
                    // again once this scope commits.
                    theTKTicketVoucherDetailInfo.IsUse = false;
                    theTKTicketVoucherDetailInfo.UseTime = null;
                    // The modifier name comes from the global operator name, not from the sale
                    // record.
                    theTKTicketVoucherDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    theTKTicketVoucherDetailInfo.ModifyDay = DateTime.Now;
                    // This update rolls back along with everything else if the delete below does
                    // not succeed.
                    theBLLTKTicketVoucherDetail.Update(theTKTicketVoucherDetailInfo);
                }
                //反结账写日志
                string strLog = "反结账门票营业[" + theTKTicketBillInfo.TicketNo + "]成功！";
                // The log entry is written before the delete in the same transaction, so it rolls
                // back too if the delete throws.
                _BLLLog.Add(strLog, MIROVIA.Model.HTLogType.Normal, theTKTicketBillInfo.SysID.ToString());
                // The transaction completes only when Delete reports the row deleted.
                if (dal.Delete(theTKTicketBillInfo))
                {
                    // When Delete returns false the scope is disposed without Complete, so the
                    // voucher reset and the log roll back and no exception reaches the caller.
                    ts.Complete();
                }
            }            
        }

        /// <summary>
        /// Holds the single instance; it stays null until GetInstance is first called.
        /// </summary>
        private static BLLTKTicketBill _BLLObject = null;
        /// <summary>
        /// Lock object used only by GetInstance while creating the instance.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// Private, so GetInstance is the only way to get an instance.
        /// </summary>
        private BLLTKTicketBill()
        {
        }

        /// <summary>
        /// Lazily created single instance with a double-checked lock so concurrent first calls
        /// build only one object.
        /// </summary>
        public static BLLTKTicketBill GetInstance()
        {
            // After the first creation, calls return here without taking the lock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again inside the lock, because another thread may have created the
                    // instance while this one was waiting.
                    if (_BLLObject == null)
                        _BLLObject = new BLLTKTicketBill();
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call; only GetQueryField(string) keeps the result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据字段名称获取查询字段
        /// </summary>
        /// <returns></returns>
        public MIROVIA.Model.HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded once on the first key lookup; later changes in the data layer's list are not
            // seen by this instance.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Keys are compared case-insensitively through ToUpper, so "ticketno" finds
            // "TicketNo". An unknown key returns null, which the query builders pass on unchecked,
            // and a null strFieldName throws.
            return _listQueryField.Where((a) => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            // Uncached, like GetQueryField(); the keyed overload caches the list.
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据字段名称获取字段
        /// </summary>
        /// <returns></returns>
        public MIROVIA.Model.HTSortField GetSortField(string strFieldName)
        {
            // Filled on the first keyed lookup and kept for the life of the shared instance.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive first match as the query lookup; a key missing from the list
            // gives null.
            return _listSortField.Where((a) => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

		/// <summary>
        /// 查询字段:实体SysID
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SysID
        {
            // Each QueryField_ property repeats the keyed lookup on every get, against the cached
            // list. A key the data layer does not list yields null.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// 查询字段:行状态
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// 查询字段:行修改时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// 查询字段:行修改时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The date-format variants are separate keys in the field list, not derived from
            // RowUDTime; each resolves only if the data layer lists it.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:行修改时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:行修改时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:门票
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Ticket
        {
            get { return GetQueryField("Ticket"); }
        }

        /// <summary>
        /// 查询字段:门票编号
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketNo
        {
            get { return GetQueryField("TicketNo"); }
        }

        /// <summary>
        /// 查询字段:门票状态
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketStatus
        {
            get { return GetQueryField("TicketStatus"); }
        }

        /// <summary>
        /// 查询字段:客源类型
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SourceType
        {
            get { return GetQueryField("SourceType"); }
        }

        /// <summary>
        /// 查询字段:账单（发生）金额
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_BillValue
        {
            get { return GetQueryField("BillValue"); }
        }

        /// <summary>
        /// 查询字段:销售时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SellTime
        {
            // SellTime is the key that the WX employee and company employee lookups sort on.
            get { return GetQueryField("SellTime"); }
        }

        /// <summary>
        /// 查询字段:销售时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SellTime_yyyyMMdd
        {
            get { return GetQueryField("SellTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:销售时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SellTime_yyyyMMddHHmm
        {
            get { return GetQueryField("SellTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:销售时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SellTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("SellTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:有效结束日
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay
        {
            get { return GetQueryField("EndDay"); }
        }

        /// <summary>
        /// 查询字段:有效结束日_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMdd
        {
            get { return GetQueryField("EndDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:有效结束日_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:有效结束日_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_EndDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:使用时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_UseTime
        {
            // UseTime is the key the company count and list filter on with the day-string bounds.
            get { return GetQueryField("UseTime"); }
        }

        /// <summary>
        /// 查询字段:使用时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_UseTime_yyyyMMdd
        {
            get { return GetQueryField("UseTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:使用时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_UseTime_yyyyMMddHHmm
        {
            get { return GetQueryField("UseTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:使用时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_UseTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("UseTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:销售价格
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_UseValue
        {
            get { return GetQueryField("UseValue"); }
        }

        /// <summary>
        /// 查询字段:完成时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_FinTime
        {
            get { return GetQueryField("FinTime"); }
        }

        /// <summary>
        /// 查询字段:完成时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_FinTime_yyyyMMdd
        {
            get { return GetQueryField("FinTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:完成时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_FinTime_yyyyMMddHHmm
        {
            get { return GetQueryField("FinTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:完成时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_FinTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("FinTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:手牌卡
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_HandCard
        {
            get { return GetQueryField("HandCard"); }
        }

        /// <summary>
        /// 查询字段:门票套餐
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketPackage
        {
            get { return GetQueryField("TicketPackage"); }
        }

        /// <summary>
        /// 查询字段:会展公司
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Company
        {
            // Company is the key matched by the company count and list methods.
            get { return GetQueryField("Company"); }
        }

        /// <summary>
        /// 查询字段:持有人类型
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_OwnerType
        {
            get { return GetQueryField("OwnerType"); }
        }

        /// <summary>
        /// 查询字段:持有人值
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_OwnerValue
        {
            // OwnerValue is the single key matched for both employee lookups.
            get { return GetQueryField("OwnerValue"); }
        }

        /// <summary>
        /// 查询字段:账目记录编号
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_BillRecordNo
        {
            get { return GetQueryField("BillRecordNo"); }
        }

        /// <summary>
        /// 查询字段:付款记录编号
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_PayRecordNo
        {
            get { return GetQueryField("PayRecordNo"); }
        }

        /// <summary>
        /// 查询字段:项目编码
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// 查询字段:加盟商编码
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>
        /// 查询字段:门店编码
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }

        /// <summary>
        /// 查询字段:计算机
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }

        /// <summary>
        /// 查询字段:计算机IP
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }

        /// <summary>
        /// 查询字段:输入人
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>
        /// 查询字段:输入时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        /// <summary>
        /// 查询字段:输入时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:输入时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:输入时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:修改人
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>
        /// 查询字段:修改时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        /// <summary>
        /// 查询字段:修改时间_yyyyMMdd
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段:修改时间_yyyyMMddHHmm
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段:修改时间_yyyyMMddHHmmss
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段:备注
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        /// <summary>
        /// 排序字段:实体SysID
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SysID
        {
            // The SortField_ properties work like the query ones but use the sort list, which is
            // cached separately; only base names are exposed here, with no date-format variants.
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// 排序字段:行状态
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// 排序字段:行修改时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// 排序字段:门票
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Ticket
        {
            get { return GetSortField("Ticket"); }
        }

        /// <summary>
        /// 排序字段:门票编号
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketNo
        {
            get { return GetSortField("TicketNo"); }
        }

        /// <summary>
        /// 排序字段:门票状态
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketStatus
        {
            get { return GetSortField("TicketStatus"); }
        }

        /// <summary>
        /// 排序字段:客源类型
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SourceType
        {
            get { return GetSortField("SourceType"); }
        }

        /// <summary>
        /// 排序字段:账单（发生）金额
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_BillValue
        {
            get { return GetSortField("BillValue"); }
        }

        /// <summary>
        /// 排序字段:销售时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SellTime
        {
            // SellTime sort key, used descending by the employee lookups.
            get { return GetSortField("SellTime"); }
        }

        /// <summary>
        /// 排序字段:有效结束日
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_EndDay
        {
            get { return GetSortField("EndDay"); }
        }

        /// <summary>
        /// 排序字段:使用时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_UseTime
        {
            // UseTime sort key, used descending by the company list and as the second sort in the
            // WX employee lookup.
            get { return GetSortField("UseTime"); }
        }

        /// <summary>
        /// 排序字段:销售价格
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_UseValue
        {
            get { return GetSortField("UseValue"); }
        }

        /// <summary>
        /// 排序字段:完成时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_FinTime
        {
            get { return GetSortField("FinTime"); }
        }

        /// <summary>
        /// 排序字段:手牌卡
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_HandCard
        {
            get { return GetSortField("HandCard"); }
        }

        /// <summary>
        /// 排序字段:门票套餐
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketPackage
        {
            get { return GetSortField("TicketPackage"); }
        }

        /// <summary>
        /// 排序字段:会展公司
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Company
        {
            get { return GetSortField("Company"); }
        }

        /// <summary>
        /// 排序字段:持有人类型
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_OwnerType
        {
            get { return GetSortField("OwnerType"); }
        }

        /// <summary>
        /// 排序字段:持有人值
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_OwnerValue
        {
            get { return GetSortField("OwnerValue"); }
        }

        /// <summary>
        /// 排序字段:账目记录编号
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_BillRecordNo
        {
            get { return GetSortField("BillRecordNo"); }
        }

        /// <summary>
        /// 排序字段:付款记录编号
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_PayRecordNo
        {
            get { return GetSortField("PayRecordNo"); }
        }

        /// <summary>
        /// 排序字段:项目编码
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// 排序字段:加盟商编码
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>
        /// 排序字段:门店编码
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }

        /// <summary>
        /// 排序字段:计算机
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }

        /// <summary>
        /// 排序字段:计算机IP
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }

        /// <summary>
        /// 排序字段:输入人
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>
        /// 排序字段:输入时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>
        /// 排序字段:修改人
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>
        /// 排序字段:修改时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>
        /// 排序字段:备注
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        /// <summary>
        /// 查询字段:门票名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketName
        {
            // TicketName and the other name keys that follow resolve the same way as the stored
            // columns; each returns null if the data layer's list lacks it.
            get { return GetQueryField("TicketName"); }
        }

        /// <summary>
        /// 查询字段:门票种类
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketType
        {
            get { return GetQueryField("TicketType"); }
        }

        /// <summary>
        /// 查询字段:门票种类名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_TicketTypeName
        {
            get { return GetQueryField("TicketTypeName"); }
        }

        /// <summary>
        /// 查询字段:会展公司名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CompanyName
        {
            get { return GetQueryField("CompanyName"); }
        }

        /// <summary>
        /// 查询字段:经办员工名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_OwnerEmpName
        {
            get { return GetQueryField("OwnerEmpName"); }
        }

        /// <summary>
        /// 查询字段:经办微信员工昵称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_OwnerWXEmpAlias
        {
            get { return GetQueryField("OwnerWXEmpAlias"); }
        }

        /// <summary>
        /// 查询字段:经办会展公司员工名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_OwnerCompanyEmpName
        {
            get { return GetQueryField("OwnerCompanyEmpName"); }
        }

        /// <summary>
        /// 排序字段:门票名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketName
        {
            // Sort counterparts of the name query keys above, looked up in the separately cached
            // sort list.
            get { return GetSortField("TicketName"); }
        }

        /// <summary>
        /// 排序字段:门票种类
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketType
        {
            get { return GetSortField("TicketType"); }
        }

        /// <summary>
        /// 排序字段:门票种类名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_TicketTypeName
        {
            get { return GetSortField("TicketTypeName"); }
        }

        /// <summary>
        /// 排序字段:会展公司名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CompanyName
        {
            get { return GetSortField("CompanyName"); }
        }

        /// <summary>
        /// 排序字段:经办员工名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_OwnerEmpName
        {
            get { return GetSortField("OwnerEmpName"); }
        }

        /// <summary>
        /// 排序字段:经办微信员工昵称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_OwnerWXEmpAlias
        {
            get { return GetSortField("OwnerWXEmpAlias"); }
        }

        /// <summary>
        /// 排序字段:经办会展公司员工名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_OwnerCompanyEmpName
        {
            get { return GetSortField("OwnerCompanyEmpName"); }
        }

        /// <summary>
        /// 检查实体是否存在：门票营业
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Save uses this to choose between Add and Update.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加实体：门票营业（不建议使用，建议使用Save）
        /// </summary>
        public void Add(MIROVIA.Model.TKTicketBillInfo model)
        {
            // The log entry is added before the insert in the same scope, so a throwing insert
            // also removes the log entry.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加写日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, MIROVIA.Model.HTLogType.Normal, model.SysID.ToString());
                // Its result is not checked; only an exception stops the Complete below.
                dal.Add(model);
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改实体：门票营业
        /// </summary>
        public bool Update(MIROVIA.Model.TKTicketBillInfo model)
        {
            // Stays false if the data layer reports no row changed, and is then returned to the
            // caller.
            bool result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //修改写日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, MIROVIA.Model.HTLogType.Normal, model.SysID.ToString());
                // On false the scope ends without Complete and the log entry rolls back too.
                result = dal.Update(model);
                if (result)
                {
                    ts.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 保存实体：门票营业
        /// </summary>
        public bool Save(MIROVIA.Model.TKTicketBillInfo model)
        {
            // The existence check runs before, and outside, the scope that Add or Update opens,
            // unless the caller already holds an ambient transaction.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing, so reaching this line counts as success.
                return true;
            }
        }

        /// <summary>
        /// 删除实体：门票营业
        /// </summary>
        public bool Delete(MIROVIA.Model.TKTicketBillInfo model)
        {
            // Returns the data layer's result; false leaves both the delete and its log entry
            // uncommitted.
            bool result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //删除写日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, MIROVIA.Model.HTLogType.Normal, model.SysID.ToString());
                // Counter reaches this same data layer call directly, after its own voucher
                // handling and log entry.
                result = dal.Delete(model);
                if (result)
                {
                    ts.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 彻底删除数据记录：门票营业
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, this writes no log entry; only the data layer's Remove runs inside
            // the scope.
            bool result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The scope completes only when Remove reports success.
                result = dal.Remove(sysID);
                if (result)
                {
                    ts.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 根据编号获取实体：门票营业
        /// </summary>
        public MIROVIA.Model.TKTicketBillInfo GetModel(Guid? sysID)
        {
            // Plain read with no transaction of its own; it joins any ambient one, as in Counter.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取实体集合，不建议使用，容易造成性能问题：门票营业
        /// </summary>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelAll()
        {
            // Returns every record in one list, with no conditions or paging.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 根据编号获取实体（有缓存）：门票营业
        /// </summary>
        public MIROVIA.Model.TKTicketBillInfo GetModelWithCache(Guid? sysID)
        {
            // Delegates to the data layer's cached read; how the cache is filled and cleared is
            // decided there.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取实体集合（有缓存），不建议使用，容易造成性能问题：门票营业
        /// </summary>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll, delegated in the same way.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            // Takes only conditions; sorting has no effect on a count.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询条件，获取实体集合：门票营业
        /// </summary>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Unpaged query; GetModelByTicketNo uses it with an empty sort list.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询条件，获取实体集合（仅取指定记录范围）：门票营业
        /// </summary>
        public List<MIROVIA.Model.TKTicketBillInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Paged query used by the company and employee lookups with a page size of 10.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
	}
}
