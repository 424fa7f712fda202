/*
 * Holds one HR_EmpApp row plus values from related tables, both described by attributes rather
 * than code. The LinkTable attributes give join conditions to HR_Emp, to HR_EmpType through
 * HR_Emp.EmpType, and to Mng_App. Each LinkField property names the table and column it is filled
 * from, and each Field property gives a column type and size for this table's own columns. The
 * constructor sets the own columns to empty or zero values and then calls InitData, which blanks
 * the joined values, so no string property is null on a new instance.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpApp
    /// </summary>
    [DBInfo("HR_EmpApp")]
    [LinkTable("HR_Emp", "HR_EmpApp.Emp = HR_Emp.SysID", true)]
    [LinkTable("HR_EmpType", "HR_Emp.EmpType = HR_EmpType.SysID", true)]
    [LinkTable("Mng_App", "HR_EmpApp.SysApp = Mng_App.SysID", true)]
    public class HREmpAppInfo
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
        /// AppName
        /// </summary>
        [LinkField("Mng_App", "AppName")]
        public string AppName { get; set; }
        /// <summary>
        /// AppType
        /// </summary>
        [LinkField("Mng_App", "AppType")]
        public int AppType { get; set; }
        /// <summary>
        /// AppShowIndex
        /// </summary>
        [LinkField("Mng_App", "ShowIndex")]
        public int AppShowIndex { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Resets only the LinkField properties and leaves Field properties such as SysID or
            // CurrValue as they are, so on a loaded object it clears the joined display data
            // without touching stored values. AppShowIndex comes from Mng_App.ShowIndex and is
            // separate from this row's own ShowIndex.
            this.AppShowIndex = 0;
            // Auto-property strings default to null, so these assignments are what make the joined
            // text read "" rather than null.
            this.EmpNo = "";
            this.EmpName = "";
            this.EmpTypeName = "";
            this.EmpJX = "";
            this.EmpIDNo = "";
            this.LinkInfo = "";
            this.Address = "";
            this.AppName = "";
            this.AppType = 0;
        }

        /// <summary>
        /// The assigned values equal the language defaults for Guid?, DateTime?, int, decimal and
        /// bool. The only assignments that change anything are the strings CreateBy, ModifyBy,
        /// Remark, Computer and ComputerIP, which become "" instead of null.
        /// </summary>
        public HREmpAppInfo()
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
            // CurrValue, CashMoney and the total and limit amounts all start at 0, and the class
            // does not link them; for example, CurrValue is never checked against MaxValue.
            CurrValue = 0;
            CashMoney = 0;
            EndDay = null;
            UseNum = 0;
            TotalOutValue = 0;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            Emp = null;
            SysApp = null;
            TotalInValue = 0;
            TotalInDay = 0;
            // A bool whose Field attribute declares a char column of size 1; this class does no
            // conversion between the two.
            IsFollowEmpTypeLimit = false;
            MaxValue = 0;
            DayLimitValue = 0;
            // CreditValue is not assigned here and keeps the decimal default of 0.
            MonthLimitValue = 0;
            // Called last so the joined fields get their defaults too; without it EmpNo, EmpName
            // and the other LinkField strings would be null.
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
        /// CurrValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal CurrValue { get; set; }
        /// <summary>
        /// CashMoney
        /// </summary>
        [Field("decimal", 9)]
        public decimal CashMoney { get; set; }
        /// <summary>
        /// EndDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndDay { get; set; }
        /// <summary>
        /// UseNum
        /// </summary>
        [Field("int", 4)]
        public int UseNum { get; set; }
        /// <summary>
        /// TotalOutValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal TotalOutValue { get; set; }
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
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// SysApp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? SysApp { get; set; }
        /// <summary>
        /// TotalInValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal TotalInValue { get; set; }
        /// <summary>
        /// TotalInDay
        /// </summary>
        [Field("int", 4)]
        public int TotalInDay { get; set; }
        /// <summary>
        /// IsFollowEmpTypeLimit
        /// </summary>
        [Field("char", 1)]
        public bool IsFollowEmpTypeLimit { get; set; }
        /// <summary>
        /// MaxValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal MaxValue { get; set; }
        /// <summary>
        /// DayLimitValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal DayLimitValue { get; set; }
        /// <summary>
        /// MonthLimitValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal MonthLimitValue { get; set; }
        /// <summary>
        /// CreditValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal CreditValue { get; set; }
        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Built from the LinkField values EmpName and EmpNo, so it reflects joined data only
            // once those are filled. Right after construction InitData has set both to "", giving
            // "[]", and EmpName "A" with EmpNo "12" gives "A[12]".
            get { return EmpName + "[" + EmpNo + "]"; }
        }
    }
}
