/*
 * Holds one record of a network payment check as plain settable properties, with no validation or
 * behaviour of its own.
 */
using System;

namespace MIROVIA.Win
{
    public class NetPayCheckData
    {
        public string OrderCode { get; set; }

        public string RecordNo { get; set; }

        public string PayStatus { get; set; }

        public decimal PayValue { get; set; }

        public DateTime PayTime { get; set; }

        public string Channel { get; set; }

        public string OprtNo { get; set; }

        public string Computer { get; set; }

        /// <summary>
        /// Kept as text, unlike PayTime, so no date parsing or format check happens here.
        /// </summary>
        public string OrderTime { get; set; }
    }
}
