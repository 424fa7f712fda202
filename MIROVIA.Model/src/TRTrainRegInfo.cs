/*
 * Carries one training registration row. The class is tagged with TR_TrainReg and with join
 * conditions to TR_Course, HR_Emp, HR_EmpType, a second HR_Emp under the alias Trainer, and
 * TR_TrainSign, and each LinkField property names one of those tables or the alias plus a column
 * to read from it. Plain columns carry Field attributes with a type name and size, while
 * EmpNoName, TrainerNoName and RegTypeName have no attribute and are worked out on each read. The
 * constructor sets every column to a default and then calls InitData to default the joined values,
 * so a new instance holds no nulls except in ids and dates.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TrainReg
    /// </summary>
    [DBInfo("TR_TrainReg")]
    [LinkTable("TR_Course", "TR_TrainReg.Course = TR_Course.SysID", true)]
    [LinkTable("HR_Emp", "TR_TrainReg.Emp = HR_Emp.SysID", true)]
    [LinkTable("HR_EmpType", "HR_Emp.EmpType = HR_EmpType.SysID", true)]
    [LinkTable("HR_Emp", "Trainer", "TR_TrainReg.Trainer = Trainer.SysID", true)]
    [LinkTable("TR_TrainSign", "TR_TrainReg.TrainSign = TR_TrainSign.SysID", true)]
    public class TRTrainRegInfo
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
        /// BillRecordNo
        /// </summary>
        [LinkField("TR_TrainSign", "BillRecordNo")]
        public string BillRecordNo { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Resets only the LinkField properties and leaves column values set by the constructor
            // or a load as they are, so calling this on a filled instance clears only the joined
            // display values.
            this.EmpNo = "";
            this.EmpName = "";
            this.TrainerNo = "";
            this.TrainerName = "";
            this.CourseName = "";
            // EmpType is the only joined value that is a Guid?, so it is reset to null rather than
            // to an empty string.
            this.EmpType = null;
            this.EmpTypeName = "";
            this.EmpJX = "";
            this.EmpIDNo = "";
            this.LinkInfo = "";
            this.Address = "";
            this.TrainerJX = "";
            // BillRecordNo is joined here from TR_TrainSign through the TrainSign id, whereas
            // TRTrainSignInfo and TRTrainSignBackInfo keep it as their own column.
            this.BillRecordNo = "";
        }

        /// <summary>
        /// Sets the columns first and calls InitData last, so both groups hold defaults once the
        /// constructor returns; a property added to either group needs its default in the matching
        /// place.
        /// </summary>
        public TRTrainRegInfo()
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
            // The int literal 0 converts to decimal 0, as it does for TotalRegNum and CashMoney.
            RegNum = 0;
            TotalRegNum = 0;
            Emp = null;
            RecordNo = "";
            TrainSign = null;
            RegType = 0;
            CashMoney = 0;
            IsInVenue = false;
            VenueIn = null;
            // Trainer is the id the aliased HR_Emp join matches on, separate from Emp, which the
            // unaliased HR_Emp join uses; the same employee table supplies both people.
            Trainer = null;
            RegTime = null;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            // Course is the id in the join to TR_Course that supplies CourseName.
            Course = null;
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
        /// TotalRegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal TotalRegNum { get; set; }
        /// <summary>
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// RecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string RecordNo { get; set; }
        /// <summary>
        /// TrainSign
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TrainSign { get; set; }
        /// <summary>
        /// RegType
        /// </summary>
        [Field("int", 4)]
        public int RegType { get; set; }
        /// <summary>
        /// CashMoney
        /// </summary>
        [Field("decimal", 9)]
        public decimal CashMoney { get; set; }
        /// <summary>
        /// IsInVenue
        /// </summary>
        [Field("char", 1)]
        public bool IsInVenue { get; set; }
        /// <summary>
        /// VenueIn
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? VenueIn { get; set; }
        /// <summary>
        /// Trainer
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Trainer { get; set; }
        /// <summary>
        /// RegTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RegTime { get; set; }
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
            // Joins name and number as Name[No]. With EmpName "A" and EmpNo "001" it gives
            // "A[001]", and on a new instance with both empty it gives "[]". String concatenation
            // treats a null part as empty.
            get { return EmpName + "[" + EmpNo + "]"; }
        }
        /// <summary>
        /// TrainerName[TrainerNo]
        /// </summary>
        public string TrainerNoName
        {
            // Same pattern for the trainer: TrainerName "B" and TrainerNo "002" give "B[002]".
            get { return TrainerName + "[" + TrainerNo + "]"; }
        }
        /// <summary>
        /// Course
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Course { get; set; }
        /// <summary>
        /// RegTypeName
        /// </summary>
        public string RegTypeName
        {
            // Passes the HTTrainRegType enum type and the stored RegType int to
            // FunEnum.GetEnumFieldDescription on every read. The text is not stored, so changing
            // RegType changes the result at once.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTTrainRegType), RegType); }
        }
    }
}
