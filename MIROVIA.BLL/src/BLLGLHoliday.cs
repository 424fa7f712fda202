/*
 * Manages holiday records and the weekday holiday settings that decide whether a given day is a
 * holiday, both for headquarters and for each shop. A single shared instance wraps an
 * IDALGLHoliday for date records. It uses BLLMngParam for the Friday, Saturday and Sunday flags
 * and for a per-shop switch that says whether a shop keeps its own settings. Record writes run in
 * a TransactionScope together with a BLLMngLog entry. IsHoliday ties the parts together: an
 * explicit date record for the day decides first, and only without one do the weekday flags apply,
 * resolved through default, headquarters and shop layers.
 */
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 数据层(节假日)
    /// </summary>
    [DBInfoAttribute("GL_Holiday")]
    public class BLLGLHoliday
    {
        /// <summary>
        /// 获取当前数据层接口实例（单例模式）
        /// </summary>
        /// <returns></returns>
        public static BLLGLHoliday GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test under _objLock stops two threads that both saw null from each
            // constructing an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLHoliday();
                    }
                }
            }
            return _BLLObject;
        }

        #region 构造
        /// <summary>
        /// 数据层构造
        /// </summary>
        private BLLGLHoliday() { }
        private static BLLGLHoliday _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Created once from the DAL factory when the instance is built; because the constructor is
        /// private and GetInstance hands out one object, every caller of GetInstance works through
        /// this same DAL object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALGLHoliday dal = DataAccess.CreateDALGLHoliday();
        #endregion 构造

        #region 变量
        /// <summary>
        /// Parameter service used for all weekday and per-shop holiday flags; reads go through its
        /// cached getter, writes through SetBoolValue.
        /// </summary>
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion 变量

        #region  标准方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GLHolidayInfo model)
        {
            // Required joins the caller's ambient transaction if there is one, otherwise it starts
            // a new one. If dal.Add throws, the scope is disposed without Complete and the
            // transaction rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增节假日[" + model.Holiday + "-" + (model.IsHoliday ? "Y" : "N") + "]成功！";
                _logBLL.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                dal.Add(model);

                // Reached whenever dal.Add returns without an exception, since Add has no success
                // result to check, unlike Update and Delete.
                scope.Complete(); // 提交
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLHolidayInfo model)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is written before the update result is known. Because Complete is
                // skipped when dal.Update returns false, the scope then rolls back and the method
                // returns false.
                string strLog = "修改节假日[" + model.Holiday + "-" + (model.IsHoliday ? "Y" : "N") + "]成功！";
                _logBLL.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                bll = dal.Update(model);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(GLHolidayInfo model)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Same pattern as Update: log inside the scope, and commit only when the DAL
                // reports that the delete succeeded.
                string strLog = "删除节假日[" + model.Holiday + "-" + (model.IsHoliday ? "Y" : "N") + "]成功！";
                _logBLL.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                bll = dal.Delete(model);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, removal by key writes no log entry; the scope is completed only
                // when the DAL returns true.
                bll = dal.Remove(sysID);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLHolidayInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有实体
        /// </summary>
        /// <returns></returns>
        public List<GLHolidayInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 查询所有符合条件的记录
        /// </summary>
        /// <returns></returns>
        public List<GLHolidayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 查询所有符合条件的记录
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页存储
        /// </summary>
        /// <param name="nPageIndex">页码（0为第一页）</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<GLHolidayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion  标准方法

        #region 扩展方法
        /// <summary>
        /// 获取某月的节假日
        /// </summary>
        public List<GLHolidayInfo> GetModelList(Guid? shopSysID, DateTime dtStartDay, DateTime dtEndDay)
        {
            // 先检查是否门店有自己的休假参数
            if (!IsShopHoliday(shopSysID))
            {
                //如果没有门店自己独立的休假参数,则使用总部的休假参数
                shopSysID = null;
            }

            // When the shop has no independent holiday settings, shopSysID was cleared to null
            // above, so the DAL is queried for headquarters records instead; a shop with its own
            // settings is queried with its own id.
            return dal.GetModelList(shopSysID, dtStartDay, dtEndDay);
        }

        /// <summary>
        /// 获取某门店的假日参数(周一/周二/.../周日,周五/周六/周日)
        /// </summary>
        /// <param name="strDayOfWeek">周一/周二/.../周日,周五/周六/周日</param>
        /// <param name="shopSysID">门店</param>
        public bool IsHolidayParam(string strDayOfWeek, Guid? shopSysID)
        {
            string strClass = "";
            string strObject = "";
            string strKey = "";
            // Day names are matched case-insensitively against the English DayOfWeek names, so
            // "sunday" and "SUNDAY" both take the Sunday branch. Only Friday, Saturday and Sunday
            // have a compiled default; any other day starts from false.
            bool bHoliday = false;

            //先设置总部默认的
            if (strDayOfWeek.ToUpper() == DayOfWeek.Friday.ToString().ToUpper())
            {
                bHoliday = MIROVIA.Global.HTParamDefaultInfo.gbFridayIsHoliday;
            }
            else if (strDayOfWeek.ToUpper() == DayOfWeek.Saturday.ToString().ToUpper())
            {
                bHoliday = MIROVIA.Global.HTParamDefaultInfo.gbSaturdayIsHoliday;
            }
            else if (strDayOfWeek.ToUpper() == DayOfWeek.Sunday.ToString().ToUpper())
            {
                bHoliday = MIROVIA.Global.HTParamDefaultInfo.gbSundayIsHoliday;
            }

            {
                //设置总部的
                strClass = HTParamClass.Main.ToString();
                strObject = "";
                if (strDayOfWeek.ToUpper() == DayOfWeek.Friday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周五休假.ToString();
                }
                else if (strDayOfWeek.ToUpper() == DayOfWeek.Saturday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周六休假.ToString();
                }
                else if (strDayOfWeek.ToUpper() == DayOfWeek.Sunday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周日休假.ToString();
                }

                // Each layer passes its result on as the fallback for the next. The compiled
                // default is the fallback here for the headquarters (Main) parameter, which is
                // keyed with an empty object.
                bHoliday = this._BLLParam.GetBoolValueWithCache(strClass, strObject, strKey, bHoliday);
            }

            // 门店有独立参数,需覆盖,后续才是以门店参数为准；否则就沿用回总部的
            if (shopSysID.HasValue && this.IsShopHoliday(shopSysID))
            {
                //设置门店的
                strClass = HTParamClass.Shop.ToString();
                // Shop parameters are keyed by the string form of the shop id, in place of the
                // empty object used for headquarters.
                strObject = shopSysID.ToString();
                if (strDayOfWeek.ToUpper() == DayOfWeek.Friday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周五休假.ToString();
                }
                else if (strDayOfWeek.ToUpper() == DayOfWeek.Saturday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周六休假.ToString();
                }
                else if (strDayOfWeek.ToUpper() == DayOfWeek.Sunday.ToString().ToUpper())
                {
                    strKey = HTParamKey.是否周日休假.ToString();
                }

                // The headquarters result is the fallback here. For example, if the Main value for
                // Sunday is false but the shop has its own settings and stores true, the method
                // returns true.
                bHoliday = this._BLLParam.GetBoolValueWithCache(strClass, strObject, strKey, bHoliday);
            }

            return bHoliday;
        }

        /// <summary>
        /// 设置某门店的假日参数(周一/周二/.../周日)
        /// </summary>
        /// <param name="strDayOfWeek"></param>
        /// <param name="shopSysID"></param>
        /// <param name="bHoliday"></param>
        public void SetHolidayParam(string strDayOfWeek, Guid? shopSysID, bool bHoliday)
        {
            string strClass = "";
            string strObject = "";
            string strKey = "";

            if (strDayOfWeek.ToUpper() == DayOfWeek.Friday.ToString().ToUpper())
            {
                strKey = HTParamKey.是否周五休假.ToString();
                string strDesc = HTParamKey.是否周五休假.GetEnumFieldDescription();
            }
            else if (strDayOfWeek.ToUpper() == DayOfWeek.Saturday.ToString().ToUpper())
            {
                strKey = HTParamKey.是否周六休假.ToString();
                string strDesc = HTParamKey.是否周六休假.GetEnumFieldDescription();
            }
            else if (strDayOfWeek.ToUpper() == DayOfWeek.Sunday.ToString().ToUpper())
            {
                strKey = HTParamKey.是否周日休假.ToString();
                string strDesc = HTParamKey.是否周日休假.GetEnumFieldDescription();
            }

            // A null shop writes the headquarters value. Otherwise the shop's own value is
            // written, but IsHolidayParam reads it only after SetShopHoliday has turned on that
            // shop's independent settings.
            if (!shopSysID.HasValue)
            {
                //设置总部的
                strClass = HTParamClass.Main.ToString();
                strObject = "";
                this._BLLParam.SetBoolValue(strClass, strObject, strKey, bHoliday, "");
            }
            else
            {
                //设置门店的
                strClass = HTParamClass.Shop.ToString();
                strObject = shopSysID.ToString();
                this._BLLParam.SetBoolValue(strClass, strObject, strKey, bHoliday, "");
            }
        }

        /// <summary>
        /// 门店是否有自己独立的休假参数（没有就默认继续引用回总部参数;若有,则门店独立管理节假日参数）
        /// </summary>
        /// <param name="shopSysID"></param>
        public bool IsShopHoliday(Guid? shopSysID)
        {
            // Reads the per-shop switch that IsHolidayParam and GetModelList use to choose between
            // shop and headquarters data, with the compiled default as the fallback.
            bool bShopHoliday = MIROVIA.Global.HTParamDefaultInfo.gbIsShopHoliday;

            string strClass = "";
            string strObject = "";
            string strKey = "";

            strClass = HTParamClass.Shop.ToString();
            strObject = shopSysID.ToString();
            strKey = HTParamKey.是否启用休假参数.ToString();
            bShopHoliday = this._BLLParam.GetBoolValueWithCache(strClass, strObject, strKey, bShopHoliday);

            return bShopHoliday;
        }

        /// <summary>
        /// 设置门店是否有自己独立的休假参数
        /// </summary>
        /// <param name="shopSysID"></param>
        /// <param name="bShopHoliday"></param>
        public void SetShopHoliday(Guid? shopSysID, bool bShopHoliday)
        {
            string strClass = "";
            string strObject = "";
            string strKey = "";

            strClass = HTParamClass.Shop.ToString();
            strObject = shopSysID.ToString();
            strKey = HTParamKey.是否启用休假参数.ToString();
            string strDesc = HTParamKey.是否启用休假参数.GetEnumFieldDescription();
            // Turning this on makes the shop's weekday flags and date records be read under its
            // own id; turning it off sends both reads back to headquarters.
            this._BLLParam.SetBoolValue(strClass, strObject, strKey, bShopHoliday, "");
        }

        /// <summary>
        /// 检查是否节假日
        /// </summary>
        public bool IsHoliday(Guid? shopSysID, DateTime dtCurr)
        {
            //获取门店默认休假参数
            bool bFriday = IsHolidayParam(DayOfWeek.Friday.ToString(), shopSysID);
            bool bSaturday = IsHolidayParam(DayOfWeek.Saturday.ToString(), shopSysID);
            bool bSunday = IsHolidayParam(DayOfWeek.Sunday.ToString(), shopSysID);

            //具体日期数据
            List<GLHolidayInfo> list = GetModelList(shopSysID, dtCurr, dtCurr);
            // The list covers only dtCurr. Each record's date is compared as yyyy-MM-dd text, so
            // the time of day is ignored. The first matching record decides and its IsHoliday is
            // returned even when false, so an explicit working-day record overrides a weekend
            // flag.
            foreach (GLHolidayInfo model in list)
            {
                if (model.Holiday.Value.ToString("yyyy-MM-dd") == dtCurr.ToString("yyyy-MM-dd"))
                {
                    return model.IsHoliday ? true : false;
                }
            }

            // Weekday flags apply only when no date record matched. For example, a Saturday with
            // bSaturday true returns true, while a Monday has no flag and falls through to false.
            if (bFriday && dtCurr.DayOfWeek == DayOfWeek.Friday)
            {
                return true;
            }
            else if (bSaturday && dtCurr.DayOfWeek == DayOfWeek.Saturday)
            {
                return true;
            }
            else if (bSunday && dtCurr.DayOfWeek == DayOfWeek.Sunday)
            {
                return true;
            }

            return false;
        }

        #endregion 扩展方法
    }
}
