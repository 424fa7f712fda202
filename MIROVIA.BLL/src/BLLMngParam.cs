/*
 * Manages system parameters, each addressed by a class, item and key triple, with an audit-logged
 * and transactional data-access wrapper shared through one instance. The typed Set methods turn a
 * value into text and pass it to SetStringValue, which reads the row uncached and then either
 * builds and adds a new row or updates the value and remark of the existing one. The typed Get
 * methods read the row, plain or through the cached data-access lookup. If it is missing they
 * create it with the default and return the default. If it cannot be parsed they overwrite it with
 * the default. The query and sort field lists are loaded lazily and then kept, so the name lookups
 * and the many shortcut properties all read one stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 系统参数管理业务层函数
    /// </summary>
    public class BLLMngParam
    {
        /// <summary>
        /// One data-access object per instance, and the instance is shared, so all callers use this
        /// object.
        /// </summary>
        private readonly IDALMngParam dal = DataAccess.CreateDALMngParam();
        /// <summary>
        /// 系统参数管理日志业务层实例
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 存储查询字段向量
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 存储排序字段向量
        /// </summary>
        private List<HTSortField> _listSortField = null;

        #region 【操作日志记录函数】

        /// <summary>
        /// 封装要记录的操作日志的对象名
        /// </summary>
        /// <param name="model">系统参数实体类数据的单元</param>
        /// <returns>返回封装后的要记录的操作日志的对象名</returns>
        private string GetModelLog(MngParamInfo model)
        {
            // Concatenates the fixed name with the four values, so a model with class A, item B,
            // key C and value 1 logs as 系统参数[A-B-C-1]; a null part simply adds nothing between its
            // dashes.
            return GetModleName() + "[" + model.ParamClass + "-" + model.ParamItem + "-" + model.ParamKey + "-" + model.ParamValue + "]";//系统参数唯一性标识取为 类-项目-关键字,例如sys-注册-维修人员
        }

        /// <summary>
        /// 获取要当前业务类的操作名
        /// </summary>
        /// <returns>当前业务类的操作名</returns>
        private string GetModleName()
        {
            // Constant prefix for every log message built by GetModelLog.
            return "系统参数";
        }

        #endregion

        #region 【存取函数】

        /// <summary>
        /// 判断是否存在指定的[系统参数]，该函数在部分业务要求不进行多项目处理时进行调用
        /// </summary>
        /// <param name="strParamClass">系统参数类别，比如sys</param>
        /// <param name="strParamItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <returns>存在返回true，否则返回false</returns>
        public bool Exists(string strClass, string strItem, string strKey)
        {
            // Existence comes from the uncached GetModel returning non-null, so it costs the same
            // query as a full read.
            return GetModel(strClass, strItem, strKey) != null;
        }

        /// <summary>
        /// 根据[系统参数]表中[参数类别]、[参数项目]、[项目值]的值数据获取对应实体类的数据的单元
        /// </summary>
        /// <param name="strParamClass">系统参数类别，比如sys</param>
        /// <param name="strParamItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <returns>返回相应实体类数据的单元</returns>
        public MngParamInfo GetModel(string strClass, string strItem, string strKey)
        {
            // Uncached lookup by the three-part key; the write path and the plain getters rely on
            // it.
            return dal.GetModel(strClass, strItem, strKey);
        }

        /// <summary>
        /// 根据[系统参数]表中[参数类别]、[参数项目]、[项目值]的值数据获取对应实体类的数据的单元
        /// </summary>
        /// <param name="strParamClass">指定的[参数类别]列的值</param>
        /// <param name="strParamItem">指定的[参数项目]列的值</param>
        /// <param name="strKey">指定的[项目值]列的值</param>
        /// <returns>返回相应实体类数据的单元</returns>
        public MngParamInfo GetModelWithCache(string strClass, string strItem, string strKey)
        {
            // Same three-part lookup through the data layer's cached variant; how and when that
            // cache is refreshed is decided there.
            return dal.GetModelWithCache(strClass, strItem, strKey);
        }

        /// <summary>
        /// 依次查找是否存在当前字符串值对应的系统参数，若存在则更新，若不存在就新建
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="strValue">系统参数字符串值，比如0/1/20/90</param>
        /// <param name="strRemark">系统参数备注，默认为空</param>
        public void SetStringValue(string strClass, string strItem, string strKey, string strValue, string strRemark = "")
        {
            // Always an uncached read, even when called from a WithCache getter, so the choice
            // between add and update rests on the current row.
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            if (modelParam == null)
            {
                //【添加参数】
                modelParam = new MngParamInfo();
                modelParam.SysID = Guid.NewGuid();//系统参数它的主键是系统标识列,样例数据与启动账套默认参数都是自动生成，不应为0000000-0000-0000-0000-000000000000，因为标识规则为null时进行拷贝会导致拷贝后出现大量重复键值，所以手动进行审查避免用户插入空系统标识
                modelParam.RowStatus = Convert.ToInt32(HTRowStatus.Normal);//正常
                modelParam.RowUDTime = DateTime.Now;//行级维护时间或行级更新时间
                modelParam.ParamClass = strClass;//系统参数类别，存储类别
                modelParam.ParamItem = strItem;//系统参数项目，存储项目
                modelParam.ParamKey = strKey;//系统参数项，短字符
                modelParam.ParamValue = strValue;//系统参数值，长字符串
                //单位隔离以及单位业务隔离从账套注册表获取当前工作站的本地单位软件账套启动配置文件中获取
                modelParam.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);//单位隔离,设置每个父系统实际独有的单位隔离范围，系统管理账套数据是它本身，每个基础数据都是共享数据，每个单号表都是本身独有的，每个临时数据就是本地单位的数据，比如默认的本地单位（值位为1的单位）
                modelParam.CreateBy = HTGlobalInfo.gsOprtNoName;//创建者(操作人工号及姓名)
                modelParam.CreateDay = DateTime.Now;//创建日期
                modelParam.ModifyBy = HTGlobalInfo.gsOprtNoName;//修改者(操作人工号及姓名)
                modelParam.ModifyDay = DateTime.Now;//修改日期
                modelParam.Remark = strRemark;//备注
                // Add writes the audit entry and the insert in one transaction.
                Add(modelParam);//系统参数增加操作

                // Returns here so the update branch below never runs for a freshly added row.
                return;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            // Reached only when the lookup found a row, because the add branch has already
            // returned.
            if (modelParam != null)
            {
                // Only ParamValue and Remark are replaced on the fetched model before Update;
                // Remark is overwritten even with the default empty string, so calling without
                // strRemark clears an existing remark.
                modelParam.ParamValue = strValue;
                modelParam.Remark = strRemark;
                // Update's boolean result is dropped, so a failed update is not reported to the
                // caller.
                Update(modelParam);//系统参数修改操作

                return;
            }

            #endregion
        }

        /// <summary>
        /// 依次查找是否存在当前字符串值对应的系统参数，若存在则更新，若不存在就新建
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="nValue">系统参数整数值，比如0/1/20/90</param>
        /// <param name="strRemark">系统参数备注，默认为空</param>
        public void SetIntValue(string strClass, string strItem, string strKey, int nValue, string strRemark = "")
        {
            // The integer is stored as its ToString text, for example 20 becomes "20"; GetIntValue
            // reads it back with Convert.ToInt32.
            SetStringValue(strClass, strItem, strKey, nValue.ToString(), strRemark);
        }

        /// <summary>
        /// 依次查找是否存在当前字符串值对应的系统参数，若存在则更新，若不存在就新建
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="decValue">系统参数浮点数值，比如0/20/90.2</param>
        /// <param name="strRemark">系统参数备注，默认为空</param>
        public void SetDecimalValue(string strClass, string strItem, string strKey, decimal decValue, string strRemark = "")
        {
            // decimal.ToString uses the current culture, so 90.2 is stored as "90.2" or "90,2"
            // depending on the decimal separator; GetDecimalValue parses with the current culture
            // too, so the round trip relies on the culture being the same.
            SetStringValue(strClass, strItem, strKey, decValue.ToString(), strRemark);
        }

        /// <summary>
        /// 依次查找是否存在当前字符串值对应的系统参数，若存在则更新，若不存在就新建
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="dtValue">系统参数时间值，比如 System.DateTime.Now(系统当前时间)</param>
        /// <param name="strRemark">系统参数备注，默认为空</param>
        public void SetDateTimeValue(string strClass, string strItem, string strKey, DateTime dtValue, string strRemark = "")
        {
            // DateTime.ToString uses the current culture's general pattern, which has no
            // fractional seconds, so milliseconds are lost; the getters parse the text back with
            // Convert.ToDateTime under the current culture.
            SetStringValue(strClass, strItem, strKey, dtValue.ToString(), strRemark);
        }

        /// <summary>
        /// 依次查找是否存在当前字符串值对应的系统参数，若存在则更新，若不存在就新建
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="strValue">系统参数布尔值，比如 true/false</param>
        /// <param name="strRemark">系统参数备注，默认为空</param>
        public void SetBoolValue(string strClass, string strItem, string strKey, bool bValue, string strRemark = "")
        {
            // Booleans are stored as exactly "Y" or "N"; the Bool getters accept only these two
            // strings.
            SetStringValue(strClass, strItem, strKey, bValue ? "Y" : "N", strRemark);
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <returns></returns>
        public string GetStringValue(string strClass, string strItem, string strKey, string strDefault = "")
        {
            // Uncached read; a missing row is created here, so reading a parameter can write to
            // the database.
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // Creates the row with the default as its value and an empty remark, then returns
                // the default without reading it back.
                SetStringValue(strClass, strItem, strKey, strDefault);
                return strDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            // A row whose value is null yields the default but, unlike the typed getters, nothing
            // is written back; an empty string is returned as it is.
            if (modelParam.ParamValue == null)
            {
                return strDefault;
            }
            return modelParam.ParamValue;

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="nDefault">系统参数整数值，比如0/1/20/90</param>
        /// <returns></returns>
        public int GetIntValue(string strClass, string strItem, string strKey, int nDefault = 0)
        {
            // Uncached read of the row to parse.
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // A missing row is created holding nDefault, for example "0" when no default is
                // given, and nDefault is returned.
                SetIntValue(strClass, strItem, strKey, nDefault);
                return nDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    // "20" gives 20; "1.5" or "abc" throws FormatException and "99999999999"
                    // throws OverflowException, and both are caught below. A null value converts
                    // to 0 without an exception, so nDefault is not used then.
                    return Convert.ToInt32(modelParam.ParamValue);
                }
                catch
                {
                    // Any conversion failure overwrites the stored value with nDefault and clears
                    // the remark, so later reads find a parseable value.
                    SetIntValue(strClass, strItem, strKey, nDefault);
                    return nDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="decDefault">系统参数浮点数值，比如0/20/90.2</param>
        /// <returns></returns>
        public decimal GetDecimalValue(string strClass, string strItem, string strKey, decimal decDefault = 0.0m)
        {
            // Uncached read of the row to parse as a decimal.
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // A missing row is stored with decDefault as text and decDefault is returned.
                SetDecimalValue(strClass, strItem, strKey, decDefault);
                return decDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    // Parses with the current culture; a null value gives 0, while text that does
                    // not parse or is out of range throws and is caught below.
                    return Convert.ToDecimal(modelParam.ParamValue);
                }
                catch
                {
                    // Replaces the bad stored value with decDefault and clears the remark before
                    // returning the default.
                    SetDecimalValue(strClass, strItem, strKey, decDefault);
                    return decDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="dtDefault">系统参数时间值，比如 System.DateTime.Now(系统当前时间)</param>
        /// <returns></returns>
        public DateTime GetDateTimeValue(string strClass, string strItem, string strKey, DateTime dtDefault)
        {
            // Uncached read of the row to parse as a date and time.
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // Unlike the other typed getters there is no default argument, so the caller
                // always supplies the value written for a missing row.
                SetDateTimeValue(strClass, strItem, strKey, dtDefault);
                return dtDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    // Parses with the current culture; a null value gives DateTime.MinValue
                    // without an exception, while text that does not parse throws and is caught
                    // below.
                    return Convert.ToDateTime(modelParam.ParamValue);
                }
                catch
                {
                    // Overwrites the stored text with dtDefault, losing its fractional seconds
                    // through ToString, and clears the remark.
                    SetDateTimeValue(strClass, strItem, strKey, dtDefault);
                    return dtDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="bDefault">系统参数布尔值，比如 true/false</param>
        /// <returns></returns>
        public bool GetBoolValue(string strClass, string strItem, string strKey, bool bDefault = true)
        {
            // Uncached read; when bDefault is not given it is true, so a missing row is created as
            // "Y".
            MngParamInfo modelParam = GetModel(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                SetBoolValue(strClass, strItem, strKey, bDefault);
                return bDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            // Case-sensitive exact match: "y", "true", an empty string or null all fall through to
            // the last branch.
            if (modelParam.ParamValue == "Y")
            {
                return true;
            }
            else if (modelParam.ParamValue == "N")
            {
                return false;
            }
            else
            {
                // Any text other than "Y" or "N" is replaced with the default's encoding and the
                // default is returned.
                SetBoolValue(strClass, strItem, strKey, bDefault);
                return bDefault;
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <returns></returns>
        public string GetStringValueWithCache(string strClass, string strItem, string strKey, string strDefault = "")
        {
            // Cached read; if it reports no row, SetStringValue checks again uncached, so a row
            // that already exists is updated rather than added a second time.
            MngParamInfo modelParam = GetModelWithCache(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】
            //【添加参数】
            if (modelParam == null)
            {
                // Writes the default and an empty remark through the uncached path and returns the
                // default.
                SetStringValue(strClass, strItem, strKey, strDefault);
                return strDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            // Null stored value gives the default with no write-back, the same as in
            // GetStringValue.
            if (modelParam.ParamValue == null)
            {
                return strDefault;
            }
            return modelParam.ParamValue;

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="nDefault">系统参数整数值，比如0/1/20/90</param>
        /// <returns></returns>
        public int GetIntValueWithCache(string strClass, string strItem, string strKey, int nDefault = 0)
        {
            // Cached read; conversion and repair then follow GetIntValue exactly.
            MngParamInfo modelParam = GetModelWithCache(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // Creation goes through SetIntValue, which decides add or update on an uncached
                // read.
                SetIntValue(strClass, strItem, strKey, nDefault);
                return nDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    // A null value gives 0; unparseable or out-of-range text throws and is caught
                    // below.
                    return Convert.ToInt32(modelParam.ParamValue);
                }
                catch
                {
                    // Rewrites the stored value with nDefault and returns it.
                    SetIntValue(strClass, strItem, strKey, nDefault);
                    return nDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="decDefault">系统参数浮点数值，比如0/20/90.2</param>
        /// <returns></returns>
        public decimal GetDecimalValueWithCache(string strClass, string strItem, string strKey, decimal decDefault = 0.0m)
        {
            // Cached read; the rest matches GetDecimalValue, including the culture-dependent
            // parsing.
            MngParamInfo modelParam = GetModelWithCache(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // A missing row is created with decDefault through the uncached write path.
                SetDecimalValue(strClass, strItem, strKey, decDefault);
                return decDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    return Convert.ToDecimal(modelParam.ParamValue);
                }
                catch
                {
                    // Replaces text that does not convert with decDefault and returns the default.
                    SetDecimalValue(strClass, strItem, strKey, decDefault);
                    return decDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="dtDefault">系统参数时间值，比如 System.DateTime.Now(系统当前时间)</param>
        /// <returns></returns>
        public DateTime GetDateTimeValueWithCache(string strClass, string strItem, string strKey, DateTime dtDefault)
        {
            // Cached read; the rest matches GetDateTimeValue.
            MngParamInfo modelParam = GetModelWithCache(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // Writes dtDefault as culture-formatted text and returns the original value, which
                // still has its fractional seconds.
                SetDateTimeValue(strClass, strItem, strKey, dtDefault);
                return dtDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            else
            {
                try
                {
                    return Convert.ToDateTime(modelParam.ParamValue);
                }
                catch
                {
                    // Text that does not parse is overwritten with dtDefault and the default is
                    // returned.
                    SetDateTimeValue(strClass, strItem, strKey, dtDefault);
                    return dtDefault;
                }
            }

            #endregion
        }

        /// <summary>
        /// 查找是否存在当前值对应的系统参数，若存在则返回系统参数值，若不存在就新建后返回系统参数值
        /// </summary>
        /// <param name="strClass">系统参数类别，比如sys</param>
        /// <param name="strItem">系统参数项目，比如注册</param>
        /// <param name="strKey">系统参数项，比如维修人员</param>
        /// <param name="bDefault">系统参数布尔值，比如 true/false</param>
        /// <returns></returns>
        public bool GetBoolValueWithCache(string strClass, string strItem, string strKey, bool bDefault = true)
        {
            // Cached read; only "Y" and "N" are accepted, as in GetBoolValue.
            MngParamInfo modelParam = GetModelWithCache(strClass, strItem, strKey);//查询检查是否存在系统参数

            #region 【若系统参数不存在进入此段分支】

            //【添加参数】
            if (modelParam == null)
            {
                // A missing row is stored as "Y" or "N" for bDefault through the uncached write
                // path.
                SetBoolValue(strClass, strItem, strKey, bDefault);
                return bDefault;
            }

            #endregion

            #region 【若系统参数存在进入此段分支】

            if (modelParam.ParamValue == "Y")
            {
                return true;
            }
            else if (modelParam.ParamValue == "N")
            {
                return false;
            }
            else
            {
                // Anything that is not exactly "Y" or "N" is rewritten with the default.
                SetBoolValue(strClass, strItem, strKey, bDefault);
                return bDefault;
            }

            #endregion
        }

        #endregion

        #region 【单例函数】

        /// <summary>
        /// 声明唯一业务层实例
        /// </summary>
        private static BLLMngParam _BLLObject = null;
        /// <summary>
        /// 加锁串行化对象
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLMngParam()
        {
        }

        /// <summary>
        /// 获取唯一业务层实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngParam GetInstance()
        {
            //【双重锁定】
            if (_BLLObject == null)
            {
                // Only threads that found no instance reach the lock; once it is built, calls
                // return without locking.
                lock (_objLock)
                {
                    // Tested again inside the lock so a thread that waited does not replace an
                    // instance another thread just created.
                    if (_BLLObject == null)
                    {
                        // The private constructor only runs here; the field initialisers above,
                        // including the log instance, run as part of this call.
                        _BLLObject = new BLLMngParam();
                    }
                }
            }

            //【返回唯一业务层实例】
            return _BLLObject;
        }

        #endregion

        #region 【查询字段函数】

        /// <summary>
        /// 获取查询字段向量(列名,列描述,变量名,变量类型,字段类型,控件类型,后台查询值)
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Fetches a fresh list from the data layer each call; the lookup by name below uses a
            // stored copy instead.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取指定字段名的字段向量
        /// </summary>
        /// <param name="strFieldName">指定字段名</param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded on first lookup and then kept for the life of the shared instance, so changes
            // to the data layer's list are not seen afterwards.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Compares upper-cased names, so "paramclass" finds the field keyed "ParamClass";
            // returns null when nothing matches, and a null strFieldName throws
            // NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());//使用BLL层剔除大小写差异后通用设置查询条件
        }

        #endregion 【查询字段函数】

        #region 【排序字段函数】

        /// <summary>
        /// 获取排序字段向量(列名,列描述,变量名,变量类型,字段类型,控件类型,后台查询值)
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // Fresh list from the data layer on each call; the lookup by name below reads the
            // stored copy.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取指定字段名的字段向量
        /// </summary>
        /// <param name="strFieldName">指定字段名</param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Loaded once on first use and kept for the life of the shared instance.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive match as the query lookup; null when no sort field has that
            // key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());//使用BLL层剔除大小写差异后通用设置排序条件
        }

        #endregion 【排序字段函数】

        #region 【查询快捷函数】

        /// <summary>
        /// Each shortcut resolves its field by name through GetQueryField on every access; the
        /// first access of any of them loads the stored list.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                return GetQueryField("SysID");
            }
        }

        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }

        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }

        /// <summary>
        /// The suffixed names are looked up exactly as written; the property returns null if the
        /// data layer's list has no field with that key.
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }

        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }

        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }

        public HTQueryField QueryField_ParamClass
        {
            get
            {
                return GetQueryField("ParamClass");
            }
        }

        public HTQueryField QueryField_ParamItem
        {
            get
            {
                return GetQueryField("ParamItem");
            }
        }

        public HTQueryField QueryField_ParamKey
        {
            get
            {
                return GetQueryField("ParamKey");
            }
        }

        public HTQueryField QueryField_ParamValue
        {
            get
            {
                return GetQueryField("ParamValue");
            }
        }

        public HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }

        public HTQueryField QueryField_Part
        {
            get
            {
                return GetQueryField("Part");
            }
        }

        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }

        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }

        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }

        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }

        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }

        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }

        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }

        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }

        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }

        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }

        public HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }

        #endregion 【查询快捷函数】

        #region 【排序快捷函数】

        /// <summary>
        /// Sort shortcuts resolve by name through GetSortField each time; unlike the query
        /// shortcuts there are no suffixed date variants here.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                return GetSortField("SysID");
            }
        }

        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }

        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }

        public HTSortField SortField_ParamClass
        {
            get
            {
                return GetSortField("ParamClass");
            }
        }

        public HTSortField SortField_ParamItem
        {
            get
            {
                return GetSortField("ParamItem");
            }
        }

        public HTSortField SortField_ParamKey
        {
            get
            {
                return GetSortField("ParamKey");
            }
        }

        public HTSortField SortField_ParamValue
        {
            get
            {
                return GetSortField("ParamValue");
            }
        }

        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }

        public HTSortField SortField_Part
        {
            get
            {
                return GetSortField("Part");
            }
        }

        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }

        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }

        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }

        public HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }

        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }

        #endregion 【排序快捷函数】

        #region 【标准存取函数】

        /// <summary>
        /// 根据SysID判断是否存在相应的系统参数
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Existence by SysID through the data layer, used by Save.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增系统参数
        /// </summary>
        /// <param name="model">系统参数实体类</param>
        public void Add(MngParamInfo model)
        {
            // Required joins a transaction the caller already holds, or else starts one.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text names the parameter by class, item, key and value through
                // GetModelLog; it is written before the insert, inside the same scope.
                string strOperate = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                dal.Add(model);
                // Completed as soon as dal.Add returns, so only an exception rolls back the log
                // entry and the insert together.
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改系统参数
        /// </summary>
        /// <param name="model">系统参数实体类</param>
        /// <returns></returns>
        public bool Update(MngParamInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                // The log text carries the new value, because SetStringValue changes the model
                // before calling here.
                bSuccess = dal.Update(model);

                // A false result leaves the scope uncompleted, so it rolls back on dispose, and
                // false is returned.
                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 增加或修改系统参数(存在则更新,不存在则添加)
        /// </summary>
        /// <param name="model">系统参数实体类</param>
        /// <returns></returns>
        public bool Save(MngParamInfo model)
        {
            // Existence is checked outside any scope and Add or Update then opens its own; the Add
            // path returns true, so a failed insert surfaces only as an exception.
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
        /// 根据SysID删除指定的系统参数(假消除)
        /// </summary>
        /// <param name="model">系统参数实体类</param>
        /// <returns></returns>
        public bool Delete(MngParamInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                // The log entry and this call share the scope; on a false result neither is
                // committed by this method.
                bSuccess = dal.Delete(model);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 根据SysID删除指定的系统参数(物理消除)
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Remove writes no log entry; the scope commits only when the data layer returns
                // true.
                bSuccess = dal.Remove(sysID);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 根据SysID获取指定的系统参数
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>系统参数实体对象</returns>
        public MngParamInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取所有的系统参数
        /// </summary>
        /// <returns>系统参数泛型结果集List单元</returns>
        public List<MngParamInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 根据SysID获取指定的系统参数
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>系统参数实体对象</returns>
        public MngParamInfo GetModelWithCache(Guid? sysID)
        {
            // Lookup by SysID through the data layer's cached variant.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取所有的系统参数
        /// </summary>
        /// <returns>系统参数泛型结果集List单元</returns>
        public List<MngParamInfo> GetModelAllWithCache()
        {
            // Full list through the data layer's cached variant.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 根据查询条件获取记录结果集总数
        /// </summary>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Row count for the given conditions, used with the paged GetModelList to work out the
            // number of pages.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询条件和排序条件生成的系统参数泛型结果集List单元(不分页导出全部记录)
        /// </summary>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>系统参数实体类数据泛型结果集List单元</returns>
        public List<MngParamInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询条件和排序条件生成的系统参数泛型结果集List单元(分页导出全部记录或者当前页记录)
        /// </summary>
        /// <param name="nPageIndex">当前所在页码,1就是第一页以此类推</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>系统参数实体类数据泛型结果集List单元</returns>
        public List<MngParamInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page numbers start at 1, so page 2 with nPageSize 20 covers the rows after the first
            // 20 in the given sort order.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }
}
