/*
 * Plain data holders for a card reader. FCPCardInfo bundles one card's number, holder name,
 * balance, expiry and deduction time, and all five are set together through its constructor.
 * FCPInfo keeps a device's DevIP, connection number, and the serial and time of its power-on card
 * behind simple get/set properties.
 */
using System;

namespace GarmeTra
{
    public class FCPCardInfo
    {
        public string _CardNo = "";               //卡号
        public string _EmpName = "";              //姓名
        public decimal _CardMoney = 0;            //余额
        public DateTime _CardEndDay = DateTime.Now;    //期限
        public DateTime _PosDay = DateTime.Now;        //扣款时间

        /// <summary>
        /// This is the only constructor and it assigns all five fields, so the DateTime.Now
        /// defaults above are always overwritten.
        /// </summary>
        public FCPCardInfo(string strCardNo, string strEmpName, decimal decCardMoney,DateTime dtEndDay, DateTime dtPosDay)
        {
            _CardNo = strCardNo;
            _EmpName = strEmpName;
            _CardMoney = decCardMoney;
            _CardEndDay = dtEndDay;
            _PosDay = dtPosDay;
        }
    }

    public class FCPInfo
    {
        private string _strDevIP = "";            //机器号
        private int _nSocket = 0;                 //连接号
        private uint _nCardSN = 0;                //开机卡序列号
        /// <summary>
        /// Defaults to today's date at midnight, unlike the DateTime.Now defaults in FCPCardInfo.
        /// </summary>
        private DateTime _dtCardTime = DateTime.Now.Date;      //开机卡时间

        public string DevIP
        {
            get { return _strDevIP; }
            set { _strDevIP = value; }
        }

        public int Socket
        {
            get { return _nSocket; }
            set { _nSocket = value; }
        }

        public uint CardSN
        {
            get { return _nCardSN; }
            set { _nCardSN = value; }
        }

        public DateTime CardTime
        {
            get { return _dtCardTime; }
            set { _dtCardTime = value; }
        }
    }
}
