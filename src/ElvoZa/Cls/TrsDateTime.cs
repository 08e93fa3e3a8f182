/*
 * Converts a Persian-calendar date written as year/month/day into a Gregorian DateTime at
 * midnight, signalling failure by returning false with a null output instead of throwing.
 */
using System;
using System.Globalization;

namespace ElvoZa.Cls
{
    class TrsDateTime
    {
        public static bool TryParseFromPersian(string Input, out DateTime? Output)
        {
            try
            {
                PersianCalendar calendar = new PersianCalendar();
                string[] arr = Input.Split(new string[] { "/" }, StringSplitOptions.None);
                // Parts past the third are ignored; fewer parts, non-numbers, null input or an
                // out-of-range day throw into the catch.
                Output = calendar.ToDateTime(int.Parse(arr[0]),
                                 int.Parse(arr[1]),
                                 int.Parse(arr[2]),
                                 0, 0, 0, 0);
                return true;
            }
            catch (Exception)
            {
                Output = null;
                return false;
            }
        }
    }
}
