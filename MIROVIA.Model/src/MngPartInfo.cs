/*
 * Holds one Part record under a DBInfo attribute carrying "Mng_Part". It uses auto-properties,
 * each tagged with a Field attribute that carries a type name and a length. Unlike the
 * field-backed classes around it, defaults come from the constructor. The constructor assigns each
 * of the twenty properties in turn and then calls InitData. InitData has an empty body, so a new
 * instance ends with "" strings, null Guids and dates, 0 ints and false flags.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 子系统
    /// </summary>
    [DBInfo("Mng_Part")]
    public class MngPartInfo
    {
        /// <summary>
        /// Public with an empty body, so calling it at any time, during construction or later,
        /// currently leaves the instance unchanged.
        /// </summary>
        public void InitData()
        {
            //赋值初始化  
        }
        public MngPartInfo()
        {
            // Nullable, so the new record has no ID until a caller assigns one.
            SysID = null;
            RowStatus = 0;
            RowUDTime = null; 
            // Each string property is set to "" here, so none reads as null after construction
            // unless null is assigned later.
            PartName = "";
            // IsReg and IsDefault both start false; the constructor never sets either one true.
            IsReg = false;
            IsDefault = false;
            Address = "";
            Linker = "";
            LinkInfo = "";
            RecordPrefix = "";
            PrjNo = "";
            // RegKey starts null, while RegCode below starts as ""; the two are set independently.
            RegKey = null;
            RegCode = "";
            Project = null;
            // Every new instance starts at ShowIndex 0, so unsorted records share one value.
            ShowIndex = 0;
            CreateBy = "";
            // CreateDay and ModifyDay start null; the constructor stamps no time.
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = ""; 
            // Called after every default is assigned, so anything it sets would override the
            // values above.
            InitData();
        }
        #region 属性区域
        /// <summary>
        /// SysID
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
        /// 子系统名称
        /// </summary>
        [Field("nvarchar", 50)]
        public string PartName { get; set; }

        /// <summary>
        /// 已注册?
        /// </summary>
        [Field("char", 1)]
        public bool IsReg { get; set; }

        /// <summary>
        /// 为默认?
        /// </summary>
        [Field("char", 1)]
        public bool IsDefault { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Field("nvarchar", 100)]
        public string Address { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [Field("nvarchar", 100)]
        public string Linker { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [Field("nvarchar", 100)]
        public string LinkInfo { get; set; }

        /// <summary>
        /// 记录前缀
        /// </summary>
        [Field("varchar", 50)]
        public string RecordPrefix { get; set; }

        /// <summary>
        /// 注册时系统名称
        /// </summary>
        [Field("varchar", 100)]
        public string PrjNo { get; set; }

        /// <summary>
        /// 注册密钥
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? RegKey { get; set; }

        /// <summary>
        /// 注册编码
        /// </summary>
        [Field("varchar", 1000)]
        public string RegCode { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Project { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Field("int", 4)]
        public int ShowIndex { get; set; }

        /// <summary>
        /// 建立者
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }

        /// <summary>
        /// 建立日期
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CreateDay { get; set; }

        /// <summary>
        /// 修改者
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? ModifyDay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }
        #endregion
    }
}
