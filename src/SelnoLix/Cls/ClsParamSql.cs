/*
 * Runs SQL text or stored procedures with SqlParameter values and returns a DataTable, an
 * affected-row count or a single value. Each call makes its own connectin: the default one when no
 * server name is given, otherwise the one for that name. It disposes the connectin at the end.
 * Select and Proc let SqlDataAdapter open and close the connection. Execute and Scalar open it
 * themselves and close it in finally, so a failing command still closes it.
 */
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>
    /// Runs the SQL that the SelnoLix classes written for this build send, with its values as
    /// parameters, over the program's own connection (connectin, by server-name suffix).
    /// </summary>
    internal static class ClsParamSql
    {
        /// <summary>
        /// A null or empty name selects the default connection.
        /// </summary>
        private static connectin Connect(string vcServerName)
        {
            return string.IsNullOrEmpty(vcServerName) ? new connectin() : new connectin(vcServerName);
        }

        public static DataTable Select(string vcSql, string vcServerName, params SqlParameter[] parameters)
        {
            using (connectin cn = Connect(vcServerName))
            using (SqlCommand cmd = new SqlCommand(vcSql, cn.returned()))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The caller's parameter objects are attached to this command, so they can't be
                // reused on another command.
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static int Execute(string vcSql, string vcServerName, params SqlParameter[] parameters)
        {
            using (connectin cn = Connect(vcServerName))
            using (SqlCommand cmd = new SqlCommand(vcSql, cn.returned()))
            {
                cmd.Parameters.AddRange(parameters);
                cn.open();
                try
                {
                    // Returns the rows affected by the statement.
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    cn.close();
                }
            }
        }

        public static object Scalar(string vcSql, string vcServerName, params SqlParameter[] parameters)
        {
            using (connectin cn = Connect(vcServerName))
            using (SqlCommand cmd = new SqlCommand(vcSql, cn.returned()))
            {
                cmd.Parameters.AddRange(parameters);
                cn.open();
                try
                {
                    // ExecuteScalar returns the first column of the first row: null when there is
                    // no row, DBNull when that value is NULL. Callers test for both.
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    cn.close();
                }
            }
        }

        /// <summary>Runs a stored procedure; its first result set.</summary>
        public static DataTable Proc(string vcProc, params SqlParameter[] parameters)
        {
            // Always uses the default connection with no time limit. Fill into a single DataTable
            // keeps only the first result set.
            using (connectin cn = new connectin())
            using (SqlCommand cmd = new SqlCommand(vcProc, cn.returned()) { CommandType = CommandType.StoredProcedure, CommandTimeout = 0 })
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value ?? System.DBNull.Value);
        }
    }
}
