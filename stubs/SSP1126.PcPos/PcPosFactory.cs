// Stands in for SSP1126.PcPos.BaseClasses.PcPosFactory, the Saman Kish PC-POS library.
// No terminal is attached: a purchase returns an empty PosResult (no response code), so no
// payment is reported.
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory
    {
        public void SetLan(string ipAddress)
        {
        }

        public void Initialization(ResponseLanguage language, int retryCount, AsyncType asyncType)
        {
        }

        public PosResult PcStarterPurchase(string amount, string payerId, string receiptXml, string invoiceNumber)
        {
            return new PosResult();
        }
    }
}
