/*
 * Holds one HR_EmpInOut row plus columns taken from joined tables, all described by attributes.
 * DBInfo names the main table, and each LinkTable gives a joined table with its join condition.
 * Field pairs each stored property with a type name and size, and LinkField marks a value read
 * from a column of a joined table. The HR_EmpType join is written against HR_Emp.EmpType, so it
 * relies on the HR_Emp join being present. The constructor sets every stored column to a default
 * and then calls InitData for the joined ones, so a new instance has no null strings.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpInOut
    /// </summary>
    [DBInfo("HR_EmpInOut")]
    [LinkTable("HR_Emp", "HR_EmpInOut.Emp = HR_Emp.SysID", true)]
    [LinkTable("HR_EmpType", "HR_Emp.EmpType = HR_EmpType.SysID", true)]
    [LinkTable("Mng_App", "HR_EmpInOut.SysApp = Mng_App.SysID", true)]
    [LinkTable("Mng_AppAct", "HR_EmpInOut.AppAct = Mng_AppAct.SysID", true)]
    [LinkTable("HR_EmpCard", "HR_EmpInOut.Card = HR_EmpCard.SysID", true)]
    public class HREmpInOutInfo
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
        /// ActName
        /// </summary>
        [LinkField("Mng_AppAct", "ActName")]
        public string ActName { get; set; }
        /// <summary>
        /// CardNo
        /// </summary>
        [LinkField("HR_EmpCard", "CardNo")]
        public string CardNo { get; set; }
        /// <summary>
        /// CardShowNo
        /// </summary>
        [LinkField("HR_EmpCard", "CardShowNo")]
        public string CardShowNo { get; set; }
        /// <summary>
        /// CardSN
        /// </summary>
        [LinkField("HR_EmpCard", "CardSN")]
        public string CardSN { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Public, so callers can run it again on an existing instance; it resets only the
            // LinkField properties and leaves every stored column as it was.
            this.EmpNo = "";
            this.EmpName = "";
            this.EmpTypeName = "";
            this.EmpJX = "";
            this.EmpIDNo = "";
            this.LinkInfo = "";
            this.Address = "";
            this.AppName = "";
            // AppType is the only int among the joined values, so it resets to 0 rather than to an
            // empty string.
            this.AppType = 0;
            this.ActName = "";
            this.CardNo = "";
            this.CardShowNo = "";
            this.CardSN = "";
        }

        /// <summary>
        /// Auto-properties would otherwise start as null for strings; this constructor makes every
        /// string column empty and sets the nullable keys and times to null explicitly.
        /// </summary>
        public HREmpInOutInfo()
        {
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            // Project, Part and Shop start null like the other keys; there is a LinkTable
            // attribute for Emp, SysApp, AppAct and Card, but none for these.
            Project = null;
            Part = null;
            ShowIndex = 0;
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";
            // InOutType starts at 0, and InOutTypeName will describe whatever HTEmpInOutType gives
            // for 0.
            InOutType = 0;
            // InValue, InDay, OutValue and OutDay all start at zero; the class keeps them
            // independent and computes nothing from them.
            InValue = 0;
            InDay = 0;
            OutValue = 0;
            OutDay = 0;
            // Emp, SysApp, Card and AppAct are the keys named in the LinkTable join conditions;
            // each starts null.
            Emp = null;
            SysApp = null;
            InOutTime = null;
            // The Before and After groups each hold a value, an optional end date and a use count,
            // starting at 0, null and 0. Nothing here derives the After values from the Before
            // values and the in/out amounts.
            ValueBefore = 0;
            EndDayBefore = null;
            UseNumBefore = 0;
            ValueAfter = 0;
            EndDayAfter = null;
            UseNumAfter = 0;
            // BillRecordNo and PayRecordNo start empty and carry no link attribute, so they are
            // stored as text on this row only.
            BillRecordNo = "";
            PayRecordNo = "";
            CashMoney = 0;
            Card = null;
            CheckBy = "";
            // IsActive starts false; its Field attribute declares a char of size 1 while the
            // property is a bool.
            IsActive = false;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            // InOutValue is a decimal column separate from InValue and OutValue and is not
            // computed from them.
            InOutValue = 0;
            CounterData = null;
            AppAct = null;
            // Called last so the joined properties are set after the stored ones; it touches none
            // of the values set above, so the order matters only if InitData is changed to overlap
            // them.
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
        /// InOutType
        /// </summary>
        [Field("int", 4)]
        public int InOutType { get; set; }
        /// <summary>
        /// InValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal InValue { get; set; }
        /// <summary>
        /// InDay
        /// </summary>
        [Field("int", 4)]
        public int InDay { get; set; }
        /// <summary>
        /// OutValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal OutValue { get; set; }
        /// <summary>
        /// OutDay
        /// </summary>
        [Field("int", 4)]
        public int OutDay { get; set; }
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
        /// InOutTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? InOutTime { get; set; }
        /// <summary>
        /// ValueBefore
        /// </summary>
        [Field("decimal", 9)]
        public decimal ValueBefore { get; set; }
        /// <summary>
        /// EndDayBefore
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndDayBefore { get; set; }
        /// <summary>
        /// UseNumBefore
        /// </summary>
        [Field("int", 4)]
        public int UseNumBefore { get; set; }
        /// <summary>
        /// ValueAfter
        /// </summary>
        [Field("decimal", 9)]
        public decimal ValueAfter { get; set; }
        /// <summary>
        /// EndDayAfter
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndDayAfter { get; set; }
        /// <summary>
        /// UseNumAfter
        /// </summary>
        [Field("int", 4)]
        public int UseNumAfter { get; set; }
        /// <summary>
        /// BillRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string BillRecordNo { get; set; }
        /// <summary>
        /// PayRecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string PayRecordNo { get; set; }
        /// <summary>
        /// CashMoney
        /// </summary>
        [Field("decimal", 9)]
        public decimal CashMoney { get; set; }
        /// <summary>
        /// Card
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Card { get; set; }
        /// <summary>
        /// CheckBy
        /// </summary>
        [Field("nvarchar", 50)]
        public string CheckBy { get; set; }
        /// <summary>
        /// IsActive
        /// </summary>
        [Field("char", 1)]
        public bool IsActive { get; set; }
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
        /// InOutValue
        /// </summary>
        [Field("decimal", 9)]
        public decimal InOutValue { get; set; }
        /// <summary>
        /// CounterData
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? CounterData { get; set; }
        /// <summary>
        /// AppAct
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? AppAct { get; set; }
        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Reads the joined EmpName and EmpNo on each get. Right after construction both are
            // empty, giving "[]"; "A" and "001" give "A[001]", and a null part becomes empty in
            // the concatenation.
            get { return EmpName + "[" + EmpNo + "]"; }
        }
        /// <summary>
        /// InOutTypeName
        /// </summary>
        public string InOutTypeName
        {
            // Recomputed from InOutType on each read through FunEnum.GetEnumFieldDescription with
            // HTEmpInOutType, so it follows any later change to InOutType.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTEmpInOutType), InOutType); }
        }
    }
}
