/*
 * Holds one TR_TrainerFee row, named by the DBInfo attribute, as a plain property bag that ties a
 * trainer to a course with a sign flag, a fee flag and a fee amount, scoped by project, part and
 * shop. Each property reads and writes its own backing field with no checks, so any value passes
 * through unchanged, null included. String fields start as empty strings, Guid? and DateTime?
 * fields start null, and the bool, int and decimal fields start at false or zero. TrainerNoName is
 * the only derived member and is rebuilt from the name and number fields on every read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TrainerFee
    /// </summary>
    [DBInfo("TR_TrainerFee")]
    public class TRTrainerFeeInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Stays null until a caller assigns it; nothing in this class generates a key.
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
        /// Kept as a raw int with no range check; a new instance holds 0.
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
        /// <summary>
        /// Not updated by any setter here, so it changes only when assigned directly.
        /// </summary>
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// Trainer
        /// </summary>
        private Guid? _Trainer;
        /// <summary>
        /// Trainer and Course hold only ids; TrainerNo, TrainerName and CourseName are separate
        /// fields and are not kept in step with them by this class.
        /// </summary>
        public Guid? Trainer
        {
            get { return _Trainer; }
            set { _Trainer = value; }
        }

        /// <summary>
        /// Course
        /// </summary>
        private Guid? _Course;
        public Guid? Course
        {
            get { return _Course; }
            set { _Course = value; }
        }

        /// <summary>
        /// IsSign
        /// </summary>
        private bool _IsSign;
        /// <summary>
        /// IsSign, IsFee and FeeValue are independent, so a nonzero FeeValue can sit alongside
        /// IsFee false unless callers keep them consistent.
        /// </summary>
        public bool IsSign
        {
            get { return _IsSign; }
            set { _IsSign = value; }
        }

        /// <summary>
        /// IsFee
        /// </summary>
        private bool _IsFee;
        public bool IsFee
        {
            get { return _IsFee; }
            set { _IsFee = value; }
        }

        /// <summary>
        /// FeeValue
        /// </summary>
        private decimal _FeeValue;
        /// <summary>
        /// Defaults to 0 and accepts any decimal, negative included.
        /// </summary>
        public decimal FeeValue
        {
            get { return _FeeValue; }
            set { _FeeValue = value; }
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
        /// Shop
        /// </summary>
        private Guid? _Shop;
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// Computer and ComputerIP are free text defaulting to "", with no format check on the
        /// address.
        /// </summary>
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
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
        /// CreateDay and ModifyDay stay null until set; CreateBy and ModifyBy are not filled in
        /// automatically.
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
        /// TrainerNo
        /// </summary>
        private string _TrainerNo = "";
        /// <summary>
        /// Defaults to "", but the setter accepts null, which TrainerNoName then shows as an empty
        /// part.
        /// </summary>
        public string TrainerNo
        {
            get { return _TrainerNo; }
            set { _TrainerNo = value; }
        }

        /// <summary>
        /// TrainerName
        /// </summary>
        private string _TrainerName = "";
        public string TrainerName
        {
            get { return _TrainerName; }
            set { _TrainerName = value; }
        }

        /// <summary>
        /// CourseName
        /// </summary>
        private string _CourseName = "";
        public string CourseName
        {
            get { return _CourseName; }
            set { _CourseName = value; }
        }

        /// <summary>
        /// TrainerName[TrainerNo]
        /// </summary>
        public string TrainerNoName
        {
            // String concatenation treats null as empty, so this never throws; with TrainerName
            // "A" and TrainerNo "001" it returns "A[001]", and with both empty it returns "[]".
            get { return _TrainerName + "[" + _TrainerNo + "]"; }
        }
        #endregion
    }
}
