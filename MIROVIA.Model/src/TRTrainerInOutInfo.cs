/*
 * Holds one TR_TrainerInOut row, named by the DBInfo attribute, recording a decimal adjustment for
 * a trainer at a given time, scoped by project, part and shop. Every property is a direct
 * pass-through to its backing field with no checks or side effects. String fields start as "",
 * nullable ids and times start null, and RowStatus and InOutValue start at 0. TrainerNoName is the
 * only derived member and combines the copied trainer name and number on each read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TrainerInOut
    /// </summary>
    [DBInfo("TR_TrainerInOut")]
    public class TRTrainerInOutInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until assigned; this class never creates an id.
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
        /// Raw int status with no range check; a new instance holds 0.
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
        /// Trainer
        /// </summary>
        private Guid? _Trainer;
        /// <summary>
        /// Only the id is stored here; TrainerNo and TrainerName are separate copies and are not
        /// refreshed when Trainer changes.
        /// </summary>
        public Guid? Trainer
        {
            get { return _Trainer; }
            set { _Trainer = value; }
        }

        /// <summary>
        /// 调整时间
        /// </summary>
        private DateTime? _InOutTime;
        /// <summary>
        /// Nullable, so a record can exist with no adjustment time until one is set.
        /// </summary>
        public DateTime? InOutTime
        {
            get { return _InOutTime; }
            set { _InOutTime = value; }
        }

        /// <summary>
        /// InOutValue
        /// </summary>
        private decimal _InOutValue;
        /// <summary>
        /// Defaults to 0; nothing here restricts its sign or size.
        /// </summary>
        public decimal InOutValue
        {
            get { return _InOutValue; }
            set { _InOutValue = value; }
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
        /// Computer and ComputerIP are plain text defaulting to "", with no format check.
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
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// CreateBy and ModifyBy, like the matching dates, are never filled in by this class
        /// itself.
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
        /// 备注
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 教练编号
        /// </summary>
        private string _TrainerNo = "";
        /// <summary>
        /// Defaults to "", but null can be assigned and then reads back as null.
        /// </summary>
        public string TrainerNo
        {
            get { return _TrainerNo; }
            set { _TrainerNo = value; }
        }

        /// <summary>
        /// 教练名称
        /// </summary>
        private string _TrainerName = "";
        public string TrainerName
        {
            get { return _TrainerName; }
            set { _TrainerName = value; }
        }

        /// <summary>
        /// TrainerName[TrainerNo]
        /// </summary>
        public string TrainerNoName
        {
            // Null parts concatenate as empty strings, so with TrainerName "A" and TrainerNo "001"
            // this gives "A[001]", and with nothing set it gives "[]".
            get { return _TrainerName + "[" + _TrainerNo + "]"; }
        }
        #endregion
    }
}
