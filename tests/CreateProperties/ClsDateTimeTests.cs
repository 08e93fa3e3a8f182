// 002_CreateProperties: Persian dates and times (ClsDateTime).
using System;
using System.Globalization;
using Create_Properties;
using Xunit;

namespace CreatePropertiesTests
{
    public class ClsDateTimeTests
    {
        [Fact]
        public void TodayInBothFormats()
        {
            var pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            // The expected date is built independently: Persian year, then month and day padded to
            // two digits, joined by slashes. The integer form is the same digits without slashes.
            string today = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
            Assert.Equal(today, ClsDateTime.Date_Now());
            Assert.Equal(int.Parse(today.Replace("/", "")), ClsDateTime.Date_Now_Int());
            // One-digit month and day are padded when converting to the integer text, and the
            // reverse puts the slashes back.
            Assert.Equal("14030205", ClsDateTime.ConvertDateToIntTyp("1403/2/5"));
            Assert.Equal("1403/02/05", ClsDateTime.ConvertIntTypeToDate("14030205"));
        }

        [Fact]
        public void PersianDateToDateTimeAndBack()
        {
            var day = new DateTime(2024, 4, 24);
            Assert.Equal("1403/02/05", ClsDateTime.ChangDateTimeToPersian(day));
            Assert.Equal(day, ClsDateTime.ChangPersianToDateTime("1403/02/05"));
            Assert.Equal(day, ClsDateTime.ChangPersianToDateTime("1403/2/5"));
            // With true the result is moved to the end of that day, 23:59:59 and 59 milliseconds,
            // as the expected value is built.
            Assert.Equal(day.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(59), ClsDateTime.ChangPersianToDateTime("1403/02/05", true));
        }

        /// <summary>
        /// Of these cases only a two-digit hour and minute within range pass; a one-digit hour,
        /// hour 24, minute 61 and letters are refused.
        /// </summary>
        [Theory]
        [InlineData("07:00", true)]
        [InlineData("24:00", false)]
        [InlineData("12:61", false)]
        [InlineData("9:30", false)]
        [InlineData("ab:cd", false)]
        public void CheckTimeAcceptsWorkingHours(string time, bool ok)
        {
            Assert.Equal(ok, ClsDateTime.CheckTime(time));
        }
    }
}
