using System;
using System.Data;
using SelnoLix.Cls;

namespace DorriLor
{
    /// <summary>
    /// The SMS queue (tblSms: one row a number, sent later by the SMS service) and the first
    /// gateway's line settings, which are those of the SMS panel settings screen (SMS.SendVariables).
    /// </summary>
    public class ClsSms
    {
        public DateTime dcDateCreate;
        public DateTime dcDateSend;
        /// <summary>0 waiting, anything else handled by the service.</summary>
        public int dcStatues;
        public string vcMobileReciver = "";
        public string vctime = "";
        public string vcText = "";
        /// <summary>The gateway (ClsSyConstants.enuSMS) that sends it.</summary>
        public int dcDomain;

        public static string vcUserName { get { return SMS.SendVariables.vcUseName; } }
        public static string vcPassWord { get { SMS.SendVariables.SetPnlSetting(1); return SMS.SendVariables.vcPass; } }
        public static string vcNumber { get { SMS.SendVariables.SetPnlSetting(2); return SMS.SendVariables.vcNumber; } }
        public static string vcServiceNumber { get { SMS.SendVariables.SetPnlSetting(); return SMS.SendVariables.vcServiceNumber; } }
        public static bool bIsDeliveryState { get { SMS.SendVariables.SetPnlSetting(); return SMS.SendVariables.bIsDeliveryState; } }

        private static DateTime dServiceDay = DateTime.Today;
        private static int nServiceSent;

        /// <summary>
        /// The service line's daily allowance (ClsSyConstants.dcCountLimitationOfSMS): dcAdd
        /// messages just sent from it are counted first; returns how many are left today.
        /// </summary>
        public static int CheckSentSMS(int dcAdd)
        {
            if (dServiceDay != DateTime.Today)
            {
                dServiceDay = DateTime.Today;
                nServiceSent = 0;
            }
            nServiceSent += dcAdd;
            return Math.Max(0, ClsSyConstants.dcCountLimitationOfSMS - nServiceSent);
        }

        /// <summary>
        /// A message is queued only with a number of 10 or 11 digits, a send date and a text.
        /// </summary>
        public bool Check_Message(string vcMobile, string vcDate, string vcMessage)
        {
            decimal n;
            string m = (vcMobile ?? "").Trim();
            if (m.Length < 10 || m.Length > 11 || !decimal.TryParse(m, out n))
                return false;
            DateTime d;
            if (!DateTime.TryParse(vcDate, out d))
                return false;
            return !string.IsNullOrWhiteSpace(vcMessage);
        }

        public bool Write()
        {
            try
            {
                ClsParamSql.Execute("INSERT INTO tblSms (dDateCreate, dDateSend, vcTime, dcStatues, vcMobileReciver, vcText, dcDomain) VALUES (@dDateCreate, @dDateSend, @vcTime, @dcStatues, @vcMobileReciver, @vcText, @dcDomain)", "",
                    ClsParamSql.P("dDateCreate", dcDateCreate), ClsParamSql.P("dDateSend", dcDateSend), ClsParamSql.P("vcTime", vctime),
                    ClsParamSql.P("dcStatues", dcStatues), ClsParamSql.P("vcMobileReciver", vcMobileReciver), ClsParamSql.P("vcText", vcText),
                    ClsParamSql.P("dcDomain", dcDomain));
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ZARA.Message.ShowMessage(ex.Message);
                return false;
            }
        }
    }
}
