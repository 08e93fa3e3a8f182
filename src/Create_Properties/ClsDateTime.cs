/*
 * Produces the current date and time as zero-padded Persian-calendar strings (year/month/day). It
 * also converts those strings to and from yyyyMMdd digit strings and DateTime values, and checks
 * hour:minute input. Instance properties read the clock again on every get, and the static helpers
 * create a fresh instance and return one of its properties. The static second offset is shared by
 * all instances: Time_Now(int) and Time_Now_AddSecond store it, and every later time-of-day read
 * keeps using it until one of those calls changes it. Date properties read DateTime.Now directly
 * and ignore the offset.
 */
using System;
using System.Globalization;

namespace Create_Properties
{

    public class ClsDateTime
    {

        /// <summary>
        /// Seconds added to DateTime.Now by the three time-of-day getters. Being static, it is not
        /// reset per instance, so Time_Now(bool) and Time_Now_AsInteger use whatever value was last
        /// stored.
        /// </summary>
        static int dcAddSecond = 0;
        /// <summary>
        /// Each instance has its own calendar object; the static methods below create their own.
        /// </summary>
        System.Globalization.PersianCalendar objpc = new PersianCalendar();

        private string _TimeNow;
        /// <summary>
        /// The getter builds "HH:mm" on a 24-hour clock from the offset-shifted clock, e.g. 9:05
        /// becomes "09:05". A value assigned through the setter is overwritten on the next get and
        /// never returned; the same holds for every property here.
        /// </summary>
        public string TimeNow
        {
            get
            {
                DateTime dtt = DateTime.Now.AddSeconds(dcAddSecond);
                string hour = objpc.GetHour(dtt).ToString();
                string minute = objpc.GetMinute(dtt).ToString();
                if (hour.Length == 1)
                {
                    hour = "0" + hour;
                }
                if (minute.Length == 1)
                {
                    minute = "0" + minute;
                }
                _TimeNow = hour + ":" + minute;
                return _TimeNow;
            }
            set { _TimeNow = value; }
        }


        private string _TimeNowSecond;
        /// <summary>
        /// Same as TimeNow with seconds appended, e.g. 9:05:07 gives "09:05:07".
        /// </summary>
        public string TimeNowSecond
        {
            get
            {

                DateTime dtt = DateTime.Now.AddSeconds(dcAddSecond);
                string hour = objpc.GetHour(dtt).ToString();
                string minute = objpc.GetMinute(dtt).ToString();
                string Second = objpc.GetSecond(dtt).ToString();
                if (hour.Length == 1)
                {
                    hour = "0" + hour;
                }
                if (minute.Length == 1)
                {
                    minute = "0" + minute;
                }
                if (Second.Length == 1)
                {
                    Second = "0" + Second;
                }

                _TimeNowSecond = hour + ":" + minute + ":" + Second;
                return _TimeNowSecond;
            }
            set { _TimeNowSecond = value; }
        }

        private string _dcTimeNowSecond;
        /// <summary>
        /// Same parts as TimeNowSecond with no separators, e.g. 9:05:07 gives "090507"; the leading
        /// zero survives because the result stays a string.
        /// </summary>
        public string dcTimeNowSecond
        {
            get
            {
                DateTime dtt = DateTime.Now.AddSeconds(dcAddSecond);
                string hour = objpc.GetHour(dtt).ToString();
                string minute = objpc.GetMinute(dtt).ToString();
                string Second = objpc.GetSecond(dtt).ToString();
                if (hour.Length == 1)
                {
                    hour = "0" + hour;
                }
                if (minute.Length == 1)
                {
                    minute = "0" + minute;
                }
                if (Second.Length == 1)
                {
                    Second = "0" + Second;
                }
                _dcTimeNowSecond = hour.ToString() + minute.ToString() + Second.ToString();
                return _dcTimeNowSecond;
            }
            set { _dcTimeNowSecond = value; }
        }

