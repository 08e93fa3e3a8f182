using PARSGREEN.API.SMS.Contact;
using PARSGREEN.API.SMS.Message;
using PARSGREEN.API.SMS.Profile;
using PARSGREEN.API.SMS.Send;
using PARSGREEN.API.SMS.SendSchedule;
using System;
using System.Data;

// ارتقاء به پارسگرین

namespace SMS
{
    public static class ParsGreenSMS
    {


        public static string Signature { get; set; }
        public static string From { get; set; }

        /// <summary>
        /// Error Code
        /// -1 امضاء نامعتبر است
        // 0 ارسال نشد
        //  1 ارسال با موفقیت انجام شد
        //  2 پیامک معتبر نیست
        //  3 هیچ شماره موبایلی موجود نیست(محدودیت حداقل درخواست)
        // 4 فیلتر می باشد
        //  5 اپراتور قطع می باشد
        //  خطای نامشخص-کد خطا A
        /// </summary>
        /// <param name="Body"></param>
        /// <param name="To"></param>
        /// <param name="refStr"></param>
        /// <param name="successCount"></param>
        /// <param name="MessageResult"></param>
        /// <param name="_Signature></param>
        /// <param name="_From"></param>
        /// <param name="isFlash></param>
        /// <returns></returns>
        public static int SendSMS(string Body, string[] To, ref string[] refStr, ref int successCount, ref string MessageResult, string _Signature = "", string _From = "", bool isFlash = false)
        {
            _Signature = _Signature == "" ? Signature : _Signature;
            _From = _From == "" ? From : _From;
            PARSGREEN.API.SMS.Send.SendSMS v = new PARSGREEN.API.SMS.Send.SendSMS();

            var ret = v.SendGroupSMS(_Signature, _From, To, Body, isFlash, "", out successCount, out refStr);

            if (ret == -1)
                MessageResult = "امضاء نامعتبر است";
            else
            if (ret == 0)
                MessageResult = "ارسال نشد";
            else
            if (ret == 1)
                MessageResult = "ارسال با موفقیت انجام شد";
            else
            if (ret == 2)
                MessageResult = "پیامک معتبر نیست";
            else
            if (ret == 3)
                MessageResult = "هیچ شماره موبایلی موجود نیست(محدودیت حداقل درخواست)";
            else
            if (ret == 4)
                MessageResult = "فیلتر می باشد";
            else
            if (ret == 5)
                MessageResult = "اپراتور قطع می باشد";
            else
                MessageResult = "خطای نامشخص-کد خطا :" + ret.ToString();
            return ret;
        }

        /// <summary>
        /// Error Code
        ///خطای نامشخص --9
        ///زمان قبلا گذشته است -1
        ///پیامک معتبر نمیباشد 1
        ///امضای نامعتبر
        ///شما هیچ شماره موبایلی وارد نکرده اید
        ///اعتبار کافی ندارید
        /// </summary>
        /// <param name="Body"></param>
        /// <param name="To"></param>        
        /// <param name="_Signature></param>
        /// <returns></returns>
        public static int ScheduleSMS(string Body, string[] To, ref string ScheduleIdEncrypt, DateTime dDateSend, string _Signature = "", string _From = "")
        {
            _Signature = _Signature == "" ? Signature : _Signature;
            _From = _From == "" ? From : _From;
            ScheduleService v = new ScheduleService();

            return v.RegSchdeule(_Signature, dDateSend, Body, To, _From, out ScheduleIdEncrypt);
        }
        /// <summary>
        /// Error Code
        ///خطای نامشخص --9
        ///زمان قبلا گذشته است -1
        ///پیامک معتبر نمیباشد 1
        ///امضای نامعتبر
        ///شما هیچ شماره موبایلی وارد نکرده اید
        ///اعتبار کافی ندارید
        /// </summary>
        /// <param name="_Signature></param>
        /// <returns></returns>
        public static int DeleteSchedule(string ScheduleIdEncrypt, string _Signature = "")
        {
            _Signature = _Signature == "" ? Signature : _Signature;
            ScheduleService v = new ScheduleService();

            return v.DeleteSchedule(_Signature, ScheduleIdEncrypt);
        }
        /// <summary>
        /// اعتبار سامانه را به بازگشت میدهد 
        /// قبل از هر متد از گرفتن موجودی
        /// </summary>
        /// <param name="_Signature></param>
        /// <returns></returns>
        public static double GetCredit(string _Signature)
        {
            _Signature = _Signature == "" ? Signature : _Signature;
            ProfileService v = new ProfileService();

            return v.GetCredit(_Signature);
        }

