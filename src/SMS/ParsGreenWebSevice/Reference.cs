namespace SMS.ParsGreenWebSevice {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class MessageInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public double MessageInfoResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int part;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool isUnicode;
        
        public MessageInfoResponseBody() {
        }
        
        public MessageInfoResponseBody(double MessageInfoResult, int part, bool isUnicode) {
            this.MessageInfoResult = MessageInfoResult;
            this.part = part;
            this.isUnicode = isUnicode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSMSRequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public ArrayOfString retStr;
        
        public SendGroupSMSRequestBody() {
        }
        
        public SendGroupSMSRequestBody(string signature, string from, ArrayOfString to, string text, bool isFlash, string udh, int success, ArrayOfString retStr) {
            this.signature = signature;
            this.from = from;
            this.to = to;
            this.text = text;
            this.isFlash = isFlash;
            this.udh = udh;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSMSResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendGroupSMSResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString retStr;
        
        public SendGroupSMSResponseBody() {
        }
        
        public SendGroupSMSResponseBody(int SendGroupSMSResult, int success, ArrayOfString retStr) {
            this.SendGroupSMSResult = SendGroupSMSResult;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string toMobile;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string smsBody;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string retStr;
        
        public SendRequestBody() {
        }
        
        public SendRequestBody(string signature, string toMobile, string smsBody, string retStr) {
            this.signature = signature;
            this.toMobile = toMobile;
            this.smsBody = smsBody;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSMSP2PRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string from;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString to;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ArrayOfString texts;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool isFlash;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string udh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public ArrayOfInt status;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public ArrayOfInt success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public ArrayOfString retStr;
        
        public SendGroupSMSP2PRequestBody() {
        }
        
        public SendGroupSMSP2PRequestBody(string signature, string from, ArrayOfString to, ArrayOfString texts, bool isFlash, string udh, ArrayOfInt status, ArrayOfInt success, ArrayOfString retStr) {
            this.signature = signature;
            this.from = from;
            this.to = to;
            this.texts = texts;
            this.isFlash = isFlash;
            this.udh = udh;
            this.status = status;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendGroupSMSP2PResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendGroupSMSP2PResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfInt status;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfInt success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ArrayOfString retStr;
        
        public SendGroupSMSP2PResponseBody() {
        }
        
        public SendGroupSMSP2PResponseBody(int SendGroupSMSP2PResult, ArrayOfInt status, ArrayOfInt success, ArrayOfString retStr) {
            this.SendGroupSMSP2PResult = SendGroupSMSP2PResult;
            this.status = status;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendToGroupRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string from;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string groupIdEncrypt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool isFlash;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string udh;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public ArrayOfString retStr;
        
        public SendToGroupRequestBody() {
        }
        
        public SendToGroupRequestBody(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, int success, ArrayOfString retStr) {
            this.signature = signature;
            this.from = from;
            this.groupIdEncrypt = groupIdEncrypt;
            this.text = text;
            this.isFlash = isFlash;
            this.udh = udh;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class SendToGroupResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int SendToGroupResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int success;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString retStr;
        
        public SendToGroupResponseBody() {
        }
        
        public SendToGroupResponseBody(int SendToGroupResult, int success, ArrayOfString retStr) {
            this.SendToGroupResult = SendToGroupResult;
            this.success = success;
            this.retStr = retStr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ParsGreen.com/")]
    public partial class GetSMSNumbersRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string signature;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int numberType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString numbers;
        
        public GetSMSNumbersRequestBody() {
        }
        
        public GetSMSNumbersRequestBody(string signature, int numberType, ArrayOfString numbers) {
            this.signature = signature;
            this.numberType = numberType;
            this.numbers = numbers;
        }
    }
}
