/*
 * Two plain carriers that pair a bill's goods lines with its payment: one holds sold goods, the
 * other deposited goods, and both hold a SavePayInfo. Each list and payment field starts as a new
 * empty instance, so a fresh object returns no null until a setter assigns one.
 */
using System.Collections.Generic;

using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Service
{
    /// <summary>
    /// 账单 - 销售商品
    /// </summary>
    public class BillSellGoodsInfo
    {
        private List<SLSellGoodsInfo> _listSellGoods = new List<SLSellGoodsInfo>();
        /// <summary>
        /// 销售商品 列表
        /// </summary>
        public List<SLSellGoodsInfo> ListSellGoods
        {
            get { return _listSellGoods; }
            // The setter keeps the caller's list reference itself, so later changes the caller
            // makes to that list show through ListSellGoods.
            set { _listSellGoods = value; }
        }

        private SavePayInfo _PayInfo = new SavePayInfo();
        /// <summary>
        /// 账单支付
        /// </summary>
        public SavePayInfo PayInfo
        {
            get { return _PayInfo; }
            set { _PayInfo = value; }
        }
    }

    /// <summary>
    /// 账单 - 寄存商品
    /// </summary>
    public class BillLeaseGoodsInfo
    {
        private List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();
        /// <summary>
        /// 寄存商品 列表
        /// </summary>
        public List<SLLeaseGoodsInfo> ListLeaseGoods
        {
            get { return _listLeaseGoods; }
            // Same as for sold goods: the assigned list is stored by reference, not copied.
            set { _listLeaseGoods = value; }
        }

        private SavePayInfo _PayInfo = new SavePayInfo();
        /// <summary>
        /// 账单支付
        /// </summary>
        public SavePayInfo PayInfo
        {
            get { return _PayInfo; }
            set { _PayInfo = value; }
        }
    }
}
