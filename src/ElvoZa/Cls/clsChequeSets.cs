/*
 * Reads and writes cheque sets, which are runs of consecutively numbered cheques tied to a bank
 * account, together with their cheque rows. Each method opens its own connection through
 * connectin, runs one parameterised batch and closes it, so no state is shared between calls. A
 * cheque whose dcAmount is null counts as unused: that test decides both whether a set may be
 * deleted and whether it is offered in a combo. InsertChequeSet writes the set and all its cheques
 * in one transaction, while the update changes only the account, the series and the report link.
 * Every write returns 1 on success, and only DeleteChequeSet turns an error into -1.
 */
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    class clsChequeSets
    {
        public static async Task<DataTable> GetAllChequeSets()
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // RowNumber is ordered by the bank dictionary id descending, not by the set id,
                // and ORDER BY 2 sorts on that RowNumber column. CanDelete is 0 as soon as one
                // cheque of the set has an amount, otherwise 1. The inner joins drop any set whose
                // account, branch, bank or city row is missing.
                string Query = @"SELECT	 [ttcs].[dcid],
		 ROW_NUMBER() OVER (ORDER BY [td].[dcid] DESC) AS [RowNumber],
		 [td].[vcName] AS [vcBank],
		 [td2].[vcName] AS [vcCity],
		 [ttb].[vcName] AS [vcBranch],
		 [ttba].[vcName] AS [vcBankAccount],
		 [ttba].dcid as dcidBankAccont,
		 [ttcs].[dcPageCount],
		 [ttcs].[dcStartNumber],
		 [ttcs].[dcSeri],
		 CASE WHEN (
					   SELECT COUNT(*) AS CNT
					   FROM	  [dbo].[tbl_Trs_Cheques] AS [ttc]
					   WHERE  [ttc].[dcidChequeSet] = [ttcs].[dcid] AND
							  [ttc].[dcAmount] IS NOT NULL) > 0 THEN CONVERT(BIT, 0)
			  ELSE CONVERT(BIT, 1)
		 END AS CanDelete
FROM	 [dbo].[tbl_Trs_ChequeSets] AS [ttcs]
INNER JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
INNER JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
INNER JOIN [dbo].[tblDictionary_2] AS [td2] ON [td2].[dcid] = [ttb].[dcidDicCity]
ORDER BY 2";
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        // The connection is opened before Fill, and Fill leaves an already open
                        // connection open, so cn.close() has to follow.
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Lists a set when ShowAll is true, or when it is the set passed as dcidChequeSet, or when
        /// it belongs to dcidBankAccount (0 means any account) and still has a cheque with no
        /// amount. For example, with account 5 and dcidChequeSet 9, set 9 is listed even after all
        /// its cheques have amounts, while other sets of account 5 need an unused cheque.
        /// </summary>
        public static async Task<DataTable> GetAllChequeSetsForCombo(int dcidBankAccount, bool PleaseChoose = true, int dcidChequeSet = 0, bool ShowAll = false)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string Query = "";
                if (PleaseChoose)
                {
                    // A placeholder row with dcid 0 is unioned in and forced to the top by the
                    // CASE in ORDER BY. The remaining rows follow, sorted by their
                    // bank-start-series label.
                    Query = @"SELECT  [t1].[dcid],
        [t1].[vcName]
FROM    (   SELECT  0 AS [dcid],
                    N'انتخاب کنید' AS [vcName]
            UNION ALL
            SELECT  [ttcs].[dcid],
                    ([td].[vcName] + N'-' + CONVERT(NVARCHAR(MAX), [ttcs].[dcStartNumber]) + N'-' + CONVERT(NVARCHAR(MAX), [ttcs].[dcSeri])) AS [vcName]
            FROM    [dbo].[tbl_Trs_ChequeSets] AS [ttcs]
            INNER JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
            INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
            INNER JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
            WHERE @ShowAll = 1 OR (@dcidChequeSet = [ttcs].[dcid]
                   OR  (   (   @dcidBankAccount = 0
                               OR  [ttcs].[dcidBankAccount] = @dcidBankAccount)
                           AND EXISTS (SELECT   1 FROM  [dbo].[tbl_Trs_Cheques] AS [ttc] WHERE  [ttc].[dcidChequeSet] = [ttcs].[dcid] AND   [ttc].[dcAmount] IS NULL)))) t1
ORDER BY CASE [t1].[dcid]
             WHEN 0 THEN 0
             ELSE 1
         END,
         [t1].[vcName]";
                }
                else
                {
                    // Same filter without the placeholder and without an ORDER BY, so the server
                    // decides the row order.
                    Query = @"SELECT  [ttcs].[dcid],
        ([td].[vcName] + N'-' + CONVERT(NVARCHAR(MAX), [ttcs].[dcStartNumber]) + N'-' + CONVERT(NVARCHAR(MAX), [ttcs].[dcSeri])) AS [vcName]
FROM    [dbo].[tbl_Trs_ChequeSets] AS [ttcs]
INNER JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
INNER JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
WHERE @ShowAll = 1 OR (@dcidChequeSet = [ttcs].[dcid]
        OR  (   (   @dcidBankAccount = 0
                    OR  [ttcs].[dcidBankAccount] = @dcidBankAccount)
                AND EXISTS (SELECT  1 FROM  [dbo].[tbl_Trs_Cheques] AS [ttc] WHERE  [ttc].[dcidChequeSet] = [ttcs].[dcid] AND   [ttc].[dcAmount] IS NULL)))";
                }

                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter P1 = new SqlParameter("dcidBankAccount", SqlDbType.Int) { Value = dcidBankAccount }; Command.Parameters.Add(P1);
                        SqlParameter P2 = new SqlParameter("dcidChequeSet", SqlDbType.Int) { Value = dcidChequeSet }; Command.Parameters.Add(P2);
                        // ShowAll is sent as a bit, so true compares equal to 1 in the WHERE
                        // clause.
                        SqlParameter P3 = new SqlParameter("ShowAll", SqlDbType.Bit) { Value = ShowAll }; Command.Parameters.Add(P3);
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
        /// Returns the set together with the branch id, bank dictionary id and city dictionary id
        /// reached through its account. The table has no rows when ID matches nothing or when a
        /// joined account or branch row is missing.
        /// </summary>
        public static async Task<DataTable> GetChequeSet(int ID)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string Query = @"SELECT [ttcs].[dcid],
	   [ttcs].[dcidBankAccount],
	   [ttcs].[dcPageCount],
	   [ttcs].[dcStartNumber],
	   [ttcs].[dcSeri],
	   [ttba].[dcidBranch],
	   [ttb].[dcidDicBank],
	   [ttb].[dcidDicCity],
	   [ttcs].[dcidFastReport]
FROM   [dbo].[tbl_Trs_ChequeSets] AS [ttcs]
INNER JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
INNER JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba].[dcidBranch]
WHERE  [ttcs].[dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter P1 = new SqlParameter("ID", SqlDbType.Int) { Value = ID }; Command.Parameters.Add(P1);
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
        /// Inserts the set, then one cheque row for each number from StartNumber to StartNumber +
        /// PageCount - 1. Each cheque gets dcidDomainType 403, the current user id, the server time
        /// and bDel 0; dcAmount is not set here. Example: StartNumber 1000 with PageCount 3 gives
        /// cheques 1000, 1001 and 1002, while a PageCount of 0 or less inserts a set with no
        /// cheques.
        /// </summary>
        public static async Task<int> InsertChequeSet(int BankAccount, int PageCount, long StartNumber, int Seri, int dcidFastReport)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // Any error inside TRY rolls back both the set and its pages, so a set is never
                // left without pages. The CATCH re-raises, so the client learns of the failure.
                string Query = @"BEGIN TRANSACTION
BEGIN TRY
    DECLARE @ID INT

    INSERT  [dbo].[tbl_Trs_ChequeSets] ([dcidBankAccount],
                                        [dcPageCount],
                                        [dcStartNumber],
                                        [dcSeri],
                                        [dcidFastReport])
    VALUES (@BankAccount,
            @PageCount,
            @StartNumber,
            @Seri,
            @dcidFastReport)

    SELECT  @ID = SCOPE_IDENTITY()

    DECLARE @T1 TABLE (
        ID BIGINT)

    DECLARE @i BIGINT = @StartNumber
    WHILE @i < @StartNumber + @PageCount
        BEGIN
            INSERT  @T1 (ID) VALUES (@i)
            SET @i = @i + 1
        END

    INSERT INTO [dbo].[tbl_Trs_Cheques] ([dcidDomainType],
                                         [dcidChequeSet],
                                         [dcChequeNumber],
                                         [dcidUser],
                                         [dDate],
                                         [bDel])
    SELECT  403, @ID, [t].[ID], @User, GETDATE(), 0 FROM    @T1 AS [t]

    COMMIT
END TRY
BEGIN CATCH
    ROLLBACK;
    THROW;
END CATCH";
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("BankAccount", SqlDbType.Int) { Value = BankAccount }; Command.Parameters.Add(P1);
                    SqlParameter P2 = new SqlParameter("PageCount", SqlDbType.Int) { Value = PageCount }; Command.Parameters.Add(P2);
                    // StartNumber is BigInt and the SQL loop counter is BIGINT, so cheque numbers
                    // beyond the int range are kept.
                    SqlParameter P3 = new SqlParameter("StartNumber", SqlDbType.BigInt) { Value = StartNumber }; Command.Parameters.Add(P3);
                    SqlParameter P4 = new SqlParameter("Seri", SqlDbType.Int) { Value = Seri }; Command.Parameters.Add(P4);
                    // The user id is read from the static ClsSyConstants.dcidUser at the moment of
                    // the call.
                    SqlParameter P5 = new SqlParameter("User", SqlDbType.Int) { Value = SelnoLix.Cls.ClsSyConstants.dcidUser }; Command.Parameters.Add(P5);
                    // A report id of 0 is stored as NULL, so 0 means no report is linked.
                    SqlParameter P6 = new SqlParameter("dcidFastReport", SqlDbType.Int) { Value = dcidFastReport }; if (dcidFastReport == 0) P6.Value = System.DBNull.Value; Command.Parameters.Add(P6);
                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    // Returns 1 whenever ExecuteNonQuery does not throw.
                    return 1;
                }
            }
        }

        /// <summary>
        /// Page count and start number are left alone, so existing cheque rows keep their numbers.
        /// The cheques reference the set rather than the account, so changing the account affects
        /// them only through the set. Returns 1 unless the command throws, even when no row has
        /// this ID.
        /// </summary>
        public static async Task<int> UpdateChequeSet(int ID, int BankAccount, int Seri, int dcidFastReport)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string Query = "UPDATE  [dbo].[tbl_Trs_ChequeSets] SET  [dcidBankAccount] = @BankAccount, [dcSeri] = @Seri, [dcidFastReport] = @dcidFastReport WHERE [dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("ID", SqlDbType.Int) { Value = ID }; Command.Parameters.Add(P1);
                    SqlParameter P2 = new SqlParameter("BankAccount", SqlDbType.Int) { Value = BankAccount }; Command.Parameters.Add(P2);
                    SqlParameter P3 = new SqlParameter("Seri", SqlDbType.Int) { Value = Seri }; Command.Parameters.Add(P3);
                    // As in InsertChequeSet, a report id of 0 becomes NULL.
                    SqlParameter P4 = new SqlParameter("dcidFastReport", SqlDbType.Int) { Value = dcidFastReport }; if (dcidFastReport == 0) P4.Value = System.DBNull.Value; Command.Parameters.Add(P4);
                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    return 1;
                }
            }
        }

        /// <summary>
        /// Deletes only the set row, not its cheques. Any exception from opening the connection or
        /// executing is caught and reported as -1. Success returns 1 even when no row matched.
        /// </summary>
        public static async Task<int> DeleteChequeSet(int ID)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string Query = @"DELETE [dbo].[tbl_Trs_ChequeSets]
WHERE [dcid] = @ID";
                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("ID", SqlDbType.Int) { Value = ID }; Command.Parameters.Add(P1);
                    try
                    {
                        await cn.returned().OpenAsync();
                        Command.ExecuteNonQuery();
                        cn.close();
                        return 1;
                    }
                    catch (System.Exception)
                    {
                        return -1;
                    }
                }
            }
        }
    }
}
