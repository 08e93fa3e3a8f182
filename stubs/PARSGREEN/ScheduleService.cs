// Stands in for the PARSGREEN.API SDK class PARSGREEN.API.SMS.SendSchedule.ScheduleService (the ParsGreen SMS gateway's .NET client), which no
// registry serves. It posts SOAP 1.1 calls (namespace http://ParsGreen.com/) to the URL in the environment
// variable PARSGREEN_API_URL, where the SMS gateway stand-in (stubs/SmsGateway) answers; unset, no call is made.
// Only the members 023_SMS calls.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PARSGREEN.API.SMS.SendSchedule
{
    [WebServiceBinding(Name = "ScheduleServiceSoap", Namespace = "http://ParsGreen.com/")]
    public class ScheduleService : SoapHttpClientProtocol
    {
        public ScheduleService()
        {
            this.Url = System.Environment.GetEnvironmentVariable("PARSGREEN_API_URL");
        }

        [SoapDocumentMethod("http://ParsGreen.com/RegSchdeule", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int RegSchdeule(string signature, System.DateTime date, string body, string[] to, string from, out string scheduleIdEncrypt)
        {
            object[] results = this.Invoke("RegSchdeule", new object[] { signature, date, body, to, from });
            scheduleIdEncrypt = (string)results[1];
            return (int)results[0];
        }

        [SoapDocumentMethod("http://ParsGreen.com/DeleteSchedule", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DeleteSchedule(string signature, string scheduleIdEncrypt)
        {
            object[] results = this.Invoke("DeleteSchedule", new object[] { signature, scheduleIdEncrypt });
            return (int)results[0];
        }
    }
}