        public static void SendSMS_Dt(ref DataTable dt, string _Signature, string _From)
        {
            if (!dt.Columns.Contains("vcKeySMS"))
            {
                dt.Columns.Add("vcKeySMS");
            }
            _Signature = _Signature == "" ? Signature : _Signature;
            _From = _From == "" ? From : _From;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string vcScheduleIdEncrypt = "";
                var res = ScheduleSMS(dt.Rows[i]["vcText"].ToString(), new string[] { dt.Rows[i]["vcMobileReciver"].ToString() }, ref vcScheduleIdEncrypt, Convert.ToDateTime(dt.Rows[i]["dcDateSend"].ToString()), _Signature, _From);

                if (res == 61)
                    dt.Rows[i]["vcKeySMS"] = vcScheduleIdEncrypt;
                else if (res == 60)
                {
                    // در صورت کسری بودن اعتبار
                    try
                    {
                        dt.Rows[i]["vcKeySMS"] = dt.Rows[i]["vcKeySMS"].ToString() != "" ? (int.Parse(dt.Rows[i]["vcKeySMS"].ToString()) - 1).ToString() : "-1";
                    }
                    catch
                    {
                        dt.Rows[i]["vcKeySMS"] = "-1";
                    }

                }
                else
                {
                    // در صورت خطا های دیگر
                    dt.Rows[i]["vcKeySMS"] = "-1";
                }
            }
        }
        /// <summary>
        /// Error Code
        ///-2	دسته ای انتخاب نشده است
        ///-3	دسته ای انتخاب نشده است
        ///فرمت شماره ثابت درست نمی باشد -7
        ///فرمت شماره همراه درست نمی باشد -8
        ///خطای نامشخص -9
        /// </summary>
        /// <param name="Signature"></param>
        /// <param name="vcFirstName"></param>
        /// <param name="vcLastName"></param>
        /// <param name="vcMobile"></param>
        /// <param name="vcPhone"></param>
        /// <param name="dcGender"></param>
        /// <param name="refParsGreen"></param>
        /// <returns></returns>
        public static int AddClient(string Signature, string vcFirstName, string vcLastName, string vcMobile, string vcPhone, int dcGender, ref string refParsGreen)
        {
            ContactService v = new ContactService();

            DataSet dsGrp = null;
            var res = v.GetGroups(Signature, out dsGrp);
            var ret = v.RegContactSimple(Signature, vcFirstName, vcLastName, "", vcMobile, vcPhone, "", "", dcGender,
                ""
                , "", "", "", new string[] { dsGrp != null && dsGrp.Tables.Count > 0 && dsGrp.Tables[0].Rows.Count > 0 ? dsGrp.Tables[0].Rows[0][0].ToString() : "" }
                , out refParsGreen);
            return ret;
        }

