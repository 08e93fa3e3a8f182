using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls.CRM
{
    /// <summary>
    /// The customer club's side of a sale: the database procedures that register an invoice's
    /// amount for the customer and work out the credit (تسهیلات) it earns or uses.
    /// </summary>
    public class ClsCRM
    {
        private static DataSet Run(string vcProc, params SqlParameter[] parameters)
        {
            using (connectin cn = new connectin())
            using (SqlCommand cmd = new SqlCommand(vcProc, cn.returned()) { CommandType = CommandType.StoredProcedure })
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Registers an invoice amount (negative for returns) and the credit used on it for the
        /// customer; the first table's first value is the credit the invoice brings. With
        /// bNeedCalcRemaind the customer's remaining credit up to the date comes back in dcRemaind.
        /// </summary>
        public static DataSet SendSaleToCRM(int dcidClient, int dcidSale, DateTime dDate, decimal dcPrice, decimal dcTashilat, int dcidDomain, string vcExplain,
            bool bJustCalc, ref decimal dcRemaind, bool bNeedCalcRemaind)
        {
            if (dcidClient <= 0)
                return null;
            SqlParameter remaind = new SqlParameter("@dcRemaind", SqlDbType.Decimal) { Direction = ParameterDirection.InputOutput, Value = dcRemaind, Precision = 18, Scale = 2 };
            DataSet ds = Run("Proc_CRM_SendSale",
                new SqlParameter("@dcidClient", dcidClient), new SqlParameter("@dcidSale", dcidSale), new SqlParameter("@dDate", dDate),
                new SqlParameter("@dcPrice", dcPrice), new SqlParameter("@dcTashilat", dcTashilat), new SqlParameter("@dcidDomain", dcidDomain),
                new SqlParameter("@vcExplain", vcExplain ?? ""), new SqlParameter("@bJustCalc", bJustCalc), new SqlParameter("@bNeedCalcRemaind", bNeedCalcRemaind), remaind);
            if (bNeedCalcRemaind && remaind.Value != null && remaind.Value != DBNull.Value)
                dcRemaind = Convert.ToDecimal(remaind.Value);
            return ds.Tables.Count > 0 ? ds : null;
        }

        /// <summary>The credit the goods of an invoice (dcidKala, dcPrice) earn the customer under the row-discount lists on the date.</summary>
        public static decimal Get_Tashilat_KalaSetting_For_A_Factor(int dcidClient, DateTime dDate, DataTable dtKala)
        {
            DataTable t = new DataTable();
            t.Columns.Add("dcidKala", typeof(int));
            t.Columns.Add("dcPrice", typeof(decimal));
            if (dtKala != null)
                foreach (DataRow r in dtKala.Rows)
                    t.Rows.Add(Convert.ToInt32(r["dcidKala"]), Convert.ToDecimal(r["dcPrice"]));
            DataSet ds = Run("Proc_CRM_GetTashilat_KalaSetting",
                new SqlParameter("@dcidClient", dcidClient), new SqlParameter("@dDate", dDate),
                new SqlParameter("@tblKala", SqlDbType.Structured) { TypeName = "dbo.type_KalaPrice", Value = t });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                return 0;
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>Sends a saved invoice to the customer club (run after the save, in the background).</summary>
        public static void Sync_CRM(int dcidSale)
        {
            try
            {
                Run("Proc_CRM_Sync", new SqlParameter("@dcidSale", dcidSale));
            }
            catch (SqlException)
            {
                // The invoice is kept; the club picks it up at its next sync.
            }
        }
    }
}
