using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// WX_Emp
    /// </summary>
    [DBInfo("WX_Emp")]
    [LinkTable("HR_Emp", "WX_Emp.Emp = HR_Emp.SysID", true)]
    public class WXEmpInfo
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
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            get { return EmpName + "[" + EmpNo + "]"; }
        }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            this.EmpNo = "";
            this.EmpName = "";
        }

        public WXEmpInfo()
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
            EmpAlias = "";
            OpenID = "";
            IsReg = false;
            RegTime = null;
            Emp = null;
            LinkInfo = "";
            UnionID = "";
            Language = "";
            Country = "";
            Province = "";
            City = "";
            EmpSex = false;
            EmpStatus = 0;
            FocusTime = null;
            SourceType = 0;
            SourceValue = "";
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
        /// EmpAlias
        /// </summary>
        [Field("nvarchar", 50)]
        public string EmpAlias { get; set; }
        /// <summary>
        /// OpenID
        /// </summary>
        [Field("nvarchar", 50)]
        public string OpenID { get; set; }
        /// <summary>
        /// IsReg
        /// </summary>
        [Field("char", 1)]
        public bool IsReg { get; set; }
        /// <summary>
        /// RegTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RegTime { get; set; }
        /// <summary>
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// LinkInfo
        /// </summary>
        [Field("nvarchar", 50)]
        public string LinkInfo { get; set; }
        /// <summary>
        /// UnionID
        /// </summary>
        [Field("nvarchar", 50)]
        public string UnionID { get; set; }
        /// <summary>
        /// Language
        /// </summary>
        [Field("nvarchar", 50)]
        public string Language { get; set; }
        /// <summary>
        /// Country
        /// </summary>
        [Field("nvarchar", 50)]
        public string Country { get; set; }
        /// <summary>
        /// Province
        /// </summary>
        [Field("nvarchar", 50)]
        public string Province { get; set; }
        /// <summary>
        /// City
        /// </summary>
        [Field("nvarchar", 50)]
        public string City { get; set; }
        /// <summary>
        /// EmpSex
        /// </summary>
        [Field("char", 1)]
        public bool EmpSex { get; set; }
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
            get { return FunEnum.GetEnumFieldDescription(typeof(HTWXEmpStatus), EmpStatus); }
        }
        /// <summary>
        /// FocusTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? FocusTime { get; set; }
        /// <summary>
        /// SourceType
        /// </summary>
        [Field("int", 4)]
        public int SourceType { get; set; }
        /// <summary>
        /// SourceValue
        /// </summary>
        [Field("nvarchar", 50)]
        public string SourceValue { get; set; }
    }
}
