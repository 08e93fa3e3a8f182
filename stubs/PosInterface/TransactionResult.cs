// Stands in for PosInterface.TransactionResult, an Asan Pardakht PC-POS async reply.
namespace PosInterface
{
    public class TransactionResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string CardNumber { get; set; }
        public string Stan { get; set; }
        public string RRN { get; set; }
    }
}
