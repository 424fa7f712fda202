/*
 * Carries a start date, an end date and an integer discount as one settable record, filled in by
 * its constructor.
 */
using MIROVIA.Model;
using System;

namespace MIROVIA.Win
{
    public class TRSignDayViewModel
    {
        public DateTime StartDay { get; set; }
        public DateTime EndDay { get; set; }
        public int Discount { get; set; }

        /// <summary>
        /// Copies the arguments straight into the properties, with no check on date order or
        /// discount range.
        /// </summary>
        public TRSignDayViewModel(DateTime dtStartDay, DateTime dtEndDay, int nDiscount)
        {
            StartDay = dtStartDay;
            EndDay = dtEndDay;
            Discount = nDiscount;
        }
    }
}
