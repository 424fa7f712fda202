using MIROVIA.BLL;
using MIROVIA.Model;
using System.Collections.Generic;
using System.Web;

namespace MIROVIA.Service
{
    /// <summary>
    /// Payload for opening a venue. Like the settle payload, every field starts non-null;
    /// BillDeposit stays zero unless a deposit is set.
    /// </summary>
    public class SaveOpenVenueInfo
    {
        /// <summary>
        /// 搜索出来的桌台账单信息
        /// </summary>
        public List<SptVenueBillInfo> ListVenueBill = new List<SptVenueBillInfo>();
        /// <summary>
        //扣除的押金
        /// </summary>
        public decimal BillDeposit = 0;
        /// <summary>
        /// 支付的信息
        /// </summary>
        public SavePayInfo PayInfo = new SavePayInfo();
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark = "";
        /// <summary>
        /// 账单流水号
        /// </summary>
        public string BillRecordNo = "";

    }
    /// <summary>
    /// Payload for settling a venue bill. Fields start non-null (empty list, zero amount, empty
    /// strings, a fresh SavePayInfo), so a partly filled request can be read without null checks.
    /// </summary>
    public class SaveBillVenueInfo
    {
        /// <summary>
        /// 搜索出来的桌台账单信息
        /// </summary>
        public List<SptVenueBillInfo> ListVenueBill = new List<SptVenueBillInfo>();
        /// <summary>
        //需要结算的金额，即取出账单中的消费金额商品信息，排除掉赠送的或限时限次套餐的信息
        /// </summary>
        public decimal BillMoney = 0;
        /// <summary>
        /// 支付的信息
        /// </summary>
        public SavePayInfo PayInfo = new SavePayInfo();
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark = "";
        /// <summary>
        /// 账单流水号
        /// </summary>
        public string BillRecordNo = "";

    }
}
