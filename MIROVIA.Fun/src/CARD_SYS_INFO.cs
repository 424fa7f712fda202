/*
 * Holds a card's application ID and the numbers of three sectors, for basic info, balance cache
 * and extended attributes, as plain properties. The setters do no range check, so any byte from 0
 * to 255 is accepted.
 */
using System;
using System.Runtime.InteropServices;

namespace MIROVIA.Fun {
    /// <summary>
    /// 卡系统信息块对象
    /// </summary>
    public class CARD_SYS_INFO {
        private Guid m_guidApp;
        private Byte m_nSectorBasic;
        private Byte m_nSectorPos;
        private Byte m_nSectorAtt;
        public CARD_SYS_INFO() {
            //将系统信息指定为默认值
            m_guidApp = Guid.NewGuid();
            // The default layout puts basic info in sector 1, balance in sector 2 and attributes
            // in sector 3.
            m_nSectorBasic = 1;
            m_nSectorPos = 2;
            m_nSectorAtt = 3;
        }
        #region 成员属性
        /// <summary>
        /// 获取或设置应用程序ID
        /// </summary>
        public Guid GuidApp {
            get { return m_guidApp; }
            set { m_guidApp = value; }
        }
        /// <summary>
        /// 获取或设置卡基本信息块
        /// </summary>
        public Byte SectorBasic {
            get { return m_nSectorBasic; }
            set { m_nSectorBasic = value; }
        }
        /// <summary>
        /// 获取或设置卡余额缓存信息块
        /// </summary>
        public Byte SectorPos {
            get { return m_nSectorPos; }
            set { m_nSectorPos = value; }
        }
        /// <summary>
        /// 获取或设置卡扩展属性块
        /// </summary>
        public Byte SectorAtt {
            get { return m_nSectorAtt; }
            set { m_nSectorAtt = value; }
        }
        #endregion
    }
}
