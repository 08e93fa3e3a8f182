/*
 * Schedules single text messages through SendSMS and reads unread inbox messages. Each send
 * overload builds a send time from a date and a "HH:mm"-style time, rejects times more than two
 * minutes past, and returns the scheduling result as a string, or "-1". The DataTable methods pass
 * each row's dcDateSend, vctime, vcText and vcMobileReciver to an overload and store the result in
 * that row's dcidSms.
 */
using ZARA;
using System;
using System.Collections.Generic;
using System.Data;

namespace SMS
{
    public class Send
    {
        public static string SendSMS(string date, string time, string vcText, string vcReceiver, string userName, string Password, string From)
        {
            SendSMS sendSMS = new SendSMS(userName, Password, new string[] { vcReceiver }, From, vcText);

            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            // The date string is read as Persian year, month and day at offsets 0, 4 and 6, and
            // the minutes at time offset 3; for example "14030105" with "09:30" becomes 09:30 on
            // day 5 of month 1 of Persian year 1403.
            DateTime dtSendSms = persianCalendar.ToDateTime(int.Parse(date.ToString().Substring(0, 4)), int.Parse(date.ToString().Substring(4, 2)),
                        int.Parse(date.ToString().Substring(6, 2)), int.Parse(time.Substring(0, 2)), int.Parse(time.Substring(3, 2)), 0, 0);

            if (dtSendSms < DateTime.Now)
            {
                // A time up to two minutes past is pushed two minutes forward, so a send set one
                // minute ago lands one minute ahead; anything older returns "-1".
                if(dtSendSms.AddMinutes(2) < DateTime.Now)
                    return "-1";
                else
                    dtSendSms = dtSendSms.AddMinutes(2);
            }
            return sendSMS.ScheduleSMS(dtSendSms, SMS.Schedule.PeriodType.Once, "Your First Contact").ToString();
        }
        public static string SendSMS(DateTime dateSend, string time, string vcText, string vcReceiver, string userName, string Password, string From)
        {
            SendSMS sendSMS = new SendSMS(userName, Password, new string[] { vcReceiver }, From, vcText);

            DateTime dtSendSms = new DateTime(dateSend.Year, dateSend.Month, dateSend.Day,
                        int.Parse(time.Substring(0, 2)), int.Parse(time.Substring(3, 2)), 0, 0);

            if (dtSendSms < DateTime.Now)
            {
                if (dtSendSms.AddMinutes(2) < DateTime.Now)
                    return "-1";
                else
                    dtSendSms = dtSendSms.AddMinutes(2);
            }

            return sendSMS.ScheduleSMS(dtSendSms, SMS.Schedule.PeriodType.Once, "Your First Contact").ToString();
        }

        public static void SendSMS(DataTable dt, string userName, string Password, string From)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // A parse or scheduling exception on one row is caught and stored as -1, so
                    // later rows still run.
                    dt.Rows[i]["dcidSms"] = SendSMS(dt.Rows[i]["dcDateSend"].ToString(), dt.Rows[i]["vctime"].ToString(), dt.Rows[i]["vcText"].ToString(), dt.Rows[i]["vcMobileReciver"].ToString(), userName, Password, From);
                }
                catch
                {
                    dt.Rows[i]["dcidSms"] = -1;
                }
            }
        }
        public static void SendSMS_Dt(DataTable dt, string userName, string Password, string From)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Without a catch, an exception on one row ends the loop and leaves later rows
                // unwritten.
                dt.Rows[i]["dcidSms"] = SendSMS(Convert.ToDateTime(dt.Rows[i]["dcDateSend"].ToString()), dt.Rows[i]["vctime"].ToString(), dt.Rows[i]["vcText"].ToString(), dt.Rows[i]["vcMobileReciver"].ToString(), userName, Password, From);
            }
        }
        
        public static List<SMS.SMSOnline.MessagesBL> GetMessage(string userName , string Password , string From , string vcNumberSender)
        {
            List<SMS.SMSOnline.MessagesBL> MessagesBL = new List<SMS.SMSOnline.MessagesBL>();
            SendSMS sendSMS = new SendSMS(userName, Password, new string[1], From);

            MessagesBL = sendSMS.GetMessagesInboxUnread(vcNumberSender);

            return MessagesBL;
        }

    }
}
