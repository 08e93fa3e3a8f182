// Stands in for SSP1126.PcPos.BaseClasses.PosResult, a Saman Kish PC-POS reply.
namespace SSP1126.PcPos.BaseClasses
{
    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string CardNumberMask { get; set; }
        public string TraceNumber { get; set; }
        public string RRN { get; set; }
    }
}
