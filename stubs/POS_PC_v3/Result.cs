// Stands in for POS_PC_v3.Result, a Behpardakht (Mellat) PC-POS reply.
namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode { get; set; }
        public string TraceNumber { get; set; }
        public string TerminalNo { get; set; }
        public string SerialTransaction { get; set; }
    }
}
