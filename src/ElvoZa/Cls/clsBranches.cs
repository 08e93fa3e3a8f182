/*
 * Reads and maintains bank branches in tbl_Trs_Branches, each tied to a bank and a city through
 * dictionary ids. Every method creates its own connectin, binds a command to cn.returned(), opens
 * it asynchronously and calls cn.close() on normal exit. Reads filter by bank and city, where 0
 * means no filter, and return DataTables for a selector, a grid or an edit form. Writes return 1
 * on success and -1 on a duplicate, or on any execution failure in the case of delete.
 */
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Create_Properties;
using System;

namespace ElvoZa.Cls
{
    internal class clsBranches
    {
        /// <summary>
        /// Returns a selector list of branches, starting with a dcid 0 placeholder row that the
        /// CASE sort keeps first, then branches in name order. Bank 0 and City 0 (the defaults)
        /// return all branches, while Bank 3 with City 0 returns only branches whose dcidDicBank is
        /// 3.
        /// </summary>
        public static async Task<DataTable> GetBranches(int Bank = 0, int City = 0)
        {
            using (var cn = new connectin())
            {
                string query = @"SELECT	 [t1].[dcid],
		 [t1].[vcName]
FROM	 (
		 SELECT 0 AS [dcid],
				N'انتخاب کنید' AS [vcName]
		 UNION ALL
		 SELECT [ttb].[dcid],
				[ttb].[vcName]
		 FROM	[dbo].[tbl_Trs_Branches] AS [ttb]
		 WHERE	(
					@dcidDicBank = 0 OR
					[ttb].[dcidDicBank] = @dcidDicBank) AND
				(
					@dcidDicCity = 0 OR
					[ttb].[dcidDicCity] = @dcidDicCity)) t1
ORDER BY CASE [t1].[dcid]
		  WHEN 0 THEN 0
		  ELSE 1
		 END,
		 [t1].[vcName]";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var parameter = new SqlParameter("dcidDicBank", SqlDbType.Int) { Value = Bank };
                    Command.Parameters.Add(parameter);
                    var parameter2 = new SqlParameter("dcidDicCity", SqlDbType.Int) { Value = City };
                    Command.Parameters.Add(parameter2);
                    using (var da = new SqlDataAdapter(Command))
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
        /// Returns grid rows with the bank and city names resolved, and the inner joins drop a
        /// branch whose bank or city dictionary row is missing. RN numbers rows by ascending dcid,
        /// but the query sets no ORDER BY for the rows themselves. A call with one int argument,
        /// such as GetBranchesDetail(3), binds to the ID overload. Filtering by bank alone
        /// therefore needs City passed as well, as in GetBranchesDetail(3, 0).
        /// </summary>
        public static async Task<DataTable> GetBranchesDetail(int Bank = 0, int City = 0)
        {
            using (var cn = new connectin())
            {
                string query = @"SELECT ROW_NUMBER() OVER(ORDER BY [ttb].[dcid]) AS [RN], 
     [ttb].[dcid],
	   [ttb].[vcName],
	   [td].[vcName] AS [vcBank],
	   [td2].[vcName] AS [vcCity]
FROM   [dbo].[tbl_Trs_Branches] AS [ttb]
INNER JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
INNER JOIN [dbo].[tblDictionary_2] AS [td2] ON [td2].[dcid] = [ttb].[dcidDicCity]
WHERE  (
		   @dcidDicBank = 0 OR
		   [ttb].[dcidDicBank] = @dcidDicBank) AND
	   (
		   @dcidDicCity = 0 OR
		   [ttb].[dcidDicCity] = @dcidDicCity)";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var parameter = new SqlParameter("dcidDicBank", SqlDbType.Int) { Value = Bank };
                    Command.Parameters.Add(parameter);
                    var parameter2 = new SqlParameter("dcidDicCity", SqlDbType.Int) { Value = City };
                    Command.Parameters.Add(parameter2);
                    using (var da = new SqlDataAdapter(Command))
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
        /// Loads one branch for editing, returning both the display names and the raw bank and city
        /// ids. RN is 1 on the single row. No row comes back when the ID is unknown or a dictionary
        /// row is missing.
        /// </summary>
        public static async Task<DataTable> GetBranchesDetail(int ID)
        {
            using (var cn = new connectin())
            {
                string query = @"SELECT ROW_NUMBER() OVER(ORDER BY [ttb].[dcid]) AS [RN], 
     [ttb].[dcid],
	   [ttb].[vcName],
	   [td].[vcName] AS [vcBank],
	   [td2].[vcName] AS [vcCity],
	   [ttb].[dcidDicBank],
	   [ttb].[dcidDicCity]
FROM   [dbo].[tbl_Trs_Branches] AS [ttb]
INNER JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
INNER JOIN [dbo].[tblDictionary_2] AS [td2] ON [td2].[dcid] = [ttb].[dcidDicCity]
WHERE  [ttb].[dcid] = @ID";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var parameter = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(parameter);
                    using (var da = new SqlDataAdapter(Command))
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
        /// Inserts a branch and returns 1, or returns -1 when the database rejects it as a
        /// duplicate.
        /// </summary>
        public static async Task<int> InsertBranch(int Bank, int City, string Name)
        {
            using (var cn = new connectin())
            {
                // The parameters named Bank and City feed the dcidDicBank and dcidDicCity columns.
                string query = @"INSERT INTO [dbo].[tbl_Trs_Branches] (
	[vcName],
	[dcidDicBank],
	[dcidDicCity])
VALUES (@vcName,
		@Bank,
		@City)";

                using (var Command = new SqlCommand(query, cn.returned()))
                {

                    var parameter = new SqlParameter("Bank", SqlDbType.Int) { Value = Bank };
                    Command.Parameters.Add(parameter);
                    var parameter2 = new SqlParameter("City", SqlDbType.Int) { Value = City };
                    Command.Parameters.Add(parameter2);
                    var parameter3 = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = Name };
                    Command.Parameters.Add(parameter3);

                    await cn.returned().OpenAsync();
                    try
                    {
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Duplicate detection rests only on the exception text. A message
                        // containing "duplicate" in any letter case, as SQL Server's unique key
                        // violation text does, yields -1. Every other error is rethrown with
                        // throw;, which keeps its original stack trace.
                        if (ex.Message.ToLower().Contains("duplicate"))
                        {
                            return -1;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    cn.close();

                    return 1;
                }
            }
        }

        /// <summary>
        /// Uses the same duplicate handling as InsertBranch. It returns 1 even when no branch has
        /// this ID, because the affected row count is not checked.
        /// </summary>
        public static async Task<int> UpdateBranch(int ID, int Bank, int City, string Name)
        {
            using (var cn = new connectin())
            {
                string query = @"UPDATE [dbo].[tbl_Trs_Branches]
SET  [vcName] = @vcName,
	   [dcidDicBank] = @dcidDicBank,
	   [dcidDicCity] = @dcidDicCity
WHERE  [dcid] = @ID";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var parameter = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(parameter);
                    var parameter2 = new SqlParameter("dcidDicBank", SqlDbType.Int) { Value = Bank };
                    Command.Parameters.Add(parameter2);
                    var parameter3 = new SqlParameter("dcidDicCity", SqlDbType.Int) { Value = City };
                    Command.Parameters.Add(parameter3);
                    var parameter4 = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = Name };
                    Command.Parameters.Add(parameter4);

                    await cn.returned().OpenAsync();
                    try
                    {
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.ToLower().Contains("duplicate"))
                        {
                            // This early return skips cn.close(), leaving the connection to the
                            // using block.
                            return -1;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    cn.close();

                    return 1;
                }
            }
        }

        /// <summary>
        /// Any exception while executing the delete becomes -1 and returns before cn.close().
        /// Deleting an ID that does not exist still returns 1, and a failure while opening the
        /// connection is not caught.
        /// </summary>
        public static async Task<int> DeleteBranch(int ID)
        {
            using (var cn = new connectin())
            {
                string query = @"DELETE [dbo].[tbl_Trs_Branches]
WHERE [dcid] = @ID";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var parameter = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(parameter);

                    await cn.returned().OpenAsync();
                    try
                    {
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                    cn.close();

                    return 1;
                }
            }
        }
    }
}
