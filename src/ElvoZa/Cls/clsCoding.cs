/*
 * Looks up account codings in tbl_Acc_Coding by code and domain type, either with a query per
 * lookup or from an in-memory snapshot held on an instance. ProduceAllCoding must fill AllCodings
 * before GetOfflineCoding can be called. Every lookup counts exactly one match as found and treats
 * zero or several matches as not found.
 */
using Create_Properties;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    class clsCoding
    {
        /// <summary>
        /// Snapshot of every coding, holding the dcidDomainType, vcExplain and dcCode columns. It
        /// is null until ProduceAllCoding runs.
        /// </summary>
        public DataTable AllCodings { get; set; }

        /// <summary>
        /// Returns a one-row table holding vcExplain, or null when the pair matches no row or more
        /// than one.
        /// </summary>
        public static async Task<DataTable> GetCoding(long dcCode, int dcidDomainType)
        {
            using (connectin cn = new connectin())
            {
                string Query = @"SELECT [tac].[vcExplain]
FROM   [dbo].[tbl_Acc_Coding] AS [tac]
WHERE  [tac].[dcCode] = @dcCode AND
	   [tac].[dcidDomainType] = @dcidDomainType";

                // The connection is opened before the command is built, and Fill leaves it open,
                // so cn.close() follows.
                await cn.returned().OpenAsync();
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("dcCode", SqlDbType.BigInt) { Value = dcCode }; Command.Parameters.Add(P1);
                    SqlParameter P2 = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType }; Command.Parameters.Add(P2);
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        cn.close();
                        if (dt != null && dt.Rows.Count == 1)
                            return dt;
                    }
                }
            }

            return null;
        }

        public async Task ProduceAllCoding()
        {
            using (connectin cn = new connectin())
            {
                // One row is loaded per stored coding, so GetOfflineCoding sees the same
                // matches as the database. Only genuinely duplicated codes make it return null.
                string Query = @"SELECT [tac].[dcidDomainType], [tac].[vcExplain], [tac].[dcCode]
FROM   [dbo].[tbl_Acc_Coding] AS [tac]";

                await cn.returned().OpenAsync();
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        AllCodings = new DataTable();
                        da.Fill(AllCodings);
                    }
                }
                cn.close();
            }
        }

        public DataRow GetOfflineCoding(long dcCode, int dcidDomainType)
        {
            // Select filters the snapshot in memory, so results reflect the table as it was when
            // ProduceAllCoding last ran, not later database changes.
            DataRow[] Rows = AllCodings.Select($"[dcCode] = {dcCode} AND [dcidDomainType] = {dcidDomainType}");
            if (Rows != null && Rows.Length == 1)
                return Rows[0];
            return null;
        }

        /// <summary>
        /// True only when exactly one coding has this code and domain type, so a code stored twice
        /// counts as invalid. Unlike GetCoding, it returns only a flag and no row data.
        /// </summary>
        internal static async Task<bool> IsValid(long dcCode, int dcidDomainType)
        {
            using (connectin cn = new connectin())
            {
                string Query = @"SELECT  CONVERT(BIT, 1) AS Result FROM  [dbo].[tbl_Acc_Coding] AS [tac] WHERE   [tac].[dcCode] = @dcCode AND [tac].[dcidDomainType] = @dcidDomainType";

                await cn.returned().OpenAsync();
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("dcCode", SqlDbType.BigInt) { Value = dcCode }; Command.Parameters.Add(P1);
                    SqlParameter P2 = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType }; Command.Parameters.Add(P2);
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        cn.close();
                        if (dt != null && dt.Rows.Count == 1)
                            return true;
                    }
                }
            }

            return false;
        }
    }
}
