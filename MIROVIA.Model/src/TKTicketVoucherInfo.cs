/*
 * Holds one row of the TK_TicketVoucher table as a plain record. Each column property carries a
 * Field attribute giving its SQL type and size. TicketName and TicketTypeName are LinkField
 * properties that take names from the TK_Ticket and TK_TicketType rows; the class-level LinkTable
 * attributes join those rows on Ticket and TicketType. The constructor gives every column a
 * default and then calls InitData, which blanks only the two joined names. InitData can also be
 * called on its own to clear just those names.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TK_TicketVoucher
    /// </summary>
    [DBInfo("TK_TicketVoucher")]
    [LinkTable("TK_Ticket", "TK_TicketVoucher.Ticket = TK_Ticket.SysID", true)]
    [LinkTable("TK_TicketType", "TK_TicketVoucher.TicketType = TK_TicketType.SysID", true)]
    public class TKTicketVoucherInfo
    {
        /// <summary>
        /// TicketName
        /// </summary>
        [LinkField("TK_Ticket", "TicketName")]
        public string TicketName { get; set; }
        /// <summary>
        /// TicketTypeName
        /// </summary>
        [LinkField("TK_TicketType", "TicketTypeName")]
        public string TicketTypeName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // The joined names start as empty strings, not null, so a voucher built here shows
            // blank ticket and type names until real values are assigned.
            this.TicketName = "";
            this.TicketTypeName = "";
        }

        /// <summary>
        /// Sets every column to a fixed default by type. Guid and DateTime columns start as null,
        /// text as an empty string, numbers as 0 and flags as false. A new voucher therefore has no
        /// key, no ticket or type link, and no dates.
        /// </summary>
        public TKTicketVoucherInfo()
        {
            // SysID stays null on a new object; nothing in this class generates a key.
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
            RandNum = 0;
            SufFix = "";
            VoucherName = "";
            Ticket = null;
            TicketType = null;
            StartDay = null;
            EndDay = null;
            // IsVerify and IsActive are bool properties, but their Field attributes map them to a
            // one-character char column. Both start false, so a new voucher is neither verified
            // nor active.
            IsVerify = false;
            VerifyBy = "";
            VerifyDay = null;
            IsActive = false;
            // StartNo, EndNo and NoLen start at 0, and PreFix, SufFix and InvalidNo start as empty
            // text. The class itself places no limit or order on these values, so StartNo and
            // EndNo may be set in any relation to each other.
            StartNo = 0;
            EndNo = 0;
            PreFix = "";
            NoLen = 0;
            InvalidNo = "";
            // Runs last, once every column default is in place. After the constructor and InitData
            // have both run, no string property of the class is null.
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
        /// RandNum
        /// </summary>
        [Field("int", 4)]
        public int RandNum { get; set; }
        /// <summary>
        /// SufFix
        /// </summary>
        [Field("nvarchar", 50)]
        public string SufFix { get; set; }
        /// <summary>
        /// VoucherName
        /// </summary>
        [Field("nvarchar", 50)]
        public string VoucherName { get; set; }
        /// <summary>
        /// Ticket
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Ticket { get; set; }
        /// <summary>
        /// TicketType
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TicketType { get; set; }
        /// <summary>
        /// StartDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartDay { get; set; }
        /// <summary>
        /// EndDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndDay { get; set; }
        /// <summary>
        /// IsVerify
        /// </summary>
        [Field("char", 1)]
        public bool IsVerify { get; set; }
        /// <summary>
        /// VerifyBy
        /// </summary>
        [Field("nvarchar", 50)]
        public string VerifyBy { get; set; }
        /// <summary>
        /// VerifyDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? VerifyDay { get; set; }
        /// <summary>
        /// IsActive
        /// </summary>
        [Field("char", 1)]
        public bool IsActive { get; set; }
        /// <summary>
        /// StartNo
        /// </summary>
        [Field("int", 4)]
        public int StartNo { get; set; }
        /// <summary>
        /// EndNo
        /// </summary>
        [Field("int", 4)]
        public int EndNo { get; set; }
        /// <summary>
        /// PreFix
        /// </summary>
        [Field("nvarchar", 50)]
        public string PreFix { get; set; }
        /// <summary>
        /// NoLen
        /// </summary>
        [Field("int", 4)]
        public int NoLen { get; set; }
        /// <summary>
        /// InvalidNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string InvalidNo { get; set; }
    }
}