        private string _DataNowINT;
        /// <summary>
        /// Persian date as yyyyMMdd digits, e.g. year 1402, month 5, day 3 gives "14020503";
        /// Date_Now_Int parses this into an int.
        /// </summary>
        public string DateNowINT
        {
            get
            {
                string year = objpc.GetYear(DateTime.Now).ToString();
                string month = objpc.GetMonth(DateTime.Now).ToString();
                string day = objpc.GetDayOfMonth(DateTime.Now).ToString();

                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                _DataNowINT = year + month + day;
                return _DataNowINT;
            }
            set { _DataNowINT = value; }
        }

        private string _DataNow;

        /// <summary>
        /// Same parts as DateNowINT joined with slashes, e.g. "1402/05/03", which is the form
        /// ConvertDateToIntTyp and ChangPersianToDateTime read back.
        /// </summary>
        public string DateNow
        {
            get
            {
                string year = objpc.GetYear(DateTime.Now).ToString();
                string month = objpc.GetMonth(DateTime.Now).ToString();
                string day = objpc.GetDayOfMonth(DateTime.Now).ToString();

                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                _DataNow = year + "/" + month + "/" + day;
                return _DataNow;
            }
            set { _DataNow = value; }
        }

        /// <summary>
        /// Padded month and day with a leading slash and no year, e.g. "/05/03"; writes the same
        /// backing field as DateNow.
        /// </summary>
        public string DateNow_WithoutYear
        {
            get
            {
                string month = objpc.GetMonth(DateTime.Now).ToString();
                string day = objpc.GetDayOfMonth(DateTime.Now).ToString();

                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                _DataNow = "/" + month + "/" + day;
                return _DataNow;
            }
            set { _DataNow = value; }
        }

        /// <summary>
        /// Like DateNow_WithoutYear but unpadded, e.g. month 5, day 3 gives "/5/3".
        /// </summary>
        public string DateNow_WithoutYear_1Number
        {
            get
            {
                string month = objpc.GetMonth(DateTime.Now).ToString();
                string day = objpc.GetDayOfMonth(DateTime.Now).ToString();
                _DataNow = "/" + month + "/" + day;
                return _DataNow;
            }
            set { _DataNow = value; }
        }

        /// <summary>
        /// Each static wrapper creates a throwaway instance only to read one property, so its
        /// result equals reading that property on any instance.
        /// </summary>
        public static string Date_Now_WithoutYear_1Number()
        {
            ClsDateTime cdt = new ClsDateTime();
            return cdt.DateNow_WithoutYear_1Number;
        }
        public static string Date_Now_WithoutYear()
        {
            ClsDateTime cdt = new ClsDateTime();
            return cdt.DateNow_WithoutYear;
        }
        public static string Date_Now()
        {
            ClsDateTime cdt = new ClsDateTime();
            return cdt.DateNow;
        }

        /// <summary>
        /// Returns yyyyMMdd as a number, e.g. 14020503, so later dates compare as larger integers.
        /// </summary>
        public static int Date_Now_Int()
        {
            ClsDateTime cdt = new ClsDateTime();
            return int.Parse(cdt.DateNowINT);
        }


        /// <summary>
        /// Shifts the Gregorian clock by the given minutes (negative or fractional allowed) and
        /// formats "HH:mm". The day is dropped, so 23:50 plus 20 minutes gives "00:10". The shared
        /// offset is not applied.
        /// </summary>
        public static string AddToTimeNowXMinute(double Minute)
        {

            ClsDateTime cdt = new ClsDateTime();
            DateTime now = System.DateTime.Now;
            now = now.AddMinutes(Minute);
            string hour = now.Hour.ToString();
            string minute = now.Minute.ToString();
            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }
            if (minute.Length == 1)
            {
                minute = "0" + minute;
            }

            return hour + ":" + minute;

        }

        /// <summary>
        /// Stores the offset in the shared static field before reading, so it also affects later
        /// calls; calling with no argument resets it to zero.
        /// </summary>
        public static string Time_Now(int AdddcSecond = 0)
        {

            ClsDateTime cdt = new ClsDateTime();
            dcAddSecond = AdddcSecond;
            return cdt.TimeNow;
        }

