// Stand-in for FarsiLibrary.Utils PersianDate (outside library, not served): a date in the Persian (Solar Hijri) calendar;
// Now is today's date, read through System.Globalization.PersianCalendar.
using System;
using System.Globalization;

namespace FarsiLibrary.Utils
{
    public class PersianDate
    {
        public PersianDate() : this(DateTime.Now) { }

        public PersianDate(DateTime date)
        {
            var calendar = new PersianCalendar();
            Year = calendar.GetYear(date);
            Month = calendar.GetMonth(date);
            Day = calendar.GetDayOfMonth(date);
        }

        public static PersianDate Now => new PersianDate(DateTime.Now);

        public int Year { get; }
        public int Month { get; }
        public int Day { get; }
    }
}
