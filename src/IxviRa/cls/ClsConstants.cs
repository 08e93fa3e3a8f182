/*
 * Holds shared constants for the salary code: an Entity Framework connection string, two enums of
 * lookup ids and the current period state. Cn builds a new string on every get from the SqlClient
 * provider, the connection string returned by connectin and the Model_Salary metadata.
 */
using System.Data.Entity.Core.EntityClient;

namespace IxviRa.cls
{
    public class ClsConstants
    {
        public static string Cn
        {
            get
            {
                EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();

                builder.Provider = "System.Data.SqlClient";
                builder.ProviderConnectionString = new Create_Properties.connectin().returned().ConnectionString;

                builder.Metadata = @"res://*/Model_Salary.csdl|res://*/Model_Salary.ssdl|res://*/Model_Salary.msl";
                return builder.ConnectionString;
            }
        }

        /// <summary>
        /// Every member has an explicit value, and the values are not contiguous: most lie between
        /// 500 and 558, but two are in the 400s and one is 7.
        /// </summary>
        public enum EnuConstants
        {
            // حقوق و دستمزد
            دامین_های_حقوق_دستمزد = 500,
            مزایای_دائم = 501,
            مزایای_موقت = 502,
            انواع_کسور = 503,
            انواع_کسور_یک_ماهه = 504,
            انواع_کسور_قسطی = 505,
            انواع_کسور_همه_ماهه = 506,
            انواع_کارکرد = 507,
            کارکرد_بدهکار = 508,
            کارکرد_بستانکار = 509, 
            انواع_فیلد_عوامل_حقوق = 510,
            فیلد_فیش_حقوق_مزایا = 511,
            فیلد_فیش_حقوق_کسور = 512,
            انواع_لیست_بیمه = 513,

            // کارگزینی

            انواع_حساب_بانکی = 407,
            لیست_بانک_ها = 411,

            عناوین_شغل = 514,
            سطح_شغل = 515,
            عنوان_حکم = 516,
            انواع_وضعیت_حکم = 517,
            انواع_پست_سازمانی = 518,
            ملیت = 521,
            وضعیت_تاهل = 522,
            مدرک_تحصیلی = 525,
            رشته_تحصیلی = 535,
            وضعیت_نظام_وظیفه = 536,
            دین = 543,
            وضعیت_شغلی = 544,
            نوع_قرارداد = 550,
            شهرها = 7,

            انواع_وضعیت_وام = 553,
            عادی = 554,
            تسویه = 555,
            استمهال = 556,
            توقف = 557,

            انواع_بیمه = 558,
        }

        public enum EnuPrints
        {
            // حقوق و دستمزد

            فیش_حقوقی = 600,
            لیست_حقوقی = 601,
            گزارش_مزایا = 602,
            گزارش_کسور = 603,
            گزارش_حقوق = 604,
            گزارش_لیست_حقوقی = 605,
        }

        /// <summary>
        /// These are static, so one value is shared by all code; they stay 0 and false until
        /// assigned.
        /// </summary>
        public static int dcidPeriod;
        public static bool bIsClosedPeriod;
    }
}
