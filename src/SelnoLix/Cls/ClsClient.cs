/*
 * Loads one customer row from tblClient into the public fields, looked up either by local dcid or
 * by server id, and builds a display name from it. Fill resets every field from the query result,
 * so a missing row leaves dcid at -1 and the strings blank. GetNameClient relies on that reset to
 * return "" for an unknown person.
 */
using System;
using System.Data;

namespace SelnoLix.Cls
{
    /// <summary>A person (customer) of tblClient.</summary>
    public class ClsClient
    {
        public int dcid = -1;
        public string vcFirstName = "";
        public string vcLastName = "";
        public string vcMobile = "";
        public int dcidGroup = -1;
        public int dcidSys = -1;
        public long dcCodeTafsill;

        /// <summary>Reads the person by dcid, or by its id on the server (dcidSys).</summary>
        public void Fill(int dcid, bool bFillByServerId = false)
        {
            // The column is picked between two fixed literals and only the id is a parameter; TOP
            // 1 keeps a single row when several match the same server id.
            DataTable dt = ClsParamSql.Select("SELECT TOP 1 dcid, vcFirstName, vcLastName, vcMobile, dcidGroup, dcidSys, dcCodeTafsill FROM tblClient WHERE "
                + (bFillByServerId ? "dcidSys" : "dcid") + " = @dcid", "", ClsParamSql.P("dcid", dcid));
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            this.dcid = r == null ? -1 : Convert.ToInt32(r["dcid"]);
            vcFirstName = r == null ? "" : r["vcFirstName"].ToString();
            vcLastName = r == null ? "" : r["vcLastName"].ToString();
            vcMobile = r == null ? "" : r["vcMobile"].ToString();
            // A NULL dcidGroup, dcidSys or dcCodeTafsill becomes -1, -1 or 0, the same values a
            // missing row gives.
            dcidGroup = r == null || r["dcidGroup"] == DBNull.Value ? -1 : Convert.ToInt32(r["dcidGroup"]);
            dcidSys = r == null || r["dcidSys"] == DBNull.Value ? -1 : Convert.ToInt32(r["dcidSys"]);
            dcCodeTafsill = r == null || r["dcCodeTafsill"] == DBNull.Value ? 0 : Convert.ToInt64(r["dcCodeTafsill"]);
        }

        public void fillClass(int dcid)
        {
            Fill(dcid, false);
        }

        /// <summary>"first last" of a person; "" when there is none.</summary>
        public static string GetNameClient(int dcid)
        {
            if (dcid <= 0)
                return "";
            ClsClient cls = new ClsClient();
            cls.Fill(dcid);
            // Trim drops the joining space when one name part is blank: first "X" and last "" give
            // "X", not "X ".
            return cls.dcid > 0 ? (cls.vcFirstName + " " + cls.vcLastName).Trim() : "";
        }
    }
}
