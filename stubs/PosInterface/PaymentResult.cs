// Stands in for PosInterface.PaymentResult, an Asan Pardakht PC-POS sync reply.
namespace PosInterface
{
    public class PaymentResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string CardNumber { get; set; }
        public string Stan { get; set; }
        public string RRN { get; set; }
    }
}
