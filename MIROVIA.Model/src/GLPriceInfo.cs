/*
 * Holds one GL_Price row as get/set properties over private fields, with no methods and no logic
 * in any accessor. Its fields are a first time and price, a second time and price, further int
 * time values and two flags, but the class does no calculation with any of them.
 * GLPricePlanDetailInfo.Price has the same Guid? type as SysID here and keeps its own PriceName
 * copy.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_Price
    /// </summary>
    [DBInfo("GL_Price")]
    public class GLPriceInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable key, null until assigned; plan detail rows point to it through their Price
        /// property.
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
        /// PriceName
        /// </summary>
        private string _PriceName = "";
        /// <summary>
        /// Defaults to empty; GLPricePlanDetailInfo keeps its own PriceName string, which this
        /// setter never updates.
        /// </summary>
        public string PriceName
        {
            get { return _PriceName; }
            set { _PriceName = value; }
        }

        /// <summary>
        /// FirstTime
        /// </summary>
        private int _FirstTime;
        /// <summary>
        /// FirstTime, FirstDiffTime, SecondDiffTime, FirstCountTime and SecondTime are ints
        /// starting at 0 and accept any value, negatives included; this class fixes no unit for
        /// them.
        /// </summary>
        public int FirstTime
        {
            get { return _FirstTime; }
            set { _FirstTime = value; }
        }

        /// <summary>
        /// FirstPrice
        /// </summary>
        private decimal _FirstPrice;
        /// <summary>
        /// FirstPrice and SecondPrice are decimals starting at 0m; no formula in this class
        /// combines them with the time fields.
        /// </summary>
        public decimal FirstPrice
        {
            get { return _FirstPrice; }
            set { _FirstPrice = value; }
        }

        /// <summary>
        /// FirstDiffTime
        /// </summary>
        private int _FirstDiffTime;
        public int FirstDiffTime
        {
            get { return _FirstDiffTime; }
            set { _FirstDiffTime = value; }
        }

        /// <summary>
        /// SecondDiffTime
        /// </summary>
        private int _SecondDiffTime;
        public int SecondDiffTime
        {
            get { return _SecondDiffTime; }
            set { _SecondDiffTime = value; }
        }

        /// <summary>
        /// IsSecond
        /// </summary>
        private bool _IsSecond;
        /// <summary>
        /// Starts false; the second-stage fields keep their values whatever this flag holds, since
        /// its setter clears nothing.
        /// </summary>
        public bool IsSecond
        {
            get { return _IsSecond; }
            set { _IsSecond = value; }
        }

        /// <summary>
        /// FirstCountTime
        /// </summary>
        private int _FirstCountTime;
        public int FirstCountTime
        {
            get { return _FirstCountTime; }
            set { _FirstCountTime = value; }
        }

        /// <summary>
        /// SecondTime
        /// </summary>
        private int _SecondTime;
        public int SecondTime
        {
            get { return _SecondTime; }
            set { _SecondTime = value; }
        }

        /// <summary>
        /// SecondPrice
        /// </summary>
        private decimal _SecondPrice;
        public decimal SecondPrice
        {
            get { return _SecondPrice; }
            set { _SecondPrice = value; }
        }

        /// <summary>
        /// IsContinue
        /// </summary>
        private bool _IsContinue;
        /// <summary>
        /// Independent flag starting false; setting it alters no other field.
        /// </summary>
        public bool IsContinue
        {
            get { return _IsContinue; }
            set { _IsContinue = value; }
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
        /// Starts at 0, so new rows share the same index until callers assign distinct ones;
        /// duplicates are not rejected.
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
