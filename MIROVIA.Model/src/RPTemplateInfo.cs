/*
 * Holds one template row as plain properties over private fields, with a DBInfo attribute naming
 * RP_Template, plus one read-only property that builds a display label from two of the stored
 * strings. Setters store whatever they are given. Strings begin empty, nullable Guid and DateTime
 * fields begin null, ints start at 0 and IsDefault starts false. RecordNoName reads RecordName and
 * RecordNo at each access, so setting either one changes the label at once, with no caching and no
 * order of calls to keep.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// RP_Template
    /// </summary>
    [DBInfo("RP_Template")]
    public class RPTemplateInfo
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
        /// Record
        /// </summary>
        private Guid? _Record;
        /// <summary>
        /// Stored independently of RecordNo and RecordName; nothing here checks that those two
        /// strings belong to the Guid held in this property.
        /// </summary>
        public Guid? Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        /// <summary>
        /// TemplateName
        /// </summary>
        private string _TemplateName = "";
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }

        /// <summary>
        /// IsDefault
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// Starts false, and nothing in this class stops several instances from being flagged as
        /// default at once.
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }

        /// <summary>
        /// PrintLeft
        /// </summary>
        private int _PrintLeft;
        /// <summary>
        /// PrintLeft, PrintWidth, PrintTail and PrintNum are independent ints starting at 0;
        /// nothing here relates them to each other or limits their range.
        /// </summary>
        public int PrintLeft
        {
            get { return _PrintLeft; }
            set { _PrintLeft = value; }
        }

        /// <summary>
        /// PrintWidth
        /// </summary>
        private int _PrintWidth;
        public int PrintWidth
        {
            get { return _PrintWidth; }
            set { _PrintWidth = value; }
        }

        /// <summary>
        /// PrintTail
        /// </summary>
        private int _PrintTail;
        public int PrintTail
        {
            get { return _PrintTail; }
            set { _PrintTail = value; }
        }

        /// <summary>
        /// PrintNum
        /// </summary>
        private int _PrintNum;
        public int PrintNum
        {
            get { return _PrintNum; }
            set { _PrintNum = value; }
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
        /// RecordNo
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// Starts empty rather than null, so RecordNoName on an unset instance builds from empty
        /// strings.
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// RecordName
        /// </summary>
        private string _RecordName = "";
        public string RecordName
        {
            get { return _RecordName; }
            set { _RecordName = value; }
        }

        /// <summary>
        /// RecordName[RecordNo]
        /// </summary>
        public string RecordNoName
        {
            // Concatenates on every read with no stored copy. RecordName "Sales" and RecordNo
            // "A01" give "Sales[A01]". With both still at their empty defaults it gives "[]".
            // String concatenation treats a null in either part as empty, so "Sales" with a null
            // number gives "Sales[]".
            get { return _RecordName + "[" + _RecordNo + "]"; }
        }
        #endregion
    }
}
