/*
 * Carries the inputs of one payment save as a plain mutable object: a bill key, bill and payment
 * record numbers, a list of payment rows and a set of decimal amounts. It has no checks or logic
 * of its own.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.BLL
{

    public class SavePayInfo
    {

        /// <summary>
        /// Nullable key; stays null until set.
        /// </summary>
        private Guid? _BillMasterSysID;
        private decimal _decRealValue;
        private decimal _decCostValue;
        private decimal _decRunValue;
        private decimal _decDiscountValue;
        private decimal _decPresentValue;
        private decimal _decServiceValue;
        private decimal _decLowPosValue;
        private decimal _decZeroValue;
        private decimal _decPayCash;
        private decimal _decPayCharge;

        public Guid? BillMasterSysID
        {
            set { _BillMasterSysID = value; }
            get { return _BillMasterSysID; }
        }

        public string BillRecordNo
        {
            set { _strBillRecordNo = value; }
            get { return _strBillRecordNo; }
        }

        public string PayRecordNo
        {
            set { _strPayRecordNo = value; }
            get { return _strPayRecordNo; }
        }

        /// <summary>
        /// The getter hands out the held list itself, so adding to ListPay changes this object. The
        /// setter replaces the list and accepts null.
        /// </summary>
        public List<BSBillPayInfo> ListPay
        {
            set { _listPay = value; }
            get { return _listPay; }
        }

        /// <summary>
        /// All decimal amounts start at 0 and accept any value, negatives included; nothing here
        /// ties one amount to another.
        /// </summary>
        public decimal RealValue
        {
            set { _decRealValue = value; }
            get { return _decRealValue; }
        }
        public decimal CostValue
        {
            set { _decCostValue = value; }
            get { return _decCostValue; }
        }
        public decimal RunValue
        {
            set { _decRunValue = value; }
            get { return _decRunValue; }
        }
        public decimal DiscountValue
        {
            set { _decDiscountValue = value; }
            get { return _decDiscountValue; }
        }
        public decimal PresentValue
        {
            set { _decPresentValue = value; }
            get { return _decPresentValue; }
        }
        public decimal ServiceValue
        {
            set { _decServiceValue = value; }
            get { return _decServiceValue; }
        }
        public decimal LowPosValue
        {
            set { _decLowPosValue = value; }
            get { return _decLowPosValue; }
        }
        public decimal ZeroValue
        {
            set { _decZeroValue = value; }
            get { return _decZeroValue; }
        }
        public decimal PayCash
        {
            set { _decPayCash = value; }
            get { return _decPayCash; }
        }
        public decimal PayCharge
        {
            set { _decPayCharge = value; }
            get { return _decPayCharge; }
        }
        /// <summary>
        /// Record numbers default to an empty string and the list to an empty list, so a fresh
        /// instance holds no null apart from BillMasterSysID.
        /// </summary>
        private string _strBillRecordNo = "";
        private string _strPayRecordNo = "";
        private List<BSBillPayInfo> _listPay = new List<BSBillPayInfo>();
        /// <summary>
        /// The constructor does nothing; the defaults come from the field initializers.
        /// </summary>
        public SavePayInfo()
        {
        }
    }
}
