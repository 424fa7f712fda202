/*
 * Holds one record tagged by DBInfo with the name Nav_MoudleWin, linking a Moudle key to a Win
 * key, with an IsDefault flag, ShowIndex, audit fields, and MoudleName, WinNo and WinName text.
 * WinNoName is the only derived member and combines WinName and WinNo on each read. Setters store
 * values unchanged, so the text fields are not refreshed when Moudle or Win changes. Strings start
 * empty, keys and times start null, and IsDefault starts false.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Nav_MoudleWin
    /// </summary>
    [DBInfo("Nav_MoudleWin")]
    public class NavMoudleWinInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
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
        /// Moudle
        /// </summary>
        private Guid? _Moudle;
        /// <summary>
        /// Moudle and Win are independent nullable keys, and the class does not require either of
        /// them to be set.
        /// </summary>
        public Guid? Moudle
        {
            get { return _Moudle; }
            set { _Moudle = value; }
        }

        /// <summary>
        /// Win
        /// </summary>
        private Guid? _Win;
        public Guid? Win
        {
            get { return _Win; }
            set { _Win = value; }
        }

        /// <summary>
        /// IsDefault
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// A per-instance flag with no cross-check, so nothing here stops several links from being
        /// marked as default.
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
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
        /// MoudleName
        /// </summary>
        private string _MoudleName = "";
        /// <summary>
        /// Starts empty and is never filled from the Moudle key by this class.
        /// </summary>
        public string MoudleName
        {
            get { return _MoudleName; }
            set { _MoudleName = value; }
        }

        /// <summary>
        /// WinNo
        /// </summary>
        private string _WinNo = "";
        public string WinNo
        {
            get { return _WinNo; }
            set { _WinNo = value; }
        }

        /// <summary>
        /// WinName
        /// </summary>
        private string _WinName = "";
        public string WinName
        {
            get { return _WinName; }
            set { _WinName = value; }
        }

        /// <summary>
        /// WinName[WinNo]
        /// </summary>
        public string WinNoName
        {
            // Read-only and rebuilt each time. For example, WinName "Orders" and WinNo "W2" give
            // "Orders[W2]", and if both are empty the result is "[]".
            get { return _WinName + "[" + _WinNo + "]"; }
        }
        #endregion
    }
}
