/*
 * Computes the next due date of a recurring booking from its interval type ("TAG" or "MON"), its
 * interval length and its day or weekday settings, and decides whether a related field may be
 * enabled. Both GetNextFaelligkeit overloads lead into getFaelligkeit. That method picks the daily
 * rule, the day-of-month rule (calculateFalligkeitMonatlich1) or the nth-weekday rule
 * (calculateFalligkeitMonatlich2), and returns DateTime.MinValue when none applies. The weekday
 * rule builds on getOrdnungszahl, getDayOfWeek and getDateTimeDayOfWeek. All members are static,
 * hold no fields and read only the booking passed in.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using System;

    public static class WkbHelper
    {
        /// <summary>
        /// Uses FaelligkeitsModus.Keiner, so a monthly booking that has both a weekday ordinal and
        /// a day of month gets DateTime.MinValue.
        /// </summary>
        public static DateTime GetNextFaelligkeit(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime beginDate, bool forceNextDate)
        {
            return getFaelligkeit(wiederkehrendeBuchung, beginDate, forceNextDate, FaelligkeitsModus.Keiner);
        }

        /// <summary>
        /// MonatlichDatum forces the day-of-month rule and MonatlichWochentag forces the weekday
        /// rule for monthly bookings that carry both settings; daily bookings ignore the mode.
        /// </summary>
        public static DateTime GetNextFaelligkeit(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime beginDate, bool forceNextDate, FaelligkeitsModus modus)
        {
            return getFaelligkeit(wiederkehrendeBuchung, beginDate, forceNextDate, modus);
        }

        /// <summary>
        /// Returns true only when SerieEndetyp is 1 and the interval is one of three kinds: unset,
        /// daily, or monthly by a day of month that agrees with the series start. A null booking
        /// throws through the guard.
        /// </summary>
        public static bool BuzeFieldEnabled(IWiederkehrendeBuchung wiederkehrendeBuchung)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(wiederkehrendeBuchung, "wiederkehrendeBuchung");
            if (wiederkehrendeBuchung.SerieEndetyp != 1)
            {
                return false;
            }
            // A null interval type passes here, so a booking with no interval still reaches the
            // final true.
            if ((wiederkehrendeBuchung.AusfZeitintervallart != null) && (wiederkehrendeBuchung.AusfZeitintervallart != "TAG") && (wiederkehrendeBuchung.AusfZeitintervallart != "MON"))
            {
                return false;
            }
            if (wiederkehrendeBuchung.AusfZeitintervallart == "MON")
            {
                short? valueOrDefault = wiederkehrendeBuchung.AusfOrdnungszahlWochentag;
                // Only a rule with both an ordinal and a weekday counts as a weekday rule; with
                // just one of them set, the day of month below decides.
                if (valueOrDefault.HasValue)
                {
                    valueOrDefault = wiederkehrendeBuchung.AusfWochentag;
                    if (valueOrDefault.HasValue)
                    {
                        return false;
                    }
                }
                // With no day of month set, a monthly booking is accepted.
                valueOrDefault = wiederkehrendeBuchung.AusfOrdnungszahlTagImMonat;
                if (valueOrDefault.HasValue)
                {
                    int tagImMonat = valueOrDefault.Value;
                    if (tagImMonat != wiederkehrendeBuchung.SerieBeginndatum.Day)
                    {
                        // Day 31 means the last day of the month, so a series starting on any
                        // month's last day matches. For a start on 30 April, adding one day gives
                        // 1 May, the months differ, and the result is true; a start on 15 January
                        // gives false.
                        if (tagImMonat == 0x1f)
                        {
                            return (wiederkehrendeBuchung.SerieBeginndatum.Month != wiederkehrendeBuchung.SerieBeginndatum.AddDays(1.0).Month);
                        }
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns day AusfOrdnungszahlTagImMonat of calcDate's month, or of the month
        /// AusfZeitabstand months later once that day has passed. A day past the month's length is
        /// clamped to its last day. If either value is missing or not positive, the first of
        /// calcDate's month is returned.
        /// </summary>
        private static DateTime calculateFalligkeitMonatlich1(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime calcDate, bool forceNextDate)
        {
            // Working from day 1 keeps AddMonths from clamping the date; the wanted day is added
            // afterwards.
            DateTime time = new DateTime(calcDate.Year, calcDate.Month, 1);
            if (MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfOrdnungszahlTagImMonat") && MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfZeitabstand"))
            {
                int tagImMonat = wiederkehrendeBuchung.AusfOrdnungszahlTagImMonat.Value;
                int zeitabstand = wiederkehrendeBuchung.AusfZeitabstand.Value;
                if ((tagImMonat > 0) && (zeitabstand > 0))
                {
                    // With forceNextDate, a due day beyond this month's length also advances once
                    // calcDate is on the month's last day. For example, with day 31 a forced call
                    // on 29 February 2024 moves to March, while one on 10 February gives 29 February.
                    if ((calcDate.Day > tagImMonat) || (forceNextDate && ((calcDate.Day == tagImMonat) || ((tagImMonat > DateTime.DaysInMonth(calcDate.Year, calcDate.Month)) && (calcDate.Day == DateTime.DaysInMonth(calcDate.Year, calcDate.Month))))))
                    {
                        time = time.AddMonths(zeitabstand);
                    }
                    int daysInMonth = DateTime.DaysInMonth(time.Year, time.Month);
                    // Example: day 31, calcDate 31 January 2024, forced. The date moves to 1
                    // February, which has 29 days, so adding 28 days gives 29 February. Unforced,
                    // 31 January itself is returned.
                    if (tagImMonat > daysInMonth)
                    {
                        time = time.AddDays((double) (daysInMonth - 1));
                    }
                    else
                    {
                        time = time.AddDays((double) (tagImMonat - 1));
                    }
                }
            }
            return time;
        }

        /// <summary>
        /// Finds the AusfOrdnungszahlWochentag-th AusfWochentag of calcDate's month. If calcDate is
        /// past it, or on it with forceNextDate, it finds the same occurrence AusfZeitabstand
        /// months later. Only AusfZeitabstand is checked; the ordinal and weekday are read with
        /// .Value, so both must be set or InvalidOperationException is thrown.
        /// </summary>
        private static DateTime calculateFalligkeitMonatlich2(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime calcDate, bool forceNextDate)
        {
            DateTime dateTimeDayOfWeek = new DateTime(calcDate.Year, calcDate.Month, 1);
            if (MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfZeitabstand"))
            {
                short zeitabstand = wiederkehrendeBuchung.AusfZeitabstand.Value;
                int ordnungszahl = getOrdnungszahl(wiederkehrendeBuchung.AusfOrdnungszahlWochentag.Value);
                DayOfWeek dayOfWeek = getDayOfWeek(wiederkehrendeBuchung.AusfWochentag.Value);
                dateTimeDayOfWeek = getDateTimeDayOfWeek(dateTimeDayOfWeek, ordnungszahl, dayOfWeek);
                if ((calcDate.Date > dateTimeDayOfWeek.Date) || (forceNextDate && (calcDate.Date == dateTimeDayOfWeek.Date)))
                {
                    dateTimeDayOfWeek = dateTimeDayOfWeek.AddMonths(zeitabstand);
                    // The date returns to day 1 because getDateTimeDayOfWeek counts weeks from the
                    // date it is given. Example: 2nd Tuesday with calcDate 20 March 2024 gives 12
                    // March, which is past, so 12 April becomes 1 April and the result is 9 April.
                    dateTimeDayOfWeek = new DateTime(dateTimeDayOfWeek.Year, dateTimeDayOfWeek.Month, 1);
                    dateTimeDayOfWeek = getDateTimeDayOfWeek(dateTimeDayOfWeek, ordnungszahl, dayOfWeek);
                }
            }
            return dateTimeDayOfWeek;
        }

        /// <summary>
        /// Returns calcDate's date as is unless forceNextDate adds AusfZeitabstand days; 10 May
        /// with interval 3, forced, gives 13 May.
        /// </summary>
        private static DateTime calculateFalligkeitTaeglich(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime calcDate, bool forceNextDate)
        {
            DateTime time = new DateTime(calcDate.Year, calcDate.Month, calcDate.Day);
            if (MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfZeitabstand") && forceNextDate)
            {
                time = time.AddDays((double) wiederkehrendeBuchung.AusfZeitabstand.Value);
            }
            return time;
        }

        /// <summary>
        /// Walks forward day by day from endDate, which callers pass as the first of a month. week
        /// is the week being walked (days 1–7 are week 1) and daysWalked counts the days. For ordinal n,
        /// the walk stops on the matching weekday inside week n, which is the nth occurrence
        /// because each 7-day block holds every weekday once. For 31, it walks to the end of the
        /// month while lastMatch keeps the last match. An ordinal of 0 or less returns endDate at once.
        /// </summary>
        private static DateTime getDateTimeDayOfWeek(DateTime endDate, int ordnungsZahl, DayOfWeek dayOfWeek)
        {
            int week = 1;
            int daysWalked = 0;
            DateTime lastMatch = endDate.Date;
            int month = endDate.Month;
            while (true)
            {
                if (!(((ordnungsZahl != 0x1f) && ((week < ordnungsZahl) || ((week == ordnungsZahl) && (dayOfWeek != endDate.DayOfWeek)))) || ((ordnungsZahl == 0x1f) && (endDate.Month == month))))
                {
                    if (ordnungsZahl != 0x1f)
                    {
                        return endDate;
                    }
                    return lastMatch;
                }
                if (dayOfWeek == endDate.DayOfWeek)
                {
                    lastMatch = endDate;
                }
                endDate = endDate.AddDays(1.0);
                daysWalked++;
                // Example: 2nd Tuesday from Friday 1 March 2024. week turns 2 on 8 March, then the
                // 9th, 10th and 11th fail and 12 March is returned.
                if ((daysWalked % 7) == 0)
                {
                    week++;
                }
            }
        }

        /// <summary>
        /// "TAG" selects the daily rule and "MON" a monthly one; null or any other interval type
        /// returns DateTime.MinValue. The booking must not be null.
        /// </summary>
        private static DateTime getFaelligkeit(IWiederkehrendeBuchung wiederkehrendeBuchung, DateTime beginDate, bool forceNextDate, FaelligkeitsModus modus)
        {
            DateTime time = DateTime.MinValue;
            string ausfZeitintervallart = wiederkehrendeBuchung.AusfZeitintervallart;
            if (ausfZeitintervallart != null)
            {
                if (!(ausfZeitintervallart == "TAG"))
                {
                    if (ausfZeitintervallart == "MON")
                    {
                        // If a day of month is present as well and the mode is Keiner, the
                        // settings conflict and MinValue is returned. With MonatlichDatum, or with
                        // no ordinal, the day-of-month rule runs even without a day of month and
                        // then yields the first of the month.
                        if (MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfOrdnungszahlWochentag") && (modus != FaelligkeitsModus.MonatlichDatum))
                        {
                            if (MappedDataObjectBase.HasPropertyValue(wiederkehrendeBuchung, "AusfOrdnungszahlTagImMonat") && (modus != FaelligkeitsModus.MonatlichWochentag))
                            {
                                return time;
                            }
                            return calculateFalligkeitMonatlich2(wiederkehrendeBuchung, beginDate, forceNextDate);
                        }
                        return calculateFalligkeitMonatlich1(wiederkehrendeBuchung, beginDate, forceNextDate);
                    }
                }
                else
                {
                    time = calculateFalligkeitTaeglich(wiederkehrendeBuchung, beginDate, forceNextDate);
                }
            }
            return time;
        }

        /// <summary>
        /// Maps single-bit flags (1 Monday, 2 Tuesday, 4 Wednesday, up to 64 Sunday) to DayOfWeek;
        /// any other value, including combined flags, gives Monday.
        /// </summary>
        private static DayOfWeek getDayOfWeek(short day)
        {
            switch (day)
            {
                case 1:
                    return DayOfWeek.Monday;

                case 2:
                    return DayOfWeek.Tuesday;

                case 4:
                    return DayOfWeek.Wednesday;

                case 8:
                    return DayOfWeek.Thursday;

                case 0x10:
                    return DayOfWeek.Friday;

                case 0x20:
                    return DayOfWeek.Saturday;

                case 0x40:
                    return DayOfWeek.Sunday;
            }
            return DayOfWeek.Monday;
        }

        /// <summary>
        /// Ordinal 5 becomes 31, which getDateTimeDayOfWeek reads as last occurrence, so a fifth
        /// Monday in a month with four Mondays resolves to its last Monday.
        /// </summary>
        private static int getOrdnungszahl(short ordnungszahl)
        {
            if (ordnungszahl != 5)
            {
                return ordnungszahl;
            }
            return 0x1f;
        }
    }
}
