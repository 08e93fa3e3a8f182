// Stands in for SSP1126.PcPos.Infrastructure.AsyncType of the Saman Kish PC-POS library.
namespace SSP1126.PcPos.Infrastructure
{
    public enum AsyncType
    {
        SyncOrAsync
    }
}
