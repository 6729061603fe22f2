/*
 * Counts the weekdays (Monday to Friday) between two dates, excluding the start date.
 */
using System;
using System.Linq;
using RENSALIN.ESupport.Premium.Data;

namespace RENSALIN.EBikeConnect.PelveVan.Logic
{
    public static class Functions
    {
        /// <summary>
        /// The count runs over days 1 through the whole number of days, so `from` is excluded and
        /// `to` is included. Example: Friday to the next Monday is 3 days, giving Saturday, Sunday
        /// and Monday, so the result is 1.
        /// </summary>
        public static int GetNrOffWorkingDays(DateTime from, DateTime to)
        {
            // TotalDays is truncated toward zero, so gaps of less than a day give 0. If `to` is
            // before `from`, the count is negative and Enumerable.Range throws
            // ArgumentOutOfRangeException.
            int totalDays = (int)((to - from).TotalDays);

            return Enumerable.Range(1, totalDays)
                              .Select(x => from.AddDays(x))
                              .Count(x => x.DayOfWeek != DayOfWeek.Saturday &&
                                          x.DayOfWeek != DayOfWeek.Sunday);
        }
    }
}
