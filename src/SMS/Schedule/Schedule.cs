using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SMS.Schedule
{
    /// <summary>
    /// Web-reference proxy for the SMSOnline Schedule service. Posts to the URL in the setting SMS_Schedule_Schedule.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [WebServiceBinding(Name = "ScheduleSoap", Namespace = "http://tempuri.org/")]
    public partial class Schedule : SoapHttpClientProtocol
    {
        public Schedule()
        {
            this.Url = global::SMS.Properties.Settings.Default.SMS_Schedule_Schedule;
        }

        [SoapDocumentMethod("http://tempuri.org/AddSchedule", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddSchedule(string username, string password, string to, string from, string text, bool isflash, bool option, System.DateTime scheduleDateTime, PeriodType period)
        {
            object[] results = this.Invoke("AddSchedule", new object[] { username, password, to, from, text, isflash, option, scheduleDateTime, period });
            return ((int)(results[0]));
        }
    }
}
