/*
 * Carries one TR_TrainSign row together with joined course, employee, employee type and trainer
 * values, read through the TR_Course, HR_Emp, HR_EmpType and aliased HR_Emp (Trainer) joins named
 * on the class. Besides the ids it holds money and count columns as decimals, two sets of weekday,
 * start, end and holiday flags (the second set with a 1 suffix), and day bounds. The constructor
 * defaults every column and then calls InitData for the joined values. Two properties without
 * attributes, EmpNoName and RemainderNum, are computed from stored values each time they are read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TrainSign
    /// </summary>
    [DBInfo("TR_TrainSign")]
    [LinkTable("TR_Course", "TR_TrainSign.Course = TR_Course.SysID", true)]
    [LinkTable("HR_Emp", "TR_TrainSign.Emp = HR_Emp.SysID", true)]
    [LinkTable("HR_EmpType", "HR_Emp.EmpType = HR_EmpType.SysID", true)]
    [LinkTable("HR_Emp", "Trainer", "TR_TrainSign.Trainer = Trainer.SysID", true)]
    public class TRTrainSignInfo
    {
        /// <summary>
        /// EmpNo
        /// </summary>
        [LinkField("HR_Emp", "EmpNo")]
        public string EmpNo { get; set; }
        /// <summary>
        /// EmpName
        /// </summary>
        [LinkField("HR_Emp", "EmpName")]
        public string EmpName { get; set; }
        /// <summary>
        /// TrainerNo
        /// </summary>
        [LinkField("Trainer", "EmpNo")]
        public string TrainerNo { get; set; }
        /// <summary>
        /// TrainerName
        /// </summary>
        [LinkField("Trainer", "EmpName")]
        public string TrainerName { get; set; }
        /// <summary>
        /// CourseName
        /// </summary>
        [LinkField("TR_Course", "CourseName")]
        public string CourseName { get; set; }
        /// <summary>
        /// EmpType
        /// </summary>
        [LinkField("HR_Emp", "EmpType")]
        public Guid? EmpType { get; set; }
        /// <summary>
        /// EmpTypeName
        /// </summary>
        [LinkField("HR_EmpType", "EmpTypeName")]
        public string EmpTypeName { get; set; }
        /// <summary>
        /// EmpJX
        /// </summary>
        [LinkField("HR_Emp", "EmpJX")]
        public string EmpJX { get; set; }
        /// <summary>
        /// EmpIDNo
        /// </summary>
        [LinkField("HR_Emp", "EmpIDNo")]
        public string EmpIDNo { get; set; }
        /// <summary>
        /// LinkInfo
        /// </summary>
        [LinkField("HR_Emp", "LinkInfo")]
        public string LinkInfo { get; set; }
        /// <summary>
        /// Address
        /// </summary>
        [LinkField("HR_Emp", "Address")]
        public string Address { get; set; }
        /// <summary>
        /// TrainerJX
        /// </summary>
        [LinkField("Trainer", "EmpJX")]
        public string TrainerJX { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Resets the twelve LinkField properties and nothing else, so a loaded record keeps
            // its counts and ids when this is called again.
            this.EmpNo = "";
            this.EmpName = "";
            this.TrainerNo = "";
            this.TrainerName = "";
            // CourseName uses the direct join on TR_TrainSign.Course, unlike TRTrainSignBackInfo,
            // which reaches the course through this table.
            this.CourseName = "";
            this.EmpType = null;
            this.EmpTypeName = "";
            this.EmpJX = "";
            this.EmpIDNo = "";
            this.LinkInfo = "";
            this.Address = "";
            this.TrainerJX = "";
        }

        /// <summary>
        /// Column defaults are set first and InitData is called last, so after construction strings
        /// are empty, numbers 0, flags false, and ids and dates null.
        /// </summary>
        public TRTrainSignInfo()
        {
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            Project = null;
            Part = null;
            ShowIndex = 0;
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";
            // RegNum, BackNum and TrainNum all start at 0, so RemainderNum is 0 on a new instance.
            RegNum = 0;
            BackNum = 0;
            CashMoney = 0;
            // BillRecordNo and PayRecordNo are this table's own columns; TRTrainRegInfo reads
            // BillRecordNo from here through its TrainSign id.
            BillRecordNo = "";
            StartTime = null;
            // InBefore and OutAfter are ints, so an unset value reads 0 and cannot be told apart
            // from an explicit 0.
            InBefore = 0;
            EndTime = null;
            OutAfter = 0;
            WeekDay = 0;
            // The holiday flags are C# bools whose Field attributes name char with size 1; both
            // sets start false.
            IsAllNotHoliday = false;
            IsAllHoliday = false;
            // StartTime1, EndTime1 and WeekDay1 form a second set alongside StartTime, EndTime and
            // WeekDay, defaulted the same way.
            StartTime1 = null;
            EndTime1 = null;
            WeekDay1 = 0;
            TrainNum = 0;
            Emp = null;
            // PatchRegNum and DefaultRegNum are further decimal counts that do not enter
            // RemainderNum.
            PatchRegNum = 0;
            Course = null;
            SignTime = null;
            // StartDay and EndDay are nullable dates, so a new record has no day range until both
            // are set.
            StartDay = null;
            EndDay = null;
            DefaultRegNum = 0;
            // TrainTime is an int while TrainPrice is a decimal, so only the price holds
            // fractions.
            TrainTime = 0;
            TrainPrice = 0;
            // Trainer and Emp are separate ids into the same employee table; the class joins
            // HR_Emp twice, the second time under the alias Trainer.
            Trainer = null;
            IsAllHoliday1 = false;
            IsAllNotHoliday1 = false;
            PayRecordNo = "";
            // Shop, Computer and ComputerIP start as null and empty strings, matching the other
            // record types here.
            Shop = null;
            Computer = "";
            ComputerIP = "";
            // Runs after all column defaults and touches only joined values.
            InitData();
        }
        /// <summary>
        /// 系统ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? SysID { get; set; }
        /// <summary>
        /// 行状态
        /// </summary>
        [Field("int", 4)]
        public int RowStatus { get; set; }
        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RowUDTime { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Project { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Part { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [Field("int", 4)]
        public int ShowIndex { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CreateDay { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? ModifyDay { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }
        /// <summary>
        /// RegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal RegNum { get; set; }
        /// <summary>
        /// BackNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal BackNum { get; set; }
        /// <summary>
        /// CashMoney
        /// </summary>
        [Field("decimal", 9)]
        public decimal CashMoney { get; set; }
        /// <summary>
        /// BillRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string BillRecordNo { get; set; }
        /// <summary>
        /// StartTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// InBefore
        /// </summary>
        [Field("int", 4)]
        public int InBefore { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// OutAfter
        /// </summary>
        [Field("int", 4)]
        public int OutAfter { get; set; }
        /// <summary>
        /// WeekDay
        /// </summary>
        [Field("int", 4)]
        public int WeekDay { get; set; }
        /// <summary>
        /// IsAllNotHoliday
        /// </summary>
        [Field("char", 1)]
        public bool IsAllNotHoliday { get; set; }
        /// <summary>
        /// IsAllHoliday
        /// </summary>
        [Field("char", 1)]
        public bool IsAllHoliday { get; set; }
        /// <summary>
        /// StartTime1
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartTime1 { get; set; }
        /// <summary>
        /// EndTime1
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndTime1 { get; set; }
        /// <summary>
        /// WeekDay1
        /// </summary>
        [Field("int", 4)]
        public int WeekDay1 { get; set; }
        /// <summary>
        /// TrainNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal TrainNum { get; set; }
        /// <summary>
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// PatchRegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal PatchRegNum { get; set; }
        /// <summary>
        /// Course
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Course { get; set; }
        /// <summary>
        /// SignTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? SignTime { get; set; }
        /// <summary>
        /// StartDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartDay { get; set; }
        /// <summary>
        /// EndDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndDay { get; set; }
        /// <summary>
        /// DefaultRegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal DefaultRegNum { get; set; }
        /// <summary>
        /// TrainTime
        /// </summary>
        [Field("int", 4)]
        public int TrainTime { get; set; }
        /// <summary>
        /// TrainPrice
        /// </summary>
        [Field("decimal", 9)]
        public decimal TrainPrice { get; set; }
        /// <summary>
        /// Trainer
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Trainer { get; set; }
        /// <summary>
        /// IsAllHoliday1
        /// </summary>
        [Field("char", 1)]
        public bool IsAllHoliday1 { get; set; }
        /// <summary>
        /// IsAllNotHoliday1
        /// </summary>
        [Field("char", 1)]
        public bool IsAllNotHoliday1 { get; set; }
        /// <summary>
        /// PayRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string PayRecordNo { get; set; }
        /// <summary>
        /// Shop
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Shop { get; set; }
        /// <summary>
        /// Computer
        /// </summary>
        [Field("nvarchar", 50)]
        public string Computer { get; set; }
        /// <summary>
        /// ComputerIP
        /// </summary>
        [Field("nvarchar", 50)]
        public string ComputerIP { get; set; }
        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Builds Name[No] from the joined employee values: EmpName "A" and EmpNo "001" give
            // "A[001]", and two empty strings give "[]".
            get { return EmpName + "[" + EmpNo + "]"; }
        }
        /// <summary>
        /// 剩余课数(报名课数 - 已上课数 - 已退课数)
        /// </summary>
        public decimal RemainderNum
        {
            // Computed on each read and not stored. For example, TrainNum 20, RegNum 5 and BackNum
            // 3 give 20 - 5 - 3 = 12. Nothing clamps the result, so if RegNum plus BackNum exceeds
            // TrainNum it goes negative, as in 10 - 8 - 4 = -2. Decimal inputs allow fractions, as
            // in 10 - 2.5 - 0 = 7.5.
            get { return TrainNum - RegNum - BackNum; }
        }
    }
}
