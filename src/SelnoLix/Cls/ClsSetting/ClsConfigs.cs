using System;
using System.Data;
using System.Data.SqlClient;

namespace SelnoLix.Cls.ClsSetting
{
    /// <summary>
    /// One row of tblConfigs: a setting keyed by dcidDomain (an enuConstant value), with its
    /// numbers (dcF1-dcF4), flags (b1-b3) and texts (vcT1-vcT5). dcid is -1 until a stored row is
    /// read; Write then inserts, and updates the row read otherwise.
    /// </summary>
    public class ClsConfigs
    {
        public int dcid = -1;
        public int dcidDomain;
        public int dcF1;
        public int dcF2;
        public int dcF3;
        public int dcF4;
        public bool b1;
        public bool b2;
        public bool b3;
        public string vcT1 = "";
        public string vcT2 = "";
        public string vcT3 = "";
        public string vcT4 = "";
        public string vcT5 = "";

        /// <summary>
        /// Reads the setting of one domain (the first row that also meets vcCondition, e.g.
        /// "and dcF1=0"). With no such row the fields are cleared and dcid is -1; dcidDomain is the
        /// domain asked for either way, so a following Write stores this setting.
        /// </summary>
        public void FillDomain(int dcidDomain, string vcServerName = "", string vcCondition = "")
        {
            DataTable dt = ClsParamSql.Select("SELECT TOP 1 dcid, dcidDomain, dcF1, dcF2, dcF3, dcF4, b1, b2, b3, vcT1, vcT2, vcT3, vcT4, vcT5 FROM tblConfigs WHERE dcidDomain = @dcidDomain " + vcCondition + " ORDER BY dcid",
                vcServerName, new SqlParameter("dcidDomain", SqlDbType.Int) { Value = dcidDomain });
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            this.dcidDomain = dcidDomain;
            dcid = r == null ? -1 : Convert.ToInt32(r["dcid"]);
            dcF1 = Int(r, "dcF1");
            dcF2 = Int(r, "dcF2");
            dcF3 = Int(r, "dcF3");
            dcF4 = Int(r, "dcF4");
            b1 = Bool(r, "b1");
            b2 = Bool(r, "b2");
            b3 = Bool(r, "b3");
            vcT1 = Text(r, "vcT1");
            vcT2 = Text(r, "vcT2");
            vcT3 = Text(r, "vcT3");
            vcT4 = Text(r, "vcT4");
            vcT5 = Text(r, "vcT5");
        }

        /// <summary>Inserts the setting (dcid -1) or updates the row read; true when it was stored.</summary>
        public bool Write(string vcServerName = "")
        {
            string vcSql = dcid == -1
                ? "INSERT INTO tblConfigs (dcidDomain, dcF1, dcF2, dcF3, dcF4, b1, b2, b3, vcT1, vcT2, vcT3, vcT4, vcT5) VALUES (@dcidDomain, @dcF1, @dcF2, @dcF3, @dcF4, @b1, @b2, @b3, @vcT1, @vcT2, @vcT3, @vcT4, @vcT5)"
                : "UPDATE tblConfigs SET dcidDomain = @dcidDomain, dcF1 = @dcF1, dcF2 = @dcF2, dcF3 = @dcF3, dcF4 = @dcF4, b1 = @b1, b2 = @b2, b3 = @b3, vcT1 = @vcT1, vcT2 = @vcT2, vcT3 = @vcT3, vcT4 = @vcT4, vcT5 = @vcT5 WHERE dcid = @dcid";
            try
            {
                ClsParamSql.Execute(vcSql, vcServerName,
                    ClsParamSql.P("dcid", dcid), ClsParamSql.P("dcidDomain", dcidDomain),
                    ClsParamSql.P("dcF1", dcF1), ClsParamSql.P("dcF2", dcF2), ClsParamSql.P("dcF3", dcF3), ClsParamSql.P("dcF4", dcF4),
                    ClsParamSql.P("b1", b1), ClsParamSql.P("b2", b2), ClsParamSql.P("b3", b3),
                    ClsParamSql.P("vcT1", vcT1 ?? ""), ClsParamSql.P("vcT2", vcT2 ?? ""), ClsParamSql.P("vcT3", vcT3 ?? ""),
                    ClsParamSql.P("vcT4", vcT4 ?? ""), ClsParamSql.P("vcT5", vcT5 ?? ""));
                return true;
            }
            catch (SqlException ex)
            {
                ZARA.Message.ShowMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears the "this server sends the SMS" flag everywhere, before one station sets it, so
        /// that one sender is left.
        /// </summary>
        public void UnCheck_ServerSMS(string vcServerName = "")
        {
            ClsParamSql.Execute("UPDATE tblConfigs SET b1 = 0 WHERE dcidDomain = @dcidDomain", vcServerName,
                new SqlParameter("dcidDomain", SqlDbType.Int) { Value = (int)ClsSyConstants.enuConstant.کانفیگ_سرور_ارسال_کننده_پیام });
        }

        private static int Int(DataRow r, string c) { return r == null || r[c] == DBNull.Value ? 0 : Convert.ToInt32(r[c]); }
        private static bool Bool(DataRow r, string c) { return r != null && r[c] != DBNull.Value && Convert.ToBoolean(r[c]); }
        private static string Text(DataRow r, string c) { return r == null || r[c] == DBNull.Value ? "" : r[c].ToString(); }
    }
}
