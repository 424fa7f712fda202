using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_App
    /// </summary>
    [DBInfo("Mng_App")]
    public class MngAppInfo
    {
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
        }

        public MngAppInfo()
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
            AppName = "";
            AppType = 0;
            IsFix = false;
            CanTrans = false;
            EndDayTransType = 0;
            ValueTransType = 0;
            IsWriteCard = false;
            CardSector = 0;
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
        /// AppName
        /// </summary>
        [Field("nvarchar", 50)]
        public string AppName { get; set; }
        /// <summary>
        /// AppType
        /// </summary>
        [Field("int", 4)]
        public int AppType { get; set; }
        /// <summary>
        /// IsFix
        /// </summary>
        [Field("char", 1)]
        public bool IsFix { get; set; }
        /// <summary>
        /// CanTrans
        /// </summary>
        [Field("char", 1)]
        public bool CanTrans { get; set; }
        /// <summary>
        /// EndDayTransType
        /// </summary>
        [Field("int", 4)]
        public int EndDayTransType { get; set; }
        /// <summary>
        /// ValueTransType
        /// </summary>
        [Field("int", 4)]
        public int ValueTransType { get; set; }
        /// <summary>
        /// IsWriteCard
        /// </summary>
        [Field("char", 1)]
        public bool IsWriteCard { get; set; }
        /// <summary>
        /// CardSector
        /// </summary>
        [Field("int", 4)]
        public int CardSector { get; set; }
    }
}
