/*
 * Supplies the helpers the transactional methods of BLLSLGoodsVoucher rely on: the log text for a
 * voucher, the entity's display name, and CanDelete, which Delete calls before opening its
 * transaction.
 */
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 此类作为商品赁证的业务逻辑层。
    /// </summary>
    public partial class BLLSLGoodsVoucher
    {

        /// <summary>
        /// 获取模型日志文字
        /// </summary>
        /// <returns>模型日志文字</returns>
        private string GetModelLog(SLGoodsVoucherInfo model)
        {
            // For example, ScanCode "S1" and VoucherName "V" give 商品赁证[S1  V], with two spaces
            // between the values. A null member concatenates as empty text.
            return GetModleName() + "[" + model.ScanCode + "  " + model.VoucherName + "]";
        }

        /// <summary>
        /// 获取模型名称
        /// </summary>
        /// <returns>模型名称</returns>
        private string GetModleName()
        {
            return "商品赁证";
        }

        /// <summary>
        /// 判断是否可删除此模型
        /// </summary>
        /// <param name="model">模型实例</param>
        private void CanDelete(SLGoodsVoucherInfo model)
        {
        }

    }

}
