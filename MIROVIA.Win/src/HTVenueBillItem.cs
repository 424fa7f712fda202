using System;
using System.Drawing;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场馆账单格子：场馆看板上一个场馆一个时段的格子，带该时段的维护、预订、开场（账单）信息。
    /// HTStartTime、HTEndTime 为距账单日零点的分钟数（次日时段大于 1440）。
    /// 各窗口的表格按属性名生成列，所以这些信息都是公开属性。
    /// </summary>
    public class HTVenueBillItem
    {
        /// <summary>
        /// 格子所在列（场馆）与行（时段），由 HTVenueBillPanel 排放
        /// </summary>
        internal int m_nCol;
        internal int m_nRow;
        internal Rectangle m_rectGrid;

        // 场馆与时段
        public string HTVenueTypeSysID { get; set; } = "";
        public string HTVenueTypeName { get; set; } = "";
        public string HTVenueSysID { get; set; } = "";
        public string HTVenueName { get; set; } = "";
        public int HTStartTime { get; set; }
        public int HTEndTime { get; set; }

        // 状态（HTVenueStatus）、禁用、报警
        public int HTVenueStatus { get; set; }
        public bool HTIsDisable { get; set; }
        public bool HTIsWarn { get; set; }

        // 维护
        public string HTVenueMaintainSysID { get; set; } = "";
        public string HTMaintainTitle { get; set; } = "";

        // 预订
        public string HTVenueBookSysID { get; set; } = "";
        public string HTBookRecordNo { get; set; } = "";
        public int HTBookType { get; set; }
        public string HTBookOprtNoName { get; set; } = "";
        public DateTime HTBookTime { get; set; }
        public string HTBookLinker { get; set; } = "";
        public string HTBookLinkInfo { get; set; } = "";
        public string HTBookPWD { get; set; } = "";
        public int HTBookMemberNum { get; set; }
        public string HTBookRemark { get; set; } = "";
        public bool HTBookIsDiscount { get; set; }
        public int HTBookDiscount { get; set; }
        public decimal HTBookMoney { get; set; }

        // 开场（账单）
        public string HTVenueBillSysID { get; set; } = "";
        public string HTBillRecordNo { get; set; } = "";
        public string HTPayRecordNo { get; set; } = "";
        public string HTBillOprtNoName { get; set; } = "";
        public DateTime HTBillTime { get; set; }
        public string HTBillRemark { get; set; } = "";
        public decimal HTBillMoney { get; set; }
        public string HTAppName { get; set; } = "";
        public string HTBillLinker { get; set; } = "";
        public string HTBillLinkInfo { get; set; } = "";
        public bool HTIsPay { get; set; }

        /// <summary>
        /// 清除维护、预订、开场信息，回到空闲；场馆与时段不变
        /// </summary>
        public void Reset()
        {
            HTVenueStatus = Convert.ToInt32(MIROVIA.Model.HTVenueStatus.空闲);
            HTIsDisable = false;
            HTIsWarn = false;
            HTVenueMaintainSysID = "";
            HTMaintainTitle = "";
            HTVenueBookSysID = "";
            HTBookRecordNo = "";
            HTBookType = 0;
            HTBookOprtNoName = "";
            HTBookTime = DateTime.MinValue;
            HTBookLinker = "";
            HTBookLinkInfo = "";
            HTBookPWD = "";
            HTBookMemberNum = 0;
            HTBookRemark = "";
            HTBookIsDiscount = false;
            HTBookDiscount = 0;
            HTBookMoney = 0;
            HTVenueBillSysID = "";
            HTBillRecordNo = "";
            HTPayRecordNo = "";
            HTBillOprtNoName = "";
            HTBillTime = DateTime.MinValue;
            HTBillRemark = "";
            HTBillMoney = 0;
            HTAppName = "";
            HTBillLinker = "";
            HTBillLinkInfo = "";
            HTIsPay = false;
        }
    }
}
