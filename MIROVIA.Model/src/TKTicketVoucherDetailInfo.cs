/*
 * Maps one row of TK_TicketVoucherDetail, and each stored property carries a Field attribute
 * giving a SQL type and size. Three LinkTable attributes declare join conditions from the Ticket,
 * TicketType and TicketVoucher ids to the SysID of TK_Ticket, TK_TicketType and TK_TicketVoucher.
 * The TicketName, TicketTypeName and VoucherName properties carry LinkField attributes that each
 * name a column on one of those tables. The constructor sets every stored property to a fixed
 * default and then calls InitData, which blanks only the three joined names. InitData is public,
 * so a caller can also use it later to clear those names without touching stored values.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TK_TicketVoucherDetail
    /// </summary>
    [DBInfo("TK_TicketVoucherDetail")]
    [LinkTable("TK_Ticket", "TK_TicketVoucherDetail.Ticket = TK_Ticket.SysID", true)]
    [LinkTable("TK_TicketType", "TK_TicketVoucherDetail.TicketType = TK_TicketType.SysID", true)]
    [LinkTable("TK_TicketVoucher", "TK_TicketVoucherDetail.TicketVoucher = TK_TicketVoucher.SysID", true)]
    public class TKTicketVoucherDetailInfo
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
        /// VoucherName
        /// </summary>
        [LinkField("TK_TicketVoucher", "VoucherName")]
        public string VoucherName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Only the LinkField properties are reset here; stored columns such as Ticket or IsUse
            // keep their values.
            this.TicketName = "";
            this.TicketTypeName = "";
            this.VoucherName = "";
        }

        /// <summary>
        /// String auto-properties would start as null, so the constructor sets each one to an empty
        /// string; the null, 0 and false assignments repeat the language defaults and make the
        /// starting state explicit.
        /// </summary>
        public TKTicketVoucherDetailInfo()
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
            // IsUse and IsActive are bools here, although their Field attributes declare a
            // one-character char column.
            IsUse = false;
            UseTime = null;
            // Ticket, TicketType and TicketVoucher start null; these are the ids that the
            // LinkTable join conditions compare with SysID.
            Ticket = null;
            TicketType = null;
            TicketVoucher = null;
            TicketNo = "";
            // StartDay and EndDay start null, and this class enforces no order between them.
            StartDay = null;
            EndDay = null;
            IsActive = false;
            Shop = null;
            BillValue = null;
            // Called last so that the three joined names also start as empty strings instead of
            // null.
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
        /// IsUse
        /// </summary>
        [Field("char", 1)]
        public bool IsUse { get; set; }
        /// <summary>
        /// UseTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? UseTime { get; set; }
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
        /// TicketVoucher
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TicketVoucher { get; set; }
        /// <summary>
        /// TicketNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string TicketNo { get; set; }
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
        /// BillValue
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? BillValue { get; set; }
    }
}
