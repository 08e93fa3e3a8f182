namespace SMS.ParsGreenWebSevice {
    // The WCF client's message types that Reference.cs lacks: the array types, the request/response
    // messages of each SendSMSSoap operation and the bodies Reference.cs has not.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://ParsGreen.com/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfInt", Namespace="http://ParsGreen.com/", ItemName="int")]
    public class ArrayOfInt : System.Collections.Generic.List<int> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendOtpRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendOtp", Namespace="http://ParsGreen.com/", Order=0)]
        public SendOtpRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendOtpResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendOtpResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendOtpResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MessageInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MessageInfo", Namespace="http://ParsGreen.com/", Order=0)]
        public MessageInfoRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MessageInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MessageInfoResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public MessageInfoResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSMSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSMS", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSMSRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSMSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSMSResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSMSResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send", Namespace="http://ParsGreen.com/", Order=0)]
        public SendRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSMSP2PRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSMSP2P", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSMSP2PRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSMSP2PResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSMSP2PResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSMSP2PResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendToGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendToGroup", Namespace="http://ParsGreen.com/", Order=0)]
        public SendToGroupRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendToGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendToGroupResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendToGroupResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSmsSimpleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSmsSimple", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSmsSimpleRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendGroupSmsSimpleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendGroupSmsSimpleResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public SendGroupSmsSimpleResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDeliveryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDelivery", Namespace="http://ParsGreen.com/", Order=0)]
        public GetDeliveryRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDeliveryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDeliveryResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public GetDeliveryResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSMSNumbersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSMSNumbers", Namespace="http://ParsGreen.com/", Order=0)]
        public GetSMSNumbersRequestBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSMSNumbersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSMSNumbersResponse", Namespace="http://ParsGreen.com/", Order=0)]
        public GetSMSNumbersResponseBody Body;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendOtpRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mobile;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Lang;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int otpType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int patternId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendOtpResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendOtpResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string otpCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class MessageInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MsgBody;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int part;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool isUnicode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string retStr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSmsSimpleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string from;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString to;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool isFlash;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string udh;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSmsSimpleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendGroupSmsSimpleResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class GetDeliveryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string recId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class GetDeliveryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetDeliveryResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class GetSMSNumbersResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSMSNumbersResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString numbers;
    }
}
