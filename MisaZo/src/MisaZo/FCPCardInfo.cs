using System;

namespace MisaZo
{
    /// <summary>
    /// 读卡信息枚举
    /// </summary>
    public class FCPCardInfo
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="strCardNo">卡NO</param>
        /// <param name="strEmpName">持卡人姓名</param>
        /// <param name="decCardMoney">卡剩余额度</param>
        /// <param name="dtEndDay">卡到期时间</param>
        /// <param name="dtPosDay">日期</param>
        public FCPCardInfo(string strCardNo, string strEmpName, decimal decCardMoney, DateTime dtEndDay, DateTime dtPosDay)
        {
            // Values are stored as given with no checks, so the card number and name may be null
            // and the balance may be negative.
            this._CardNo = strCardNo;
            this._EmpName = strEmpName;
            this._CardMoney = decCardMoney;
            this._CardEndDay = dtEndDay;
            this._PosDay = dtPosDay;
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string _CardNo = "";
        /// <summary>
        /// 持卡人姓名
        /// </summary>
        public string _EmpName = "";
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal _CardMoney = 0.0M;
        /// <summary>
        /// 卡过期日期
        /// </summary>
        public DateTime _CardEndDay = DateTime.Now;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime _PosDay = DateTime.Now;
    }
}
