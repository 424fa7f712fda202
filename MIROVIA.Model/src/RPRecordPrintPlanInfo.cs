/*
 * Holds the values of one RP_RecordPrintPlan entry, marked with DBInfo("RP_RecordPrintPlan"). It
 * pairs a RecordNo string and a Computer string with the IsDefault and IsPrint flags, a
 * PrintTemplate identifier, a printer name, an integer PrintNum, a Project identifier, an order
 * value and audit fields. Properties pass through with no validation. Nothing here limits how many
 * instances have IsDefault set or what value PrintNum may hold.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// RP_RecordPrintPlan
    /// </summary>
    [DBInfo("RP_RecordPrintPlan")]
    public class RPRecordPrintPlanInfo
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
        /// RecordNo
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// Refers to a record by its RecordNo string rather than by a Guid. It starts as "" and is
        /// stored as given.
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// Starts as ""; no format check happens on assignment.
        /// </summary>
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// IsDefault
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// IsDefault and IsPrint are separate bools, both false on construction.
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }

        /// <summary>
        /// IsPrint
        /// </summary>
        private bool _IsPrint;
        public bool IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }

        /// <summary>
        /// PrintTemplate
        /// </summary>
        private Guid? _PrintTemplate;
        /// <summary>
        /// Nullable Guid that starts null, so a plan can hold its printing flags with no
        /// PrintTemplate set.
        /// </summary>
        public Guid? PrintTemplate
        {
            get { return _PrintTemplate; }
            set { _PrintTemplate = value; }
        }

        /// <summary>
        /// PrinterName
        /// </summary>
        private string _PrinterName = "";
        /// <summary>
        /// Starts as "" and is stored exactly as assigned, without any check.
        /// </summary>
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }

        /// <summary>
        /// PrintNum
        /// </summary>
        private int _PrintNum;
        /// <summary>
        /// Defaults to 0 and accepts any int, including negative values.
        /// </summary>
        public int PrintNum
        {
            get { return _PrintNum; }
            set { _PrintNum = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Nullable like the other identifiers and independent of RecordNo.
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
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
        #endregion
    }
}
