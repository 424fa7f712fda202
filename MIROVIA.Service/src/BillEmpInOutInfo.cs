/*
 * A plain data holder that groups the records and values for one attendance entry: employee, card,
 * app and app-change models, a count, an amount, an end date, a remark and payment details. Each
 * property reads and writes its own private field, so callers can swap whole objects in or out.
 * Every field starts non-null (new model objects, an empty string), and the count and amount start
 * at zero, so a fresh instance can be read without null checks.
 */
using System;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using System.Transactions;

namespace MIROVIA.Service
{
    /// <summary>
    /// 考勤类
    /// </summary>
    public class BillEmpInOutInfo
    {
        //受影响人员信息
        private HREmpInfo _EmpInfo = new HREmpInfo();
        public HREmpInfo HTEmpInfo
        {
            get { return _EmpInfo; }
            set { _EmpInfo = value; }
        }
        //受影响人员卡信息
        private HREmpCardInfo _EmpCardInfo = new HREmpCardInfo();
        public HREmpCardInfo HTEmpCardInfo
        {
            get { return _EmpCardInfo; }
            set { _EmpCardInfo = value; }
        }
        //受影响人员应用信息
        private HREmpAppInfo _EmpAppInfo = new HREmpAppInfo();
        public HREmpAppInfo HTEmpAppInfo
        {
            get { return _EmpAppInfo; }
            set { _EmpAppInfo = value; }
        }
        //受影响人员应用变更记录
        private MngAppActInfo _AppActInfo = new MngAppActInfo();
        public MngAppActInfo HTAppActInfo
        {
            get { return _AppActInfo; }
            set { _AppActInfo = value; }
        }
        //幢次数
        private int _nUseNum = 0;
        public int HTUseNum
        {
            get { return _nUseNum; }
            set { _nUseNum = value; }
        }
        //金额
        private decimal _decInOutValue = 0;
        public decimal HTInOutValue
        {
            get { return _decInOutValue; }
            set { _decInOutValue = value; }
        }
        //截止日期
        private DateTime _dtEndDay = DateTime.Now;
        /// <summary>
        /// The default end date is the clock time when the instance is built, not midnight of that
        /// day.
        /// </summary>
        public DateTime HTEndDay
        {
            get { return _dtEndDay; }
            set { _dtEndDay = value; }
        }
        //备注
        private String _strRemark = "";
        public String HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        //支付方式信息;
        private SavePayInfo _PayInfo = new SavePayInfo();
        /// <summary>
        /// The payment object starts empty, so callers fill its fields rather than null-checking
        /// it.
        /// </summary>
        public SavePayInfo PayInfo
        {
            get { return _PayInfo; }
            set { _PayInfo = value; }
        }
    }
}
