/*
 * Maps one HR_CompanyEmp row onto properties through the DBInfo and Field attributes. The two
 * LinkTable attributes bring in extra columns: the first joins HR_Company on the Company column,
 * and the second joins HR_CompanyType through HR_Company.CompanyType, so the second join depends
 * on the first. The LinkField properties carry the joined values, and the constructor fills the
 * table's own columns before it calls InitData. EmpStatusName and EmpNoName have no Field
 * attribute and are computed from other properties each time they are read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_CompanyEmp
    /// </summary>
    [DBInfo("HR_CompanyEmp")]
    [LinkTable("HR_Company", "HR_CompanyEmp.Company = HR_Company.SysID", true)]
    [LinkTable("HR_CompanyType", "HR_Company.CompanyType = HR_CompanyType.SysID", true)]
    public class HRCompanyEmpInfo
    {
        /// <summary>
        /// CompanyName
        /// </summary>
        [LinkField("HR_Company", "CompanyName")]
        public string CompanyName { get; set; }
        /// <summary>
        /// CompanyType
        /// </summary>
        [LinkField("HR_Company", "CompanyType")]
        public Guid? CompanyType { get; set; }
        /// <summary>
        /// CompanyTypeName
        /// </summary>
        [LinkField("HR_CompanyType", "CompanyTypeName")]
        public string CompanyTypeName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Resets only the three joined properties. The names become "" rather than null, so an
            // object not filled from a join still shows empty text in bindings and in
            // EmpNoName-style concatenation.
            this.CompanyName = "";
            // CompanyType is a Guid? copied from HR_Company, so it stays null when no company is
            // linked or the join has not been loaded.
            this.CompanyType = null;
            this.CompanyTypeName = "";
        }

        /// <summary>
        /// Every mapped column gets a default. Guid? and DateTime? columns start as null, int
        /// columns as 0, bool columns as false and nvarchar columns as "". The joined fields are
        /// then set by InitData.
        /// </summary>
        public HRCompanyEmpInfo()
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
            EmpNo = "";
            EmpName = "";
            IsManager = false;
            EmpStatus = 0;
            Company = null;
            // EmpSex and IsManager are bool properties declared as char(1) columns, so any
            // conversion between the two happens in the mapping layer, not here.
            EmpSex = false;
            Department = "";
            EmpIDNo = "";
            LinkInfo = "";
            RegTime = null;
            EmpType = 0;
            Emp = null;
            // Called last, so the joined defaults are set in one method that other callers can
            // reuse to clear them again.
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
        /// EmpNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string EmpNo { get; set; }
        /// <summary>
        /// EmpName
        /// </summary>
        [Field("nvarchar", 50)]
        public string EmpName { get; set; }
        /// <summary>
        /// IsManager
        /// </summary>
        [Field("char", 1)]
        public bool IsManager { get; set; }
        /// <summary>
        /// EmpStatus
        /// </summary>
        [Field("int", 4)]
        public int EmpStatus { get; set; }
        /// <summary>
        /// EmpStatusName
        /// </summary>
        public string EmpStatusName
        {
            // Reads EmpStatus at call time and looks up its description in HTCompanyEmpStatus, so
            // a changed EmpStatus shows at once. Nothing is cached or stored.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTCompanyEmpStatus), EmpStatus); }
        }
        /// <summary>
        /// Company
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Company { get; set; }
        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // For example, EmpName "Li" and EmpNo "007" give "Li[007]". With the constructor
            // defaults the result is "[]", and a null part is concatenated as empty text.
            get { return EmpName + "[" + EmpNo + "]"; }
        }
        /// <summary>
        /// EmpSex
        /// </summary>
        [Field("char", 1)]
        public bool EmpSex { get; set; }
        /// <summary>
        /// Department
        /// </summary>
        [Field("nvarchar", 50)]
        public string Department { get; set; }
        /// <summary>
        /// EmpIDNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string EmpIDNo { get; set; }
        /// <summary>
        /// LinkInfo
        /// </summary>
        [Field("nvarchar", 50)]
        public string LinkInfo { get; set; }
        /// <summary>
        /// RegTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RegTime { get; set; }
        /// <summary>
        /// EmpType
        /// </summary>
        [Field("int", 4)]
        public int EmpType { get; set; }
        /// <summary>
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
    }
}
