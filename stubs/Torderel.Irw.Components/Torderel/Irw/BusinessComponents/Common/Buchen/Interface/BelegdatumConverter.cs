// Stands in for the booking components' BelegdatumConverter (voucher date conversion); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BelegdatumConverter
    {
        // The given day and month in the first year of the bounds where they fall inside them; a day past the
        // month's end becomes its last day (29 February of a year without one: the 28th). None inside: null.
        public static DateTime? BuildValidDate(int tag, int monat, int jahr, DateTime beginn, DateTime ende)
        {
            for (int year = beginn.Year; year <= ende.Year; year++)
            {
                DateTime date = new DateTime(year, monat, Math.Min(tag, DateTime.DaysInMonth(year, monat)));
                if (date >= beginn && date <= ende)
                    return date;
            }
            return null;
        }
    }
}
