using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_Param
    /// </summary>
    [DBInfo("Mng_Param")]
    public class MngParamInfo
    {
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
        }

        public MngParamInfo()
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
            ParamClass = "";
            ParamItem = "";
            ParamKey = "";
            ParamValue = "";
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
        /// ParamClass
        /// </summary>
        [Field("nvarchar", 50)]
        public string ParamClass { get; set; }
        /// <summary>
        /// ParamItem
        /// </summary>
        [Field("nvarchar", 50)]
        public string ParamItem { get; set; }
        /// <summary>
        /// ParamKey
        /// </summary>
        [Field("nvarchar", 50)]
        public string ParamKey { get; set; }
        /// <summary>
        /// ParamValue
        /// </summary>
        [Field("nvarchar", 50)]
        public string ParamValue { get; set; }
    }
}
