/*
 * Reads accounting document headers from tbl_Acc_DocumentHeader. Each static method creates its
 * own connectin and builds a SqlCommand on the connection from cn.returned(). It then opens that
 * connection asynchronously, fills a DataTable through a SqlDataAdapter and calls cn.close()
 * before returning. No state is shared between calls, so the methods can be called in any order.
 */
using Create_Properties;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    class clsAccDocumentHeader
    {
        /// <summary>
        /// Returns true only when exactly one header row has the given dcCodeReference, so zero
        /// matches and two or more matches both give false. Unlike GetAccHeader, this query does
        /// not look at bDel, so rows marked deleted still count.
        /// </summary>
        public static async Task<bool> IsValid(long dcCodeReference)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"SELECT 1 AS IsValid
FROM   [dbo].[tbl_Acc_DocumentHeader] AS [tadh]
WHERE  [tadh].[dcCodeReference] = @dcCodeReference";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter _dcCodeReference = new SqlParameter("dcCodeReference", SqlDbType.Int) { Value = dcCodeReference };
                        Command.Parameters.Add(_dcCodeReference);

                        DataTable dt = new DataTable();
                        // The connection is opened before Fill so the adapter runs on it, and
                        // cn.close() releases it before the result is returned.
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt != null && dt.Rows.Count == 1;
                    }
                }
            }
        }
        /// <summary>
        /// Returns dcid, dcCode, dDate and vcSubject of every header with the given dcCodeReference
        /// whose bDel is 0 or NULL, since ISNULL treats a missing flag as not deleted. An empty
        /// table means no live header matches.
        /// </summary>
        public static async Task<DataTable> GetAccHeader(long dcCodeReference)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"SELECT dcid, dcCode,
	   [tadh].[dDate],
	   [tadh].[vcSubject]
FROM   [dbo].[tbl_Acc_DocumentHeader] AS [tadh]
WHERE  [tadh].[dcCodeReference] = @dcCodeReference AND ISNULL(tadh.bDel, 0) = 0";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter _dcCodeReference = new SqlParameter("dcCodeReference", SqlDbType.Int) { Value = dcCodeReference };
                        Command.Parameters.Add(_dcCodeReference);

                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt;
                    }
                }
            }
        }
        /// <summary>
        /// Lists dcid and code pairs ordered by dcid from three sources: live headers whose
        /// dcidDomainSystemReference is 109, a fixed row of dcid 0 and code 0, and live headers
        /// linked from live payment headers. The final UNION removes duplicate rows across the
        /// whole combined set, so a header found by both branches appears once.
        /// </summary>
        internal static async Task<DataTable> GetAllAccHeaders()
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"SELECT  [t1].[dcid],
        [t1].[dcCode]
FROM    (   SELECT  dcid,
                    [dcCodeReference] AS dcCode
            FROM    [dbo].[tbl_Acc_DocumentHeader] AS [tadh]
            WHERE  [tadh].[dcidDomainSystemReference] = 109
                   AND ISNULL([tadh].[bDel], 0) = 0
            UNION ALL
            SELECT  0 AS dcid,
                    0 AS dcCode
            UNION
            SELECT  [ttph].[dcidAccDocHeader] AS dcid,
                    [tadh2].[dcCodeReference] AS dcCode
            FROM    [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
            INNER JOIN [dbo].[tbl_Acc_DocumentHeader] AS [tadh2] ON [tadh2].[dcid] = [ttph].[dcidAccDocHeader]
            WHERE  ISNULL([tadh2].[bDel], 0) = 0
                   AND ISNULL([ttph].[bDel], 0) = 0) t1
ORDER BY [t1].[dcid]";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt;
                    }
                }
            }
        }
    }
}
