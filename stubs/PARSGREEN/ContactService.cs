// Stands in for the PARSGREEN.API SDK class PARSGREEN.API.SMS.Contact.ContactService (the ParsGreen SMS gateway's .NET client), which no
// registry serves. It posts SOAP 1.1 calls (namespace http://ParsGreen.com/) to the URL in the environment
// variable PARSGREEN_API_URL, where the SMS gateway stand-in (stubs/SmsGateway) answers; unset, no call is made.
// Only the members 023_SMS calls.
// The gateway stand-in keeps no contacts or groups: these calls answer a SOAP fault.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PARSGREEN.API.SMS.Contact
{
    [WebServiceBinding(Name = "ContactServiceSoap", Namespace = "http://ParsGreen.com/")]
    public class ContactService : SoapHttpClientProtocol
    {
        public ContactService()
        {
            this.Url = System.Environment.GetEnvironmentVariable("PARSGREEN_API_URL");
        }

        [SoapDocumentMethod("http://ParsGreen.com/GetGroups", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetGroups(string signature, out System.Data.DataSet groups)
        {
            object[] results = this.Invoke("GetGroups", new object[] { signature });
            groups = (System.Data.DataSet)results[1];
            return (int)results[0];
        }

        [SoapDocumentMethod("http://ParsGreen.com/RegContactSimple", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int RegContactSimple(string signature, string firstName, string lastName, string field4, string mobile, string phone, string field7, string field8, int gender, string field10, string field11, string field12, string field13, string[] groupIds, out string contactIdEncrypt)
        {
            object[] results = this.Invoke("RegContactSimple", new object[] { signature, firstName, lastName, field4, mobile, phone, field7, field8, gender, field10, field11, field12, field13, groupIds });
            contactIdEncrypt = (string)results[1];
            return (int)results[0];
        }
    }
}
