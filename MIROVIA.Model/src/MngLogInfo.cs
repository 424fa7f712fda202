/*
 * Holds one log row as private fields behind plain get/set properties. An entry carries an Oprt
 * Guid, a LogTime, an int LogType and LogText, the computer name and IP, and separate OprtNo and
 * OprtName strings, beside the usual bookkeeping stamps. No property validates, converts or
 * derives anything, so whoever fills an entry sets each field explicitly.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_Log
    /// </summary>
    [DBInfo("Mng_Log")]
    public class MngLogInfo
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
        /// <summary>
        /// Plain int, 0 on a new entry, with no range check.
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
        /// Oprt
        /// </summary>
        private Guid? _Oprt;
        /// <summary>
        /// Only a Guid link. OprtNo and OprtName are separate fields that this setter does not
        /// fill, so all three must be set together for them to agree.
        /// </summary>
        public Guid? Oprt
        {
            get { return _Oprt; }
            set { _Oprt = value; }
        }

        /// <summary>
        /// LogTime
        /// </summary>
        private DateTime? _LogTime;
        /// <summary>
        /// Separate from CreateDay and RowUDTime; a new entry has all three null until they are
        /// assigned.
        /// </summary>
        public DateTime? LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }

        /// <summary>
        /// LogType
        /// </summary>
        private int _LogType;
        /// <summary>
        /// Raw int code, 0 by default. Unlike the storage detail record, this class offers no
        /// description property for it.
        /// </summary>
        public int LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }

        /// <summary>
        /// LogText
        /// </summary>
        private string _LogText = "";
        /// <summary>
        /// Starts as an empty string and accepts text of any length; the setter does not trim or
        /// check it.
        /// </summary>
        public string LogText
        {
            get { return _LogText; }
            set { _LogText = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// Computer and ComputerIP are plain strings filled by the caller; nothing here reads them
        /// from the machine.
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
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
        /// OprtNo
        /// </summary>
        private string _OprtNo = "";
        /// <summary>
        /// Stored independently of Oprt and empty until assigned.
        /// </summary>
        public string OprtNo
        {
            get { return _OprtNo; }
            set { _OprtNo = value; }
        }

        /// <summary>
        /// OprtName
        /// </summary>
        private string _OprtName = "";
        /// <summary>
        /// Also independent of Oprt and OprtNo; there is no combined name-and-number property here.
        /// </summary>
        public string OprtName
        {
            get { return _OprtName; }
            set { _OprtName = value; }
        }
        #endregion
    }
}
