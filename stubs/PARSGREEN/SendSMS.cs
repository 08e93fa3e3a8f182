// Stands in for the PARSGREEN.API SDK class PARSGREEN.API.SMS.Send.SendSMS (the ParsGreen SMS gateway's .NET client), which no
// registry serves. It posts SOAP 1.1 calls (namespace http://ParsGreen.com/) to the URL in the environment
// variable PARSGREEN_API_URL, where the SMS gateway stand-in (stubs/SmsGateway) answers; unset, no call is made.
// Only the members 023_SMS calls.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PARSGREEN.API.SMS.Send
{
    [WebServiceBinding(Name = "SendSMSSoap", Namespace = "http://ParsGreen.com/")]
    public class SendSMS : SoapHttpClientProtocol
    {
        public SendSMS()
        {
            this.Url = System.Environment.GetEnvironmentVariable("PARSGREEN_API_URL");
        }

        [SoapDocumentMethod("http://ParsGreen.com/SendGroupSMS", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SendGroupSMS(string signature, string from, string[] to, string text, bool isFlash, string udh, out int success, out string[] retStr)
        {
            object[] results = this.Invoke("SendGroupSMS", new object[] { signature, from, to, text, isFlash, udh });
            success = (int)results[1];
            retStr = (string[])results[2];
            return (int)results[0];
        }
    }
}
