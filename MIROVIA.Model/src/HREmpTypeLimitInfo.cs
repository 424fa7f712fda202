/*
 * Holds one row of HR_EmpTypeLimit as a plain data object keyed by the EmpType and SysApp Guids
 * and carrying four decimal amounts; every property just reads and writes its private backing
 * field, with no validation, rounding or cross-checks. Fresh instances carry null Guids and dates,
 * 0 for the decimals and RowStatus, and empty strings for the text fields.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpTypeLimit
    /// </summary>
    [DBInfo("HR_EmpTypeLimit")]
    public class HREmpTypeLimitInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until assigned; the class never generates a value.
        /// </summary>
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// RowUDTime
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// EmpType
        /// </summary>
        private Guid? _EmpType;
        /// <summary>
        /// EmpType and SysApp are both nullable, and nothing here rejects a missing value or a pair
        /// already used by another instance.
        /// </summary>
        public Guid? EmpType
        {
            get { return _EmpType; }
            set { _EmpType = value; }
        }

        /// <summary>
        /// SysApp
        /// </summary>
        private Guid? _SysApp;
        public Guid? SysApp
        {
            get { return _SysApp; }
            set { _SysApp = value; }
        }

        /// <summary>
        /// MaxValue
        /// </summary>
        private decimal _MaxValue;
        /// <summary>
        /// The four decimal amounts start at 0m and accept any value, negatives included; nothing
        /// keeps them in any order relative to each other, so, for example, a DayLimitValue of 500
        /// with a MonthLimitValue of 100 is stored as given.
        /// </summary>
        public decimal MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        /// <summary>
        /// CreditValue
        /// </summary>
        private decimal _CreditValue;
        public decimal CreditValue
        {
            get { return _CreditValue; }
            set { _CreditValue = value; }
        }

        /// <summary>
        /// DayLimitValue
        /// </summary>
        private decimal _DayLimitValue;
        /// <summary>
        /// Assigning this does not adjust MonthLimitValue or any other amount; each setter touches
        /// only its own field.
        /// </summary>
        public decimal DayLimitValue
        {
            get { return _DayLimitValue; }
            set { _DayLimitValue = value; }
        }

        /// <summary>
        /// MonthLimitValue
        /// </summary>
        private decimal _MonthLimitValue;
        public decimal MonthLimitValue
        {
            get { return _MonthLimitValue; }
            set { _MonthLimitValue = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// CreateBy
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// Both dates stay null until set; nothing here stamps them when the object is created or
        /// changed.
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// ModifyBy
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// ModifyDay
        /// </summary>
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// Remark
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// EmpTypeName
        /// </summary>
        private string _EmpTypeName = "";
        /// <summary>
        /// Free text kept apart from EmpType: setting one does not update the other, so the name
        /// stays empty unless something fills it.
        /// </summary>
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set { _EmpTypeName = value; }
        }
        #endregion
    }
}
