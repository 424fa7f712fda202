/*
 * Holds the context of one message read from a device: the sender's IP, an integer link ID, the
 * raw data text and a transaction time. It has no logic; each property reads and writes its
 * private field directly.
 */
using System;
using System.Net.Sockets;

namespace MisaZo
{
    /// <summary>
    /// 报文解读取信息
    /// </summary>
    public class FCPInfo
    {
        private int _nSocket = 0;
        private string _strDevIP = "";
        private string _strDataValue = "";
        /// <summary>
        /// Defaults to midnight of the day the object is created, not the current time.
        /// </summary>
        private DateTime _dtCardTime = DateTime.Now.Date;

        /// <summary>
        /// 设备IP
        /// </summary>
        public string DevIP
        {
            get { return _strDevIP; }
            set { _strDevIP = value; }
        }
        /// <summary>
        /// 通信链接ID
        /// </summary>
        public int Socket
        {
            get { return _nSocket; }
            set { _nSocket = value; }
        }
        /// <summary>
        /// 数据值
        /// </summary>
        public string DataValue
        {
            get { return _strDataValue; }
            set { _strDataValue = value; }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime CardTime
        {
            get { return _dtCardTime; }
            set { _dtCardTime = value; }
        }
    }
}
