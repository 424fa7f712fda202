/*
 * Two plain data holders with no logic beyond field access. One carries a card's balance and
 * points, each with a 16-bit counter stored beside it; the other carries an application GUID and
 * the sector numbers assigned to the basic, POS and attached information blocks. Constructors give
 * defaults: zeros for the POS values, a new GUID and sectors 1, 2 and 3 for the system info.
 */
using System;

namespace MIROVIA.Fun
{
    // 卡片POS信息
    public class CARD_POS_INFO
    {
        // 卡余额
        private int m_nCardMoney;
        public int CardMoney
        {
            get { return m_nCardMoney; }
            set { m_nCardMoney = value; }
        }

        // 卡余额序号-交易递增计数器
        private UInt16 m_nCardMoneyNum;
        /// <summary>
        /// UInt16 counter, so it holds 0 to 65535; incrementing past that wraps in unchecked code.
        /// </summary>
        public UInt16 CardMoneyNum
        {
            get { return m_nCardMoneyNum; }
            set { m_nCardMoneyNum = value; }
        }

        // 卡积分
        private int m_nCardPoint;
        public int CardPoint
        {
            get { return m_nCardPoint; }
            set { m_nCardPoint = value; }
        }

        // 卡积分序号-交易递增计数器
        private UInt16 m_nCardPointNum;
        public UInt16 CardPointNum
        {
            get { return m_nCardPointNum; }
            set { m_nCardPointNum = value; }
        }

        /// <summary>
        /// The point fields are not set here but start at 0 as C# field defaults, so a new instance
        /// is all zeros.
        /// </summary>
        public CARD_POS_INFO()
        {
            m_nCardMoney = 0;
            m_nCardMoneyNum = 0;
        }
    }

    // 卡片系统信息
    public class CARD_SYS_INFO
    {
        // 系统应用卡GUID
        private Guid m_guidApp;
        public Guid GuidApp
        {
            get { return m_guidApp; }
            set { m_guidApp = value; }
        }

        // 系统分配给[基本信息]的扇区
        private byte m_nSectorBasic;
        public byte SectorBasic
        {
            get { return m_nSectorBasic; }
            set { m_nSectorBasic = value; }
        }

        // 系统分配给[POS信息]的扇区
        private byte m_nSectorPos;
        public byte SectorPos
        {
            get { return m_nSectorPos; }
            set { m_nSectorPos = value; }
        }

        // 系统分配给[附加信息]的扇区
        private byte m_nSectorAtt;
        public byte SectorAtt
        {
            get { return m_nSectorAtt; }
            set { m_nSectorAtt = value; }
        }

        public CARD_SYS_INFO()
        {
            // Every construction produces a fresh random GUID, so two default-built instances
            // differ unless GuidApp is assigned.
            m_guidApp = Guid.NewGuid();
            // Default layout is sectors 1, 2 and 3 in that order; callers may reassign any of
            // them.
            m_nSectorBasic = 1;
            m_nSectorPos = 2;
            m_nSectorAtt = 3;
        }
    }
}
