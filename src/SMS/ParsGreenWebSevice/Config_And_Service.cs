namespace SMS.ParsGreenWebSevice {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SendSMSSoapClient : System.ServiceModel.ClientBase<SendSMSSoap>, SendSMSSoap {
        
        public SendSMSSoapClient() {
        }
        
        public SendSMSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SendSMSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SendSMSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SendSMSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendOtpResponse SendSMSSoap.SendOtp(SendOtpRequest request) {
            return base.Channel.SendOtp(request);
        }
        
        public int SendOtp(string signature, string mobile, string Lang, int otpType, int patternId, out string otpCode) {
            SendOtpRequest inValue = new SendOtpRequest();
            inValue.Body = new SendOtpRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.mobile = mobile;
            inValue.Body.Lang = Lang;
            inValue.Body.otpType = otpType;
            inValue.Body.patternId = patternId;
            SendOtpResponse retVal = ((SendSMSSoap)(this)).SendOtp(inValue);
            otpCode = retVal.Body.otpCode;
            return retVal.Body.SendOtpResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendOtpResponse> SendSMSSoap.SendOtpAsync(SendOtpRequest request) {
            return base.Channel.SendOtpAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendOtpResponse> SendOtpAsync(string signature, string mobile, string Lang, int otpType, int patternId) {
            SendOtpRequest inValue = new SendOtpRequest();
            inValue.Body = new SendOtpRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.mobile = mobile;
            inValue.Body.Lang = Lang;
            inValue.Body.otpType = otpType;
            inValue.Body.patternId = patternId;
            return ((SendSMSSoap)(this)).SendOtpAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageInfoResponse SendSMSSoap.MessageInfo(MessageInfoRequest request) {
            return base.Channel.MessageInfo(request);
        }
        
        public double MessageInfo(string signature, string MsgBody, ref int part, ref bool isUnicode) {
            MessageInfoRequest inValue = new MessageInfoRequest();
            inValue.Body = new MessageInfoRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.MsgBody = MsgBody;
            inValue.Body.part = part;
            inValue.Body.isUnicode = isUnicode;
            MessageInfoResponse retVal = ((SendSMSSoap)(this)).MessageInfo(inValue);
            part = retVal.Body.part;
            isUnicode = retVal.Body.isUnicode;
            return retVal.Body.MessageInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MessageInfoResponse> SendSMSSoap.MessageInfoAsync(MessageInfoRequest request) {
            return base.Channel.MessageInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<MessageInfoResponse> MessageInfoAsync(string signature, string MsgBody, int part, bool isUnicode) {
            MessageInfoRequest inValue = new MessageInfoRequest();
            inValue.Body = new MessageInfoRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.MsgBody = MsgBody;
            inValue.Body.part = part;
            inValue.Body.isUnicode = isUnicode;
            return ((SendSMSSoap)(this)).MessageInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendGroupSMSResponse SendSMSSoap.SendGroupSMS(SendGroupSMSRequest request) {
            return base.Channel.SendGroupSMS(request);
        }
        
        public int SendGroupSMS(string signature, string from, ArrayOfString to, string text, bool isFlash, string udh, ref int success, ref ArrayOfString retStr) {
            SendGroupSMSRequest inValue = new SendGroupSMSRequest();
            inValue.Body = new SendGroupSMSRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            SendGroupSMSResponse retVal = ((SendSMSSoap)(this)).SendGroupSMS(inValue);
            success = retVal.Body.success;
            retStr = retVal.Body.retStr;
            return retVal.Body.SendGroupSMSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendGroupSMSResponse> SendSMSSoap.SendGroupSMSAsync(SendGroupSMSRequest request) {
            return base.Channel.SendGroupSMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendGroupSMSResponse> SendGroupSMSAsync(string signature, string from, ArrayOfString to, string text, bool isFlash, string udh, int success, ArrayOfString retStr) {
            SendGroupSMSRequest inValue = new SendGroupSMSRequest();
            inValue.Body = new SendGroupSMSRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            return ((SendSMSSoap)(this)).SendGroupSMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendResponse SendSMSSoap.Send(SendRequest request) {
            return base.Channel.Send(request);
        }
        
        public int Send(string signature, string toMobile, string smsBody, ref string retStr) {
            SendRequest inValue = new SendRequest();
            inValue.Body = new SendRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.toMobile = toMobile;
            inValue.Body.smsBody = smsBody;
            inValue.Body.retStr = retStr;
            SendResponse retVal = ((SendSMSSoap)(this)).Send(inValue);
            retStr = retVal.Body.retStr;
            return retVal.Body.SendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendResponse> SendSMSSoap.SendAsync(SendRequest request) {
            return base.Channel.SendAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendResponse> SendAsync(string signature, string toMobile, string smsBody, string retStr) {
            SendRequest inValue = new SendRequest();
            inValue.Body = new SendRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.toMobile = toMobile;
            inValue.Body.smsBody = smsBody;
            inValue.Body.retStr = retStr;
            return ((SendSMSSoap)(this)).SendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendGroupSMSP2PResponse SendSMSSoap.SendGroupSMSP2P(SendGroupSMSP2PRequest request) {
            return base.Channel.SendGroupSMSP2P(request);
        }
        
        public int SendGroupSMSP2P(string signature, string from, ArrayOfString to, ArrayOfString texts, bool isFlash, string udh, ref ArrayOfInt status, ref ArrayOfInt success, ref ArrayOfString retStr) {
            SendGroupSMSP2PRequest inValue = new SendGroupSMSP2PRequest();
            inValue.Body = new SendGroupSMSP2PRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.texts = texts;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.status = status;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            SendGroupSMSP2PResponse retVal = ((SendSMSSoap)(this)).SendGroupSMSP2P(inValue);
            status = retVal.Body.status;
            success = retVal.Body.success;
            retStr = retVal.Body.retStr;
            return retVal.Body.SendGroupSMSP2PResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendGroupSMSP2PResponse> SendSMSSoap.SendGroupSMSP2PAsync(SendGroupSMSP2PRequest request) {
            return base.Channel.SendGroupSMSP2PAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendGroupSMSP2PResponse> SendGroupSMSP2PAsync(string signature, string from, ArrayOfString to, ArrayOfString texts, bool isFlash, string udh, ArrayOfInt status, ArrayOfInt success, ArrayOfString retStr) {
            SendGroupSMSP2PRequest inValue = new SendGroupSMSP2PRequest();
            inValue.Body = new SendGroupSMSP2PRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.texts = texts;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.status = status;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            return ((SendSMSSoap)(this)).SendGroupSMSP2PAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendToGroupResponse SendSMSSoap.SendToGroup(SendToGroupRequest request) {
            return base.Channel.SendToGroup(request);
        }
        
        public int SendToGroup(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, ref int success, ref ArrayOfString retStr) {
            SendToGroupRequest inValue = new SendToGroupRequest();
            inValue.Body = new SendToGroupRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.groupIdEncrypt = groupIdEncrypt;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            SendToGroupResponse retVal = ((SendSMSSoap)(this)).SendToGroup(inValue);
            success = retVal.Body.success;
            retStr = retVal.Body.retStr;
            return retVal.Body.SendToGroupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendToGroupResponse> SendSMSSoap.SendToGroupAsync(SendToGroupRequest request) {
            return base.Channel.SendToGroupAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendToGroupResponse> SendToGroupAsync(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, int success, ArrayOfString retStr) {
            SendToGroupRequest inValue = new SendToGroupRequest();
            inValue.Body = new SendToGroupRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.groupIdEncrypt = groupIdEncrypt;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            inValue.Body.success = success;
            inValue.Body.retStr = retStr;
            return ((SendSMSSoap)(this)).SendToGroupAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendGroupSmsSimpleResponse SendSMSSoap.SendGroupSmsSimple(SendGroupSmsSimpleRequest request) {
            return base.Channel.SendGroupSmsSimple(request);
        }
        
        public int SendGroupSmsSimple(string signature, string from, ArrayOfString to, string text, bool isFlash, string udh) {
            SendGroupSmsSimpleRequest inValue = new SendGroupSmsSimpleRequest();
            inValue.Body = new SendGroupSmsSimpleRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            SendGroupSmsSimpleResponse retVal = ((SendSMSSoap)(this)).SendGroupSmsSimple(inValue);
            return retVal.Body.SendGroupSmsSimpleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendGroupSmsSimpleResponse> SendSMSSoap.SendGroupSmsSimpleAsync(SendGroupSmsSimpleRequest request) {
            return base.Channel.SendGroupSmsSimpleAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendGroupSmsSimpleResponse> SendGroupSmsSimpleAsync(string signature, string from, ArrayOfString to, string text, bool isFlash, string udh) {
            SendGroupSmsSimpleRequest inValue = new SendGroupSmsSimpleRequest();
            inValue.Body = new SendGroupSmsSimpleRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.from = from;
            inValue.Body.to = to;
            inValue.Body.text = text;
            inValue.Body.isFlash = isFlash;
            inValue.Body.udh = udh;
            return ((SendSMSSoap)(this)).SendGroupSmsSimpleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDeliveryResponse SendSMSSoap.GetDelivery(GetDeliveryRequest request) {
            return base.Channel.GetDelivery(request);
        }
        
        public int GetDelivery(string signature, string recId) {
            GetDeliveryRequest inValue = new GetDeliveryRequest();
            inValue.Body = new GetDeliveryRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.recId = recId;
            GetDeliveryResponse retVal = ((SendSMSSoap)(this)).GetDelivery(inValue);
            return retVal.Body.GetDeliveryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDeliveryResponse> SendSMSSoap.GetDeliveryAsync(GetDeliveryRequest request) {
            return base.Channel.GetDeliveryAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDeliveryResponse> GetDeliveryAsync(string signature, string recId) {
            GetDeliveryRequest inValue = new GetDeliveryRequest();
            inValue.Body = new GetDeliveryRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.recId = recId;
            return ((SendSMSSoap)(this)).GetDeliveryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSMSNumbersResponse SendSMSSoap.GetSMSNumbers(GetSMSNumbersRequest request) {
            return base.Channel.GetSMSNumbers(request);
        }
        
        public int GetSMSNumbers(string signature, int numberType, ref ArrayOfString numbers) {
            GetSMSNumbersRequest inValue = new GetSMSNumbersRequest();
            inValue.Body = new GetSMSNumbersRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.numberType = numberType;
            inValue.Body.numbers = numbers;
            GetSMSNumbersResponse retVal = ((SendSMSSoap)(this)).GetSMSNumbers(inValue);
            numbers = retVal.Body.numbers;
            return retVal.Body.GetSMSNumbersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSMSNumbersResponse> SendSMSSoap.GetSMSNumbersAsync(GetSMSNumbersRequest request) {
            return base.Channel.GetSMSNumbersAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSMSNumbersResponse> GetSMSNumbersAsync(string signature, int numberType, ArrayOfString numbers) {
            GetSMSNumbersRequest inValue = new GetSMSNumbersRequest();
            inValue.Body = new GetSMSNumbersRequestBody();
            inValue.Body.signature = signature;
            inValue.Body.numberType = numberType;
            inValue.Body.numbers = numbers;
            return ((SendSMSSoap)(this)).GetSMSNumbersAsync(inValue);
        }
    }
}

namespace SMS.ParsGreenWebSevice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ParsGreen.com/", ConfigurationName="ParsGreenWebSevice.SendSMSSoap")]
    public interface SendSMSSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendOtp", ReplyAction="*")]
        SendOtpResponse SendOtp(SendOtpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendOtp", ReplyAction="*")]
        System.Threading.Tasks.Task<SendOtpResponse> SendOtpAsync(SendOtpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/MessageInfo", ReplyAction="*")]
        MessageInfoResponse MessageInfo(MessageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/MessageInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<MessageInfoResponse> MessageInfoAsync(MessageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSMS", ReplyAction="*")]
        SendGroupSMSResponse SendGroupSMS(SendGroupSMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSMS", ReplyAction="*")]
        System.Threading.Tasks.Task<SendGroupSMSResponse> SendGroupSMSAsync(SendGroupSMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/Send", ReplyAction="*")]
        SendResponse Send(SendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/Send", ReplyAction="*")]
        System.Threading.Tasks.Task<SendResponse> SendAsync(SendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSMSP2P", ReplyAction="*")]
        SendGroupSMSP2PResponse SendGroupSMSP2P(SendGroupSMSP2PRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSMSP2P", ReplyAction="*")]
        System.Threading.Tasks.Task<SendGroupSMSP2PResponse> SendGroupSMSP2PAsync(SendGroupSMSP2PRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendToGroup", ReplyAction="*")]
        SendToGroupResponse SendToGroup(SendToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendToGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<SendToGroupResponse> SendToGroupAsync(SendToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSmsSimple", ReplyAction="*")]
        SendGroupSmsSimpleResponse SendGroupSmsSimple(SendGroupSmsSimpleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/SendGroupSmsSimple", ReplyAction="*")]
        System.Threading.Tasks.Task<SendGroupSmsSimpleResponse> SendGroupSmsSimpleAsync(SendGroupSmsSimpleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/GetDelivery", ReplyAction="*")]
        GetDeliveryResponse GetDelivery(GetDeliveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/GetDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDeliveryResponse> GetDeliveryAsync(GetDeliveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/GetSMSNumbers", ReplyAction="*")]
        GetSMSNumbersResponse GetSMSNumbers(GetSMSNumbersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ParsGreen.com/GetSMSNumbers", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSMSNumbersResponse> GetSMSNumbersAsync(GetSMSNumbersRequest request);
    }
}

namespace SMS.SMSOnline
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getMessagesCompletedEventHandler(object sender, getMessagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void AuthenticationCompletedEventHandler(object sender, AuthenticationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void CorrespondSMSCompletedEventHandler(object sender, CorrespondSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void DeliveryBulkSMSCompletedEventHandler(object sender, DeliveryBulkSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllShortNumbersCompletedEventHandler(object sender, GetAllShortNumbersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCreditCompletedEventHandler(object sender, GetCreditCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetDeliveryCompletedEventHandler(object sender, GetDeliveryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetExpireDateCompletedEventHandler(object sender, GetExpireDateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetInboxCount2CompletedEventHandler(object sender, GetInboxCount2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetInboxCountCompletedEventHandler(object sender, GetInboxCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetPacketCountNumberCompletedEventHandler(object sender, GetPacketCountNumberCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSendTextToVoiceStatusCompletedEventHandler(object sender, GetSendTextToVoiceStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSendVoiceStatusCompletedEventHandler(object sender, GetSendVoiceStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBulkSMSCompletedEventHandler(object sender, SendBulkSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBulkTextToVoiceCompletedEventHandler(object sender, SendBulkTextToVoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBulkVoiceCompletedEventHandler(object sender, SendBulkVoiceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSimpleSMSCompletedEventHandler(object sender, SendSimpleSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSmsCompletedEventHandler(object sender, SendSmsCompletedEventArgs e);
}


namespace SMS.Schedule
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum PeriodType
    {
        
        Once,
        
        Daily,
        
        Weekly,
        
        Monthly,
        
        Yearly,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void AddScheduleCompletedEventHandler(object sender, AddScheduleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]

    public delegate void GetScheduleStatusCompletedEventHandler(object sender, GetScheduleStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void RemoveScheduleCompletedEventHandler(object sender, RemoveScheduleCompletedEventArgs e);
}
