// Stands in for the PARSGREEN.API SDK class PARSGREEN.API.SMS.Profile.ProfileService (the ParsGreen SMS gateway's .NET client), which no
// registry serves. It posts SOAP 1.1 calls (namespace http://ParsGreen.com/) to the URL in the environment
// variable PARSGREEN_API_URL, where the SMS gateway stand-in (stubs/SmsGateway) answers; unset, no call is made.
// Only the members 023_SMS calls.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PARSGREEN.API.SMS.Profile
{
    [WebServiceBinding(Name = "ProfileServiceSoap", Namespace = "http://ParsGreen.com/")]
    public class ProfileService : SoapHttpClientProtocol
    {
        public ProfileService()
        {
            this.Url = System.Environment.GetEnvironmentVariable("PARSGREEN_API_URL");
        }

        [SoapDocumentMethod("http://ParsGreen.com/GetCredit", RequestNamespace = "http://ParsGreen.com/", ResponseNamespace = "http://ParsGreen.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double GetCredit(string signature)
        {
            object[] results = this.Invoke("GetCredit", new object[] { signature });
            return (double)results[0];
        }
    }
}
