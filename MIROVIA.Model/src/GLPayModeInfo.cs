using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_PayMode
    /// </summary>
    [DBInfo("GL_PayMode")]
    public class GLPayModeInfo
    {
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
        }

        public GLPayModeInfo()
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
            PayModeType = 0;
            IsFix = false;
            IsActive = false;
            PayModeName = "";
            PayRate = 0;
            IsForeign = false;
            IsVoucher = false;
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
        /// PayModeType
        /// </summary>
        [Field("int", 4)]
        public int PayModeType { get; set; }
        /// <summary>
        /// IsFix
        /// </summary>
        [Field("char", 1)]
        public bool IsFix { get; set; }
        /// <summary>
        /// IsActive
        /// </summary>
        [Field("char", 1)]
        public bool IsActive { get; set; }
        /// <summary>
        /// PayModeTypeName
        /// </summary>
        public string PayModeTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTPayModeType), PayModeType); }
        }
        /// <summary>
        /// PayModeName
        /// </summary>
        [Field("nvarchar", 50)]
        public string PayModeName { get; set; }
        /// <summary>
        /// PayRate
        /// </summary>
        [Field("decimal", 9)]
        public decimal PayRate { get; set; }
        /// <summary>
        /// IsForeign
        /// </summary>
        [Field("char", 1)]
        public bool IsForeign { get; set; }
        /// <summary>
        /// IsVoucher
        /// </summary>
        [Field("char", 1)]
        public bool IsVoucher { get; set; }
    }
}