        /// <summary>
        /// Leaves the offset untouched, so it uses whatever the last Time_Now(int) or
        /// Time_Now_AddSecond call stored.
        /// </summary>
        public static string Time_Now(bool bySecond)
        {
            ClsDateTime cdt = new ClsDateTime();
            if (bySecond == true)
                return cdt.TimeNowSecond;
            return cdt.TimeNow;
        }

        /// <summary>
        /// Formats any given DateTime as "HH:mm:ss"; hour, minute and second are the same in the
        /// Persian and Gregorian calendars.
        /// </summary>
        public static string ChangTime(DateTime dt)
        {
            System.Globalization.PersianCalendar objpc = new PersianCalendar();

            string hour = objpc.GetHour(dt).ToString();
            string minute = objpc.GetMinute(dt).ToString();
            string Second = objpc.GetSecond(dt).ToString();
            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }
            if (minute.Length == 1)
            {
                minute = "0" + minute;
            }
            if (Second.Length == 1)
            {
                Second = "0" + Second;
            }

            return hour + ":" + minute + ":" + Second;
        }

        /// <summary>
        /// Stores the offset, e.g. 30 turns 09:05:07 into "090537". It stays in force for later
        /// reads.
        /// </summary>
        public static string Time_Now_AddSecond(int dcSecondTime)
        {

            ClsDateTime cdt = new ClsDateTime();
            dcAddSecond = dcSecondTime;
            return cdt.dcTimeNowSecond;
        }

        /// <summary>
        /// Reads "HHmmss" with the last stored offset.
        /// </summary>
        public static string Time_Now_AsInteger()
        {

            ClsDateTime cdt = new ClsDateTime();
            return cdt.dcTimeNowSecond;
        }

        /// <summary>
        /// Turns "yyyyMMdd" back into "yyyy/MM/dd", e.g. "14020503" gives "1402/05/03". Only the
        /// first eight characters are used and no digit check is made. Empty or shorter input
        /// returns empty, and null input throws at the length check, outside the try.
        /// </summary>
        public static string ConvertIntTypeToDate(string Date)
        {
            if (Date == string.Empty)
            {
                return string.Empty;
            }

            if (Date.Length < 8)
            {
                return string.Empty;
            }

            try
            {
                string year = Date[0].ToString() + Date[1].ToString() + Date[2].ToString() + Date[3].ToString();
                string month = Date[4].ToString() + Date[5].ToString();
                string day = Date[6].ToString() + Date[7].ToString();
                return year + "/" + month + "/" + day;
            }
            catch (Exception)
            {
                // Any failure in the try is replaced by a new Exception carrying a fixed message.
                throw new Exception("تاریخ وارد شده نامعتبر است");
            }



        }

        /// <summary>
        /// Splits "y/m/d", pads month and day, and joins them, e.g. "1402/5/3" gives "14020503".
        /// Missing segments, non-numeric parts, a day above 31 or a month above 12 return an empty
        /// string instead of throwing. The year is passed through unchecked, and segments after the
        /// third are ignored.
        /// </summary>
        public static string ConvertDateToIntTyp(string Date)
        {
            if (Date == string.Empty)
            {
                return string.Empty;
            }

            try
            {
                string year = Date.Split('/')[0].ToString();
                string month = Date.Split('/')[1].ToString();
                string day = Date.Split('/')[2].ToString();
                if (day == string.Empty)
                {
                    return string.Empty;
                }
                if (int.Parse(day) > 31)
                {
                    return string.Empty;
                }
                if (month == string.Empty)
                {
                    return string.Empty;
                }
                if (int.Parse(month) > 12)
                {
                    return string.Empty;
                }
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                return year + month + day;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string AddDayNow(int day)
        {
            PersianCalendar pc = new PersianCalendar();
            // Starts from the current clock; days are added and the result read in the Persian calendar.
            DateTime dt = DateTime.Now;
            // ChangDateTimeToPersian gives year/month/day, which is passed on for conversion.
            string[] fullDay = ChangDateTimeToPersian(pc.AddDays(dt, day)).Split('/');
            // ChangDateTimeToPersian already pads month and day, so the conversion only strips the
            // slashes, e.g. 10 days after 1402/05/03 gives "14020513". A negative day count goes
            // back in time.
            return ConvertDateToIntTyp(fullDay[0] + "/" + fullDay[1] + "/" + fullDay[2]);
        }

        /// <summary>
        /// Returns month then day, unpadded and with no separator, e.g. month 5, day 13 gives
        /// "513".
        /// </summary>
        public static string AddDayNow_WithoutYear_1Number(int day)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime dt = DateTime.Now;
            int dd = pc.GetDayOfMonth(pc.AddDays(dt, day));
            int mm = pc.GetMonth(pc.AddDays(dt, day));
            string retString = mm.ToString() + dd.ToString();


            ZARA.Persian.PersianDateConverter.ToGregorianDateTime(FarsiLibrary.Utils.PersianDate.Now);
            string b = ZARA.Persian.PersianDateConverter.ToPersianDate(DateTime.Now.AddDays(day)).Month.ToString() + ZARA.Persian.PersianDateConverter.ToPersianDate(DateTime.Now.AddDays(day)).Day.ToString();
            FarsiLibrary.Utils.PersianDate pp = new FarsiLibrary.Utils.PersianDate();

            return retString;
        }

        /// <summary>
        /// Padded month then day, e.g. month 5, day 3 gives "0503"; pc.AddDays rolls over month and
        /// year ends in the Persian calendar.
        /// </summary>
        public static string AddDayNow_WithoutYear(int day)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime dt = DateTime.Now;
            string dd = pc.GetDayOfMonth(pc.AddDays(dt, day)).ToString();
            string mm = pc.GetMonth(pc.AddDays(dt, day)).ToString();
            if (dd.Length == 1)
            {
                dd = "0" + dd;
            }
            if (mm.Length == 1)
            {
                mm = "0" + mm;
            }
            return mm + dd;
        }

        /// <summary>
        /// Accepts input of at least five characters whose hour part lies between 7 and 23 and
        /// whose minute part is not above 60, e.g. "08:30" passes and "06:30" fails. Null input, a
        /// missing colon or non-numeric parts fall into the catch and return false.
        /// </summary>
        public static bool CheckTime(string time)
        {
            try
            {
                if (time.Length < 5)
                {
                    return false;
                }

                if (int.Parse(time.Split(':')[0].ToString()) > 23 || int.Parse(time.Split(':')[0].ToString()) < 7)
                {
                    return false;
                }

                if (int.Parse(time.Split(':')[1].ToString()) > 60)
                {
                    return false;
                }


                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Padded "yyyy/MM/dd", e.g. "1402/05/03"; ChangPersianToDateTime turns this back into a
        /// DateTime.
        /// </summary>
        public static string ChangDateTimeToPersian(System.DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(dt).ToString() + "/"
                + (pc.GetMonth(dt).ToString().Length == 2 ? pc.GetMonth(dt).ToString() : "0" + pc.GetMonth(dt).ToString()) + "/"
                + (pc.GetDayOfMonth(dt).ToString().Length == 2 ? pc.GetDayOfMonth(dt).ToString() : "0" + pc.GetDayOfMonth(dt).ToString());
        }

        /// <summary>
        /// Unpadded date and time around a fixed label, e.g. 1402/5/3 then 9:5:7.
        /// </summary>
        public static string ChangDateTimeToPersianWithTime(System.DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(dt).ToString() + "/"
                + pc.GetMonth(dt).ToString() + "/"
                + pc.GetDayOfMonth(dt).ToString() + " ساعت: "
                + pc.GetHour(dt).ToString() + ":"
                + pc.GetMinute(dt).ToString() + ":"
                + pc.GetSecond(dt).ToString();
        }

        /// <summary>
        /// Unpadded, e.g. "9:5:7"; ChangTime gives the padded form.
        /// </summary>
        public static string ChangTimeToPersian(System.DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetHour(dt).ToString() + ":"
                + pc.GetMinute(dt).ToString() + ":"
                + pc.GetSecond(dt).ToString();
        }

        /// <summary>
        /// Reads a Persian "yyyy/MM/dd" and returns midnight of that day. Shorter input is padded
        /// first: "1402/5/3" becomes "1402/05/03", and the second segment stays the month whatever
        /// the variable names say. After the slashes are removed, characters 0–3, 4–5 and 6–7 give
        /// year, month and day. A date the Persian calendar does not have, or too few segments,
        /// throws.
        /// </summary>
        public static DateTime ChangPersianToDateTime(string vcDate)
        {
            if (vcDate.Length < 10)
            {
                string DD = vcDate.Split('/')[1];
                string MM = vcDate.Split('/')[2];
                string YY = vcDate.Split('/')[0];
                if (MM.Length == 1)
                {
                    MM = "0" + MM;
                }
                if (DD.Length == 1)
                {
                    DD = "0" + DD;
                }
                vcDate = YY + "/" + DD + "/" + MM;
            }
            PersianCalendar objpc = new PersianCalendar();
            return objpc.ToDateTime(int.Parse(vcDate.Replace("/", "").Substring(0, 4)),
                                int.Parse(vcDate.Replace("/", "").Substring(4, 2)),
                                int.Parse(vcDate.Replace("/", "").Substring(6, 2)), 0, 0, 0, 0);
        }

        /// <summary>
        /// Same parsing as the single-argument overload. With ISEndTime the time is 23:59:59 and 59
        /// ms, otherwise midnight, so a pair of calls can bound a whole-day range.
        /// </summary>
        public static DateTime ChangPersianToDateTime(string vcDate, bool ISEndTime)
        {
            if (vcDate.Length < 10)
            {
                string DD = vcDate.Split('/')[1];
                string MM = vcDate.Split('/')[2];
                string YY = vcDate.Split('/')[0];
                if (MM.Length == 1)
                {
                    MM = "0" + MM;
                }
                if (DD.Length == 1)
                {
                    DD = "0" + DD;
                }
                vcDate = YY + "/" + DD + "/" + MM;
            }
            PersianCalendar objpc = new PersianCalendar();
            return objpc.ToDateTime(int.Parse(vcDate.Replace("/", "").Substring(0, 4)),
                                int.Parse(vcDate.Replace("/", "").Substring(4, 2)),
                                int.Parse(vcDate.Replace("/", "").Substring(6, 2)),
                                ISEndTime == true ? 23 : 0, ISEndTime == true ? 59 : 0, ISEndTime == true ? 59 : 0, ISEndTime == true ? 59 : 0);
        }

        /// <summary>
        /// Keeps the Gregorian date of vcDate and replaces its time with midnight or 23:59:59.059;
        /// the padding does not change the parsed numbers.
        /// </summary>
        public static DateTime ChangDateTime(System.DateTime vcDate, bool ISEndTime)
        {
            string MM = vcDate.Month.ToString();
            string DD = vcDate.Day.ToString();
            string YY = vcDate.Year.ToString();
            if (DD.Length == 1)
            {
                DD = "0" + DD;
            }
            if (MM.Length == 1)
            {
                MM = "0" + MM;
            }
            vcDate = new DateTime(int.Parse(YY), int.Parse(MM), int.Parse(DD), ISEndTime == true ? 23 : 0, ISEndTime == true ? 59 : 0, ISEndTime == true ? 59 : 0, ISEndTime == true ? 59 : 0);
            return vcDate;
        }

        /// <summary>
        /// Persian date as an int yyyyMMdd, e.g. 14020503, equal to Date_Now_Int for the same day.
        /// </summary>
        public static int ChangToIntDateTimeTopersian(System.DateTime dt)
        {
            PersianCalendar pc = new PersianCalendar();
            string strDate = pc.GetYear(dt).ToString()
                + (pc.GetMonth(dt).ToString().Length == 2 ? pc.GetMonth(dt).ToString() : "0" + pc.GetMonth(dt).ToString())
                + (pc.GetDayOfMonth(dt).ToString().Length == 2 ? pc.GetDayOfMonth(dt).ToString() : "0" + pc.GetDayOfMonth(dt).ToString());

            return int.Parse(strDate);
        }
    }
}
