/*
 * Provides calendar checks as DateTime extension methods. IsWeekend reads DayOfWeek.
 * IsPolishHoliday first matches fixed dates by month and day, then computes Easter for the year
 * and tests day offsets from it.
 */
using System;

namespace ZalmeMex.Common.Helpers
{
    public static class DateTimeHelper
    {
        public static bool IsWeekend(this DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
        }

        /// <summary>
        /// Public holidays in Poland: the fixed ones, Christmas Eve from 2025, and Easter Sunday,
        /// Easter Monday, Pentecost and Corpus Christi.
        /// </summary>
        public static bool IsPolishHoliday(this DateTime date)
        {
            // Dropping the time lets the equality tests against the midnight Easter dates match
            // any hour of the day.
            var day = date.Date;
            switch (day.Month)
            {
                case 1 when day.Day == 1 || day.Day == 6:
                case 5 when day.Day == 1 || day.Day == 3:
                case 8 when day.Day == 15:
                case 11 when day.Day == 1 || day.Day == 11:
                case 12 when day.Day == 25 || day.Day == 26:
                // When clauses are tried in order, so a December 24 before 2025 matches no label
                // and falls through to the Easter test, which returns false.
                case 12 when day.Day == 24 && day.Year >= 2025:
                    return true;
            }

            // Easter Monday is +1, Pentecost +49 and Corpus Christi +60. For example, in 2024
            // Easter is 31 March, which gives 1 April, 19 May and 30 May.
            var easter = EasterSunday(day.Year);
            return day == easter
                   || day == easter.AddDays(1)
                   || day == easter.AddDays(49)
                   || day == easter.AddDays(60);
        }

        /// <summary>
        /// Easter Sunday of the Gregorian calendar (anonymous Gregorian algorithm).
        /// </summary>
        private static DateTime EasterSunday(int year)
        {
            // All steps use integer division. For 2024: a=10, b=20, h=4, l=5, m=0, so
            // (4+5+114)=123 gives month 123/31=3 and day 123%31+1=31.
            var a = year % 19;
            var b = year / 100;
            var c = year % 100;
            var d = b / 4;
            var e = b % 4;
            var f = (b + 8) / 25;
            var g = (b - f + 1) / 3;
            var h = (19 * a + b - d - g + 15) % 30;
            var i = c / 4;
            var k = c % 4;
            var l = (32 + 2 * e + 2 * i - h - k) % 7;
            var m = (a + 11 * h + 22 * l) / 451;
            var month = (h + l - 7 * m + 114) / 31;
            var dayOfMonth = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, dayOfMonth);
        }
    }
}
