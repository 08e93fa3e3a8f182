namespace SMS.Schedule
{
    // Event arguments named by the web reference's *CompletedEventHandler delegates (Config_And_Service.cs).
    // No code of the program calls the asynchronous methods, so they carry no result.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class AddScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal AddScheduleCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class GetScheduleStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetScheduleStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public partial class RemoveScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal RemoveScheduleCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
