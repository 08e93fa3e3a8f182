// Stands in for the PARSGREEN.API SDK class PARSGREEN.API.SMS.Message.MsgService (the ParsGreen SMS gateway's .NET client), which no
// registry serves. It posts SOAP 1.1 calls (namespace http://ParsGreen.com/) to the URL in the environment
// variable PARSGREEN_API_URL, where the SMS gateway stand-in (stubs/SmsGateway) answers; unset, no call is made.
// Only the members 023_SMS calls.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PARSGREEN.API.SMS.Message
{
    [WebServiceBinding(Name = "MsgServiceSoap", Namespace = "http://ParsGreen.com/")]
    public class MsgService : SoapHttpClientProtocol
    {
        public MsgService()
        {
            this.Url = System.Environment.GetEnvironmentVariable("PARSGREEN_API_URL");
        }

        [SoapDocumentMethod("http://ParsGreen.com/GetMessage", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMessage(string signature, int location, bool isRead)
        {
            object[] results = this.Invoke("GetMessage", new object[] { signature, location, isRead });
            return (System.Data.DataSet)results[0];
        }

        [SoapDocumentMethod("http://ParsGreen.com/MsgChangeIsRead", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool MsgChangeIsRead(string signature, string msgIdEncrypt, bool isRead)
        {
            object[] results = this.Invoke("MsgChangeIsRead", new object[] { signature, msgIdEncrypt, isRead });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://ParsGreen.com/DeleteMsg", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DeleteMsg(string signature, string msgIdEncrypt)
        {
            object[] results = this.Invoke("DeleteMsg", new object[] { signature, msgIdEncrypt });
            return (bool)results[0];
        }
    }
}
