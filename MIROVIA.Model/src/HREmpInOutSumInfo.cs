/*
 * Carries a set of summary figures labelled by AppName, each pairing an int count with a decimal
 * amount for the start, in, out, end and current groups. Unlike the table classes beside it, it
 * has no DBInfo or Field attributes and no computed members. Every property is a field behind a
 * get/set pair with no checks.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HREmpInOutSumInfo
    /// </summary>
    public class HREmpInOutSumInfo
    {
        #region 属性区域
        /// <summary>
        /// 系统应用
        /// </summary>
        private string _AppName = "";
        /// <summary>
        /// The only text property; it starts empty, while every count starts at 0 and every amount
        /// at 0m.
        /// </summary>
        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        /// <summary>
        /// NumStart
        /// </summary>
        private int _NumStart;
        public int NumStart
        {
            get { return _NumStart; }
            set { _NumStart = value; }
        }

        /// <summary>
        /// ValueStart
        /// </summary>
        private decimal _ValueStart;
        public decimal ValueStart
        {
            get { return _ValueStart; }
            set { _ValueStart = value; }
        }

        /// <summary>
        /// NumIn
        /// </summary>
        private int _NumIn;
        public int NumIn
        {
            get { return _NumIn; }
            set { _NumIn = value; }
        }

        /// <summary>
        /// ValueIn
        /// </summary>
        private decimal _ValueIn;
        public decimal ValueIn
        {
            get { return _ValueIn; }
            set { _ValueIn = value; }
        }

        /// <summary>
        /// NumOut
        /// </summary>
        private int _NumOut;
        public int NumOut
        {
            get { return _NumOut; }
            set { _NumOut = value; }
        }

        /// <summary>
        /// ValueOut
        /// </summary>
        private decimal _ValueOut;
        public decimal ValueOut
        {
            get { return _ValueOut; }
            set { _ValueOut = value; }
        }

        /// <summary>
        /// NumEnd
        /// </summary>
        private int _NumEnd;
        /// <summary>
        /// NumEnd and ValueEnd are set directly; this class does not calculate them from the start,
        /// in and out figures.
        /// </summary>
        public int NumEnd
        {
            get { return _NumEnd; }
            set { _NumEnd = value; }
        }

        /// <summary>
        /// ValueEnd
        /// </summary>
        private decimal _ValueEnd;
        public decimal ValueEnd
        {
            get { return _ValueEnd; }
            set { _ValueEnd = value; }
        }

        /// <summary>
        /// NumCurr
        /// </summary>
        private int _NumCurr;
        /// <summary>
        /// NumCurr and ValueCurr are likewise independent of the end figures; the class does not
        /// relate them.
        /// </summary>
        public int NumCurr
        {
            get { return _NumCurr; }
            set { _NumCurr = value; }
        }

        /// <summary>
        /// ValueCurr
        /// </summary>
        private decimal _ValueCurr;
        public decimal ValueCurr
        {
            get { return _ValueCurr; }
            set { _ValueCurr = value; }
        }
        #endregion
    }
}
