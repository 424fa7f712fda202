/*
 * Describes one row of the SL_GoodsVoucher table for an attribute-driven data layer. The Field
 * attributes give each column's SQL type and size. The LinkTable attributes join SL_Goods through
 * the Goods column, then join SL_GoodsType through that goods row's GoodsType. The four LinkField
 * properties hold values read from those joined tables, not from SL_GoodsVoucher itself. The
 * constructor gives every column a default and then calls InitData, which resets only the joined
 * fields.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// SL_GoodsVoucher
    /// </summary>
    [DBInfo("SL_GoodsVoucher")]
    [LinkTable("SL_Goods", "SL_GoodsVoucher.Goods = SL_Goods.SysID", true)]
    [LinkTable("SL_GoodsType", "SL_Goods.GoodsType = SL_GoodsType.SysID", true)]
    public class SLGoodsVoucherInfo
    {
        /// <summary>
        /// GoodsNo
        /// </summary>
        [LinkField("SL_Goods", "GoodsNo")]
        public string GoodsNo { get; set; }
        /// <summary>
        /// GoodsName
        /// </summary>
        [LinkField("SL_Goods", "GoodsName")]
        public string GoodsName { get; set; }
        /// <summary>
        /// GoodsType
        /// </summary>
        [LinkField("SL_Goods", "GoodsType")]
        public Guid? GoodsType { get; set; }
        /// <summary>
        /// GoodsTypeName
        /// </summary>
        [LinkField("SL_GoodsType", "GoodsTypeName")]
        public string GoodsTypeName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Only the four LinkField properties are reset here, and the table's own columns are
            // left as they are. Calling this on a loaded object clears just the joined goods and
            // goods-type values.
            this.GoodsTypeName = "";
            this.GoodsType = null;
            this.GoodsName = "";
            this.GoodsNo = "";
        }

        public SLGoodsVoucherInfo()
        {
            // Nullable keys and dates start as null and strings start as empty. A new object has
            // no row identity or timestamps until they are assigned.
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
            ScanCode = "";
            VoucherName = "";
            // Goods is the foreign key that the first LinkTable join matches against
            // SL_Goods.SysID. While it is null, the equality in that join condition cannot match
            // any goods row.
            Goods = null;
            // InitData runs last, so the joined fields get their defaults after the table's
            // columns are set.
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
        /// ScanCode
        /// </summary>
        [Field("nvarchar", 50)]
        public string ScanCode { get; set; }
        /// <summary>
        /// VoucherName
        /// </summary>
        [Field("nvarchar", 50)]
        public string VoucherName { get; set; }
        /// <summary>
        /// Goods
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Goods { get; set; }
    }
}