        /// <summary>
        /// گرفتن پیام های دریافت شده
        /// </summary>
        /// <param name="_signature"></param>
        /// <param name="location">1 پیام های دریافتی-2 پیام های ارسالی-3 ارسال های برنامه ریزی شده</param>
        /// <param name="isRead">خوانده نشده ها false</param>
        /// <returns></returns>
        public static DataTable GetMessage(string _signature, int location, bool isRead = false)
        {
            _signature = _signature == "" ? Signature : _signature;
            MsgService v = new MsgService();
            var res = v.GetMessage(_signature, location, isRead);
            if (res != null && res.Tables.Count > 0)
            {
                return res.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// تغییر خوانده شده به نشده
        /// </summary>
        /// <param name="_signature"></param>
        /// <param name="msgIdEncrypt"></param>
        /// <param name="isRead"></param>
        /// <returns></returns>
        public static bool ChangReadMessage(string _signature, string msgIdEncrypt, bool isRead = true)
        {
            _signature = _signature == "" ? Signature : _signature;
            MsgService v = new MsgService();
            return v.MsgChangeIsRead(_signature, msgIdEncrypt, isRead);
        }
        /// <summary>
        /// حذف پیام
        /// </summary>
        /// <param name="_signature"></param>
        /// <param name="msgIdEncrypt"></param>
        /// <returns></returns>
        public static bool DeleteMsg(string _signature, string msgIdEncrypt)
        {
            _signature = _signature == "" ? Signature : _signature;
            MsgService v = new MsgService();
            return v.DeleteMsg(_signature, msgIdEncrypt);
        }
    }


    public static class SendVariables
    {
        private static string _vcUseName, _vcPass, _vcNumber;
        private static string _vcServiceNumber;
        private static bool _bIsDeliveryState;

        public static string vcUseName
        {
            get { SetPnlSetting(0); return _vcUseName; }
            set { _vcUseName = value; }
        }
        public static string vcPass
        {
            get { return _vcPass; }
            set { _vcPass = value; }
        }
        public static string vcNumber
        {
            get { return _vcNumber; }
            set { _vcNumber = value; }
        }
        public static string vcServiceNumber
        {
            get { return _vcServiceNumber; }
            set { _vcServiceNumber = value; }
        }
        public static bool bIsDeliveryState
        {
            get { return _bIsDeliveryState; }
            set { _bIsDeliveryState = value; }
        }
        public static void SetPnlSetting(int dcRequest = -1) // 0-> vcUseName // 1-> vcPass // 2-> vcNumber
        {
            try
            {
                string vcEnc = "YOUR_ENCRYPTION_KEY";
                if (domain != 0)
                {
                    DataSet ds = new Create_Properties.select().selected("Select * from [tblConfigs] where dcidDomain=" + domain.ToString());
                    if (ds != null && ds.Tables.Count == 1 && ds.Tables[0] != null && ds.Tables[0].Rows.Count == 1)
                    {
                        vcUseName = ZARA.CryptorEngine.Decrypt(ds.Tables[0].Rows[0]["vcT1"].ToString(), true, vcEnc);
                        vcPass = ZARA.CryptorEngine.Decrypt(ds.Tables[0].Rows[0]["vcT2"].ToString(), true, vcEnc);
                        vcNumber = ZARA.CryptorEngine.Decrypt(ds.Tables[0].Rows[0]["vcT4"].ToString(), true, vcEnc);
                        vcServiceNumber = ds.Tables[0].Rows[0]["vcT5"].ToString();
                        bIsDeliveryState = (bool)ds.Tables[0].Rows[0]["b1"];
                    }
                }
                else
                {
                    ZARA.Registry v = new ZARA.Registry();
                    if (dcRequest == 0 || dcRequest == -1)
                    { vcUseName = ZARA.CryptorEngine.Decrypt((string)v.Read("pnlSmsUserName"), true, vcEnc); }
                    if (dcRequest == 1 || dcRequest == -1)
                    { vcPass = ZARA.CryptorEngine.Decrypt((string)v.Read("pnlSmsPass"), true, vcEnc); }
                    if (dcRequest == 2 || dcRequest == -1)
                    { vcNumber = ZARA.CryptorEngine.Decrypt((string)v.Read("pnlSmsNumber"), true, vcEnc); }
                }
            }
            catch { }
        }

        //اگر صفر باشد تنظیمات گرفته می شود

        public static int domain = 58;

    }

}
