// Stands in for PCPOS of Intek.PcPosLibrary, the "Top" PC-POS library.
// No terminal is attached: send_transaction throws, so GetResponse is never raised and no payment
// is reported.
using System;

namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        public enum cnType
        {
            ltTCP
        }

        public string TerminalID { get; set; }
        public cnType ConnectionType { get; set; }
        public string Amount { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public PosResponse Response { get; } = new PosResponse();

        public event Action<string> GetResponse;

        public void send_transaction()
        {
            throw new InvalidOperationException("No PC-POS terminal (stand-in library).");
        }
    }
}
