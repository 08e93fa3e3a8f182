/*
 * Reads cheque data for the treasury screens from SQL Server. Every method creates its own
 * connectin wrapper, builds a SqlCommand and SqlDataAdapter, opens the connection, fills a
 * DataTable and closes the connection again, so no state is shared between calls and they may run
 * in any order. Some methods send inline SQL with typed parameters. Others call stored procedures
 * and pass id lists as table-valued parameters of the type_Trs_IntList type. The two
 * selection-list queries put a placeholder row with dcid 0 first, and the two summary methods turn
 * any failure into a null result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ElvoZa.Cls.clsSyConstants;

namespace ElvoZa.Cls
{
    /// <summary>
    /// Has only static members and no fields, so each call stands alone with its own connection.
    /// </summary>
    public class clsCheques
    {

        #region GetAllChequeNumbers

        /// <summary>
        /// این فانکشن لیست چک های مورد نظر را با توجه به پارامتر های آن بر می گرداند
        /// </summary>
        public static async Task<DataTable> GetAllChequeNumbers(int dcidChequeSet, long dcChequeNumber, bool PleaseChoose = true)
        {
            // Disposing the wrapper at the end of the block runs even when the query throws,
            // whereas the explicit close further down runs only on the success path.
            using (connectin cn = new connectin())
            {
                string CommandText = "";

                // The flag chooses between two queries with different result columns. With it, the
                // result is a single dcChequeNumber text column that begins with the placeholder
                // row. Without it, the result has dcid and dcChequeNumber columns and no
                // placeholder. Callers must read the table according to the flag they passed.
                if (PleaseChoose)
                {
                    /// در انتخاب کنید همه چک های دسته چکی را که هنوز مبالغ آنها واگذار نشده است بر می گرداند
                    CommandText = @"SELECT [t1].[dcChequeNumber]
FROM	 (
			 SELECT 0 AS [dcid],
					N'انتخاب کنید' AS [dcChequeNumber]
			 UNION ALL
			 SELECT [ttc].[dcid],
					CONVERT(NVARCHAR(MAX), [ttc].[dcChequeNumber]) AS [dcChequeNumber]
			 FROM	[dbo].[tbl_Trs_Cheques] AS [ttc]
			 WHERE	[ttc].[dcidChequeSet] = @dcidChequeSet AND
					(
						[ttc].[dcAmount] IS NULL OR
						[ttc].[dcChequeNumber] = @dcChequeNumber)) t1
ORDER BY CASE [t1].[dcid]
			  WHEN 0 THEN 0
			  ELSE 1
		 END,
		 [t1].[dcChequeNumber]";
                }
                else
                {
                    /// در صورتی که انتخاب کنید زده نشود
                    /// لیست چک هایی را بر می گرداند که هنوز مبلغ ندارند یا آخرین وضعیت آنها 4، 9 یا 11 است
                    CommandText = @"SELECT 
            tb.dcidCheque, 
            MAX(tb.dcid) AS dcMax 
INTO 
            #tblDcid 
FROM        dbo.tbl_Trs_Cheques AS tc 
LEFT JOIN   tbl_Trs_PaymentBody tb ON tc.dcid = tb.dcidCheque 
LEFT JOIN   tbl_Trs_PaymentHeaders th ON th.dcid = tb.dcidPaymentHeader 
WHERE       th.bDel = 0 
            AND tb.bDel = 0 
            AND th.dcidDomainType = 403 
            AND tc.dcidChequeSet = @dcidChequeSet 
GROUP BY    tb.dcidCheque 
 
SELECT 
            tc.dcid,tc.dcChequeNumber 
FROM        dbo.tbl_Trs_Cheques AS tc 
LEFT JOIN   #tblDcid td ON tc.dcid = td.dcidCheque 
LEFT JOIN   tbl_Trs_PaymentBody tb ON tb.dcid = td.dcMax 
WHERE       tc.dcidDomainType = 403 
            AND tc.dcidChequeSet = @dcidChequeSet 
            AND (   tc.dcAmount IS NULL 
                    OR  tb.dcStatus IN ( 4 ,9, 11)) 
DROP TABLE #tblDcid 
";
                }

                // In the second branch the text holds two statements and a temporary table. They
                // run as one batch on one connection, so #tblDcid still exists for the second
                // SELECT and is dropped before the batch ends. SELECT INTO returns no rows, so the
                // adapter fills dt from the second SELECT alone.
                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // Both parameters are always added, although only the first query refers
                        // to @dcChequeNumber. SQL Server ignores a declared parameter that the
                        // batch never uses. SqlClient also accepts parameter names given without
                        // the @ prefix.
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcidChequeSet", SqlDbType.Int)
                        {
                            Value = dcidChequeSet
                        });

                        da.SelectCommand.Parameters.Add(new SqlParameter("dcChequeNumber", SqlDbType.BigInt)
                        {
                            Value = dcChequeNumber
                        });

                        DataTable dt = new DataTable();
                        // The connection is opened before Fill, so the adapter finds it open and
                        // leaves it open; the explicit close afterwards is what releases it. Only
                        // the open is awaited, and Fill still blocks the calling thread while rows
                        // are read.
                        await cn.returned().OpenAsync();
                        da.Fill(dt);

                        // Runs only when Fill succeeds; on an exception the using blocks dispose
                        // the adapter, the command and the wrapper instead.
                        cn.close();
                        return dt;
                    }
                }
            }
        }
        #endregion

        #region GetAllChequePrints
        /// <summary>
        /// Returns print templates whose dcDomain is 1, with the template's dcidFastReport exposed
        /// as dcid. The CASE in ORDER BY puts the dcid 0 placeholder row first and sorts the rest
        /// by vcName. With no matching templates the table still holds the placeholder row.
        /// </summary>
        public static async Task<DataTable> GetAllChequePrints()
        {
            using (connectin cn = new connectin())
            {
                string CommandText = @"SELECT  [t1].[dcid],
        [t1].[vcName]
FROM    (   SELECT  0 AS [dcid],
                    N'انتخاب کنید' AS [vcName]
            UNION ALL
            SELECT  [ttfr].[dcidFastReport],
                    [ttfr].[vcName]
            FROM    [dbo].[tbl_Trs_FastReport] AS [ttfr]
            LEFT JOIN [dbo].[tblFastReport] AS [tfr] ON [tfr].[dcid] = [ttfr].[dcidFastReport]
            WHERE  [ttfr].[dcDomain] = 1) t1
ORDER BY CASE
             WHEN [t1].[dcid] = 0 THEN 0
             ELSE 1
         END,
         [t1].[vcName]";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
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
        #endregion

        #region GetChequeByPaymentBodyID
        /// <summary>
        /// Returns the cheque details for one payment body row: the due date, the amount, the
        /// cheque set's print template id, the body id and the cheque set id. The joins are inner
        /// joins, so a body with no cheque, or a cheque with no set, gives an empty table.
        /// </summary>
        public static async Task<DataTable> GetChequeByPaymentBodyID(int dcidPaymentBody)
        {
            using (connectin cn = new connectin())
            {
                // When dcGroupID is NULL the amount is the row's own dcAmount. Otherwise it is the
                // sum over every body in that group whose bDel is not 1. For example, two live
                // bodies of 100 and 250 in one group give 350 for either of them. The comparison
                // bDel <> 1 also leaves out rows whose bDel is NULL. Two selected columns are both
                // named dcid, and Fill gives the second one, the cheque set id, a generated name
                // (dcid1).
                string CommandText = @"SELECT  [ttc].[dDateDueDate],
        CASE
            WHEN [ttpb].[dcGroupID] IS NULL THEN [ttpb].[dcAmount]
            ELSE (SELECT    SUM([ttpb2].[dcAmount])FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] WHERE   [ttpb2].[dcGroupID] = [ttpb].[dcGroupID] AND [ttpb2].[bDel] <> 1)
        END AS [dcAmount],
        [ttcs].[dcidFastReport],
        [ttpb].[dcid],
        [ttcs].[dcid]
FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
INNER JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb].[dcidCheque]
INNER JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
WHERE   [ttpb].[dcid] = @dcidPaymentBody";
                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // The id is bound as a typed int parameter, so no value is spliced into
                        // the SQL text.
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcidPaymentBody", SqlDbType.Int)
                        {
                            Value = dcidPaymentBody
                        });
                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);

                        cn.close();
                        return dt;
                    }
                }
            }
        }

        #endregion        

        #region IsChequeUsed
        /// <summary>
        /// Tells synchronously whether a cheque number already appears on a live payment. It
        /// returns true and the payment header's dcCode from the first row found, or false with
        /// dcCode set to 0. The out value is always assigned before the method returns normally.
        /// </summary>
        internal static bool IsChequeUsed(long chkno, int ChequeSetID, long CurrentAccount, out int dcCode)
        {
            using (connectin cn = new connectin())
            {
                // A row matches when the cheque number is equal and either the cheque set id
                // equals @ChequeSetID or the cheque's dcCurrentAccount equals @CurrentAccount. The
                // LEFT JOIN to the sets lets a cheque with no set still match through its account.
                // The payment body, the header and the cheque must all have bDel = 0. Without an
                // ORDER BY, which header comes back first when several match is left to the
                // server.
                string CommandText = @"SELECT  [ttph].[dcCode]
FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb].[dcidPaymentHeader]
INNER JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb].[dcidCheque]
LEFT JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
WHERE   [ttpb].[bDel] = 0
        AND [ttc].[bDel] = 0
        AND [ttph].[bDel] = 0
        AND [ttc].[dcChequeNumber] = @dcChequeNumber
        AND (   (   [ttcs].[dcid] IS NOT NULL
                    AND [ttcs].[dcid] = @ChequeSetID)
                OR  [ttc].[dcCurrentAccount] = @CurrentAccount)";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcChequeNumber", SqlDbType.BigInt)
                        {
                            Value = chkno
                        });

                        da.SelectCommand.Parameters.Add(new SqlParameter("ChequeSetID", SqlDbType.Int)
                        {
                            Value = ChequeSetID
                        });

                        da.SelectCommand.Parameters.Add(new SqlParameter("CurrentAccount", SqlDbType.BigInt)
                        {
                            Value = CurrentAccount
                        });

                        DataTable dt = new DataTable();
                        // Unlike the async methods, this one opens synchronously through
                        // cn.open(), so the caller's thread waits for both the open and the fill.
                        cn.open();
                        da.Fill(dt);
                        cn.close();

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // This cast is an unboxing, so it succeeds only when the dcCode column
                            // is returned as int. A NULL dcCode arrives as DBNull and would throw
                            // here.
                            dcCode = (int)dt.Rows[0]["dcCode"];
                            return true;
                        }
                        else
                        {
                            // An out parameter must be assigned on every path, so the not-found
                            // case reports 0 along with false.
                            dcCode = 0;
                            return false;
                        }
                    }
                }
            }
        }

        #endregion

        #region GetAllChequesForOprations

        /// <summary>
        /// Passes every filter value unchanged to Proc_Trs_SelectCheques. Any meaning given to zero
        /// or boundary dates is decided inside the procedure, since nothing here checks or replaces
        /// a value. Statuses must be a DataTable shaped like [dbo].[type_Trs_IntList].
        /// </summary>
        internal static async Task<DataTable> GetAllChequesForOprations(long CertainFrom, long CertainTo, long Taf, long dcChequeNumberFrom, long dcChequeNumberTo, DateTime FromDate, DateTime ToDate,
             DateTime FromdDate, DateTime TodDate, int BankAccount, int Fund, long AmountFrom, long AmountTo, int ChequeSet, int Project, int Days, DataTable Statuses, int DomainType, bool SearchInHistory)
        {
            using (connectin cn = new connectin())
            {
                string CommandText = @"Proc_Trs_SelectCheques";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    // Without the StoredProcedure command type, the text would be sent as a plain
                    // batch, and the parameters would not bind to the procedure's arguments by
                    // name.
                    Command.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        /// کد مبنی
                        da.SelectCommand.Parameters.Add(new SqlParameter("CertainFrom", SqlDbType.BigInt)
                        {
                            Value = CertainFrom
                        });
                        // The From/To pairs are sent as separate parameters, and their order is
                        // not checked here; a From above its To is passed on as given.
                        da.SelectCommand.Parameters.Add(new SqlParameter("CertainTo", SqlDbType.BigInt)
                        {
                            Value = CertainTo
                        });

                        /// کد تفصیل
                        da.SelectCommand.Parameters.Add(new SqlParameter("Taf", SqlDbType.BigInt)
                        {
                            Value = Taf
                        });

                        /// جستجو در تاریخچه
                        da.SelectCommand.Parameters.Add(new SqlParameter("SearchInHistory", SqlDbType.Bit)
                        {
                            Value = SearchInHistory
                        });

                        /// شماره چک
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcChequeNumberFrom", SqlDbType.BigInt)
                        {
                            Value = dcChequeNumberFrom
                        });
                        /// شماره چک
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcChequeNumberTo", SqlDbType.BigInt)
                        {
                            Value = dcChequeNumberTo
                        });

                        /// تاریخ چک
                        da.SelectCommand.Parameters.Add(new SqlParameter("FromDate", SqlDbType.Date)
                        {
                            Value = FromDate
                        });
                        /// تاریخ چک
                        da.SelectCommand.Parameters.Add(new SqlParameter("ToDate", SqlDbType.Date)
                        {
                            Value = ToDate
                        });

                        /// تاریخ گزارش
                        da.SelectCommand.Parameters.Add(new SqlParameter("FromdDate", SqlDbType.Date)
                        {
                            Value = FromdDate
                        });
                        /// تاریخ گزارش
                        da.SelectCommand.Parameters.Add(new SqlParameter("TodDate", SqlDbType.Date)
                        {
                            Value = TodDate
                        });
                        /// شماره حساب بانکی
                        da.SelectCommand.Parameters.Add(new SqlParameter("BankAccount", SqlDbType.Int)
                        {
                            Value = BankAccount
                        });

                        /// صندوق
                        da.SelectCommand.Parameters.Add(new SqlParameter("Fund", SqlDbType.Int)
                        {
                            Value = Fund
                        });

                        /// مبلغ
                        da.SelectCommand.Parameters.Add(new SqlParameter("AmountFrom", SqlDbType.BigInt)
                        {
                            Value = AmountFrom
                        });
                        /// مبلغ
                        da.SelectCommand.Parameters.Add(new SqlParameter("AmountTo", SqlDbType.BigInt)
                        {
                            Value = AmountTo
                        });

                        /// دسته چکی
                        da.SelectCommand.Parameters.Add(new SqlParameter("ChequeSet", SqlDbType.Int)
                        {
                            Value = ChequeSet
                        });

                        /// طرح
                        da.SelectCommand.Parameters.Add(new SqlParameter("Project", SqlDbType.Int)
                        {
                            Value = Project
                        });

                        /// تعداد روز
                        da.SelectCommand.Parameters.Add(new SqlParameter("Days", SqlDbType.Int)
                        {
                            Value = Days
                        });

                        /// وضعیت ها
                        da.SelectCommand.Parameters.Add(new SqlParameter("Statuses", SqlDbType.Structured)
                        {
                            TypeName = "[dbo].[type_Trs_IntList]",
                            Value = Statuses
                        });

                        /// نوع سند
                        da.SelectCommand.Parameters.Add(new SqlParameter("DomainType", SqlDbType.Int)
                        {
                            Value = DomainType
                        });

                        // The table is new for each call, so columns come only from the
                        // procedure's result set plus the Selected column added below.
                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        // Selected is added after Fill, so every row starts with DBNull in it.
                        // SetOrdinal(2) makes it the third column and shifts each later column one
                        // place to the right, which matters to any code that reads columns by
                        // index.
                        dt.Columns.Add("Selected", typeof(bool)).SetOrdinal(2);

                        cn.close();
                        return dt;
                    }
                }
            }
        }
        #endregion

        #region GetAllChequeHistory
        /// <summary>
        /// Returns the history rows for one cheque id from Proc_Trs_GetAllChequeHistory. The
        /// columns are whatever the procedure returns, and an unknown id yields an empty table
        /// rather than an error.
        /// </summary>
        internal static async Task<DataTable> GetAllChequeHistory(int ChequeID)
        {
            using (connectin cn = new connectin())
            {
                string CommandText = @"Proc_Trs_GetAllChequeHistory";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcidCheque", SqlDbType.Int)
                        {
                            Value = ChequeID
                        });

                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        return dt;
                    }
                }
            }
        }
        #endregion

        #region GetChequesForReport2

        /// <summary>
        /// Builds the cheque report rows for cheques with bDel not 1 and domain type 403.
        /// BankAccount 0 disables the account filter, and an empty ChequeSets or Statuses table
        /// disables that list filter.
        /// </summary>
        internal static async Task<DataTable> GetChequesForReport2(int BankAccount, DataTable ChequeSets, DataTable Statuses)
        {
            using (connectin cn = new connectin())
            {

                // RowNumber counts rows in cheque set order, then cheque id order. The t1 subquery
                // picks each cheque's live payment body with the highest dcid, which supplies the
                // latest status, header date and coding codes. The t2 subquery picks the body with
                // the lowest dcid, which supplies the first header's id and domain type. A cheque
                // with no body gets NULLs from both and falls to the ELSE status label. Each
                // coding column joins an explanation and a code with NULLs turned into empty text,
                // so when both are missing the value is a single space.
                string CommandText = @" SELECT  ROW_NUMBER() OVER (ORDER BY [ttcs].[dcid], [ttc].[dcid]) AS RowNumber,
         [ttc].[dcid],
         [t2].[dcid] AS dcidHeader,
         [ttba].[vcAccountNumber],
         [ttba].[vcName] + N' - ' + CONVERT(NVARCHAR(MAX), [ttcs].[dcSeri]) AS [vcAccountName],
         [t2].[dcidDomainType],
         [ttcs].[dcid] as dcidSet,
         [ttcs].[dcSeri],
         [ttc].[dcChequeNumber],
         CASE [t1].[dcStatus]
             WHEN 1 THEN N'نزد صندوق'
             WHEN 2 THEN N'برگشت'
             WHEN 3 THEN N'پاس'
             WHEN 4 THEN N'استرداد'
             WHEN 5 THEN N'استفاده'
             WHEN 6 THEN N'واگذاری'
             WHEN 7 THEN N'خرج'
             WHEN 8 THEN N'ابطال'
             WHEN 9 THEN N'بازیابی'
             WHEN 10 THEN N'برگشت از خرج'
             ELSE N'استفاده نشده'
         END AS [Status],
         [ttc].[dcAmount],
         [dbo].[fn_MiladiToShamsi]([ttc].[dDateDueDate], 0) AS [dDateDueDate],
         [ttc].[UniqueID],
             ISNULL([tac1].[vcExplain] + N'', N'') + N' '+ ISNULL(CONVERT(NVARCHAR(MAX), [t1].[dcCodeCertainBed]), N'')  AS Certain,
             ISNULL([tac2].[vcExplain] + N'', N'') + N' '+ ISNULL(CONVERT(NVARCHAR(MAX), [t1].[dcCodeTafsill_Bed_1]), N'')  AS Tafsil_1,
             ISNULL([tac3].[vcExplain] + N'', N'') + N' '+ ISNULL(CONVERT(NVARCHAR(MAX), [t1].[dcCodeTafsill_Bed_2]), N'')  AS Tafsil_2,
             ISNULL([tac4].[vcExplain], N'')       + N' '+ ISNULL(CONVERT(NVARCHAR(MAX), [t1].[dcCodeTafsill_Bed_3]), N'')  AS Tafsil_3,
         [ttc].[vcExplain],
         [dbo].[fn_MiladiToShamsi]([t1].[dDate], 0) AS [dDate]
 FROM    [dbo].[tbl_Trs_Cheques] AS [ttc]
 INNER JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
 LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [ttcs].[dcidBankAccount]
 LEFT JOIN (   SELECT    [t1].[dcidCheque],
                         [t1].[dcStatus],
                         [t1].[dDate],
                         [t1].[dcCodeCertainBed],
                         [t1].[dcCodeTafsill_Bed_1],
                         [t1].[dcCodeTafsill_Bed_2],
                         [t1].[dcCodeTafsill_Bed_3]
               FROM  (   SELECT  ROW_NUMBER() OVER (PARTITION BY [ttpb].[dcidCheque] ORDER BY [ttpb].[dcid] DESC) AS [RN],
                                 [ttpb].[dcidCheque],
                                 [ttpb].[dcStatus],
                                 [ttph].[dDate],
                                 [ttpb].[dcCodeCertainBed],
                                 [ttpb].[dcCodeTafsill_Bed_1],
                                 [ttpb].[dcCodeTafsill_Bed_2],
                                 [ttpb].[dcCodeTafsill_Bed_3]
                         FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                         INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb].[dcidPaymentHeader]
                         WHERE   [ttpb].[dcidCheque] IS NOT NULL
                                 AND [ttpb].[bDel] <> 1) AS [t1]
               WHERE [t1].[RN] = 1) AS [t1] ON [t1].[dcidCheque] = [ttc].[dcid]
 LEFT JOIN (   SELECT    [t1].[dcid],
                         [t1].[dcidDomainType],
                         [t1].[dcidCheque]
               FROM  (   SELECT  ROW_NUMBER() OVER (PARTITION BY [ttpb].[dcidCheque] ORDER BY [ttpb].[dcid] ASC) AS [RN],
                                 [ttph].[dcid],
                                 [ttph].[dcidDomainType],
                                 [ttpb].[dcidCheque]
                         FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                         INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb].[dcidPaymentHeader]
                         WHERE   [ttpb].[dcidCheque] IS NOT NULL
                                 AND [ttpb].[bDel] <> 1) AS [t1]
               WHERE [t1].[RN] = 1) AS [t2] ON [t2].[dcidCheque] = [ttc].[dcid]
 LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac1] ON [t1].[dcCodeCertainBed] = [tac1].[dcCode]
                                               AND   [tac1].[dcidDomainType] = 84
 LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac2] ON [t1].[dcCodeTafsill_Bed_1] = [tac2].[dcCode]
                                               AND   [tac2].[dcidDomainType] = 99
 LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac3] ON [t1].[dcCodeTafsill_Bed_2] = [tac3].[dcCode]
                                               AND   [tac3].[dcidDomainType] = 99
 LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac4] ON [t1].[dcCodeTafsill_Bed_3] = [tac4].[dcCode]
                                               AND   [tac4].[dcidDomainType] = 99
 WHERE   [ttc].[bDel] <> 1
         AND [ttc].[dcidDomainType] = 403
         AND (   @BankAccount = 0
                 OR  [ttcs].[dcidBankAccount] = @BankAccount)
         AND ((SELECT    COUNT(*)FROM    @ChequeSets) = 0
              OR EXISTS (SELECT  1 FROM  @ChequeSets AS [cs] WHERE   [cs].[Val] = [ttcs].[dcid]))
         AND ((SELECT    COUNT(*)FROM    @Statuses) = 0
              OR EXISTS (SELECT  1 FROM  @Statuses AS [s] WHERE  ([s].[Val] = [t1].[dcStatus]) OR ([s].[Val] = 11 AND [t1].[dcStatus] IS NULL)))";



                // In the status filter, a list value of 11 also matches cheques whose latest
                // status is NULL, meaning cheques with no live payment body. For example, Statuses
                // {3, 11} returns the cheques whose last body has status 3 plus the cheques never
                // used on a payment. The EXISTS tests are OR-ed with an empty-list check, so an
                // empty table never excludes a row.
                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        /// شماره حساب بانکی
                        da.SelectCommand.Parameters.Add(new SqlParameter("BankAccount", SqlDbType.Int)
                        {
                            Value = BankAccount
                        });

                        /// دسته های چکی
                        da.SelectCommand.Parameters.Add(new SqlParameter("ChequeSets", SqlDbType.Structured)
                        {
                            TypeName = "type_Trs_IntList",
                            Value = ChequeSets
                        });

                        /// وضعیت چک
                        da.SelectCommand.Parameters.Add(new SqlParameter("Statuses", SqlDbType.Structured)
                        {
                            TypeName = "type_Trs_IntList",
                            Value = Statuses
                        });
                        // Both table-valued parameters must be non-null DataTables matching
                        // type_Trs_IntList, since the SQL reads their Val column.
                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();

                        return dt;
                    }

                }
            }
        }

        #endregion GetChequesForReport2


        /// <summary>
        /// این فانکشن
        /// جمع بدهکاری تفصیل مورد نظر
        /// جمع بستانکاری تفصیل مورد نظر
        /// مانده حساب تفصیل مورد نظر
        /// جمع بدهکاری تفصیل مورد نظر در پرداخت های چکی
        /// جمع بستانکاری تفصیل مورد نظر در پرداخت های چکی
        /// مانده حساب تفصیل مورد نظر در پرداخت های چکی
        /// را بر می گرداند
        /// </summary>
        internal static async Task<DataTable> GetTafsillChequeSummary(OprationTypes oprationTypes, long dcCodeTafsil)
        {
            // Unlike the methods above, this one catches any exception from opening or filling and
            // returns null. Callers must handle null as well as an empty table.
            using (connectin cn = new connectin())
            {
                string CommandText = @"Proc_Trs_Get_TafsilChequeSummary";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // The operation type is sent as oprationTypes.GetHashCode(). For an enum
                        // backed by int, that equals the member's numeric value.
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcidDomainOprationType", SqlDbType.Int)
                        {
                            Value = oprationTypes.GetHashCode()
                        });

                        da.SelectCommand.Parameters.Add(new SqlParameter("dcCodeTafsil", SqlDbType.BigInt)
                        {
                            Value = dcCodeTafsil
                        });

                        try
                        {
                            DataTable dt = new DataTable();
                            // The connection is opened inside the try, so an open failure also
                            // ends in the null result rather than an exception.
                            await cn.returned().OpenAsync();
                            da.Fill(dt);
                            cn.close();
                            return dt;
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same procedure, parameters and null-on-error rule as GetTafsillChequeSummary,
        /// but opens and fills synchronously, blocking the caller for the whole query. The two
        /// methods have to be changed together if the procedure's parameters change.
        /// </summary>
        public static DataTable GetTafsillChequeSummary_WithoutAsync(OprationTypes oprationTypes, long dcCodeTafsil)
        {
            using (connectin cn = new connectin())
            {
                string CommandText = @"Proc_Trs_Get_TafsilChequeSummary";

                using (SqlCommand Command = new SqlCommand(CommandText, cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        da.SelectCommand.Parameters.Add(new SqlParameter("dcidDomainOprationType", SqlDbType.Int)
                        {
                            Value = oprationTypes.GetHashCode()
                        });

                        da.SelectCommand.Parameters.Add(new SqlParameter("dcCodeTafsil", SqlDbType.BigInt)
                        {
                            Value = dcCodeTafsil
                        });

                        try
                        {
                            DataTable dt = new DataTable();
                            // Open is the blocking counterpart of the awaited OpenAsync, and a
                            // failure here is caught below like a failure in Fill.
                            cn.returned().Open();
                            da.Fill(dt);
                            cn.close();
                            return dt;
                        }
                        catch (Exception)
                        {
                            // Any exception type, including a timeout or a missing procedure,
                            // becomes null, so its detail does not reach the caller.
                            return null;
                        }
                    }
                }
            }
        }


    }
}
