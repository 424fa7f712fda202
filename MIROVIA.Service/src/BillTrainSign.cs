/*
 * Declares three plain data holders. The first holds a date range with a discount value. The
 * second holds a course, its price and counts, two matching sets of weekday, holiday and time
 * settings, a list of date ranges, employee, card and trainer records, a remark and payment data.
 * The third holds a sign record, a decimal amount, a remark and payment data. Every property
 * simply reads or writes its private field without checks, so any range, null or ordering rule is
 * up to whoever fills or reads these objects. Defaults come from field initializers when an
 * instance is created.
 */
using System;
using MIROVIA.Model;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.BLL;


namespace MIROVIA.Service
{
    public class TrainSignDate
    {
        /// <summary>
        /// DateTime.Now is read when the instance is built, so the default carries that moment's
        /// time of day, not midnight.
        /// </summary>
        private DateTime _dtStartDay = DateTime.Now;
        public DateTime StartDay
        {
            get
            {
                return _dtStartDay;
            }
            set
            {
                _dtStartDay = value;
            }
        }

        /// <summary>
        /// Nothing ties EndDay to StartDay; an end earlier than the start is stored as given.
        /// </summary>
        private DateTime _dtEndDay = DateTime.Now;
        public DateTime EndDay
        {
            get
            {
                return _dtEndDay;
            }
            set
            {
                _dtEndDay = value;
            }
        }


        /// <summary>
        /// Defaults to 100 until set; any int, including zero or a negative value, is accepted.
        /// </summary>
        private int _nDiscount = 100;
        public int Discount
        {
            get
            {
                return _nDiscount;
            }
            set
            {
                _nDiscount = value;
            }
        }
    }
    /// <summary>
    /// Bundles course, price, count and schedule values with employee, card, trainer and payment
    /// objects; none of these values is checked against another.
    /// </summary>
    public class BillTrainSignInfo
    {
        private TRCourseInfo _modelCourse;
        public TRCourseInfo Course
        {
            get
            {
                return _modelCourse;
            }
            set
            {
                _modelCourse = value;
            }
        }

        private int _nEmpLimit;
        public int EmpLimit
        {
            get
            {
                return _nEmpLimit;
            }
            set
            {
                _nEmpLimit = value;
            }
        }

        /// <summary>
        /// Price and the counts are decimals, so fractional values survive; nothing here combines
        /// price with a count or keeps counts non-negative.
        /// </summary>
        private decimal _decTrainPrice;
        public decimal TrainPrice
        {
            get
            {
                return _decTrainPrice;
            }
            set
            {
                _decTrainPrice = value;
            }
        }

        private decimal _decTrainNum;
        public decimal TrainNum
        {
            get
            {
                return _decTrainNum;
            }
            set
            {
                _decTrainNum = value;
            }
        }

        private decimal _decDefaultRegNum;
        public decimal DefaultRegNum
        {
            get
            {
                return _decDefaultRegNum;
            }
            set
            {
                _decDefaultRegNum = value;
            }
        }

        private int _nTrainTime;
        public int TrainTime
        {
            get
            {
                return _nTrainTime;
            }
            set
            {
                _nTrainTime = value;
            }
        }

        /// <summary>
        /// Plain ints with no unit fixed in this class, stored without range checks.
        /// </summary>
        private int _nInBefore;
        public int InBefore
        {
            get
            {
                return _nInBefore;
            }
            set
            {
                _nInBefore = value;
            }
        }

        private int _nOutAfter;
        public int OutAfter
        {
            get
            {
                return _nOutAfter;
            }
            set
            {
                _nOutAfter = value;
            }
        }


        /// <summary>
        /// WeekDay, IsAllHoliday, IsAllNotHoliday, StartTime and EndTime form one set; the members
        /// ending in 1 repeat these five as a second, independent set.
        /// </summary>
        private int _nWeekDay;
        public int WeekDay
        {
            get
            {
                return _nWeekDay;
            }
            set
            {
                _nWeekDay = value;
            }
        }

