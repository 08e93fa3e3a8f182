/*
 * Lists received SMS from one of two sources and deletes stored ones. In panel mode, FromPanel
 * builds a table with the same columns as the SQL query, plus dcidDomainPanel. It fills the table
 * from the panel's messages and looks up a client for each sender. Otherwise the query reads
 * tblSmsInbox directly. In both paths a client is matched on the last ten digits of the mobile
 * number, and -1 with an empty name marks an unknown sender.
 */
using System;
using System.Data;
using SelnoLix.Cls;

namespace DorriLor.Class
{
    /// <summary>
    /// Received SMS. With the ParsGreen panel chosen on the SMS panel settings screen they are read
    /// from the panel (through 023's ParsGreenSMS) and carry dcidDomainPanel 1 and the panel's
    /// message key; otherwise they are the rows of tblSmsInbox.
    /// </summary>
    public class ClsSmsInbox
    {
        public DataTable Select_All()
        {
            // The panel path does not read tblSmsInbox at all.
            if (ClsSyConstants.DomainPanel == (int)ClsSyConstants.enuSMS.پنل)
                return FromPanel();
            // The left join repeats a message once for each live client whose number shares its
            // last ten digits. dcRow numbers the rows newest first, and the name falls back to ''
            // when either name part is null.
            return ClsParamSql.Select(@"SELECT t.dcid, ISNULL(t.bIsRead, 0) AS bIsRead, ISNULL(t.bDel, 0) AS bDel,
       ROW_NUMBER() OVER (ORDER BY t.dDate DESC) AS dcRow,
       ISNULL(tc.vcFirstName + ' ' + tc.vcLastName, '') AS flName,
       t.vcNumber, t.vcBody, t.dDate, t.Location, ISNULL(tc.dcid, -1) AS dcidClient, t.vcKeySMS
FROM tblSmsInbox t
LEFT JOIN tblClient tc ON RIGHT(tc.vcMobile, 10) = RIGHT(t.vcNumber, 10) AND ISNULL(tc.bDel, 0) = 0
WHERE ISNULL(t.bDel, 0) = 0
ORDER BY t.dDate DESC", "");
        }

        private static DataTable FromPanel()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(long));
            dt.Columns.Add("bIsRead", typeof(bool));
            dt.Columns.Add("bDel", typeof(bool));
            dt.Columns.Add("dcRow", typeof(int));
            dt.Columns.Add("flName", typeof(string));
            dt.Columns.Add("vcNumber", typeof(string));
            dt.Columns.Add("vcBody", typeof(string));
            // Kept as text and left "" for panel rows, since no date is taken from the panel.
            dt.Columns.Add("dDate", typeof(string));
            dt.Columns.Add("Location", typeof(string));
            dt.Columns.Add("dcidClient", typeof(int));
            dt.Columns.Add("dcidDomainPanel", typeof(int));
            dt.Columns.Add("vcKeySMS", typeof(string));
            DataTable received = SMS.ParsGreenSMS.GetMessage(ClsSyConstants.vcKeyPanleSMS_ParsGreen, 1);
            // A null result from the panel gives an empty table with the columns in place.
            if (received == null)
                return dt;
            foreach (DataRow r in received.Rows)
            {
                string from = Column(r, "from");
                // One query per received message. TOP 1 takes a single client when several match.
                DataTable client = ClsParamSql.Select("SELECT TOP 1 dcid, vcFirstName + ' ' + vcLastName AS flName FROM tblClient WHERE ISNULL(bDel, 0) = 0 AND RIGHT(vcMobile, 10) = RIGHT(@vcNumber, 10)", "",
                    ClsParamSql.P("vcNumber", from));
                bool known = client != null && client.Rows.Count > 0;
                // dcid and dcRow are both the 1-based position in arrival order. Only the exact
                // string "True" counts as read.
                dt.Rows.Add(dt.Rows.Count + 1, Column(r, "isRead") == "True", false, dt.Rows.Count + 1,
                    known ? client.Rows[0]["flName"].ToString() : "", from, Column(r, "text"), "", "صندوق دریافت",
                    known ? Convert.ToInt32(client.Rows[0]["dcid"]) : -1, (int)ClsSyConstants.enuSMS.پنل, Column(r, "msgIdEncrypt"));
            }
            return dt;
        }

        private static string Column(DataRow r, string name)
        {
            // A missing column or a DBNull value reads as "", so a row lacking "from" gets an
            // empty number.
            return r.Table.Columns.Contains(name) && r[name] != DBNull.Value ? r[name].ToString() : "";
        }

        /// <summary>Removes a received message: by its row (dcid) or by the panel's message key.</summary>
        public bool Delete(long dcid, string vcKeySMS)
        {
            // Deletes by id when dcid is above zero, or by key when the key is non-empty. When
            // both are given, the rows matching either are removed, and dcid 0 with key "" removes
            // nothing. Returns true whenever Execute returns zero or more.
            return ClsParamSql.Execute("DELETE FROM tblSmsInbox WHERE (@dcid > 0 AND dcid = @dcid) OR (@vcKeySMS <> '' AND vcKeySMS = @vcKeySMS)", "",
                ClsParamSql.P("dcid", dcid), ClsParamSql.P("vcKeySMS", vcKeySMS ?? "")) >= 0;
        }
    }
}
