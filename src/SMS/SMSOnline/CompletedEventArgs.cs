namespace SMS.SMSOnline
{
    // Event arguments named by the web reference's *CompletedEventHandler delegates (Config_And_Service.cs).
    // No code of the program calls the asynchronous methods, so they carry no result.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class getMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getMessagesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class AuthenticationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal AuthenticationCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class CorrespondSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CorrespondSMSCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class DeliveryBulkSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal DeliveryBulkSMSCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetAllShortNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetAllShortNumbersCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetCreditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetCreditCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetDeliveryCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetExpireDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetExpireDateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetInboxCount2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetInboxCount2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetInboxCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetInboxCountCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetPacketCountNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetPacketCountNumberCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetSendTextToVoiceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetSendTextToVoiceStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetSendVoiceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetSendVoiceStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class SendBulkSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SendBulkSMSCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class SendBulkTextToVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SendBulkTextToVoiceCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class SendBulkVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SendBulkVoiceCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class SendSimpleSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SendSimpleSMSCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class SendSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SendSmsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
