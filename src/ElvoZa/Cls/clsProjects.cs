/*
 * Reads and writes tbl_Trs_Project through static async methods. Each method opens its own
 * connectin, runs one statement and closes it. Every method follows the same order: build the
 * command on cn.returned(), add any parameters, await OpenAsync, then run the fill or non-query
 * synchronously and call cn.close(). Reads return a DataTable of dcid and vcName. The write
 * methods return 1 once the statement has run. Only DeleteProject turns a failure into -1; the
 * others let the exception reach the caller.
 */
using ElvoZa.Frm;
using System;
using System.Data;
using System.Threading.Tasks;
using Create_Properties;
using System.Data.SqlClient;

namespace ElvoZa.Cls
{
	class clsProjects
	{
		public async static Task<DataTable> GetAllProjects()
		{
			using (connectin cn = new connectin())
			{
				// RowNumber counts down from the highest dcid, and ORDER BY 2 sorts on that
				// column. With dcids 1, 2 and 3, the rows come back as 3, 2, 1, numbered 1, 2, 3.
				string SQL = @"SELECT	 [ttp].[dcid],
		 ROW_NUMBER() OVER (ORDER BY [ttp].[dcid] DESC) AS [RowNumber],
		 [ttp].[vcName]
FROM	 [dbo].[tbl_Trs_Project] AS [ttp]
ORDER BY 2";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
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

		public async static Task<DataTable> GetAllProjectsForCombo()
		{
			using (connectin cn = new connectin())
			{
				// This sorts by dcid ascending, so the oldest project is listed first.
				string SQL = @"SELECT  [ttp].[dcid], [ttp].[vcName] FROM   [dbo].[tbl_Trs_Project] AS [ttp] ORDER BY [ttp].[dcid], [ttp].[vcName]";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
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

		public async static Task<DataTable> GetProject(int ID)
		{
			using (connectin cn = new connectin())
			{
				string SQL = @"SELECT [ttp].[dcid],
	   [ttp].[vcName]
FROM   [dbo].[tbl_Trs_Project] AS [ttp]
WHERE  [ttp].[dcid] = @ID";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					using (SqlDataAdapter da = new SqlDataAdapter(Command))
					{
						// An unknown ID gives an empty table, not an error.
						SqlParameter _ID = new SqlParameter("ID", SqlDbType.NVarChar) { Value = ID };
						Command.Parameters.Add(_ID);
						DataTable dt = new DataTable();
						await cn.returned().OpenAsync();
						da.Fill(dt);
						cn.close();
						return dt;
					}
				}
			}
		}

		public async static Task<int> InsertProject(string vcName)
		{
			using (connectin cn = new connectin())
			{
				string SQL = @"INSERT [dbo].[tbl_Trs_Project] (
	[vcName])
VALUES (@vcName)";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					SqlParameter _vcName = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
					Command.Parameters.Add(_vcName);
					await cn.returned().OpenAsync();
					Command.ExecuteNonQuery();
					cn.close();
					// The result is fixed at 1 and does not reflect rows affected; failures reach
					// the caller as exceptions.
					return 1;
				}
			}
		}

		public async static Task<int> UpdateProject(int ID, string vcName)
		{
			using (connectin cn = new connectin())
			{
				string SQL = @"UPDATE [dbo].[tbl_Trs_Project]
SET	   [vcName] = @vcName
WHERE  [dcid] = @ID";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					SqlParameter _ID = new SqlParameter("ID", SqlDbType.NVarChar) { Value = ID };
					Command.Parameters.Add(_ID);
					SqlParameter _vcName = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
					Command.Parameters.Add(_vcName);
					await cn.returned().OpenAsync();
					Command.ExecuteNonQuery();
					cn.close();
					// This returns 1 even when no row has the given ID.
					return 1;
				}
			}
		}

		public async static Task<int> DeleteProject(int ID)
		{
			using (connectin cn = new connectin())
			{
				string SQL = @"DELETE [dbo].[tbl_Trs_Project]
WHERE [dcid] = @ID";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					try
					{
						SqlParameter _ID = new SqlParameter("ID", SqlDbType.NVarChar) { Value = ID };
						Command.Parameters.Add(_ID);
						await cn.returned().OpenAsync();
						Command.ExecuteNonQuery();
						cn.close();
						return 1;
					}
					catch (Exception)
					{
						// Any failure, whether in opening the connection or in the delete itself,
						// comes back as -1, which callers can tell apart from 1.
						return -1;
					}
				}
			}
		}
	}
}
