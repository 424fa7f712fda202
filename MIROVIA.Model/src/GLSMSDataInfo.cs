using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_SMSData
    /// </summary>
    [DBInfo("GL_SMSData")]
    [LinkTable("GL_SMSProvider", "GL_SMSData.Provider = GL_SMSProvider.SysID", true)]
    public class GLSMSDataInfo
    {
        /// <summary>
        /// ProviderName
        /// </summary>
        [LinkField("GL_SMSProvider", "ProviderName")]
        public string ProviderName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            this.ProviderName = "";
        }

        public GLSMSDataInfo()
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
            RecordNo = "";
            Phone = "";
            CheckCode = "";
            SendMsg = "";
            MsgType = 0;
            ItemType = 0;
            SendTime = null;
            EndTime = null;
            IsActive = false;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            CheckTime = null;
            ItemValue = null;
            Provider = null;
            ReturnMsg = "";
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
        /// RecordNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string RecordNo { get; set; }
        /// <summary>
        /// Phone
        /// </summary>
        [Field("nvarchar", 50)]
        public string Phone { get; set; }
        /// <summary>
        /// CheckCode
        /// </summary>
        [Field("nvarchar", 50)]
        public string CheckCode { get; set; }
        /// <summary>
        /// SendMsg
        /// </summary>
        [Field("nvarchar", 50)]
        public string SendMsg { get; set; }
        /// <summary>
        /// MsgType
        /// </summary>
        [Field("int", 4)]
        public int MsgType { get; set; }
        /// <summary>
        /// ItemType
        /// </summary>
        [Field("int", 4)]
        public int ItemType { get; set; }
        /// <summary>
        /// SendTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? SendTime { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndTime { get; set; }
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
        /// CheckTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// ItemValue
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? ItemValue { get; set; }
        /// <summary>
        /// Provider
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Provider { get; set; }
        /// <summary>
        /// ReturnMsg
        /// </summary>
        [Field("nvarchar", 50)]
        public string ReturnMsg { get; set; }
    }
}
