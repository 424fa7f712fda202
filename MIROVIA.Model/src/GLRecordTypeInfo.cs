/*
 * Holds one GL_RecordType row. Its fields are a prefix, a suffix, flags for adding a part number,
 * a shop number and a date, a day-reset flag, a current date, a number length and a current
 * number. The class only stores these values: no member here builds a number from them, increments
 * CurrNum or resets it when the day changes. Every accessor reads or writes a private field, so a
 * new instance has empty strings, false flags, zero ints and null dates and keys.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_RecordType
    /// </summary>
    [DBInfo("GL_RecordType")]
    public class GLRecordTypeInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable Guid key, null until assigned.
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
        /// RecordTypeID
        /// </summary>
        private int _RecordTypeID;
        /// <summary>
        /// Plain int kept alongside the Guid? SysID; the class ties neither to the other.
        /// </summary>
        public int RecordTypeID
        {
            get { return _RecordTypeID; }
            set { _RecordTypeID = value; }
        }

        /// <summary>
        /// RecordTypeName
        /// </summary>
        private string _RecordTypeName = "";
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set { _RecordTypeName = value; }
        }

        /// <summary>
        /// PreFix
        /// </summary>
        private string _PreFix = "";
        /// <summary>
        /// PreFix and SufFix default to empty strings and are stored exactly as given.
        /// </summary>
        public string PreFix
        {
            get { return _PreFix; }
            set { _PreFix = value; }
        }

        /// <summary>
        /// SufFix
        /// </summary>
        private string _SufFix = "";
        public string SufFix
        {
            get { return _SufFix; }
            set { _SufFix = value; }
        }

        /// <summary>
        /// IsAddPartNo
        /// </summary>
        private bool _IsAddPartNo;
        /// <summary>
        /// IsAddPartNo, IsAddShopNo and IsAddDate are independent flags starting false; none of
        /// them changes another field.
        /// </summary>
        public bool IsAddPartNo
        {
            get { return _IsAddPartNo; }
            set { _IsAddPartNo = value; }
        }

        /// <summary>
        /// IsAddShopNo
        /// </summary>
        private bool _IsAddShopNo;
        public bool IsAddShopNo
        {
            get { return _IsAddShopNo; }
            set { _IsAddShopNo = value; }
        }

        /// <summary>
        /// IsAddDate
        /// </summary>
        private bool _IsAddDate;
        public bool IsAddDate
        {
            get { return _IsAddDate; }
            set { _IsAddDate = value; }
        }

        /// <summary>
        /// IsDayReset
        /// </summary>
        private bool _IsDayReset;
        /// <summary>
        /// Starts false; nothing in this class compares CurrDate with the current day or clears
        /// CurrNum when the flag is true.
        /// </summary>
        public bool IsDayReset
        {
            get { return _IsDayReset; }
            set { _IsDayReset = value; }
        }

        /// <summary>
        /// CurrDate
        /// </summary>
        private DateTime? _CurrDate;
        /// <summary>
        /// Nullable date, null on a fresh object and changed only through this setter.
        /// </summary>
        public DateTime? CurrDate
        {
            get { return _CurrDate; }
            set { _CurrDate = value; }
        }

        /// <summary>
        /// NoLen
        /// </summary>
        private int _NoLen;
        /// <summary>
        /// Int starting at 0, with no check against the number of digits CurrNum has.
        /// </summary>
        public int NoLen
        {
            get { return _NoLen; }
            set { _NoLen = value; }
        }

        /// <summary>
        /// CurrNum
        /// </summary>
        private int _CurrNum;
        /// <summary>
        /// Starts at 0 and changes only when a caller sets it; the class has no increment method.
        /// </summary>
        public int CurrNum
        {
            get { return _CurrNum; }
            set { _CurrNum = value; }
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
        /// Part
        /// </summary>
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Starts at 0 with no uniqueness check.
        /// </summary>
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }

        /// <summary>
        /// CreateBy
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// CreateBy, CreateDay, ModifyBy and ModifyDay are written only by callers; no accessor
        /// stamps them.
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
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
        /// <summary>
        /// Free text defaulting to empty, with no length check.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
