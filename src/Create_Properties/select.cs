/*
 * Every overload ends in Fill. Those without a server name pass null, which picks the
 * parameterless connectin, and those without bShowError pass true. Fill opens the connection and
 * fills a DataSet with every result set the command yields. Any exception becomes a null result.
 * selected_DataTable narrows the outcome to one table through FirstTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZARA;

namespace Create_Properties
{
    /// <summary>
    /// Runs a query and returns its result sets, over a connectin built the way IDU builds it (the
    /// default server, or the server name given). On failure the error is shown (unless bShowError is
    /// false) and null is returned.
    /// </summary>
    public class select
    {
        public DataSet selected(String command)
        {
            return selected(command, true);
        }

        public DataSet selected(String command, bool bShowError)
        {
            return Fill(command, null, bShowError);
        }

        public DataSet selected(String command, String ServerName)
        {
            return selected(command, ServerName, true);
        }

        public DataSet selected(String command, String ServerName, bool bShowError)
        {
            return Fill(command, ServerName, bShowError);
        }

        public DataTable selected_DataTable(String command)
        {
            return FirstTable(selected(command));
        }

        public DataTable selected_DataTable(String command, String ServerName)
        {
            return FirstTable(selected(command, ServerName));
        }

        private static DataTable FirstTable(DataSet ds)
        {
            // Keeps three outcomes apart: a failed query stays null, a query with no result set
            // gives an empty table, and otherwise the first table is returned.
            return ds == null ? null : ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private static DataSet Fill(String command, String ServerName, bool bShowError)
        {
            try
            {
                using (SqlCommand CMDD = new SqlCommand())
                using (connectin con = ServerName == null ? new connectin() : new connectin(ServerName))
                {
                    CMDD.Connection = con.returned();
                    // The Arabic yeh and kaf are replaced by their Persian forms everywhere in the
                    // command, literals included, before it is sent.
                    CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
                    DataSet ds = new DataSet();
                    // The connection is opened here rather than by the adapter. con.close runs
                    // only on success, and the using blocks dispose both objects on any path.
                    con.open();
                    new SqlDataAdapter(CMDD).Fill(ds);
                    con.close();
                    return ds;
                }
            }
            catch (Exception ex)
            {
                if (bShowError)
                    Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "خطا بانک اطلاعاتی", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
