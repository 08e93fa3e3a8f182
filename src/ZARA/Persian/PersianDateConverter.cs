/*
 * Turns a DateTime into a PersianDate and back; the way back rebuilds the date alone, at midnight.
 */
using System;
using System.Globalization;
using FarsiLibrary.Utils;

namespace ZARA.Persian
{
    /// <summary>Converts between DateTime and PersianDate (Persian calendar, via PersianCalendar).</summary>
    public static class PersianDateConverter
    {
        public static PersianDate ToPersianDate(DateTime date)
        {
            return new PersianDate(date);
        }

        public static DateTime ToGregorianDateTime(PersianDate date)
        {
            // Only year, month and day are read; values out of range make ToDateTime throw.
            return new PersianCalendar().ToDateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }
    }
}
