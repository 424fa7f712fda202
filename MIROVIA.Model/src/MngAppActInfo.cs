/*
 * Holds one app-action record as plain mutable properties under a DBInfo attribute carrying
 * "Mng_AppAct". Each property wraps a private field, and no getter or setter checks or transforms
 * its value. The score, day, money and reset flags are only stored here, so any effect they have
 * comes from code that reads them. String fields start as "", nullable Guid and DateTime fields
 * start as null, and int, bool and decimal fields start at 0 or false. A new instance therefore
 * returns no null from a string getter unless null is assigned.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 应用操作
    /// </summary>
    [DBInfo("Mng_AppAct")]
    public class MngAppActInfo
    {
        #region 属性

        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a new instance has no ID until one is assigned; nothing in this class
        /// generates one.
        /// </summary>
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// 行状态
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// A plain int with no range check, so any value, negative ones included, is kept as given.
        /// </summary>
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// 行更新时间
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _ActName = "";
        /// <summary>
        /// Starts as "" rather than null, but the setter accepts null, and after that the getter
        /// returns null.
        /// </summary>
        public string ActName
        {
            get { return _ActName; }
            set { _ActName = value; }
        }

        /// <summary>
        /// 应用系统
        /// </summary>
        private Guid? _SysApp;
        /// <summary>
        /// Only the Guid is held here; AppName and AppType further down are separate fields that
        /// this class does not keep in step with SysApp.
        /// </summary>
        public Guid? SysApp
        {
            get { return _SysApp; }
            set { _SysApp = value; }
        }

        /// <summary>
        /// 默认登记时可修改
        /// </summary>
        private bool _CanModify;
        /// <summary>
        /// Stored only; no code here reads this flag, so setting it has no effect inside the class.
        /// </summary>
        public bool CanModify
        {
            get { return _CanModify; }
            set { _CanModify = value; }
        }

        /// <summary>
        /// 默认分值
        /// </summary>
        private decimal _ActValue;
        /// <summary>
        /// Held as decimal, so a value such as 0.1 is kept exactly rather than rounded to the
        /// nearest binary fraction.
        /// </summary>
        public decimal ActValue
        {
            get { return _ActValue; }
            set { _ActValue = value; }
        }

        /// <summary>
        /// 到当前时间恢复分值
        /// </summary>
        private bool _IsResetValue;
        /// <summary>
        /// IsResetValue, IsResetDay and IsResetDayTimeout are independent booleans, and nothing
        /// stops all three being true at once.
        /// </summary>
        public bool IsResetValue
        {
            get { return _IsResetValue; }
            set { _IsResetValue = value; }
        }

        /// <summary>
        /// 默认授权天数
        /// </summary>
        private int _ActDay;
        /// <summary>
        /// A plain int with no lower bound, so 0 or a negative day count is accepted unchanged.
        /// </summary>
        public int ActDay
        {
            get { return _ActDay; }
            set { _ActDay = value; }
        }

        /// <summary>
        /// 登记时间清空，到当前时间恢复天数
        /// </summary>
        private bool _IsResetDay;
        public bool IsResetDay
        {
            get { return _IsResetDay; }
            set { _IsResetDay = value; }
        }

        /// <summary>
        /// 天数超时清空分值
        /// </summary>
        private bool _IsResetDayTimeout;
        public bool IsResetDayTimeout
        {
            get { return _IsResetDayTimeout; }
            set { _IsResetDayTimeout = value; }
        }

        /// <summary>
        /// 默认金额
        /// </summary>
        private decimal _ActMoney;
        /// <summary>
        /// A decimal like ActValue and stored separately from it; IsPrice below is a separate flag
        /// and does not change this value.
        /// </summary>
        public decimal ActMoney
        {
            get { return _ActMoney; }
            set { _ActMoney = value; }
        }

        /// <summary>
        /// 独立价格
        /// </summary>
        private bool _IsPrice;
        public bool IsPrice
        {
            get { return _IsPrice; }
            set { _IsPrice = value; }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Defaults to 0, so every instance whose ShowIndex is never set shares the same sort
        /// value.
        /// </summary>
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }

        /// <summary>
        /// 建立者
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 建立日期
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// CreateDay and ModifyDay stay null, and CreateBy and ModifyBy stay "", until a caller
        /// fills them; nothing here stamps them.
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改者
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 应用名称
        /// </summary>
        private string _AppName = "";
        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        /// <summary>
        /// 应用类型
        /// </summary>
        private int _AppType;
        /// <summary>
        /// A plain int that starts at 0; this class defines no set of allowed values for it.
        /// </summary>
        public int AppType
        {
            get { return _AppType; }
            set { _AppType = value; }
        }
        #endregion

    }
}
