using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SMS.SMSOnline
{
    /// <summary>
    /// Web-reference proxy for the SMSOnline Send service. Posts to the URL in the setting SMS_SMSOnline_Send.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [WebServiceBinding(Name = "SendSoap", Namespace = "http://tempuri.org/")]
    public partial class Send : SoapHttpClientProtocol
    {
        public Send()
        {
            this.Url = global::SMS.Properties.Settings.Default.SMS_SMSOnline_Send;
        }

        [SoapDocumentMethod("http://tempuri.org/GetCredit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double GetCredit(string username, string password)
        {
            object[] results = this.Invoke("GetCredit", new object[] { username, password });
            return ((double)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetDelivery", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetDelivery(string recId)
        {
            object[] results = this.Invoke("GetDelivery", new object[] { recId });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetInboxCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetInboxCount(string username, string password, bool isRead)
        {
            object[] results = this.Invoke("GetInboxCount", new object[] { username, password, isRead });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/getMessages", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MessagesBL[] getMessages(string username, string password, int location, string from, int index, int count)
        {
            object[] results = this.Invoke("getMessages", new object[] { username, password, location, from, index, count });
            return ((MessagesBL[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SendSms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SendSms(string username, string password, string[] to, string from, string text, bool isflash, string udh, ref string[] recId, ref sbyte[] status)
        {
            object[] results = this.Invoke("SendSms", new object[] { username, password, to, from, text, isflash, udh, recId, status });
            recId = ((string[])(results[1]));
            status = ((sbyte[])(results[2]));
            return ((int)(results[0]));
        }
    }
}