        /// <summary>
        /// Both flags can be true at once; nothing here makes IsAllHoliday and IsAllNotHoliday
        /// exclusive.
        /// </summary>
        private bool _bIsAllHoliday;
        public bool IsAllHoliday
        {
            get
            {
                return _bIsAllHoliday;
            }
            set
            {
                _bIsAllHoliday = value;
            }
        }

        private bool _bIsAllNotHoliday;
        public bool IsAllNotHoliday
        {
            get
            {
                return _bIsAllNotHoliday;
            }
            set
            {
                _bIsAllNotHoliday = value;
            }
        }

        /// <summary>
        /// Each initializer reads the clock separately, so the StartTime and EndTime defaults can
        /// differ by a few ticks.
        /// </summary>
        private DateTime _dtStartTime = DateTime.Now;

        public DateTime StartTime
        {
            get
            {
                return _dtStartTime;
            }
            set
            {
                _dtStartTime = value;
            }
        }

        private DateTime _dtEndTime = DateTime.Now;
        public DateTime EndTime
        {
            get
            {
                return _dtEndTime;
            }
            set
            {
                _dtEndTime = value;
            }
        }

        /// <summary>
        /// Setting a member of one set never changes its counterpart in the other.
        /// </summary>
        private int _nWeekDay1;
        public int WeekDay1
        {
            get
            {
                return _nWeekDay1;
            }
            set
            {
                _nWeekDay1 = value;
            }
        }

        private bool _bIsAllHoliday1;
        public bool IsAllHoliday1
        {
            get
            {
                return _bIsAllHoliday1;
            }
            set
            {
                _bIsAllHoliday1 = value;
            }
        }

        private bool _bIsAllNotHoliday1;
        public bool IsAllNotHoliday1
        {
            get
            {
                return _bIsAllNotHoliday1;
            }
            set
            {
                _bIsAllNotHoliday1 = value;
            }
        }

        private DateTime _dtStartTime1 = DateTime.Now;

        public DateTime StartTime1
        {
            get
            {
                return _dtStartTime1;
            }
            set
            {
                _dtStartTime1 = value;
            }
        }

        private DateTime _dtEndTime1 = DateTime.Now;
        public DateTime EndTime1
        {
            get
            {
                return _dtEndTime1;
            }
            set
            {
                _dtEndTime1 = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check. The getter
        /// returns this same list, so changes made through it change this instance.
        /// </summary>
        private List<TrainSignDate> _listTrainSignDate = new List<TrainSignDate>();
        public List<TrainSignDate> ListTrainSignDate
        {
            get
            {
                return _listTrainSignDate;
            }
            set
            {
                _listTrainSignDate = value;
            }
        }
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
        /// <summary>
        /// Nothing checks that EmpCard belongs to Emp.
        /// </summary>
        private HREmpCardInfo _modelEmpCard;
        public HREmpCardInfo EmpCard
        {
            get
            {
                return _modelEmpCard;
            }
            set
            {
                _modelEmpCard = value;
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
        /// Empty by default, so a fresh instance never returns null here unless null is assigned.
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
        /// <summary>
        /// Each instance gets its own SavePayInfo, so PayInfo is non-null until replaced. Edits
        /// through the returned object change this instance's payment data.
        /// </summary>
        private SavePayInfo _PayInfo = new SavePayInfo();
        public SavePayInfo PayInfo
        {
            get
            {
                return _PayInfo;
            }
            set
            {
                _PayInfo = value;
            }
        }
    }

    public class BillTrainSignBackInfo
    {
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
        /// <summary>
        /// BackNum is not compared with any count in Sign; negative or fractional values are kept
        /// as given.
        /// </summary>
        private decimal _decBackNum;
        public decimal BackNum
        {
            get
            {
                return _decBackNum;
            }
            set
            {
                _decBackNum = value;
            }
        }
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

        /// <summary>
        /// As in BillTrainSignInfo, each instance creates its own SavePayInfo, so two instances
        /// never share one by default.
        /// </summary>
        private SavePayInfo _PayInfo = new SavePayInfo();
        public SavePayInfo PayInfo
        {
            get
            {
                return _PayInfo;
            }
            set
            {
                _PayInfo = value;
            }
        }

    }
}
