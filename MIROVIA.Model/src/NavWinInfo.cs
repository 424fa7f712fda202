/*
 * Holds the values of one Nav_Win entry, marked with DBInfo("Nav_Win"). It carries a number and a
 * name, an active flag, four Ver..Active flags, the strings WinDLL, WinClass and WinParam, an
 * order value and audit fields. Stored properties pass straight through to private fields without
 * checks. WinNoName is the only computed member: it has no setter and is rebuilt from WinName and
 * WinNo on each read, so it follows any later change to either.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Nav_Win
    /// </summary>
    [DBInfo("Nav_Win")]
    public class NavWinInfo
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
        /// WinNo
        /// </summary>
        private string _WinNo = "";
        /// <summary>
        /// Starts as "". It feeds WinNoName, so an unset value shows there as empty brackets.
        /// </summary>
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
        /// IsActive
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// IsActive and each Ver flag are independent bools that default to false; setting one does
        /// not affect the others.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Ver10Active
        /// </summary>
        private bool _Ver10Active;
        public bool Ver10Active
        {
            get { return _Ver10Active; }
            set { _Ver10Active = value; }
        }

        /// <summary>
        /// Ver20Active
        /// </summary>
        private bool _Ver20Active;
        public bool Ver20Active
        {
            get { return _Ver20Active; }
            set { _Ver20Active = value; }
        }

        /// <summary>
        /// Ver31Active
        /// </summary>
        private bool _Ver31Active;
        public bool Ver31Active
        {
            get { return _Ver31Active; }
            set { _Ver31Active = value; }
        }

        /// <summary>
        /// Ver32Active
        /// </summary>
        private bool _Ver32Active;
        public bool Ver32Active
        {
            get { return _Ver32Active; }
            set { _Ver32Active = value; }
        }

        /// <summary>
        /// WinDLL
        /// </summary>
        private string _WinDLL = "";
        /// <summary>
        /// WinDLL, WinClass and WinParam are stored as the strings given, starting at "". Nothing
        /// here checks their format or requires them to be non-empty.
        /// </summary>
        public string WinDLL
        {
            get { return _WinDLL; }
            set { _WinDLL = value; }
        }

        /// <summary>
        /// WinClass
        /// </summary>
        private string _WinClass = "";
        public string WinClass
        {
            get { return _WinClass; }
            set { _WinClass = value; }
        }

        /// <summary>
        /// WinParam
        /// </summary>
        private string _WinParam = "";
        public string WinParam
        {
            get { return _WinParam; }
            set { _WinParam = value; }
        }

        /// <summary>
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Defaults to 0; the setter stores any int.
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
        /// WinName[WinNo]
        /// </summary>
        public string WinNoName
        {
            // Concatenates the name, "[", the number and "]" with no separator. WinName "Main"
            // with WinNo "W01" gives "Main[W01]", and two empty strings give "[]". C# string
            // concatenation treats null as empty, so a null WinNo with WinName "Main" gives
            // "Main[]".
            get { return _WinName + "[" + _WinNo + "]"; }
        }
        #endregion
    }
}
