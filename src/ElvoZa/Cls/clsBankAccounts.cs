/*
 * Reads and writes bank account rows in tbl_Trs_BankAccounts with parameterised SQL, joining them
 * to branches and dictionary tables for display. Each method creates its own connectin and binds a
 * SqlCommand to cn.returned(). It then opens that connection asynchronously, runs the statement
 * synchronously and calls cn.close() before leaving the using block. Read methods return a filled
 * DataTable: a display grid, two selector lists that start with a placeholder row of dcid 0, and
 * one account's raw ids for an edit form. Insert and update map account type, tafsil code and
 * opening date to NULL by the same rules, and delete reports failure as -1 instead of throwing.
 */
using Create_Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    public class clsBankAccounts
    {
        /// <summary>
        /// Returns one display row per bank account, with the bank, city, branch, account type,
        /// currency, coding and bill format names resolved. ROW_NUMBER gives 1 to the highest dcid,
        /// and ORDER BY 2 sorts on that column. For example, dcids 5, 9 and 7 get RowNumber 3, 1
        /// and 2, so they come back as 9, 7, 5. Inner joins drop any account whose branch, bank,
        /// city or currency dictionary row is missing. Left joins keep accounts with no account
        /// type, bill format or matching coding row, and return NULL in those columns.
        /// </summary>
        public static async Task<DataTable> GetAllBankAccounts()
        {
            using (var cn = new connectin())
            {
                // The coding join only matches rows whose dcidDomainType is 99. The opening date
                // is returned as the result of fn_MiladiToShamsi with a second argument of 0, not
                // as the stored column value.
                string query = @"SELECT 
	[ttba].[dcid],
	ROW_NUMBER() OVER (ORDER BY [ttba].[dcid] DESC) AS [RowNumber],
	[td_Bank].[vcName] AS [vcBank],
	[td_City].[vcName] AS [vcCity],
	[ttb].[vcName] AS [vcBranch],
	[ttba].[vcName],
	[tsc].[vcName] AS [vcAccountType],
	[ttba].[vcAccountNumber],
	[td_TypeArz].[vcName] AS [TypeArz],
	[ttba].[dcCodeTafsil],
	[tac2].[vcExplain] AS [vcTafsill],
	[td_BillFormat].[vcName] AS [vcBillFormat],
	[dbo].[fn_MiladiToShamsi]([ttba].[dDateOpening], 0) AS [dDateOpening]
FROM [dbo].[tbl_Trs_BankAccounts] AS [ttba]
LEFT JOIN [dbo].[tbSyConstants] AS [tsc] ON [tsc].[dcid] = [ttba].[dcidDomainAccountType]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch] 
INNER JOIN [dbo].[tblDictionary_2] AS [td_Bank] ON [td_Bank].[dcid] = [ttb].[dcidDicBank]
INNER JOIN [dbo].[tblDictionary_2] AS [td_City] ON [td_City].[dcid] = [ttb].[dcidDicCity]
INNER JOIN [dbo].[tblDictionary_2] AS [td_TypeArz] ON [td_TypeArz].[dcid] = [ttba].[dcidDicTypeArz]
LEFT JOIN [dbo].[tblDictionary_2] AS [td_BillFormat] ON [td_BillFormat].[dcid] = [ttba].[dcidDicBillFormat]
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac2] ON [ttba].[dcCodeTafsil] = [tac2].[dcCode] AND [tac2].[dcidDomainType] = 99
ORDER BY 2";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    using (var da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        // The connection is opened only after the command and adapter exist, and
                        // Fill then runs synchronously on that open connection.
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();

                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one list that mixes bank accounts and funds for a single selector. Domain tells
        /// the source of each row: 0 for the placeholder, 1 for tbl_Trs_BankAccounts and 2 for
        /// tbl_Trs_Funds. The two tables each number their own dcid, so a dcid alone does not say
        /// which table a row came from, and callers need Domain as well.
        /// </summary>
        internal static async Task<DataTable> GetAllBankAccountsAndFundsCombo()
        {
            using (var cn = new connectin())
            {
                // Sorting by Domain first puts the placeholder on top, then all accounts, then all
                // funds, each group in alphabetical order of its built label. An account label
                // joins a fixed prefix, the bank name and the account name, with ' - ' between
                // bank and account.
                string query = @"SELECT  0 AS [dcid], N'انتخاب کنید' AS [vcName], 0 AS [Domain]
UNION ALL
SELECT  [ttba].[dcid],
        N'بانک ' + [d2].[vcName] + N' - ' + [ttba].[vcName] AS [vcName],
        1 AS [Domain]
FROM    [dbo].[tbl_Trs_BankAccounts] AS [ttba]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
INNER JOIN [dbo].[tblDictionary_2] AS [d2] ON [d2].[dcid] = [ttb].[dcidDicBank]
UNION ALL
SELECT  [ttf].[dcid], N'صندوق ' + [ttf].[vcName] AS [vcName], 2 AS [Domain] FROM    [dbo].[tbl_Trs_Funds] AS [ttf]
ORDER BY Domain,
         vcName";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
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
        /// Lists accounts for a selector, filtered by bank dictionary id, city dictionary id and
        /// branch id. A 0 in any filter switches that filter off. For example, Bank 3, City 0 and
        /// Branch 0 return every account at a branch whose dcidDicBank is 3.
        /// </summary>
        public static async Task<DataTable> GetAllBankAccountsCombo(int Bank, int City, int Branch
            , bool PleaseChoose = true)
        {
            using (var cn = new connectin())
            {
                string query = ""
;
                // When PleaseChoose is true, a dcid 0 placeholder row is added, and the CASE sort
                // keeps it first, ahead of account names in alphabetical order. When it is false,
                // there is no placeholder and rows are sorted by branch name rather than account
                // name.
                if (PleaseChoose)
                {
                    query = @"SELECT	 [t1].[dcid],
		 [t1].[vcName]
FROM	 (
		 SELECT 0 AS [dcid],
				N'انتخاب کنید' AS [vcName]
		 UNION ALL
		 SELECT [ttba].[dcid],
				[ttba].[vcName]
		 FROM	[dbo].[tbl_Trs_BankAccounts] AS [ttba]
		 INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
		 WHERE	(
					@Bank = 0 OR
					[ttb].[dcidDicBank] = @Bank) AND
				(
					@City = 0 OR
					[ttb].[dcidDicCity] = @City) AND
				(
					@Branch = 0 OR
					[ttba].[dcidBranch] = @Branch)) t1
ORDER BY CASE [t1].[dcid]
		  WHEN 0 THEN 0
		  ELSE 1
		 END,
		 [t1].[vcName]";
                }
                else
                {
                    query = @"SELECT	 [ttba].[dcid],
		 [ttba].[vcName]
FROM	 [dbo].[tbl_Trs_BankAccounts] AS [ttba]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
WHERE	 (
			 @Bank = 0 OR
			 [ttb].[dcidDicBank] = @Bank) AND
		 (
			 @City = 0 OR
			 [ttb].[dcidDicCity] = @City) AND
		 (
			 @Branch = 0 OR
			 [ttba].[dcidBranch] = @Branch)
ORDER BY [ttb].[vcName]";
                }

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    using (var da = new SqlDataAdapter(Command))
                    {
                        // Parameters are added after the adapter is built. This works because the
                        // adapter holds this same command object and reads its parameters when
                        // Fill runs.
                        var parameter = new SqlParameter("Bank", SqlDbType.Int) { Value = Bank };
                        Command.Parameters.Add(parameter);
                        var parameter2 = new SqlParameter("City", SqlDbType.Int) { Value = City };
                        Command.Parameters.Add(parameter2);
                        var parameter3 = new SqlParameter("Branch", SqlDbType.Int) { Value = Branch };
                        Command.Parameters.Add(parameter3);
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
        /// Returns the stored ids of one account for editing, plus the bank and city ids of its
        /// branch, so a form can reselect bank, city and branch in turn. The opening date comes
        /// back as the raw column value. No row is returned if no account has this ID, or if its
        /// branch row is missing, because of the inner join.
        /// </summary>
        public static async Task<DataTable> GetBankAccounts(int ID)
        {
            using (var cn = new connectin())
            {
                string query = @"SELECT [ttba].[dcid],
	   [ttba].[dcidDomainAccountType],
	   [ttba].[vcName],
	   [ttba].[dcCodeTafsil],
	   [ttba].[vcAccountNumber],
	   [ttba].[dcidBranch],
	   [ttba].[dcidDicTypeArz],
	   [ttba].[dcidDicBillFormat],
	   [ttba].[vcCodeShaba],
	   [ttb].[dcidDicBank],
	   [ttb].[dcidDicCity],
	   [ttba].[dDateOpening]
FROM   [dbo].[tbl_Trs_BankAccounts] AS [ttba]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
WHERE  [ttba].[dcid] = @ID";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    using (var da = new SqlDataAdapter(Command))
                    {
                        var parameter = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(parameter);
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
        /// An AccountType of 0 and a Tafsill of 0 are both stored as NULL, and a null opening date
        /// is stored as NULL too. A null AccountType is written as NULL as
        /// well. The method always reports 1, and database errors are thrown to the caller.
        /// </summary>
        public static async Task<int> InsertBankAccounts(int? AccountType, string Name,
            long Tafsill, int Branch,
            string Shaba, string AccountNumber,
            int TypeArz, DateTime? dDateOpening)
        {
            using (var cn = new connectin())
            {
                // dcidDicBillFormat is not among the columns written, so this method never sets
                // it.
                string query = @"INSERT [dbo].[tbl_Trs_BankAccounts] (
	[dcidDomainAccountType],
	[vcName],
	[dcCodeTafsil],
	[vcAccountNumber],
	[dcidBranch],
	[dcidDicTypeArz],
	[vcCodeShaba],
	[dDateOpening])
VALUES (@dcidDomainAccountType,
		@vcName,
		@dcCodeTafsill,
		@vcAccountNumber,
		@dcidBranch,
		@dcidDicTypeArz,
		@vcCodeShaba,		@dDateOpening)";

                using (var Command = new SqlCommand(query, cn.returned()))
                {
                    var DomianType = new SqlParameter("dcidDomainAccountType", SqlDbType.Int);
                    if (AccountType == null || AccountType == 0)
                    {
                        DomianType.Value = DBNull.Value;
                    }
                    else
                    {
                        DomianType.Value = AccountType;
                    }

                    Command.Parameters.Add(DomianType);
                    var parameter3 = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = Name };
                    Command.Parameters.Add(parameter3);
                    var parameter8 = new SqlParameter("dcCodeTafsill", SqlDbType.BigInt) { Value = Tafsill };
                    if (Tafsill == 0)
                    {
                        parameter8.Value = DBNull.Value;
                    }
                    Command.Parameters.Add(parameter8);
                    var parameter7 = new SqlParameter("dcidBranch", SqlDbType.Int) { Value = Branch };
                    Command.Parameters.Add(parameter7);
                    var parameter4 = new SqlParameter("vcCodeShaba", SqlDbType.NVarChar) { Value = Shaba };
                    Command.Parameters.Add(parameter4);
                    var parameter5 = new SqlParameter("vcAccountNumber", SqlDbType.NVarChar) { Value = AccountNumber };
                    Command.Parameters.Add(parameter5);
                    var parameter6 = new SqlParameter("dcidDicTypeArz", SqlDbType.Int) { Value = TypeArz };
                    Command.Parameters.Add(parameter6);
                    // The date is passed as a string in the culture-independent "s" sortable
                    // pattern, yyyy-MM-ddTHH:mm:ss, not as the DateTime value itself.
                    var parameter7_1 = new SqlParameter("dDateOpening", SqlDbType.Date);
                    if (dDateOpening == null)
                    {
                        parameter7_1.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter7_1.Value = dDateOpening.Value.ToString("s");
                    }
                    Command.Parameters.Add(parameter7_1);
                    await cn.returned().OpenAsync();
                    // The statement runs synchronously on the opened connection, and the affected
                    // row count is discarded.
                    Command.ExecuteNonQuery();
                    cn.close();

                    return 1;
                }
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row with this ID, using the same mapping as the
        /// insert. A null or 0 AccountType becomes NULL, a Tafsill of 0 becomes NULL, and a null
        /// date becomes NULL. It returns 1 even when no row has this ID, because the affected count
        /// is ignored, and SQL errors propagate to the caller.
        /// </summary>
        public static async Task<int> UpdateBankAccounts(int ID, int? AccountType, string Name, long Tafsill, int Branch, string Shaba, string AccountNumber, int TypeArz, DateTime? dDateOpening)
        {
            using (var cn = new connectin())
            {
                // dcidDicBillFormat is not in the SET list, so an update leaves that column as it
                // was.
                string query = @"UPDATE [dbo].[tbl_Trs_BankAccounts]
SET	   [dcidDomainAccountType] = @dcidDomainAccountType,
	   [vcName] = @vcName,
	   [dcCodeTafsil] = @dcCodeTafsill,
	   [vcAccountNumber] = @vcAccountNumber,
	   [dcidBranch] = @dcidBranch,
	   [dcidDicTypeArz] = @dcidDicTypeArz,
	   [vcCodeShaba] = @vcCodeShaba,
	   [dDateOpening] = @dDateOpening
WHERE  [dcid] = @ID";

                using (var Command = new SqlCommand(query, cn.returned()))
                {

                    var parameter = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(parameter);
                    var DomianType = new SqlParameter("dcidDomainAccountType", SqlDbType.Int);
                    if (AccountType == null || AccountType == 0)
                    {
                        DomianType.Value = DBNull.Value;
                    }
                    else
                    {
                        DomianType.Value = AccountType;
                    }

                    Command.Parameters.Add(DomianType);
                    var parameter2 = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = Name };
                    Command.Parameters.Add(parameter2);
                    var parameter8 = new SqlParameter("dcCodeTafsill", SqlDbType.BigInt) { Value = Tafsill };
                    if (Tafsill == 0)
                    {
                        parameter8.Value = DBNull.Value;
                    }
                    Command.Parameters.Add(parameter8);
                    var parameter3 = new SqlParameter("dcidBranch", SqlDbType.Int) { Value = Branch };
                    Command.Parameters.Add(parameter3);
                    var parameter4 = new SqlParameter("vcCodeShaba", SqlDbType.NVarChar) { Value = Shaba };
                    Command.Parameters.Add(parameter4);
                    var parameter5 = new SqlParameter("vcAccountNumber", SqlDbType.NVarChar) { Value = AccountNumber };
                    Command.Parameters.Add(parameter5);
                    var parameter6 = new SqlParameter("dcidDicTypeArz", SqlDbType.Int) { Value = TypeArz };
                    Command.Parameters.Add(parameter6);
                    var parameter11 = new SqlParameter("dDateOpening", SqlDbType.Date);
                    if (dDateOpening == null)
                    {
                        parameter11.Value = DBNull.Value;
                    }
                    else
                    {
                        // The date uses the same "s" string form as in the insert.
                        parameter11.Value = dDateOpening.Value.ToString("s");
                    }
                    Command.Parameters.Add(parameter11);
                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();

                    return 1;
                }
            }
        }

        /// <summary>
        /// Returns 1 after the delete, including when no row has this ID, and returns -1 when
        /// executing the statement throws. A failure while opening the connection happens outside
        /// the try block and reaches the caller.
        /// </summary>
        public static async Task<int> DeleteBankAccount(int ID)
        {
            using (var cn = new connectin())
            {
                string query = @"DELETE FROM [dbo].[tbl_Trs_BankAccounts]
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
                        // This path returns before cn.close(), leaving the connection to the
                        // surrounding using block.
                        return -1;
                    }
                    cn.close();

                    return 1;
                }
            }
        }
    }
}
