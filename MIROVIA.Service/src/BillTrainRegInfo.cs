/*
 * Groups two employee records, a sign record, a decimal count, an integer type code and a remark
 * into one object, with no logic of its own. Each property reads or writes its private field
 * directly, so nothing is validated here.
 */
using MIROVIA.Model;

namespace MIROVIA.Service
{
    public class BillTrainRegInfo
    {
        /// <summary>
        /// Emp and Trainer are separate fields of the same type; either can be null, and nothing
        /// checks them against each other.
        /// </summary>
        private HREmpInfo _modelEmp;
        public HREmpInfo Emp
        {
            get
            {
                return _modelEmp;
            }
            set
            {
                _modelEmp = value;
            }
        }
        private TRTrainSignInfo _modelSign;
        public TRTrainSignInfo Sign
        {
            get
            {
                return _modelSign;
            }
            set
            {
                _modelSign = value;
            }
        }
        private HREmpInfo _modelTrainer;
        public HREmpInfo Trainer
        {
            get
            {
                return _modelTrainer;
            }
            set
            {
                _modelTrainer = value;
            }
        }
        /// <summary>
        /// Held as a decimal, so fractional values are kept; zero and negative values are stored
        /// unchanged.
        /// </summary>
        private decimal _decRegNum;
        public decimal RegNum
        {
            get
            {
                return _decRegNum;
            }
            set
            {
                _decRegNum = value;
            }
        }
        private int _nRegType;
        public int RegType
        {
            get
            {
                return _nRegType;
            }
            set
            {
                _nRegType = value;
            }
        }
        /// <summary>
        /// Starts as the empty string rather than null, but the setter can still assign null.
        /// </summary>
        private string _strRemark = "";
        public string Remark
        {
            get
            {
                return _strRemark;
            }
            set
            {
                _strRemark = value;
            }
        }
    }
}
