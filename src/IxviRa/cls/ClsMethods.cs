/*
 * Converts a year/month/day string in the Persian calendar to a DateTime at midnight.
 */
using System;
using System.Globalization;
using ZARA;

namespace IxviRa.cls
{
   public class ClsMethods
    {
        public static bool TryParseFromPersian(string Input, out DateTime? Output)
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                string[] Date = Input.Split(new string[] { "/" }, StringSplitOptions.None);
                Output = pc.ToDateTime(int.Parse(Date[0]), int.Parse(Date[1]), int.Parse(Date[2]), 0, 0, 0, 0);
                return true;
            }
            catch (Exception)
            {
                // Null input, fewer than three parts, non-numeric text and out-of-range values all
                // land here; parts past the third are ignored.
                Output = null;
                return false;
            }
        }
    }
}
