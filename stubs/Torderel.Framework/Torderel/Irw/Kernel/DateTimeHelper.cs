// Stands in for the static class DateTimeHelper of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public static class DateTimeHelper
    {
        // Dates as JJJJMMTT integers (yyyyMMdd), as the Sdd parts use them.
        public static DateTime ConvertJJJJMMTTToDateTime(this int jjjjmmtt)
        {
            int year = jjjjmmtt / 10000, month = jjjjmmtt / 100 % 100, day = jjjjmmtt % 100;
            if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                return DateTime.MinValue;
            }
            return new DateTime(year, month, day);
        }

        public static DateTime ConvertJJJJMMTTToDateTime(this int? jjjjmmtt)
        {
            return jjjjmmtt.GetValueOrDefault().ConvertJJJJMMTTToDateTime();
        }

        /// <summary>As above; endOfDay gives the last moment of that day, for inclusive ranges (Buchen).</summary>
        public static DateTime ConvertJJJJMMTTToDateTime(this int? jjjjmmtt, bool endOfDay)
        {
            DateTime date = jjjjmmtt.ConvertJJJJMMTTToDateTime();
            return endOfDay ? date.Date.AddDays(1).AddTicks(-1) : date;
        }

        public static int ConvertDateTimeToJJJJMMTT(this DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        public static int AddDaysToJJJJMMTT(int jjjjmmtt, double days)
        {
            return jjjjmmtt.ConvertJJJJMMTTToDateTime().AddDays(days).ConvertDateTimeToJJJJMMTT();
        }

        public static int? AddDaysToJJJJMMTT(int? jjjjmmtt, double days)
        {
            return jjjjmmtt.HasValue ? AddDaysToJJJJMMTT(jjjjmmtt.Value, days) : (int?)null;
        }

        /// <summary>A day and month (TTMM) as the date inside the Context's fiscal year.</summary>
        public static DateTime ConvertTTMMToDateTime(Context context, int ttmm)
        {
            DateTime begin = context.WjBegin.ConvertJJJJMMTTToDateTime();
            int day = Math.Max(ttmm / 100, 1), month = ttmm % 100;
            if (month < 1 || month > 12)
            {
                return begin;
            }
            int year = month * 100 + day < begin.Month * 100 + begin.Day ? begin.Year + 1 : begin.Year;
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }
        /// <summary>The date of a date field left blank: SQL Server's zero date, 1 January 1900.</summary>
        public static DateTime BlankDate { get { return new DateTime(1900, 1, 1); } }
        /// <summary>The month of the Context's fiscal year the date lies in (1: the month the year begins in).</summary>
        public static short ConvertDateTimeToWirtschaftsjahresmonat(Context context, DateTime date)
        {
            DateTime begin = context.WjBegin.ConvertJJJJMMTTToDateTime();
            return (short)((date.Year - begin.Year) * 12 + date.Month - begin.Month + 1);
        }

        /// <summary>The first day of the month of the Context's fiscal year (1: the month the year begins in).</summary>
        public static DateTime GetFirstDayOfWirtschaftsjahresmonat(Context context, int month)
        {
            DateTime begin = context.WjBegin.ConvertJJJJMMTTToDateTime();
            return new DateTime(begin.Year, begin.Month, 1).AddMonths(month - 1);
        }

        /// <summary>The last day of the month of the Context's fiscal year.</summary>
        public static DateTime GetLastDayOfWirtschaftsjahresmonat(Context context, int month)
        {
            return GetFirstDayOfWirtschaftsjahresmonat(context, month).AddMonths(1).AddDays(-1);
        }
        /// <summary>As ConvertJJJJMMTTToDateTime; an invalid date gives DateTime.MinValue instead of an exception.</summary>
        public static DateTime ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(int jjjjmmtt) { return ConvertJJJJMMTTToDateTime(jjjjmmtt); }
    }
}
