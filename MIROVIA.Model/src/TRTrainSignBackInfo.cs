/*
 * Carries one TR_TrainSignBack row, tied to a TR_TrainSign record by the TrainSign id and to two
 * HR_Emp rows: one through Emp and one through Trainer under the alias Trainer. The course is not
 * a column of this class. TR_Course is joined through TR_TrainSign.Course, so CourseName is
 * reached only by way of the sign record. The constructor defaults every column and then calls
 * InitData for the joined values, and EmpNoName is built from two of those joined values on each
 * read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TrainSignBack
    /// </summary>
    [DBInfo("TR_TrainSignBack")]
    [LinkTable("TR_TrainSign", "TR_TrainSignBack.TrainSign = TR_TrainSign.SysID", true)]
    [LinkTable("TR_Course", "TR_TrainSign.Course = TR_Course.SysID", true)]
    [LinkTable("HR_Emp", "TR_TrainSignBack.Emp = HR_Emp.SysID", true)]
    [LinkTable("HR_EmpType", "HR_Emp.EmpType = HR_EmpType.SysID", true)]
    [LinkTable("HR_Emp", "Trainer", "TR_TrainSignBack.Trainer = Trainer.SysID", true)]
    public class TRTrainSignBackInfo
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
            // Clears only the LinkField properties and leaves ids, counts and money untouched, so
            // it can empty joined display text without losing the row's own data.
            this.EmpNo = "";
            this.EmpName = "";
            this.TrainerNo = "";
            this.TrainerName = "";
            // CourseName comes through two joins, TR_TrainSignBack to TR_TrainSign and
            // TR_TrainSign to TR_Course, so it depends on TrainSign being set.
            this.CourseName = "";
            this.EmpType = null;
            // EmpTypeName hangs on the HR_Emp join through HR_Emp.EmpType, so it follows the Emp
            // id, not Trainer.
            this.EmpTypeName = "";
            this.EmpJX = "";
            this.EmpIDNo = "";
            this.LinkInfo = "";
            this.Address = "";
            this.TrainerJX = "";
        }

        /// <summary>
        /// InitData runs after the column defaults, and both groups end at empty strings, zeros or
        /// null.
        /// </summary>
        public TRTrainSignBackInfo()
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
            // BackNum, TrainNum, RegNum and BackedNum are decimal columns of size 9, so they can
            // hold fractional counts; all start at 0.
            BackNum = 0;
            CashMoney = 0;
            Emp = null;
            // BillRecordNo and PayRecordNo are separate nvarchar columns of size 50 here, each
            // starting as an empty string.
            BillRecordNo = "";
            // TrainSign is the id the first join uses, and the course join hangs on that join as
            // well, so with it null neither a sign row nor a course can match.
            TrainSign = null;
            PayRecordNo = "";
            // Trainer is kept apart from Emp; the aliased HR_Emp join matches on it to fill
            // TrainerNo, TrainerName and TrainerJX.
            Trainer = null;
            BackTime = null;
            TrainNum = 0;
            RegNum = 0;
            BackedNum = 0;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            // Called last so the joined properties are also defaulted before the instance is used.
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
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// BillRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string BillRecordNo { get; set; }
        /// <summary>
        /// TrainSign
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TrainSign { get; set; }
        /// <summary>
        /// PayRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string PayRecordNo { get; set; }
        /// <summary>
        /// Trainer
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Trainer { get; set; }
        /// <summary>
        /// BackTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? BackTime { get; set; }
        /// <summary>
        /// TrainNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal TrainNum { get; set; }
        /// <summary>
        /// RegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal RegNum { get; set; }
        /// <summary>
        /// BackedNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal BackedNum { get; set; }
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
            // "A[001]", and with the defaults from InitData it gives "[]". Unlike TRTrainRegInfo,
            // this class has no trainer counterpart.
            get { return EmpName + "[" + EmpNo + "]"; }
        }
    }
}
