/*
 * Counts weekdays after from, up to and including to.
 */
using System;
using System.Linq;

namespace RENSALIN.EBikeConnect.PelveVan.Logic
{
    public static class Functions
    {
        public static int GetNrOffWorkingDays(DateTime from, DateTime to)
        {
            var totalDays = (int)to.Subtract(from).TotalDays;
            // Friday to Monday checks Sat, Sun and Mon, giving 1; partial days are dropped, and a
            // to before from makes Range throw.
            var allDates = Enumerable.Range(1, totalDays).Select(x => from.AddDays(x));
            return allDates.Count(x => x.DayOfWeek != DayOfWeek.Saturday && x.DayOfWeek != DayOfWeek.Sunday);
        }
    }
}
