/*
 * Holds one SQL Server connection string. TestConnection opens a connection to probe it, and
 * GetData runs a query into a new DataSet. Each call opens its own connection, so no state is
 * shared between calls.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZARA.Class
{
    /// <summary>A SQL Server connection string to probe (TestConnection) and to query (GetData).</summary>
    public class ClsConnection
    {
        private readonly string connectionString;

        public ClsConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>True when the connection opens.</summary>
        public bool TestConnection()
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch (SqlException)
                {
                    // Only a SqlException from Open becomes false; any other exception reaches the
                    // caller.
                    return false;
                }
            }
        }

        public DataSet GetData(string sql)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
            {
                DataSet ds = new DataSet();
                // Fill opens and closes the connection itself and adds one table per result set.
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
