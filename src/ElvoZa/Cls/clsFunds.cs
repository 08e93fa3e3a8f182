/*
 * Reads and writes rows of tbl_Trs_Funds through static async methods. Each method builds its own
 * connectin, attaches a SqlCommand to cn.returned(), awaits OpenAsync, runs the statement
 * synchronously and calls cn.close() before returning. The read methods return filled DataTables:
 * a formatted listing, an id/name pair list, and a single row by dcid. The write methods bind
 * typed parameters, store a zero dcCodeTafsil as SQL NULL and report 1. Only DeleteFund catches
 * failures, returning -1, and no state is shared between calls.
 */
using Create_Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
namespace ElvoZa.Cls
{
    public class clsFunds
    {
        /// <summary>
        /// Returns one display-ready row per fund, with a running row number, a text label for the
        /// bIsTankhah flag, a formatted ceiling and the matching account explanation.
        /// </summary>
        public static async Task<DataTable> GetAllFunds()
        {
            using (connectin cn = new connectin())
            {
                // RowNumber counts down by dcid, and ORDER BY 2 sorts on it ascending, so for ids
                // 3, 7 and 9 the rows come out as 9, 7, 3. The ceiling goes through Money style 1,
                // which gives 1500000 as '1,500,000.00'; the replace then strips '.00' to leave
                // '1,500,000'. The domain filter sits in the ON clause, so a fund with no matching
                // code still appears, with a NULL vcExplain.
                const string strCMD = @"SELECT  [ttf].[dcid],
        ROW_NUMBER() OVER (ORDER BY [ttf].[dcid] DESC) AS [RowNumber],
        [ttf].[vcName],
        CASE [ttf].[bIsTankhah]
            WHEN 1 THEN N'بله'
            ELSE N'خیر'
        END AS [bIsTankhah],
        replace(convert(varchar,convert(Money, [ttf].[dcCeiling]),1),'.00','') AS [dcCeiling],
        [ttf].[dcCodeTafsil],
        [tac].[vcExplain]
FROM    [dbo].[tbl_Trs_Funds] AS [ttf]
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac] ON [tac].[dcCode] = [ttf].[dcCodeTafsil]
                                             AND [tac].[dcidDomainType] = 99
ORDER BY 2";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        // Because the connection is already open, Fill leaves it open, so the
                        // explicit close that follows is what shuts it.
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt;
                    }
                }
            }
        }
        /// <summary>
        /// Returns only id and name, with no ORDER BY, so the row order is whatever the server
        /// produces.
        /// </summary>
        public static async Task<DataTable> GetAllFundsForCombo()
        {
            using (connectin cn = new connectin())
            {
                const string strCMD = @"SELECT	 [ttf].[dcid],
		 [ttf].[vcName]
FROM	 [dbo].[tbl_Trs_Funds] AS [ttf]
";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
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
        /// <summary>
        /// Returns the raw stored columns, not the formatted ones from GetAllFunds. If no fund has
        /// this dcid, the table comes back with zero rows.
        /// </summary>
        public static async Task<DataTable> GetFund(int ID)
        {
            using (connectin cn = new connectin())
            {
                const string strCMD = @"SELECT  [ttf].[dcid], [ttf].[vcName], [ttf].[dcCodeTafsil], [ttf].[bIsTankhah], [ttf].[dcCeiling] FROM  [dbo].[tbl_Trs_Funds] AS [ttf] WHERE [ttf].[dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // SqlClient matches the name "ID" to @ID in the query text even without
                        // the @ prefix.
                        SqlParameter Pram = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(Pram);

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
        /// dcid is not supplied, so the table assigns it. The method returns 1 once ExecuteNonQuery
        /// finishes, without checking the affected row count, and any SQL or connection exception
        /// reaches the caller.
        /// </summary>
        public static async Task<int> InsertFund(string vcName, long dcCodeTafsil, bool bIsTankhah, long dcCeiling)
        {
            using (connectin cn = new connectin())
            {
                const string strCMD = @"INSERT  [dbo].[tbl_Trs_Funds] ([vcName], [dcCodeTafsil], [bIsTankhah], [dcCeiling]) VALUES (@vcName, @dcCodeTafsil, @bIsTankhah, @dcCeiling)";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
                {
                    SqlParameter Pram = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
                    Command.Parameters.Add(Pram);
                    SqlParameter Pram2 = new SqlParameter("dcCodeTafsil", SqlDbType.BigInt) { Value = dcCodeTafsil };
                    // A code of 0 means no detail account and is stored as NULL, so GetFund will
                    // read back DBNull rather than 0.
                    if(dcCodeTafsil == 0)
                    {
                        Pram2.Value = DBNull.Value;
                    }
                    Command.Parameters.Add(Pram2);
                    SqlParameter Pram3 = new SqlParameter("bIsTankhah", SqlDbType.Bit) { Value = bIsTankhah };
                    Command.Parameters.Add(Pram3);
                    SqlParameter Pram4 = new SqlParameter("dcCeiling", SqlDbType.BigInt) { Value = dcCeiling };
                    Command.Parameters.Add(Pram4);

                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    return 1;
                }
            }
        }
        /// <summary>
        /// Overwrites all four editable columns of the row with this dcid. If no row matches,
        /// nothing changes, yet the method still returns 1.
        /// </summary>
        public static async Task<int> UpdateFund(int ID, string vcName, long dcCodeTafsil, bool bIsTankhah, long dcCeiling)
        {
            using (connectin cn = new connectin())
            {
                const string strCMD = @"UPDATE  [dbo].[tbl_Trs_Funds] SET   [vcName] = @vcName, [dcCodeTafsil] = @dcCodeTafsil, [bIsTankhah] = @bIsTankhah, [dcCeiling] = @dcCeiling WHERE  [dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
                {
                    SqlParameter Pram = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(Pram);
                    SqlParameter Pram2 = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
                    Command.Parameters.Add(Pram2);
                    SqlParameter Pram3 = new SqlParameter("dcCodeTafsil", SqlDbType.NVarChar) { Value = dcCodeTafsil };
                    // Same zero-to-NULL rule as InsertFund, so clearing a fund's code is done by
                    // passing 0.
                    if (dcCodeTafsil == 0)
                    {
                        Pram3.Value = DBNull.Value;
                    }
                    Command.Parameters.Add(Pram3);
                    SqlParameter Pram4 = new SqlParameter("bIsTankhah", SqlDbType.Bit) { Value = bIsTankhah };
                    Command.Parameters.Add(Pram4);
                    SqlParameter Pram5 = new SqlParameter("dcCeiling", SqlDbType.BigInt) { Value = dcCeiling };
                    Command.Parameters.Add(Pram5);

                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    return 1;
                }
            }
        }
        /// <summary>
        /// Returns 1 after the delete runs, even when no row had this dcid, and returns -1 on any
        /// failure.
        /// </summary>
        public static async Task<int> DeleteFund(int ID)
        {
            using (connectin cn = new connectin())
            {
                const string strCMD = @"DELETE [dbo].[tbl_Trs_Funds]
WHERE [dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(strCMD, cn.returned()))
                {
                    try
                    {
                        SqlParameter Pram = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(Pram);

                        await cn.returned().OpenAsync();
                        Command.ExecuteNonQuery();
                        cn.close();
                        return 1;
                    }
                    catch (Exception)
                    {
                        // Any exception from opening the connection or executing the delete, such
                        // as a constraint that blocks removing a referenced fund, is reported only
                        // as -1, with no detail kept.
                        return -1;
                    }
                }
            }
        }
    }
}
