// Stands in for VPCPOS.clsMessage, the request/response of the Mabna Card PC-POS library.
// No terminal is attached: SendMessage sends nothing and ReceiveMessage gets no reply (both -1),
// so no payment is reported.
namespace VPCPOS
{
    public class clsMessage
    {
        public enum msgType
        {
            Sell
        }

        public enum BankIds
        {
            Mabna
        }

        public struct request_s
        {
            public msgType msgTyp;
            public string amount;
            public string terminalID;
            public byte bankId;
            public string spAccountNo;
        }

        public struct response_s
        {
            public string AppResponseCode;
            public string SwitchResponseCode;
            public string PAN;
            public string SystemTraceNumber;
            public string TerminalID;
        }

        public request_s request;
        public response_s response;

        public int SendMessage()
        {
            return -1;
        }

        public int ReceiveMessage()
        {
            return -1;
        }
    }
}
