using Create_Properties;

namespace Drarivo.Bpms.BI
{
    /// <summary>Shared helpers of the dashboards.</summary>
    public class bccClassLibrary
    {
        /// <summary>Now as a Persian date and time, e.g. "1403/02/05 09:05:07" (the 19 characters pfw.SP_AddObject takes).</summary>
        public string getDateNow()
        {
            return ClsDateTime.Date_Now() + " " + ClsDateTime.Time_Now(true);
        }
    }
}
