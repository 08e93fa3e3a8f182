/*
 * Runs two report stored procedures on a connection from connectin and returns the first result
 * table. Each method opens the connection only around the adapter fill. If anything throws, it
 * shows the exception text in a message and returns null. It also returns null when the procedure
 * yields no result set.
 */
using System;
using ZARA;
using System.Data.SqlClient;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls.Stock
{
    public static class ClsReports
    {
        public static DataTable ITR(DateTime dStartDate, DateTime dEndDate,int dcidStock, string vcIdKala)
        {
            connectin _objcon = new connectin();
            System.Data.SqlClient.SqlCommand cmdselect = new System.Data.SqlClient.SqlCommand("proc_Sale_ITR", _objcon.returned());
            // Both dates are sent as sortable ISO text in the form yyyy-MM-ddTHH:mm:ss into
            // parameters typed Date.
            cmdselect.Parameters.Add("@dstartDate", System.Data.SqlDbType.Date).Value = dStartDate.ToString("s");
            cmdselect.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date).Value = dEndDate.ToString("s");
            cmdselect.Parameters.Add("@dcidStock", System.Data.SqlDbType.Int).Value = dcidStock;
            cmdselect.Parameters.Add("@vcIdKala", System.Data.SqlDbType.NVarChar).Value = vcIdKala;

            cmdselect.CommandType = System.Data.CommandType.StoredProcedure;
            SqlDataAdapter sda = new SqlDataAdapter(cmdselect);
            DataSet dss = new DataSet();
            try
            {
                _objcon.open();
                sda.Fill(dss);
                _objcon.close();
            }
            catch (Exception e)
            {
                // The message is a fixed text followed by the whole exception, including its stack
                // trace.
                Message.ShowMessage("خطای پیش بینی نشده ای اتفاق افتاده است\n" + e.ToString());
                return null;
            }
            // A procedure that ends without a SELECT leaves the DataSet with no tables, which is
            // why the count is checked.
            if (dss.Tables.Count > 0)
            {
                return dss.Tables[0];
            }
            return null;
        }

        public static DataTable ProgressSaleByBuy(DateTime dStartDate, DateTime dEndDate, DataTable tblProvider
            , DataTable tblKala, string vcNumbersFactors, string vcNumbersResids)
        {
            connectin _objcon = new connectin();
            System.Data.SqlClient.SqlCommand cmdselect = new System.Data.SqlClient.SqlCommand("Proc_Stock_PersentSaleByBuy", _objcon.returned());
            cmdselect.Parameters.Add("@dStartDate", System.Data.SqlDbType.Date).Value = dStartDate.ToString("s");
            cmdselect.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date).Value = dEndDate.ToString("s");
            // Both table-valued parameters use the server type dbo.type_JustDcidTable, so the
            // DataTables passed in must have columns that match that type in order.
            cmdselect.Parameters.Add(new System.Data.SqlClient.SqlParameter
            {
                Value = tblProvider,
                TypeName = "dbo.type_JustDcidTable",
                ParameterName = "@tblProvider",
                SqlDbType = System.Data.SqlDbType.Structured
            });
            cmdselect.Parameters.Add(new System.Data.SqlClient.SqlParameter
            {
                Value = tblKala,
                TypeName = "dbo.type_JustDcidTable",
                ParameterName = "@tblKala",
                SqlDbType = System.Data.SqlDbType.Structured
            });
            cmdselect.Parameters.Add("@vcNumbersFactors", System.Data.SqlDbType.NVarChar).Value = vcNumbersFactors;
            cmdselect.Parameters.Add("@vcNumbersResids", System.Data.SqlDbType.NVarChar).Value = vcNumbersResids;

            cmdselect.CommandType = System.Data.CommandType.StoredProcedure;
            SqlDataAdapter sda = new SqlDataAdapter(cmdselect);
            DataSet dss = new DataSet();
            // Ten minutes (600 seconds) instead of the default 30, because the fill waits for the
            // whole procedure to finish.
            cmdselect.CommandTimeout = 600;
            try
            {
                _objcon.open();
                sda.Fill(dss);
                _objcon.close();
            }
            catch (Exception e)
            {
                Message.ShowMessage("خطای پیش بینی نشده ای اتفاق افتاده است\n" + e.ToString());
                return null;
            }
            if (dss.Tables.Count > 0)
            {
                return dss.Tables[0];
            }
            return null;
        }

    }
}
