/*
 * Fetches the tbl_Acc_Shablon template rows for a domain type, together with their first detail
 * code. Both overloads filter templates by the numeric value of ShablonConst. When a template's
 * dcidDomainTypeAuto_1 is null or 0, its stored dcCodeTafzill_1 is returned. Otherwise the detail
 * code comes from the given fund or bank account, or from the bank account behind the given
 * cheque. dcCodeTafzill_2 always comes back as NULL.
 */
using System.Data;
using System.Threading.Tasks;
using Create_Properties;
using System.Data.SqlClient;
namespace ElvoZa.Cls
{
	class clsShablon
	{
		public async static Task<DataTable> GetCertain(ShablonConst ConstID, int ID)
		{
			using (connectin cn = new connectin())
			{
				// Only the table name is concatenated into the SQL, and it is one of two fixed
				// literals; the ID still goes in as a parameter. Any value other than صندوق uses
				// the bank accounts table.
				string Table = ConstID == ShablonConst.صندوق ? "[dbo].[tbl_Trs_Funds]" : "[dbo].[tbl_Trs_BankAccounts]";
				string SQL = @"SELECT [tas].[dcCodeCertain],
	   CASE ISNULL([tas].[dcidDomainTypeAuto_1], 0)
			WHEN 0 THEN [tas].[dcCodeTafzill_1]
			ELSE (
					 SELECT [ttf].[dcCodeTafsil]
					 FROM	" + Table + @" AS [ttf]
					 WHERE	[ttf].[dcid] = @ID)
	   END AS [dcCodeTafzill_1],
	   NULL AS [dcCodeTafzill_2]
FROM   [dbo].[tbl_Acc_Shablon] AS [tas]
WHERE  [tas].[dcidDomainType] = @dcidDomainType";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					using (SqlDataAdapter da = new SqlDataAdapter(Command))
					{
						SqlParameter _ID = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
						Command.Parameters.Add(_ID);
						// GetHashCode on this int-backed enum returns its numeric value, so صندوق
						// sends 412 and بانک sends 413.
						SqlParameter _dcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = ConstID.GetHashCode() };
						Command.Parameters.Add(_dcidDomainType);
						DataTable dt = new DataTable();
						await cn.returned().OpenAsync();
						da.Fill(dt);
						cn.close();
						return dt;
					}
				}
			}
		}

		public async static Task<DataTable> GetCertain(ShablonConst ConstID, long ChequeNumber, int ChequeSetID)
		{
			using (connectin cn = new connectin())
			{
				// The detail code comes from the bank account that owns the cheque set. SQL Server
				// requires the subquery to return at most one row, so a cheque number repeated
				// within one set would make the query fail.
				string SQL = @"SELECT  [tas].[dcCodeCertain],
        CASE ISNULL([tas].[dcidDomainTypeAuto_1], 0)
            WHEN 0 THEN [tas].[dcCodeTafzill_1]
            ELSE (   SELECT [ttba].[dcCodeTafsil]
                     FROM   [dbo].[tbl_Trs_Cheques] AS [ttc]
                     INNER JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
                     INNER JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
                     WHERE  [ttc].[dcChequeNumber] = @ChequeNumber
                            AND [ttcs].[dcid] = @ChequeSetID)
        END AS [dcCodeTafzill_1],
        NULL AS [dcCodeTafzill_2]
FROM    [dbo].[tbl_Acc_Shablon] AS [tas]
WHERE   [tas].[dcidDomainType] = @dcidDomainType";
				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					using (SqlDataAdapter da = new SqlDataAdapter(Command))
					{
						SqlParameter _ChequeNumber = new SqlParameter("ChequeNumber", SqlDbType.BigInt) { Value = ChequeNumber };
						Command.Parameters.Add(_ChequeNumber);
						SqlParameter _dcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = ConstID.GetHashCode() };
						Command.Parameters.Add(_dcidDomainType);
						SqlParameter _ChequeSetID = new SqlParameter("ChequeSetID", SqlDbType.Int) { Value = ChequeSetID };
						Command.Parameters.Add(_ChequeSetID);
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
		/// These values double as the tbl_Acc_Shablon.dcidDomainType codes that GetCertain filters
		/// on.
		/// </summary>
		public enum ShablonConst
		{
			صندوق = 412,
			بانک = 413
		}
	}
}
