/*
 * Provides BLLSLPartGoods with its log text, entity name and CanDelete hook, which the
 * transactional methods call. It also exposes GetPartGoods, which returns a part's goods types and
 * goods through two out lists that a single data-layer call fills.
 */
using System;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 此类作为商品分部授权的业务逻辑层。
    /// </summary>
    public partial class BLLSLPartGoods
    {

        /// <summary>
        /// 获取模型日志文字
        /// </summary>
        /// <returns>模型日志文字</returns>
        private string GetModelLog(SLPartGoodsInfo model)
        {
            // PartName is followed by a space, but GoodsTypeName and GoodsNoName are joined with
            // no separator. For example, "P", "T" and "N" give 商品分部授权[P TN]. Null members become
            // empty text.
            return GetModleName() + "[" + model.PartName + " " + model.GoodsTypeName + model.GoodsNoName + "]";
        }

        /// <summary>
        /// 获取模型名称
        /// </summary>
        /// <returns>模型名称</returns>
        private string GetModleName()
        {
            return "商品分部授权";
        }

        /// <summary>
        /// 判断是否可删除此模型
        /// </summary>
        /// <param name="model">模型实例</param>
        private void CanDelete(SLPartGoodsInfo model)
        {
        }

        #region 自定义方法

        /// <summary>
        /// 获取分部商品类型及商品
        /// </summary>
        /// <param name="part">商品分部</param>
        /// <param name="listGoodsType">分部的商品类型</param>
        /// <param name="listGoods">分部的商品</param>
        public void GetPartGoods(Guid? part, out List<SLGoodsTypeInfo> listGoodsType, out List<SLGoodsInfo> listGoods)
        {
            // One data-layer call assigns both out lists, and this method adds no checks or
            // defaults, including for a null part.
            dal.GetPartGoods(part, out listGoodsType, out listGoods);
        }

        #endregion 自定义方法
    }
}
