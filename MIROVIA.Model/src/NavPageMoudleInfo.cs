/*
 * Holds the values of one Nav_PageMoudle entry, marked with DBInfo("Nav_PageMoudle"). It ties a
 * Page identifier to a Moudle identifier and places the pair with two integers, RowIndex and
 * ShowIndex. The display strings PageName and MoudleName sit beside the identifiers as separate
 * fields, so setting one side never updates the other. Every member is a pass-through property
 * over a private field with no checks.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Nav_PageMoudle
    /// </summary>
    [DBInfo("Nav_PageMoudle")]
    public class NavPageMoudleInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Starts null until it is assigned; no identifier is generated here.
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
        /// Page
        /// </summary>
        private Guid? _Page;
        /// <summary>
        /// Page and Moudle are independent nullable Guids, so an instance may hold either, both or
        /// neither.
        /// </summary>
        public Guid? Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        /// <summary>
        /// Moudle
        /// </summary>
        private Guid? _Moudle;
        public Guid? Moudle
        {
            get { return _Moudle; }
            set { _Moudle = value; }
        }

        /// <summary>
        /// RowIndex
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// RowIndex and ShowIndex are separate ints that both start at 0. Nothing here ties one to
        /// the other or rejects duplicates across instances.
        /// </summary>
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }

        /// <summary>
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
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
        /// PageName
        /// </summary>
        private string _PageName = "";
        /// <summary>
        /// Not derived from Page. It starts as "" and keeps whatever string is assigned, including
        /// null.
        /// </summary>
        public string PageName
        {
            get { return _PageName; }
            set { _PageName = value; }
        }

        /// <summary>
        /// MoudleName
        /// </summary>
        private string _MoudleName = "";
        /// <summary>
        /// Follows the same rule as PageName, for the Moudle identifier.
        /// </summary>
        public string MoudleName
        {
            get { return _MoudleName; }
            set { _MoudleName = value; }
        }
        #endregion
    }
}
