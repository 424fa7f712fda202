using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using System.Collections.Generic;
using System.Transactions;

namespace MIROVIA.Service
{
    /// <summary>
    /// Data for paying one bill. Fields start as empty string, zero and empty collections, so a
    /// caller can fill only the parts it uses without null checks.
    /// </summary>
    public class PayBillInfo
    {
        /// <summary>
        /// 账单记录编号
        /// </summary>
        public string BillRecordNo = "";

        /// <summary>
        /// 账单金额
        /// </summary>
        public decimal BillMoney = 0;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark = "";
        /// <summary>
        /// 账单明细
        /// </summary>
        public List<BSBillDetailInfo> ListBillDetail = new List<BSBillDetailInfo>();

        /// <summary>
        /// 账单支付信息
        /// </summary>
        public SavePayInfo PayInfo = new SavePayInfo();



    }
}
