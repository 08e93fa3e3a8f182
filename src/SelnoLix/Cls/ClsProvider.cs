/*
 * Reads suppliers from tblProvider. Select_All lists them with a display name built in the SQL,
 * and Fill loads one supplier's first and last names into the fields.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>A supplier of tblProvider.</summary>
    public class ClsProvider
    {
        public string vcFirstName = "";
        public string vcLastName = "";

        /// <summary>Suppliers with their display name (vcDisplyName); the condition is the caller's "where …".</summary>
        public DataTable Select_All(string vcCondition = "", string vcServerName = "")
        {
            // ISNULL on each part plus LTRIM means a missing first name leaves no leading space:
            // NULL and "B" give "B".
            return new select().selected_DataTable("SELECT dcid, vcFirstName, vcLastName, vcFirm, LTRIM(ISNULL(vcFirstName, '') + ' ' + ISNULL(vcLastName, '')) AS vcDisplyName, bActive FROM tblProvider " + vcCondition, vcServerName);
        }

        public void Fill(int dcid, string vcServerName)
        {
            DataTable dt = ClsParamSql.Select("SELECT vcFirstName, vcLastName FROM tblProvider WHERE dcid = @dcid", vcServerName, ClsParamSql.P("dcid", dcid));
            // With no matching row, both names become "".
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            vcFirstName = r == null ? "" : r["vcFirstName"].ToString();
            vcLastName = r == null ? "" : r["vcLastName"].ToString();
        }
    }
}
