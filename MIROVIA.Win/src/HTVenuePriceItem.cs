using System;
using System.Drawing;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场馆价格格子：HTVenuePricePanel 上一天一个时段的格子，价格由窗口按时段算好填入
    /// </summary>
    public class HTVenuePriceItem
    {
        /// <summary>
        /// 格子所在行（日）与列（时段），由 HTVenuePricePanel 排放
        /// </summary>
        internal int m_nRow;
        internal int m_nCol;

        public DateTime HTStartTime { get; set; }
        public DateTime HTEndTime { get; set; }
        /// <summary>
        /// 价格类型（HTVenuePriceType）
        /// </summary>
        public int HTPriceType { get; set; }
        public decimal HTPrice { get; set; }
        public Color HTPriceColor { get; set; } = Color.Black;

        /// <summary>
        /// 清除价格，回到未指定
        /// </summary>
        public void Reset()
        {
            HTPriceType = Convert.ToInt32(MIROVIA.Model.HTVenuePriceType.NoSpecify);
            HTPrice = 0;
            HTPriceColor = Color.Black;
        }
    }
}
