/*
 * Holds one card's balance and point balance, each paired with a 16-bit counter, as plain readable
 * and writable state. No member checks or updates one value from another, so keeping balances and
 * counters consistent is left to the caller.
 */
using System;

namespace MIROVIA.Fun {
    /// <summary>
    /// 卡POS信息块对象
    /// </summary>
    public class CARD_POS_INFO {
        private Int32 m_nCardMoney;
        private UInt16 m_nCardMoneyNum;
        private Int32 m_nCardPoint;
        private UInt16 m_nCardPointNum;

        #region 构造函数
        public CARD_POS_INFO() {
            //将POS机信息指定为默认值
            m_nCardMoney = 0;
            // The point fields are not set here, but they still start at 0 as the .NET default for
            // fields, so a new object has all four values zero.
            m_nCardMoneyNum = 0;
        }
        #endregion
        #region 成员属性
        /// <summary>
        /// 获取或设置卡余额
        /// </summary>
        public Int32 CardMoney {
            get { return m_nCardMoney; }
            set { m_nCardMoney = value; }
        }
        /// <summary>
        /// 获取或设置卡余额计数器
        /// </summary>
        public UInt16 CardMoneyNum {
            get { return m_nCardMoneyNum; }
            set { m_nCardMoneyNum = value; }
        }
        /// <summary>
        /// 获取或设置卡积分余额
        /// </summary>
        public Int32 CardPoint {
            get { return m_nCardPoint; }
            set { m_nCardPoint = value; }
        }
        /// <summary>
        /// 获取或设置卡积分余额计数器
        /// </summary>
        public UInt16 CardPointNum {
            get { return m_nCardPointNum; }
            set { m_nCardPointNum = value; }
        }
        #endregion
    }
}
