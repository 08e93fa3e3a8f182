// Stands in for POS_PC_v3.Transaction, the Behpardakht (Mellat) PC-POS library.
// No terminal is attached: a sale returns an empty Result (ReturnCode 0, not 100), so no payment
// is reported.
using System.IO.Ports;

namespace POS_PC_v3
{
    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public int PC_PORT_DataBits { get; set; }
            public Parity PC_PORT_Parity { get; set; }
            public StopBits PC_PORT_StopBits { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public int POS_PORTtcp { get; set; }
            public string POS_IP { get; set; }
        }

        public Transaction(Connection connection)
        {
        }

        public Result Debits_Goods_And_Service(string id, string amount, string a3, string a4, string a5)
        {
            return new Result();
        }
    }
}
