using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls.Stock
{
    /// <summary>Warehouses and shops (tblStock; dcidDomain انبار or فروشگاه), each on a station.</summary>
    public class ClsStock
    {
        public int dcid = -1;
        public string vcName = "";
        public bool bEnable = true;
        public int dcidStation;
        public int dcidDomain;
        public bool bIsSaleStock;
        public bool bIsFixed;

        /// <summary>Stocks with their station's name; the condition is the caller's "where …" (t = tblStock, ts = tblStation).</summary>
        public DataTable Select_All(string vcCondition = "", string vcServerName = "")
        {
            return new select().selected_DataTable(@"SELECT t.dcid, t.vcName, t.dcidStation, ts.vcName AS vcNameStation, t.bEnable, t.dcidDomain, t.dlastDate, ISNULL(t.bIsSaleStock, 0) AS bIsSaleStock, ISNULL(t.bIsFixed, 0) AS bIsFixed
FROM tblStock t
LEFT JOIN tblStation ts ON ts.dcid = t.dcidStation
" + vcCondition, vcServerName);
        }

        public bool Write()
        {
            string vcSql = dcid == -1
                ? "INSERT INTO tblStock (vcName, bEnable, dcidStation, dcidDomain, bIsSaleStock, bIsFixed, dlastDate) VALUES (@vcName, @bEnable, @dcidStation, @dcidDomain, @bIsSaleStock, @bIsFixed, GETDATE())"
                : "UPDATE tblStock SET vcName = @vcName, bEnable = @bEnable, dcidStation = @dcidStation, dcidDomain = @dcidDomain, bIsSaleStock = @bIsSaleStock, bIsFixed = @bIsFixed, dlastDate = GETDATE() WHERE dcid = @dcid";
            ClsParamSql.Execute(vcSql, "", ClsParamSql.P("dcid", dcid), ClsParamSql.P("vcName", vcName ?? ""), ClsParamSql.P("bEnable", bEnable),
                ClsParamSql.P("dcidStation", dcidStation), ClsParamSql.P("dcidDomain", dcidDomain), ClsParamSql.P("bIsSaleStock", bIsSaleStock), ClsParamSql.P("bIsFixed", bIsFixed));
            return true;
        }

        /// <summary>
        /// Stock-taking: the counted goods (code, count) against the system's stock of one stock on
        /// a date (procedure Proc_OperationStock). Codes the system does not know come back alone
        /// (dcidKala, dcRemaind); otherwise each row has the system and the counted stock, the
        /// difference and its adjustment kind (dcidDomain 40 surplus, 41 shortfall).
        /// </summary>
        public static DataTable Proc_OperationStock(DataTable dtCounted, int dcidStock, DateTime dDate, bool bJustLoaded, string vcIdGroups)
        {
            DataTable tvp = new DataTable();
            tvp.Columns.Add("vcCode", typeof(string));
            tvp.Columns.Add("dcNum", typeof(decimal));
            foreach (DataRow r in dtCounted.Rows)
            {
                decimal n;
                if (r[0] == DBNull.Value || r[0].ToString().Trim() == "")
                    continue;
                tvp.Rows.Add(r[0].ToString().Trim(), dtCounted.Columns.Count > 1 && decimal.TryParse(r[1].ToString(), out n) ? n : 0);
            }
            return ClsParamSql.Proc("Proc_OperationStock", new SqlParameter("@tblKala", SqlDbType.Structured) { TypeName = "dbo.type_OperationStock", Value = tvp },
                ClsParamSql.P("@dcidStock", dcidStock), ClsParamSql.P("@dDate", dDate), ClsParamSql.P("@bJustLoaded", bJustLoaded), ClsParamSql.P("@vcIdGroups", vcIdGroups ?? ""));
        }
    }
}
