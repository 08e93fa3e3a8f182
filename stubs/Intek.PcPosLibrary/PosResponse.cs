// Stands in for the reply parser of Intek.PcPosLibrary (PCPOS.Response).
// No terminal reply ever comes from the stand-in, so the text is returned as it came.
namespace Intek.PcPosLibrary
{
    public class PosResponse
    {
        public string GetParsedResp(string rawResponse)
        {
            return rawResponse;
        }
    }
}
