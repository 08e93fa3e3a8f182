using System.Data;
using Create_Properties;

namespace SelnoLix.Cls.ClsSetting
{
    /// <summary>The tables a station exchanges with the server (tblRSDataServer) and their last send/receive.</summary>
    public class ClsRSDataServer
    {
        public DataTable Select_All(string vcCondition = "")
        {
            return new select().selected_DataTable(@"SELECT dcOrder, dcid, vcName, vcTableName, dbo.fn_MiladiToShamsi(dlastDateRecive, 0) AS dDatePR,
       dlastDateRecive, dLastDateSend, dcCountRecive, bDel
FROM tblRSDataServer " + vcCondition + " ORDER BY dcOrder");
        }
    }
}
