using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpExt
    /// </summary>
    [DBInfo("HR_EmpExt")]
    [LinkTable("HR_Emp", "HR_EmpExt.Emp = HR_Emp.SysID", true)]
    public class HREmpExtInfo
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
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            this.EmpNo = "";
            this.EmpName = "";
        }

        public HREmpExtInfo()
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
            Emp = null;
            FieldName = "";
            FieldType = 0;
            FieldValue = "";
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
        /// Emp
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Emp { get; set; }
        /// <summary>
        /// FieldName
        /// </summary>
        [Field("nvarchar", 50)]
        public string FieldName { get; set; }
        /// <summary>
        /// FieldType
        /// </summary>
        [Field("int", 4)]
        public int FieldType { get; set; }
        /// <summary>
        /// FieldTypeName
        /// </summary>
        public string FieldTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTDataFieldType), FieldType); }
        }
        /// <summary>
        /// FieldValue
        /// </summary>
        [Field("nvarchar", 50)]
        public string FieldValue { get; set; }
        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            get { return EmpName + "[" + EmpNo + "]"; }
        }
    }
}
