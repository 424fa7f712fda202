/*
 * Holds one Mng_Shop record as field-backed public properties, tagged with the Mng_Shop name
 * through DBInfo. Besides the name, it carries a record prefix, a default flag and free-text
 * contact fields, each stored exactly as given. No property reads or changes another. A new
 * instance has null Guids and dates, zero ints, an IsDefault of false and empty strings.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_Shop
    /// </summary>
    [DBInfo("Mng_Shop")]
    public class MngShopInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until assigned, and any Guid, including Guid.Empty, is kept.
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
        /// <summary>
        /// Defaults to 0, and any int is stored without a range check.
        /// </summary>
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
        /// ShopName
        /// </summary>
        private string _ShopName = "";
        /// <summary>
        /// Starts empty; null or any string replaces it without trimming.
        /// </summary>
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

        /// <summary>
        /// RecordPreFix
        /// </summary>
        private string _RecordPreFix = "";
        /// <summary>
        /// Starts empty and is stored verbatim, with no trimming, case change or length check, so
        /// any format it must follow is not enforced here.
        /// </summary>
        public string RecordPreFix
        {
            get { return _RecordPreFix; }
            set { _RecordPreFix = value; }
        }

        /// <summary>
        /// IsDefault
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// False on a new instance. Each instance holds its own flag, so setting it true here
        /// leaves the flag on every other instance as it was.
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }

        /// <summary>
        /// Address
        /// </summary>
        private string _Address = "";
        /// <summary>
        /// Free text kept verbatim. An unset value reads as an empty string, but it can become null
        /// once null is assigned.
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// Linker
        /// </summary>
        private string _Linker = "";
        /// <summary>
        /// Starts empty and is stored as given, independent of LinkInfo.
        /// </summary>
        public string Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        /// <summary>
        /// LinkInfo
        /// </summary>
        private string _LinkInfo = "";
        /// <summary>
        /// Starts empty. Nothing here checks its format.
        /// </summary>
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project and Part each start null and can be set independently.
        /// </summary>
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
        /// Defaults to 0, and duplicate or negative values are accepted.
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
        /// Starts as an empty string but holds null if null is assigned.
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
        /// <summary>
        /// Null until set; construction does not fill it in.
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
        /// <summary>
        /// Changes only through its own setter, not when other properties change.
        /// </summary>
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
        /// Begins empty, with no length limit.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
