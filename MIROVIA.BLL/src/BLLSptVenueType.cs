/*
 * Manages venue types through one shared instance. It wraps the venue-type data object with
 * logged, transactional writes, and it reads and writes per-type settings through BLLMngParam.
 * Each setting is addressed by the parameter class pcVenuetype, the venue-type id as target text
 * and an HTParamKey name, and each getter passes a default from HTParamDefaultInfo for when
 * nothing is stored. GetVenueTypeTimeSectionList reads the start time, end time, next-day flag and
 * slot length to cut each type's day into fixed-length time sections. Status and price colours are
 * kept as integer ARGB values under the same addressing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆类型 业务逻辑类
    /// </summary>
    [DBInfoAttribute("Spt_VenueType")]
    public class BLLSptVenueType
    {
        #region 构造
        /// <summary>
        /// 获取实例
        /// </summary>
        public static BLLSptVenueType GetInstance()
        {
            // Double-checked locking: the outer test avoids the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each building one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueType();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 数据操作对象
        /// </summary>
        private readonly IDAL.IDALSptVenueType dal = DataAccess.CreateDALSptVenueType();
        /// <summary>
        /// 系统实例对象
        /// </summary>
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        /// <summary>
        /// 日志实例对象
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造
        /// </summary>
        private BLLSptVenueType()
        {
        }

        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLSptVenueType _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region Exists
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueTypeInfo model)
        {
            // The log line is written first, inside the same scope as the insert; if dal.Add
            // throws, Complete is skipped and the scope rolls back whatever enlisted in it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "新增场馆类型[" + model.VenueTypeName + "]成功！";
                _logBLL.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());
                //数据库操作
                dal.Add(model);
                ts.Complete();
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptVenueTypeInfo model)
        {
            bool b = false;
            // Required joins a transaction already open in the caller, so an outer scope decides
            // the final commit.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "修改场馆类型[" + model.VenueTypeName + "]成功！";
                _logBLL.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());
                //数据库操作
                b = dal.Update(model);
                // Only a true result from the data layer completes the scope; on false, what
                // enlisted, including the log written above, is rolled back.
                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueTypeInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "删除场馆类型[" + model.VenueTypeName + "]成功！";
                _logBLL.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());
                //数据库操作
                b = dal.Delete(model);
                // Same commit rule as Update: the delete and its log entry are kept only when
                // dal.Delete reports true.
                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool b = false;
            // Takes only the id and writes no log entry, unlike Delete.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //数据库操作
                b = dal.Remove(sysID);
                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 获得数据实体
        /// </summary>
        public SptVenueTypeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenueTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 系统字段说明
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 系统字段说明
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenueTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得数据实体数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenueTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region Sort
        /// <summary>
        /// 场馆类型排序
        /// </summary>
        public bool Sort(List<SptVenueTypeInfo> list)
        {
            // Set at the first item the data layer rejects; the loop stops there and later items
            // are not tried.
            bool bError = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                /// 数据操作
                foreach (SptVenueTypeInfo item in list)
                {
                    if (!dal.Sort(item))
                    {
                        bError = true;
                        // Leaving without Complete rolls back the order changes already made for
                        // earlier items in this scope.
                        break;
                    }
                }

                //操作记录
                if (!bError)
                {
                    string strlog = "场馆类型排序成功！";
                    // One entry covers the whole list, so the target is empty rather than one
                    // type's id; an empty list also logs, completes and returns true.
                    _logBLL.Add(strlog, HTLogType.ParamOper, "");
                    ts.Complete();
                }
            }

            return !bError;
        }
        #endregion

        #region Fun
        /// <summary>
        /// 获得场馆类型的时间段
        /// </summary>
        public List<SptVenueTimeSectionInfo> GetVenueTypeTimeSectionList()
        {
            // Concatenates the sections of every venue type in the order GetModelAll returns them;
            // with no types the result is an empty list.
            List<SptVenueTimeSectionInfo> listSection = new List<SptVenueTimeSectionInfo>();
            List<SptVenueTypeInfo> listVenueType = GetModelAll();
            List<SptVenueTimeSectionInfo> listEachSection = null;
            foreach (SptVenueTypeInfo item in listVenueType)
            {
                // Each call reads that type's own settings, so types can differ in time range and
                // slot length.
                listEachSection = GetVenueTypeTimeSectionList(item);

                listSection.AddRange(listEachSection);
            }
            return listSection;
        }
        /// <summary>
        /// 获得场馆类型的时间段
        /// </summary>
        public List<SptVenueTimeSectionInfo> GetVenueTypeTimeSectionList(SptVenueTypeInfo typeModel)
        {
            List<SptVenueTimeSectionInfo> listSection = new List<SptVenueTimeSectionInfo>();
            BLLMngParam bllParam = BLLMngParam.GetInstance();
            // Each lookup uses class pcVenuetype, the type's SysID as target and one key, and
            // falls back to the HTParamDefaultInfo value when none is stored; these are the same
            // keys that SetVenueBillStartTime and the setters after it write.
            DateTime dtStartTime = bllParam.GetDateTimeValue(HTParamClass.pcVenuetype.ToString(),
                                                              typeModel.SysID.ToString(),
                                                              HTParamKey.VenuebillGenerateStartTime.ToString(),
                                                              HTParamDefaultInfo.gdtVenueBillStartTime);
            DateTime dtEndTime = bllParam.GetDateTimeValue(HTParamClass.pcVenuetype.ToString(),
                                                              typeModel.SysID.ToString(),
                                                              HTParamKey.VenuebillGenerateEndTime.ToString(),
                                                              HTParamDefaultInfo.gdtVenueBillEndTime);
            int nMinTime = bllParam.GetIntValue(HTParamClass.pcVenuetype.ToString(),
                                                              typeModel.SysID.ToString(),
                                                              HTParamKey.VenuebillGenerateMinTimeLength.ToString(),
                                                              HTParamDefaultInfo.gnVenueBillMinTime);
            bool bNextDay = bllParam.GetBoolValue(HTParamClass.pcVenuetype.ToString(),
                                                              typeModel.SysID.ToString(),
                                                              HTParamKey.VenuebillGenerateIsNextDay.ToString(),
                                                              HTParamDefaultInfo.gbVenueBillNextDay);
            // Only hour and minute are used, turning each time into minutes after midnight; the
            // date part is ignored, so 08:30 gives 510.
            int nStartTime = (dtStartTime.Hour * 60 + dtStartTime.Minute);
            int nEndTime = (dtEndTime.Hour * 60 + dtEndTime.Minute);
            if (bNextDay)
            {
                // When the end falls on the next day, 1440 is added so the loop still runs
                // forward: a start of 20:00 (1200) and an end of 02:00 (120) give an end value of
                // 1560.
                nEndTime += 24 * 60;
            }

            //场馆场次
            SptVenueTimeSectionInfo item = null;
            // Sections begin at the start time and step by nMinTime while the start is before the
            // end, so nMinTime must be positive for the loop to advance. With 480 to 1320 and 60
            // minutes, i runs 480, 540 … 1260, giving 14 sections. A start at or after the end
            // gives none. When the range is not a multiple of the length, the last section runs
            // past the end: 480 to 540 in 40-minute steps gives 08:00-08:40 and 08:40-09:20.
            for (int i = nStartTime; i < nEndTime; i += nMinTime)
            {
                item = new SptVenueTimeSectionInfo();
                item.VenueType = typeModel.SysID;
                item.VenueTypeName = typeModel.VenueTypeName;
                // StartTime is stored in minutes from midnight and can exceed 1440 in the next-day
                // case.
                item.StartTime = i;
                item.TimeLength = nMinTime;
                // Labels come from adding minutes to today's midnight and formatting HH:mm, so
                // values past 1440 wrap. In the 1200 to 1560 case with 90 minutes, the sections
                // are 20:00-21:30, 21:30-23:00, 23:00-00:30 and 00:30-02:00.
                item.TimeSectionName = DateTime.Now.Date.AddMinutes(i).ToString("HH:mm") + "-" + DateTime.Now.Date.AddMinutes(i + nMinTime).ToString("HH:mm");
                listSection.Add(item);
            }
            return listSection;
        }
        #endregion

        #region 系统参数
        /// <summary>
        /// 场馆预订生成开始时间
        /// </summary>
        public DateTime GetVenueBillStartTime(Guid? venueSysID)
        {
            // Starts from the built-in default and replaces it with the value stored for this id,
            // if any; this is the same lookup that GetVenueTypeTimeSectionList makes for a type's
            // start time.
            DateTime dtDefault = HTParamDefaultInfo.gdtVenueBillStartTime;

            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateStartTime.ToString();
            dtDefault = _BLLParam.GetDateTimeValue(strParamClass, strTarget, strParamKey, dtDefault);

            return dtDefault;
        }
        /// <summary>
        /// 场馆预订生成结束时间
        /// </summary>
        public DateTime GetVenueBillEndTime(Guid? venueSysID)
        {
            // Same lookup under the end-time key; combined with GetVenueBillIsNextDay it bounds
            // the sections built for the type.
            DateTime dtDefault = HTParamDefaultInfo.gdtVenueBillEndTime;

            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateEndTime.ToString();
            dtDefault = _BLLParam.GetDateTimeValue(strParamClass, strTarget, strParamKey, dtDefault);

            return dtDefault;
        }
        /// <summary>
        /// 场馆预订生成结束时间是否是第二天
        /// </summary>
        public bool GetVenueBillIsNextDay(Guid? venueSysID)
        {
            // When true, the section builder reads the end time as belonging to the following day
            // and adds 1440 minutes to it.
            bool bDefault = HTParamDefaultInfo.gbVenueBillNextDay;

            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateIsNextDay.ToString();
            bDefault = _BLLParam.GetBoolValue(strParamClass, strTarget, strParamKey, bDefault);

            return bDefault;
        }
        /// <summary>
        /// 场馆预订场次向导最小时间
        /// </summary>
        public int GetVenueBillMinTime(Guid? venueSysID)
        {
            // The section builder uses this value as both the length of each section and the step
            // between section starts.
            int nDefault = HTParamDefaultInfo.gnVenueBillMinTime;

            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateMinTimeLength.ToString();
            nDefault = _BLLParam.GetIntValue(strParamClass, strTarget, strParamKey, nDefault);

            return nDefault;
        }
        /// <summary>
        /// 场馆预订场次可提供的员工数量
        /// </summary>
        public decimal GetVenueBillEmpNum(Guid? venueSysID)
        {
            // Read as a decimal under its own key; the section builder does not read this setting.
            decimal decDefault = HTParamDefaultInfo.gdecVenueBillEmpNum;

            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateEmpNum.ToString();
            decDefault = _BLLParam.GetDecimalValue(strParamClass, strTarget, strParamKey, decDefault);

            return decDefault;
        }

        /// <summary>
        /// 设置场馆预订生成开始时间
        /// </summary>
        public void SetVenueBillStartTime(Guid? venueSysID, DateTime dtValue)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            string strMemo = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateStartTime.ToString();
            strMemo = HTParamKey.VenuebillGenerateStartTime.GetEnumFieldDescription();
            // Only this setter passes the key's enum description as the memo; the setters below
            // store an empty memo.
            _BLLParam.SetDateTimeValue(strParamClass, strTarget, strParamKey, dtValue, strMemo);

        }
        /// <summary>
        /// 设置场馆预订生成结束时间
        /// </summary>
        public void SetVenueBillEndTime(Guid? venueSysID, DateTime dtValue)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateEndTime.ToString();
            HTParamKey.VenuebillGenerateEndTime.GetEnumFieldDescription();
            // Writes under the same class, target and key that GetVenueBillEndTime reads, so the
            // value set here is returned there.
            _BLLParam.SetDateTimeValue(strParamClass, strTarget, strParamKey, dtValue, "");
        }
        /// <summary>
        /// 设置场馆预订生成结束时间是否是第二天
        /// </summary>
        public void SetVenueBillIsNextDay(Guid? venueSysID, bool bValue)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateIsNextDay.ToString();
            HTParamKey.VenuebillGenerateIsNextDay.GetEnumFieldDescription();
            // Stored as a bool under the next-day key, which flips whether the section builder
            // adds 1440 minutes to the end.
            _BLLParam.SetBoolValue(strParamClass, strTarget, strParamKey, bValue, "");
        }
        /// <summary>
        /// 场馆预订场次向导最小时间
        /// </summary>
        public void SetVenueBillMinTime(Guid? venueSysID, int nValue)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateMinTimeLength.ToString();
            HTParamKey.VenuebillGenerateMinTimeLength.GetEnumFieldDescription();
            // The section builder steps by this value, so it must be positive for that loop to
            // advance.
            _BLLParam.SetIntValue(strParamClass, strTarget, strParamKey, nValue, "");
        }
        /// <summary>
        /// 场馆预订场次可提供的员工数量
        /// </summary>
        public void SetVenueBillEmpNum(Guid? venueSysID, decimal decValue)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = HTParamKey.VenuebillGenerateEmpNum.ToString();
            HTParamKey.VenuebillGenerateEmpNum.GetEnumFieldDescription();
            // Stored as a decimal under the key that GetVenueBillEmpNum reads.
            _BLLParam.SetDecimalValue(strParamClass, strTarget, strParamKey, decValue, "");
        }

        /// <summary>
        /// 场馆状态可选颜色
        /// </summary>
        public Color GetVenueStatusColorFree(Guid? venueSysID)
        {
            // Each colour getter passes only its key name; GetVenueColor picks the matching
            // built-in default and returns the stored colour if one exists.
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorFree.ToString());
        }
        public Color GetVenueStatusColorDisable(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorDisable.ToString());
        }
        public Color GetVenueStatusColorBookCommon(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorBookCommon.ToString());
        }
        public Color GetVenueStatusColorBookFix(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorBookFix.ToString());
        }
        public Color GetVenueStatusColorBookTrain(Guid? venueSysID)
        {
            // This getter and SetVenueStatusColorBookTrain both use the key
            // VenueStatusColorBookTurn, which GetVenueColor pairs with the default
            // gclrVenueStatusColorBookTrain.
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorBookTurn.ToString());
        }
        public Color GetVenueStatusColorWarn(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorWarn.ToString());
        }
        public Color GetVenueStatusColorTimeOut(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorTimeOut.ToString());
        }
        public Color GetVenueStatusColorUse(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorUse.ToString());
        }
        public Color GetVenueStatusColorTmpPay(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorTmpPay.ToString());
        }
        public Color GetVenueStatusColorPay(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorPay.ToString());
        }
        public Color GetVenueStatusColorPoint(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenueStatusColorPoint.ToString());
        }

        public void SetVenueStatusColorFree(Guid? venueSysID, Color clrValue)
        {
            // Each colour setter passes the enum value itself; SetVenueColor turns it into the
            // same key text that the matching getter passes.
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorFree);
        }
        public void SetVenueStatusColorDisable(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorDisable);
        }
        public void SetVenueStatusColorBookCommon(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorBookCommon);
        }
        public void SetVenueStatusColorBookFix(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorBookFix);
        }
        public void SetVenueStatusColorBookTrain(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorBookTurn);
        }
        public void SetVenueStatusColorWarn(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorWarn);
        }
        public void SetVenueStatusColorTimeOut(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorTimeOut);
        }
        public void SetVenueStatusColorUse(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorUse);
        }
        public void SetVenueStatusColorTmpPay(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorTmpPay);
        }
        public void SetVenueStatusColorPay(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorPay);
        }
        public void SetVenueStatusColorPoint(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenueStatusColorPoint);
        }
        /// <summary>
        /// 场馆订单相关内容可选颜色
        /// </summary>
        public Color GetVenuePriceColorNoSpecify(Guid? venueSysID)
        {
            // Price colours follow the same scheme as the status colours: key name in, stored ARGB
            // or built-in default out.
            return GetVenueColor(venueSysID, HTParamKey.VenuePriceColorNoSpecify.ToString());
        }
        public Color GetVenuePriceColorCommon(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenuePriceColorCommon.ToString());
        }
        public Color GetVenuePriceColorEmp(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenuePriceColorEmp.ToString());
        }
        public Color GetVenuePriceColorSpecial(Guid? venueSysID)
        {
            return GetVenueColor(venueSysID, HTParamKey.VenuePriceColorSpecial.ToString());
        }

        public void SetVenuePriceColorNoSpecify(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenuePriceColorNoSpecify);
        }
        public void SetVenuePriceColorCommon(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenuePriceColorCommon);
        }
        public void SetVenuePriceColorEmp(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenuePriceColorEmp);
        }
        public void SetVenuePriceColorSpecial(Guid? venueSysID, Color clrValue)
        {
            SetVenueColor(venueSysID, clrValue, HTParamKey.VenuePriceColorSpecial);
        }

        private Color GetVenueColor(Guid? venueSysID, string strParamKey)
        {
            // Starts at 0, so a key matching none of the branches gets ARGB 0, which
            // Color.FromArgb turns into fully transparent black.
            int nDefault = 0;
            // The default is chosen by comparing the key text with each enum name in turn; each
            // colour key passed by the getters above has one branch.
            if (strParamKey == HTParamKey.VenueStatusColorFree.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorFree.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorDisable.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorDisable.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorPoint.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorPoint.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorBookCommon.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorBookCommon.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorBookFix.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorBookFix.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorBookTurn.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorBookTrain.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorUse.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorUse.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorWarn.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorWarn.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorTimeOut.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorTimeOut.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorTmpPay.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorTmpPay.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenueStatusColorPay.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenueStatusColorPay.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenuePriceColorNoSpecify.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenuePriceColorNoSpecify.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenuePriceColorCommon.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenuePriceColorCommon.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenuePriceColorEmp.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenuePriceColorEmp.ToArgb();
            }
            else if (strParamKey == HTParamKey.VenuePriceColorSpecial.ToString())
            {
                nDefault = HTParamDefaultInfo.gclrVenuePriceColorSpecial.ToArgb();
            }

            string strParamClass = "";
            string strTarget = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            // The colour is stored as the single int from ToArgb, which packs alpha, red, green
            // and blue; opaque red, for example, is 0xFFFF0000, read back as -65536.
            nDefault = _BLLParam.GetIntValue(strParamClass, strTarget, strParamKey, nDefault);

            // FromArgb rebuilds a colour with the same components, but it is not a named colour,
            // so == against a named Color is false even when ToArgb values match.
            return Color.FromArgb(nDefault);
        }

        private void SetVenueColor(Guid? venueSysID, Color clrValue, HTParamKey paramKey)
        {
            string strParamClass = "";
            string strTarget = "";
            string strParamKey = "";
            strParamClass = HTParamClass.pcVenuetype.ToString();
            strTarget = venueSysID.ToString();
            strParamKey = paramKey.ToString();
            paramKey.GetEnumFieldDescription();
            // Saved as the ARGB integer under pcVenuetype, the id text and the key name, which is
            // exactly what GetVenueColor reads back; the memo is empty.
            _BLLParam.SetIntValue(strParamClass, strTarget, strParamKey, clrValue.ToArgb(), "");
        }
        #endregion
    }
}
