/*
 * Runs the SQL for treasury documents: a cash and bank ledger, a search grid, single-document and
 * print loads, neighbour navigation, next-code numbering, and saves, edits, deletes, undos and
 * cheque status changes through stored procedures. All methods are static and share no fields;
 * apart from CheckReciveChequeNumberExist, each builds a Create_Properties.connectin, binds typed
 * parameters, opens, fetches or executes, then calls cn.close(). The write methods read
 * Constants.dcidUser at call time and turn errors caught in their try blocks into -1 or false,
 * while most reads let exceptions reach the caller. The nested Status enum supplies the integer
 * codes sent as Status.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Constants = SelnoLix.Cls.ClsSyConstants;

namespace ElvoZa.Cls
{
    /// <summary>
    /// Data access for treasury payment documents (receipts, payments and transfers), with headers
    /// in tbl_Trs_PaymentHeaders and rows in tbl_Trs_PaymentBody. Every method opens its own
    /// connection and closes it before returning. Header-level domain codes 402, 403 and 410 are
    /// labelled receipt, payment and transfer in PrintPaymentBody.
    /// </summary>
    public class clsPaymentHeaders
    {
        
        /// <summary>
        /// Builds the cash and bank ledger for a period. Row one is an opening balance that sums
        /// everything dated before DateFrom. After it come the individual movements dated from
        /// DateFrom to DateTo. For Type, From, Babat, Opration and NaghdOrCheque, a zero means "no
        /// filter".
        /// </summary>
        public async static Task<DataTable> GetReport1(int Type, int From, DateTime DateFrom, DateTime DateTo, int Babat, int Opration, int NaghdOrCheque)
        {
            
                // The connectin object is created per call and disposed at the end of this using
                // block. GetReport1 has no catch, so if OpenAsync or Fill throws, cn.close() below
                // is skipped and the exception reaches the caller.
                using (Create_Properties.connectin cn = new Create_Properties.connectin())
                
                {
                    // Every body row is read twice through UNION ALL: once on its debit side (Bed
                    // columns, amount in AmountBed) and once on its credit side (Bes columns,
                    // amount in AmountBes). A transfer from bank A to fund B therefore shows on
                    // both ledgers. A side with neither a bank nor a fund is dropped by the final
                    // "Fund IS NOT NULL OR Bank IS NOT NULL" test.
                    string qry = @"SELECT  [t1].[dDate],
        [t1].[dcCodeReference],
        [t1].[vcExplain],
        [t1].[Cer],
        [t1].[vcCer],
        [t1].[Taf1],
        [t1].[vcTaf1],
        [t1].[Taf2],
        [t1].[vcTaf2],
        [t1].[Taf3],
        [t1].[vcTaf3],
        [t1].[vcRef],
        [t1].[vcCheque],
        [t1].[AmountBed],
        [t1].[AmountBes],
        [t1].[Total],
        N'-' AS [TotalStatus],
        [t1].[dcCode]
FROM    (   SELECT  NULL AS [dDate],
                    NULL AS [dcCodeReference],
                    'مانده از قبل' AS [vcExplain],
                    ISNULL(SUM([t1].[AmountBed]), 0) AS [AmountBed],
                    ISNULL(SUM([t1].[AmountBes]), 0) AS [AmountBes],
                    NULL AS [Cer],
                    NULL AS vcCer,
                    NULL AS [Taf1],
                    NULL AS vcTaf1,
                    NULL AS [Taf2],
                    NULL AS vcTaf2,
                    NULL AS [Taf3],
                    NULL AS vcTaf3,
                    NULL AS vcRef,
                    NULL AS [vcCheque],
                    CONVERT(BIGINT, 0) AS [Total],
                    NULL AS [dcCode]
            FROM    (   SELECT  [ttpb].[dcid],
                                [ttpb].[dcAmount] AS [AmountBed],
                                CONVERT(BIGINT, 0) AS [AmountBes],
                                [ttpb].[dcidFromBedBank] AS Bank,
                                [ttpb].[dcidFromBedFund] AS Fund
                        FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                        WHERE   ISNULL([ttpb].[bDel], 0) = 0
                        UNION ALL
                        SELECT  [ttpb].[dcid],
                                CONVERT(BIGINT, 0) AS [AmountBed],
                                [ttpb].[dcAmount] AS [AmountBes],
                                [ttpb].[dcidFromBesBank] AS Bank,
                                [ttpb].[dcidFromBesFund] AS Fund
                        FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                        WHERE   ISNULL([ttpb].[bDel], 0) = 0) AS t1
            INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] ON [ttpb2].[dcid] = [t1].[dcid]
                                                                 AND   ISNULL([ttpb2].[bDel], 0) = 0
            INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb2].[dcidPaymentHeader]
            WHERE  (   @Type = 0
                       OR  (   @Type = 1
                               AND [t1].[Bank] IS NOT NULL)
                       OR  (   @Type = 2
                               AND [t1].[Fund] IS NOT NULL))
                   AND (   @From = 0
                           OR  (   @Type = 1
                                   AND [t1].[Bank] = @From)
                           OR  (   @Type = 2
                                   AND [t1].[Fund] = @From))
                   AND (@DateFrom > [ttph].[dDate])
                   AND (@DateTo >= [ttph].[dDate])
                   AND (   @Babat = 0
                           OR  [ttpb2].[dcidBabat] = @Babat)
                   AND (   @Opration = 0
                           OR  [ttph].[dcidDomainType] = @Opration)
                   AND (   @NaghdOrCheque = 0
                           OR  [ttpb2].[Kind] = @NaghdOrCheque)
                   AND (   [t1].[Fund] IS NOT NULL
                           OR  [t1].[Bank] IS NOT NULL)
            UNION ALL
            SELECT  [dbo].[fn_MiladiToShamsi]([ttph].[dDate], 0) AS [dDate],
                    [tadh].[dcCodeReference],
                    [ttpb2].[vcExplain],
                    [t1].[AmountBed],
                    [t1].[AmountBes],
                    [t1].[Cer],
                    [tac1].[vcExplain] AS vcCer,
                    [t1].[Taf1],
                    [tac2].[vcExplain] AS vcTaf1,
                    [t1].[Taf2],
                    [tac3].[vcExplain] AS vcTaf2,
                    [t1].[Taf3],
                    [tac4].[vcExplain] AS vcTaf3,
                    CASE
                        WHEN [t1].[Fund] IS NOT NULL THEN [ttf].[vcName]
                        WHEN [t1].[Bank] IS NOT NULL THEN [ttba].[vcName]
                    END AS vcRef,
                    CASE [ttph].[dcidDomainType]
                        WHEN 403 THEN ([td].[vcName] + N' - ' + CONVERT(NVARCHAR(MAX), [ttcs].[dcSeri]))
                        WHEN 402 THEN ((SELECT  [td2].[vcName] FROM [dbo].[tblDictionary_2] AS [td2] WHERE  [td2].[dcidDomain] = 411 AND [td2].[dcid] = [ttc].[dcidDicBranch]) + CONVERT(NVARCHAR(MAX), [ttc].[dcCurrentAccount]))
                    END AS [vcCheque],
                    CONVERT(BIGINT, 0) AS [Total],
                    [ttph].[dcCode]
            FROM    (   SELECT  [ttpb].[dcid],
                                ISNULL([ttpb].[dcAmount], 0) AS [AmountBed],
                                CONVERT(BIGINT, 0) AS [AmountBes],
                                [ttpb].[dcCodeCertainBed] AS [Cer],
                                [ttpb].[dcCodeTafsill_Bed_1] AS [Taf1],
                                [ttpb].[dcCodeTafsill_Bed_2] AS [Taf2],
                                [ttpb].[dcCodeTafsill_Bed_3] AS [Taf3],
                                [ttpb].[dcidFromBedBank] AS Bank,
                                [ttpb].[dcidFromBedFund] AS Fund
                        FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                        WHERE   ISNULL([ttpb].[bDel], 0) = 0
                        UNION ALL
                        SELECT  [ttpb].[dcid],
                                CONVERT(BIGINT, 0) AS [AmountBed],
                                ISNULL([ttpb].[dcAmount], 0) AS [AmountBes],
                                [ttpb].[dcCodeCertainBes] AS [Cer],
                                [ttpb].[dcCodeTafsill_Bes_1] AS [Taf1],
                                [ttpb].[dcCodeTafsill_Bes_2] AS [Taf2],
                                [ttpb].[dcCodeTafsill_Bes_3] AS [Taf3],
                                [ttpb].[dcidFromBesBank] AS Bank,
                                [ttpb].[dcidFromBesFund] AS Fund
                        FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
                        WHERE   ISNULL([ttpb].[bDel], 0) = 0) AS t1
            INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] ON [ttpb2].[dcid] = [t1].[dcid]
                                                                 AND   ISNULL([ttpb2].[bDel], 0) = 0
            INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb2].[dcidPaymentHeader]
            LEFT JOIN [dbo].[tbl_Acc_DocumentHeader] AS [tadh] ON [tadh].[dcid] = [ttph].[dcidAccDocHeader]
            LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac1] ON [tac1].[dcCode] = [t1].[Cer] AND [tac1].[dcidDomainType] = 84
            LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac2] ON [tac2].[dcCode] = [t1].[Taf1] AND [tac2].[dcidDomainType] = 99
            LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac3] ON [tac3].[dcCode] = [t1].[Taf2] AND [tac3].[dcidDomainType] = 99
            LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac4] ON [tac4].[dcCode] = [t1].[Taf3] AND [tac4].[dcidDomainType] = 99
            LEFT JOIN [dbo].[tbl_Trs_Funds] AS [ttf] ON [ttf].[dcid] = [t1].[Fund]
            LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba] ON [ttba].[dcid] = [t1].[Bank]
            LEFT JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb2].[dcidCheque]
            LEFT JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
            LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba2] ON [ttba2].[dcid] = [ttcs].[dcidBankAccount]
            LEFT JOIN [dbo].[tbl_Trs_Branches] AS [ttb] ON [ttb].[dcid] = [ttba2].[dcidBranch]
            LEFT JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttb].[dcidDicBank]
            WHERE  (   @Type = 0
                       OR  (   @Type = 1
                               AND [t1].[Bank] IS NOT NULL)
                       OR  (   @Type = 2
                               AND [t1].[Fund] IS NOT NULL))
                   AND (   @From = 0
                           OR  (   @Type = 1
                                   AND [t1].[Bank] = @From)
                           OR  (   @Type = 2
                                   AND [t1].[Fund] = @From))
                   AND (@DateFrom <= [ttph].[dDate])
                   AND (@DateTo >= [ttph].[dDate])
                   AND (   @Babat = 0
                           OR  [ttpb2].[dcidBabat] = @Babat)
                   AND (   @Opration = 0
                           OR  [ttph].[dcidDomainType] = @Opration)
                   AND (   @NaghdOrCheque = 0
                           OR  [ttpb2].[Kind] = @NaghdOrCheque)
                   AND (   [t1].[Fund] IS NOT NULL
                           OR  [t1].[Bank] IS NOT NULL)) t1
ORDER BY [t1].[dDate]";

                    // The query has two halves joined by UNION ALL. The first aggregates with no
                    // GROUP BY, so it yields exactly one opening row even when nothing matches,
                    // and ISNULL turns its empty sums into 0. The second lists the movements. For
                    // example, if bank account 7 received 1,000 and paid out 300 before DateFrom,
                    // the opening row carries AmountBed 1000 and AmountBes 300, and each later
                    // movement follows as its own row.
                    using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                    {
                        // The adapter wraps this same command, so every parameter added to Command
                        // below is also used when Fill runs it.
                        using (SqlDataAdapter da = new SqlDataAdapter(Command))
                        {
                            // SqlClient accepts parameter names without the leading '@' and binds
                            // them to the @-names in the query text.
                            SqlParameter srpType = new SqlParameter("Type", SqlDbType.Int) { Value = Type };
                            // Type picks the side: 1 keeps only halves with a bank id, 2 only
                            // halves with a fund id, and 0 keeps both. Any other value, such as 3,
                            // makes all three OR branches false, so only the all-zero opening row
                            // comes back.
                            Command.Parameters.Add(srpType);
                            SqlParameter srpFrom = new SqlParameter("From", SqlDbType.Int) { Value = From };
                            // From is read against Type: with Type 1 it must equal the bank id and
                            // with Type 2 the fund id. A nonzero From with Type 0 satisfies
                            // neither branch, so again only an all-zero opening row is returned.
                            Command.Parameters.Add(srpFrom);
                            SqlParameter srpDateFrom = new SqlParameter("DateFrom", SqlDbType.Date) { Value = DateFrom };
                            // The Date type drops the time of DateFrom. The opening half takes
                            // headers dated strictly before it and the movement half those on or
                            // after it, so no document is counted in both, and a document dated
                            // exactly on DateFrom is a movement rather than part of the opening
                            // balance.
                            Command.Parameters.Add(srpDateFrom);
                            SqlParameter srpDateTo = new SqlParameter("DateTo", SqlDbType.Date) { Value = DateTo };
                            // DateTo bounds both halves. With DateTo earlier than DateFrom, the
                            // movement half is empty and the opening row sums only headers dated
                            // on or before DateTo.
                            Command.Parameters.Add(srpDateTo);
                            SqlParameter srpBabat = new SqlParameter("Babat", SqlDbType.Int) { Value = Babat };
                            // Babat and the next two filters apply equally to the opening sum and
                            // to the movements, so the brought-forward balance is narrowed by them
                            // too, not just the listed rows. Babat is tested against the body
                            // row's dcidBabat.
                            Command.Parameters.Add(srpBabat);
                            SqlParameter srpOpration = new SqlParameter("Opration", SqlDbType.Int) { Value = Opration };
                            // Opration is compared with the header's dcidDomainType, such as 402
                            // or 403, so one ledger can be limited to a single operation type.
                            Command.Parameters.Add(srpOpration);
                            SqlParameter srpNaghdOrCheque = new SqlParameter("NaghdOrCheque", SqlDbType.Int) { Value = NaghdOrCheque };
                            // NaghdOrCheque is compared with the body row's Kind column, on both
                            // halves of the query.
                            Command.Parameters.Add(srpNaghdOrCheque);
                            // Columns come back in the order of the outer SELECT. Total is 0 and
                            // TotalStatus is '-' on every row, so this query computes no running
                            // balance.
                            DataTable dt = new DataTable();
                            
                         
                            // The connection is opened before Fill. Fill does not close a
                            // connection it did not open itself, so it is closed explicitly after
                            // the fetch.
                            await cn.returned().OpenAsync();
                            // Rows are sorted by dDate ascending. The opening row's dDate is NULL,
                            // and SQL Server sorts NULL first in ascending order, which keeps that
                            // row at the top.
                            da.Fill(dt);
                            cn.close();

                            // The table is returned as filled, with no column types, captions or
                            // extra columns set here.
                            return dt;
                        }
                    }
                    
                }
           
        }

        /// <summary>
        /// Returns the total amount and the cheque or cash-transfer details for the group that the
        /// given body row belongs to. A row that is in no group is returned on its own.
        /// </summary>
        internal static async Task<DataTable> GetResid(int dcidPaymentBody)
        {
            // Rows are gathered by dcGroupID. A NULL group becomes -1 on the row side and -2 on
            // the looked-up side, so ungrouped rows never match each other and only "dcid = @dcid"
            // brings back the requested row. For example, if rows 10, 11 and 12 share group 5,
            // asking for 11 returns one row whose amount is the sum of all three.
            string qry = @"SELECT  SUM([ttpb].[dcAmount]) AS [dcAmount],
        [dbo].[fn_MiladiToShamsi](ISNULL(MIN([ttc].[dDateDueDate]), MIN([tthn].[dDate])), 0) AS [dDateDueDate],
        ISNULL(CONVERT(NVARCHAR(MAX), MIN([ttc].[dcChequeNumber])), CONVERT(NVARCHAR(MAX), MIN([tthn].[dcBillNumber]))) AS [dcChequeNumber],
        CASE
            WHEN MIN([ttc].[dcid]) IS NOT NULL THEN CONVERT(BIT, 1)
            ELSE CONVERT(BIT, 0)
        END AS IsCheque
FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
LEFT JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb].[dcidCheque]
LEFT JOIN [dbo].[tbl_Trs_Havale_Naghdi] AS [tthn] ON [tthn].[dcid] = [ttpb].[dcidHavale_Naghdi]
WHERE   ISNULL([ttpb].[dcGroupID], -1) = ISNULL((SELECT [ttpb].[dcGroupID] FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb] WHERE [ttpb].[dcid] = @dcid), -2)
        OR  [ttpb].[dcid] = @dcid
GROUP BY [ttpb].[dcGroupID]";

            // The result has one row per dcGroupID value that matched, normally a single row.
            // dDateDueDate and dcChequeNumber prefer the cheque's values and fall back to the cash
            // transfer's bill date and number when the group has no cheque, through ISNULL over
            // the MINs.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // The subquery in the WHERE reuses the alias ttpb, which inside the subquery names
                // its own copy of the table, so it reads the requested row's group and not the
                // outer row's.
                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpdcid = new SqlParameter("dcid", SqlDbType.Int) { Value = dcidPaymentBody };
                        // If dcidPaymentBody matches no row, the subquery yields NULL, which
                        // becomes -2; then only rows storing -2 as their group could match, so the
                        // table is normally empty.
                        Command.Parameters.Add(srpdcid);

                        // IsCheque is 1 when at least one row of the group points at a cheque,
                        // because MIN ignores NULLs and is non-null if any joined cheque id
                        // exists. A group mixing cheques and cash transfers therefore reports
                        // cheque details only.
                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();

                        // The summed dcAmount covers every row in the group, including rows
                        // flagged deleted, because this query has no bDel filter.
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// True when the cheque used by any row of header hID appears again in a later body row
        /// (higher dcid) that is a cheque operation and not deleted. In other words, the cheque has
        /// already been moved on by a subsequent status change.
        /// </summary>
        public async static Task<bool> IsChequeOpration(object hID)
        {
            // The query pairs each of the header's rows with every body row sharing its cheque id,
            // then keeps pairs where the second row is newer. Cash rows have a NULL dcidCheque,
            // which equals nothing, so they never match. For example, if header 20 holds row 100
            // for cheque 9 and row 140, flagged as a cheque operation and not deleted, also names
            // cheque 9, the result is true.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // "bDel <> 1" is unknown for a NULL bDel, so later rows whose bDel is NULL are not
                // counted.
                string qry = @"SELECT  1
FROM    [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb] ON [ttpb].[dcidPaymentHeader] = [ttph].[dcid]
INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] ON [ttpb2].[dcidCheque] = [ttpb].[dcidCheque]
WHERE   [ttpb2].[IsChequeOpration] = 1
        AND [ttph].[dcid] = @dcid
        AND [ttpb2].[bDel] <> 1
        AND [ttpb2].[dcid] > [ttpb].[dcid]";

                // SELECT 1 yields one row per matching pair, so only whether any row exists
                // matters, not the value or the count.
                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // Although the parameter is named dcid, hID is passed through as a header
                        // id here.
                        SqlParameter srpdcid = new SqlParameter("dcid", SqlDbType.Int) { Value = hID };
                        // hID is typed object and is converted to Int only when Fill executes the
                        // command, so a value that cannot become an int fails there and the
                        // exception reaches the caller.
                        Command.Parameters.Add(srpdcid);
                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // dt was created above and so is never null here; the Rows.Count test
                        // alone decides the result.
                        return dt != null && dt.Rows.Count > 0;
                    }
                }
            }
        }

        /// <summary>
        /// True when any body row of a header with this document code is a cheque operation. The
        /// hID argument is compared with dcCode, not with the header id.
        /// </summary>
        public async static Task<bool> IsChequeOprationCode(object hID)
        {
            // One matching row among any of the header's body rows is enough for true, and the
            // header id itself is never compared.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // There is no filter on domain type or on bDel. The same code under receipt,
                // payment or transfer, or on deleted rows, also makes the result true.
                string qry = @"SELECT  1
FROM    [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb] ON [ttpb].[dcidPaymentHeader] = [ttph].[dcid]
WHERE   [ttpb].[IsChequeOpration] = 1
        AND [ttph].[dcCode] = @dcid";

                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpdcid = new SqlParameter("dcid", SqlDbType.Int) { Value = hID };
                        // Codes are numbered separately per operation type, as GetNewCode shows,
                        // so a single code value can match headers of several types in this query.
                        Command.Parameters.Add(srpdcid);
                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // False comes back when no header has this code or when none of its rows
                        // carries the cheque-operation flag.
                        return dt != null && dt.Rows.Count > 0;
                    }
                }
            }
        }

        /// <summary>
        /// Search grid for one operation type. For every numeric bound, 0 means "open", and an
        /// empty or null Desc means no text filter. Results are numbered newest first by date, with
        /// ties broken by header id.
        /// </summary>
        public async static Task<DataTable> GetAllPaymentHeaders(clsSyConstants.OprationTypes OprationType,
                                                                 int CodeFrom,
                                                                 int CodeTo,
                                                                 long AmountFrom,
                                                                 long AmountTo,
                                                                 int AccFrom,
                                                                 int AccTo,
                                                                 DateTime DateFrom,
                                                                 DateTime DateTo,
                                                                 int PayType,
                                                                 int From,
                                                                 int Babat,
                                                                 long FromChequeNumber,
                                                                 long ToChequeNumber,
                                                                 long FromCertain,
                                                                 long ToCertain,
                                                                 long FromTafsil,
                                                                 long ToTafsil,
                                                                 long FromAmount,
                                                                 long ToAmount,
                                                                 string Desc)
        {
            // Headers are inner-joined to their project and accounting document, so a header
            // missing either link is never listed. SumAmount comes from a grouped subquery over
            // body rows whose bDel is not 1; a NULL bDel is unknown under <> 1, so such rows add
            // nothing to the total.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // Each From/To pair is checked with two separate EXISTS tests. The lower bound can
                // therefore be met by one body row and the upper bound by another row of the same
                // header. For example, cheque numbers 100 and 900 on one document satisfy a search
                // for 400 to 500.
                string qry = @"SELECT  ROW_NUMBER() OVER (ORDER BY [ttph].[dDate] DESC, [ttph].[dcid] DESC) AS [RowNumber],
        [ttph].[dcid],
        [ttph].[dcCode],
        [dbo].[fn_MiladiToShamsi]([ttph].[dDate], 0) AS [dDate],
        [ttph].[vcTitle],
        ISNULL([tbl_Trs_Body].[SumAmount], 0) AS [SumAmount],
        [tadh].[dcCodeReference],
        [ttp].[vcName] AS [vcNameProject],
        [tadh].dcidDomainType
FROM    [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
LEFT JOIN (   SELECT    [ttpb].[dcidPaymentHeader],
                        SUM([ttpb].[dcAmount]) AS [SumAmount]
              FROM  [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
              WHERE [ttpb].[bDel] <> 1
              GROUP BY [ttpb].[dcidPaymentHeader]) AS [tbl_Trs_Body] ON [tbl_Trs_Body].[dcidPaymentHeader] = [ttph].[dcid]
INNER JOIN [dbo].[tbl_Trs_Project] AS [ttp] ON [ttp].[dcid] = [ttph].[dcidProject]
INNER JOIN [dbo].[tbl_Acc_DocumentHeader] AS [tadh] ON [tadh].[dcid] = [ttph].[dcidAccDocHeader]
WHERE   [ttph].[dcidDomainType] = @dcidDomainType
        AND (   @CodeFrom = 0
                OR  [ttph].[dcCode] >= @CodeFrom)
        AND (   @CodeTo = 0
                OR  [ttph].[dcCode] <= @CodeTo)
        AND (   @AmountFrom = 0
                OR  [SumAmount] >= @AmountFrom)
        AND (   @AmountTo = 0
                OR  [SumAmount] <= @AmountTo)
        AND (   @AccFrom = 0
                OR  [tadh].[dcCodeReference] >= @AccFrom)
        AND (   @AccTo = 0
                OR  [tadh].[dcCodeReference] <= @AccTo)
        AND ([ttph].[dDate] BETWEEN @DateFrom AND @DateTo)
        AND ISNULL([ttph].[bDel], 0) = 0
        AND (   @PayType = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   (   (   [ttpb2].[dcidFromBedBank] IS NOT NULL
                                                     OR [ttpb2].[dcidFromBesBank] IS NOT NULL)
                                                 AND @PayType = 1)
                                             OR (   (   [ttpb2].[dcidFromBedFund] IS NOT NULL
                                                        OR  [ttpb2].[dcidFromBesFund] IS NOT NULL)
                                                    AND @PayType = 2))))
        AND (   @From = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   (   @PayType = 1
                                                 AND (   [ttpb2].[dcidFromBedBank] = @From
                                                         OR [ttpb2].[dcidFromBesBank] = @From))
                                             OR (   @PayType = 2
                                                    AND (   [ttpb2].[dcidFromBedFund] = @From
                                                            OR  [ttpb2].[dcidFromBesFund] = @From)))))
        AND (   @Babat = 0
                OR  EXISTS (SELECT  1 FROM  [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid] AND @Babat = [ttpb2].[dcidBabat]))
        AND (   @FromChequeNumber = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_Cheques] AS [ttc2]
                               INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] ON [ttpb2].[dcidCheque] = [ttc2].[dcid]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND [ttc2].[dcChequeNumber] >= @FromChequeNumber))
        AND (   @ToChequeNumber = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_Cheques] AS [ttc2]
                               INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] ON [ttpb2].[dcidCheque] = [ttc2].[dcid]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND [ttc2].[dcChequeNumber] <= @ToChequeNumber))
        AND (   @FromCertain = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   [ttpb2].[dcCodeCertainBed] >= @FromCertain
                                             OR [ttpb2].[dcCodeCertainBes] >= @FromCertain)))
        AND (   @ToCertain = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   [ttpb2].[dcCodeCertainBed] <= @ToCertain
                                             OR [ttpb2].[dcCodeCertainBes] <= @ToCertain)))
        AND (   @FromTafsil = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   [ttpb2].[dcCodeTafsill_Bed_1] >= @FromTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bed_2] >= @FromTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bed_3] >= @FromTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_1] >= @FromTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_2] >= @FromTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_3] >= @FromTafsil)))
        AND (   @ToTafsil = 0
                OR  EXISTS (   SELECT   1
                               FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                               WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                     AND (   [ttpb2].[dcCodeTafsill_Bed_1] <= @ToTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bed_2] <= @ToTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bed_3] <= @ToTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_1] <= @ToTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_2] <= @ToTafsil
                                             OR [ttpb2].[dcCodeTafsill_Bes_3] <= @ToTafsil)))
        AND (   EXISTS (   SELECT   1
                           FROM [dbo].[tbl_Trs_PaymentBody] AS [ttpb2]
                           WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid]
                                 AND (ISNULL([ttpb2].[vcExplain], N'') LIKE N'%' + @Desc + N'%'))
                OR  ISNULL(@Desc, N'') = N'')
        AND (   @FromAmount = 0
                OR  EXISTS (SELECT  1 FROM  [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid] AND [ttpb2].[dcAmount] >= @FromAmount))
        AND (   @ToAmount = 0
                OR  EXISTS (SELECT  1 FROM  [dbo].[tbl_Trs_PaymentBody] AS [ttpb2] WHERE [ttpb2].[dcidPaymentHeader] = [ttph].[dcid] AND [ttpb2].[dcAmount] <= @ToAmount))
ORDER BY 1";


                // A header with no counted body rows has a NULL SumAmount. It is shown as 0, but
                // the AmountFrom and AmountTo tests compare the NULL and fail, so such a header
                // disappears whenever either bound is set.
                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    // Apart from that sum, the EXISTS tests on body rows do not look at bDel, so a
                    // deleted row can still make its header match a cheque, account, Babat,
                    // amount, bank or fund, or text filter.
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // On an int-based enum, GetHashCode returns the underlying integer value,
                        // so this sends the numeric domain type code.
                        SqlParameter srpOprationType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = OprationType.GetHashCode() };
                        // ORDER BY 1 refers to the first output column, RowNumber, so the returned
                        // order matches the numbering, and the numbers run 1, 2, 3 without gaps
                        // over the rows left after filtering.
                        Command.Parameters.Add(srpOprationType);
                        SqlParameter srpAmountFrom = new SqlParameter("AmountFrom", SqlDbType.BigInt) { Value = AmountFrom };
                        // AmountFrom and AmountTo bound the header's total, while FromAmount and
                        // ToAmount, bound further down, are tested against single body rows. For
                        // example, a header with rows of 200 and 300 matches AmountFrom 500 but
                        // not FromAmount 500.
                        Command.Parameters.Add(srpAmountFrom);
                        SqlParameter srpAmountTo = new SqlParameter("AmountTo", SqlDbType.BigInt) { Value = AmountTo };
                        Command.Parameters.Add(srpAmountTo);
                        SqlParameter srpCodeFrom = new SqlParameter("CodeFrom", SqlDbType.Int) { Value = CodeFrom };
                        // Code bounds are inclusive, and with both set, a CodeFrom above CodeTo
                        // returns nothing.
                        Command.Parameters.Add(srpCodeFrom);
                        SqlParameter srpCodeTo = new SqlParameter("CodeTo", SqlDbType.Int) { Value = CodeTo };
                        Command.Parameters.Add(srpCodeTo);
                        SqlParameter srpAccFrom = new SqlParameter("AccFrom", SqlDbType.Int) { Value = AccFrom };
                        // AccFrom and AccTo are compared with dcCodeReference of the linked
                        // accounting document, not with the treasury document's own dcCode.
                        Command.Parameters.Add(srpAccFrom);
                        SqlParameter srpAccTo = new SqlParameter("AccTo", SqlDbType.Int) { Value = AccTo };
                        Command.Parameters.Add(srpAccTo);
                        SqlParameter srpDateFrom = new SqlParameter("DateFrom", SqlDbType.Date) { Value = DateFrom };
                        // BETWEEN includes both ends, and unlike the numeric bounds the dates have
                        // no 0 meaning open, so a real range has to be supplied on every call or
                        // no header passes.
                        Command.Parameters.Add(srpDateFrom);
                        SqlParameter srpDateTo = new SqlParameter("DateTo", SqlDbType.Date) { Value = DateTo };
                        Command.Parameters.Add(srpDateTo);
                        SqlParameter srpPayType = new SqlParameter("PayType", SqlDbType.Int) { Value = PayType };
                        // PayType 1 keeps headers with at least one row touching a bank on either
                        // side and 2 those touching a fund; any other nonzero value makes the
                        // EXISTS false and matches no header.
                        Command.Parameters.Add(srpPayType);
                        SqlParameter srpFrom = new SqlParameter("From", SqlDbType.Int) { Value = From };
                        // From only works together with PayType: with PayType 0 a nonzero From
                        // finds no row in its EXISTS, so every header is dropped. With PayType 1,
                        // From 7 keeps headers having a row whose debit or credit bank is 7.
                        Command.Parameters.Add(srpFrom);
                        SqlParameter srpBabat = new SqlParameter("Babat", SqlDbType.Int) { Value = Babat };
                        // Babat matches when any row of the header carries that dcidBabat,
                        // regardless of the other rows.
                        Command.Parameters.Add(srpBabat);
                        SqlParameter srpFromChequeNumber = new SqlParameter("FromChequeNumber", SqlDbType.BigInt) { Value = FromChequeNumber };
                        // The cheque bounds look only at rows joined to a cheque, so with either
                        // bound set, a header holding only cash rows is dropped.
                        Command.Parameters.Add(srpFromChequeNumber);
                        SqlParameter srpToChequeNumber = new SqlParameter("ToChequeNumber", SqlDbType.BigInt) { Value = ToChequeNumber };
                        Command.Parameters.Add(srpToChequeNumber);
                        SqlParameter srpFromCertain = new SqlParameter("FromCertain", SqlDbType.BigInt) { Value = FromCertain };
                        // The Certain bounds accept a row when either its debit or its credit code
                        // is in range; for example, FromCertain 5000 is met by a row with debit
                        // 6000 and credit 1000.
                        Command.Parameters.Add(srpFromCertain);
                        SqlParameter srpToCertain = new SqlParameter("ToCertain", SqlDbType.BigInt) { Value = ToCertain };
                        Command.Parameters.Add(srpToCertain);
                        SqlParameter srpFromTafsil = new SqlParameter("FromTafsil", SqlDbType.BigInt) { Value = FromTafsil };
                        // The Tafsil bounds check all six detail columns of a row, three debit and
                        // three credit, and one column in range is enough.
                        Command.Parameters.Add(srpFromTafsil);
                        SqlParameter srpToTafsil = new SqlParameter("ToTafsil", SqlDbType.BigInt) { Value = ToTafsil };
                        Command.Parameters.Add(srpToTafsil);
                        SqlParameter srpFromAmount = new SqlParameter("FromAmount", SqlDbType.BigInt) { Value = FromAmount };
                        Command.Parameters.Add(srpFromAmount);
                        SqlParameter srpToAmount = new SqlParameter("ToAmount", SqlDbType.BigInt) { Value = ToAmount };
                        Command.Parameters.Add(srpToAmount);
                        SqlParameter srpDesc = new SqlParameter("Desc", SqlDbType.NVarChar) { Value = (object)Desc ?? DBNull.Value };
                        // The text test is a LIKE over each row's vcExplain with Desc placed
                        // between % signs, so a % or _ inside Desc acts as a wildcard, and a row
                        // with a NULL vcExplain is compared as an empty string.
                        Command.Parameters.Add(srpDesc);
                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();

                        // dDate in the result is already converted through fn_MiladiToShamsi,
                        // while the date filter above compared the stored dDate.
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a new payment document through Proc_Trs_InsertPayment. It returns the new id, or
        /// -1 when the procedure does not return exactly one row or throws. On a throw the
        /// exception is handed back in ex rather than rethrown, so callers must check ex to tell
        /// the two -1 cases apart.
        /// </summary>
        public static int InsertPayment(int dcCode,
                                        int dcidDomainType,
                                        string vcTitle,
                                        int dcidAccDocHeader,
                                        int dcidProject,
                                        DataTable dt_Body,
                                        Boolean IsChequeOpration,
                                        Status status,
                                        out Exception ex,
                                        DateTime SaveDate,
                                        DateTime AtfDate)
        {
            // The user id is taken from the shared constants at call time, not from a parameter.
            int dcidUser = Constants.dcidUser;
            // ex is assigned before any work so every return path leaves it set; a non-null ex
            // therefore means the catch below ran.
            ex = null;

            // Everything before the try, including creating cn and the command and adding
            // parameters, is outside the catch, so a failure there propagates to the caller
            // instead of landing in ex.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                using (SqlCommand Command = new SqlCommand("Proc_Trs_InsertPayment", cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // With CommandType.StoredProcedure the command text is taken as the
                        // procedure name and the parameters are passed by name.
                        Command.CommandType = CommandType.StoredProcedure;

                        SqlParameter srpdcCode = new SqlParameter("dcCode", SqlDbType.Int) { Value = dcCode };
                        // dcCode is sent as given; nothing here checks it against codes already in
                        // use.
                        Command.Parameters.Add(srpdcCode);

                        SqlParameter srpdcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                        Command.Parameters.Add(srpdcidDomainType);

                        SqlParameter srpvcTitle = new SqlParameter("vcTitle", SqlDbType.NVarChar) { Value = vcTitle };
                        // vcTitle is passed without a null check, unlike InsertChequeOpration,
                        // which swaps a null title for DBNull.
                        Command.Parameters.Add(srpvcTitle);

                        SqlParameter srpdcidAccDocHeader = new SqlParameter("dcidAccDocHeader", SqlDbType.Int) { Value = dcidAccDocHeader };
                        Command.Parameters.Add(srpdcidAccDocHeader);

                        SqlParameter srpdcidProject = new SqlParameter("dcidProject", SqlDbType.Int) { Value = dcidProject };
                        Command.Parameters.Add(srpdcidProject);

                        SqlParameter srpdcidUser = new SqlParameter("dcidUser", SqlDbType.Int) { Value = dcidUser };
                        Command.Parameters.Add(srpdcidUser);

                        // The DataTable columns must match the server table type TVP_PaymentBody
                        // in order and type, or the call fails.
                        SqlParameter srpdt_Body = new SqlParameter("Body", SqlDbType.Structured) { Value = dt_Body, TypeName = "TVP_PaymentBody" };
                        // All body rows travel in this one table-valued parameter, so the
                        // procedure receives the header fields and every row in the same call.
                        Command.Parameters.Add(srpdt_Body);

                        SqlParameter srpIsChequeOpration = new SqlParameter("IsChequeOpration", SqlDbType.Bit) { Value = IsChequeOpration };
                        // IsChequeOpration is one flag for the whole call, not one per row of
                        // dt_Body.
                        Command.Parameters.Add(srpIsChequeOpration);

                        // The enum is sent as its integer code (see Status).
                        SqlParameter srpstatus = new SqlParameter("Status", SqlDbType.Int) { Value = status.GetHashCode() };
                        Command.Parameters.Add(srpstatus);

                        // FromSystemDomain is always 1 for calls made from this class.
                        SqlParameter srpFromSystemDomain = new SqlParameter("FromSystemDomain", SqlDbType.Int) { Value = 1 };
                        Command.Parameters.Add(srpFromSystemDomain);

                        SqlParameter srpDate = new SqlParameter("SaveDate", SqlDbType.Date) { Value = SaveDate };
                        // SaveDate and AtfDate are typed Date, so their time of day is dropped
                        // before they reach the procedure.
                        Command.Parameters.Add(srpDate);

                        SqlParameter srpAtfDate = new SqlParameter("AtfDate", SqlDbType.Date) { Value = AtfDate };
                        Command.Parameters.Add(srpAtfDate);

                        try
                        {
                            // Fill into a DataTable reads only the first result set the procedure
                            // returns.
                            DataTable dt = new DataTable();


                            // This method is synchronous, so it opens with cn.open() instead of
                            // awaiting OpenAsync, and the calling thread waits for the procedure
                            // to finish.
                            cn.open();
                            da.Fill(dt);
                            cn.close();

                            // The procedure is expected to return a single row with an "ID"
                            // column. Any other shape counts as failure.
                            if (dt != null && dt.Rows.Count == 1)
                            {
                                // int.Parse throws for a missing ID column, for DBNull (whose text
                                // is empty) or for non-numeric text; the catch below turns each of
                                // these into -1 with ex set.
                                return int.Parse(dt.Rows[0]["ID"].ToString());
                            }
                            else
                            {
                                // Zero rows or several rows both end here with ex still null.
                                return -1;
                            }
                        }
                        catch (Exception _ex)
                        {
                            // Only the exception is kept; when Fill throws, cn.close() above is
                            // skipped.
                            ex = _ex;

                            return -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates header EditingID through Proc_Trs_UpdatePayment. No result set is read. Success
        /// returns EditingID unchanged, and any exception returns -1 with the exception placed in
        /// ex.
        /// </summary>
        public static int UpdatePayment(int EditingID,
                                        int dcCode,
                                        int dcidDomainType,
                                        string vcTitle,
                                        int dcidAccDocHeader,
                                        int dcidProject,
                                        DataTable dt_Body,
                                        Boolean IsChequeOpration,
                                        Status status,
                                        out Exception ex,
                                        DateTime SaveDate,
                                        DateTime AtfDate)
        {
            int dcidUser = Constants.dcidUser;
            ex = null;

            // Unlike the insert, this runs ExecuteNonQuery directly, so there is no data adapter.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                using (SqlCommand Command = new SqlCommand("Proc_Trs_UpdatePayment", cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = EditingID };
                    // HID selects the header to change. The remaining parameters mirror
                    // InsertPayment's, except that FromSystemDomain is not sent.
                    Command.Parameters.Add(srpHID);

                    SqlParameter srpdcCode = new SqlParameter("dcCode", SqlDbType.Int) { Value = dcCode };
                    Command.Parameters.Add(srpdcCode);

                    SqlParameter srpdcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                    Command.Parameters.Add(srpdcidDomainType);

                    SqlParameter srpvcTitle = new SqlParameter("vcTitle", SqlDbType.NVarChar) { Value = vcTitle };
                    Command.Parameters.Add(srpvcTitle);

                    SqlParameter srpdcidAccDocHeader = new SqlParameter("dcidAccDocHeader", SqlDbType.Int) { Value = dcidAccDocHeader };
                    Command.Parameters.Add(srpdcidAccDocHeader);

                    SqlParameter srpdcidProject = new SqlParameter("dcidProject", SqlDbType.Int) { Value = dcidProject };
                    Command.Parameters.Add(srpdcidProject);

                    SqlParameter srpdcidUser = new SqlParameter("dcidUser", SqlDbType.Int) { Value = dcidUser };
                    Command.Parameters.Add(srpdcidUser);

                    SqlParameter srpdt_Body = new SqlParameter("Body", SqlDbType.Structured) { Value = dt_Body, TypeName = "TVP_PaymentBody" };
                    // The whole body is sent again as TVP_PaymentBody in one parameter, not as a
                    // list of changed rows.
                    Command.Parameters.Add(srpdt_Body);

                    SqlParameter srpIsChequeOpration = new SqlParameter("IsChequeOpration", SqlDbType.Bit) { Value = IsChequeOpration };
                    Command.Parameters.Add(srpIsChequeOpration);

                    SqlParameter srpstatus = new SqlParameter("Status", SqlDbType.Int) { Value = status.GetHashCode() };
                    Command.Parameters.Add(srpstatus);

                    SqlParameter srpDate = new SqlParameter("SaveDate", SqlDbType.Date) { Value = SaveDate };
                    Command.Parameters.Add(srpDate);

                    SqlParameter srpAtfDate = new SqlParameter("AtfDate", SqlDbType.Date) { Value = AtfDate };
                    Command.Parameters.Add(srpAtfDate);

                    try
                    {
                        // The open sits inside the try, so a failed connection also ends as -1
                        // with ex set.
                        cn.open();
                        // The row count returned by ExecuteNonQuery is not read, so an update that
                        // touches no row still returns EditingID.
                        Command.ExecuteNonQuery();
                        cn.close();
                        return EditingID;
                    }
                    catch (Exception _ex)
                    {
                        ex = _ex;

                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a document through Proc_Trs_NewPayment and returns the id from the single result
        /// row, or -1. The discount and wage amounts default to 0 when not supplied.
        /// </summary>
        public static int NewPayment(int EditingID,
                                     int dcidDomainType,
                                     string vcTitle,
                                     int dcidAccDocHeader,
                                     int dcidProject,
                                     DataTable dt_Body,
                                     Boolean IsChequeOpration,
                                     Status status,
                                     out Exception ex,
                                     DateTime SaveDate,
                                     DateTime AtfDate,
                                     bool bIsManyToOne,
                                     long dcPriceDiscount = 0, 
                                     long dcPriceWage = 0)
        {
            int dcidUser = Constants.dcidUser;
            ex = null;

            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                using (SqlCommand Command = new SqlCommand("Proc_Trs_NewPayment", cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        Command.CommandType = CommandType.StoredProcedure;

                        SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = EditingID };
                        // HID carries EditingID, and no dcCode is sent, unlike InsertPayment and
                        // UpdatePayment.
                        Command.Parameters.Add(srpHID);

                        SqlParameter srpdcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                        Command.Parameters.Add(srpdcidDomainType);

                        SqlParameter srpvcTitle = new SqlParameter("vcTitle", SqlDbType.NVarChar) { Value = vcTitle };
                        Command.Parameters.Add(srpvcTitle);

                        SqlParameter srpdcidAccDocHeader = new SqlParameter("dcidAccDocHeader", SqlDbType.Int) { Value = dcidAccDocHeader };
                        Command.Parameters.Add(srpdcidAccDocHeader);

                        SqlParameter srpdcidProject = new SqlParameter("dcidProject", SqlDbType.Int) { Value = dcidProject };
                        Command.Parameters.Add(srpdcidProject);

                        SqlParameter srpdcidUser = new SqlParameter("dcidUser", SqlDbType.Int) { Value = dcidUser };
                        Command.Parameters.Add(srpdcidUser);

                        SqlParameter srpdt_Body = new SqlParameter("Body", SqlDbType.Structured) { Value = dt_Body, TypeName = "TVP_PaymentBody" };
                        Command.Parameters.Add(srpdt_Body);

                        SqlParameter srpIsChequeOpration = new SqlParameter("IsChequeOpration", SqlDbType.Bit) { Value = IsChequeOpration };
                        // As in the other save methods, IsChequeOpration and status are single
                        // values for the whole call.
                        Command.Parameters.Add(srpIsChequeOpration);

                        SqlParameter srpstatus = new SqlParameter("Status", SqlDbType.Int) { Value = status.GetHashCode() };
                        Command.Parameters.Add(srpstatus);

                        // The dates are sent as sortable "s" strings (for example
                        // "2024-03-01T00:00:00"). SqlClient converts them to the Date type, which
                        // drops the time.
                        SqlParameter srpDate = new SqlParameter("SaveDate", SqlDbType.Date) { Value = SaveDate.ToString("s") };
                        Command.Parameters.Add(srpDate);

                        SqlParameter srpAtfDate = new SqlParameter("AtfDate", SqlDbType.Date) { Value = AtfDate.ToString("s") };
                        Command.Parameters.Add(srpAtfDate);

                        // bIsManyToOne is passed through unchanged. It is set by the caller and
                        // its effect is decided inside the procedure.
                        SqlParameter srpbIsManyToOne = new SqlParameter("bIsManyToOne", SqlDbType.Bit) { Value = bIsManyToOne };
                        Command.Parameters.Add(srpbIsManyToOne);

                        // These two names carry the '@' prefix while the others do not. SqlClient
                        // accepts both forms.
                        SqlParameter srpdcpPriceDiscount = new SqlParameter("@dcPriceDiscount", SqlDbType.BigInt) { Value = dcPriceDiscount};
                        // Both amounts are always sent, 0 included, so the procedure never
                        // receives them as missing.
                        Command.Parameters.Add(srpdcpPriceDiscount);

                        SqlParameter srpdcpPriceWage = new SqlParameter("@dcPriceWage", SqlDbType.BigInt) { Value = dcPriceWage };
                        Command.Parameters.Add(srpdcpPriceWage);

                        try
                        {
                            DataTable dt = new DataTable();


                            cn.open();
                            da.Fill(dt);
                            cn.close();

                            // As with InsertPayment, exactly one row carrying "ID" counts as
                            // success.
                            if (dt != null && dt.Rows.Count == 1)
                            {
                                // A missing or non-numeric ID throws inside the try and is caught
                                // below, giving -1 with ex set.
                                return int.Parse(dt.Rows[0]["ID"].ToString());
                            }
                            else
                            {
                                return -1;
                            }
                        }
                        catch (Exception _ex)
                        {
                            // ex is set only on this path; a result of the wrong shape returns -1
                            // with ex still null.
                            ex = _ex;

                            return -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes header HID through Proc_Trs_DeletePayment and returns 1 on success or -1 on any
        /// exception. The exception itself is not exposed.
        /// </summary>
        public async static Task<int> DeletePayment(int HID, int dcidDomainType)
        {
            // Whatever Constants.dcidUser holds at this moment is sent as the acting user.
            int dcidUser = Constants.dcidUser;

            using (Create_Properties.connectin cn = new Create_Properties.connectin())

            {
                // The command text is only the procedure name; with CommandType.StoredProcedure
                // set below, the procedure is called with the named parameters.
                string cmdTxt = @"Proc_Trs_DeletePayment";

                using (SqlCommand Command = new SqlCommand(cmdTxt, cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = HID };
                    Command.Parameters.Add(srpHID);

                    SqlParameter srpdcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                    // HID and dcidDomainType are sent together and are not checked against each
                    // other here.
                    Command.Parameters.Add(srpdcidDomainType);

                    SqlParameter srpdcidUser = new SqlParameter("dcidUser", SqlDbType.Int) { Value = dcidUser };
                    Command.Parameters.Add(srpdcidUser);

                    try
                    {
                        // The open is awaited but the command runs synchronously, so the caller's
                        // thread is blocked while the procedure runs.
                        await cn.returned().OpenAsync();
                        Command.ExecuteNonQuery();
                        cn.close();
                        // 1 is returned whenever the procedure completes without an error, whether
                        // or not it deleted a row.
                        return 1;
                    }
                    catch (Exception)
                    {
                        // The exception is discarded, so -1 carries no detail, unlike the out ex
                        // of InsertPayment.
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Next document code within one operation type: the highest existing code plus 1, or 1
        /// when the type has no headers yet. For example, if the highest receipt code is 57, the
        /// next code is 58.
        /// </summary>
        public async static Task<int> GetNewCode(clsSyConstants.OprationTypes OprationType)
        {
            // Nothing is reserved: the number is only read, and a later save call stores the
            // header that uses it.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // Deleted headers are not excluded, so their codes still count toward the maximum.
                string qry = @"SELECT ISNULL(MAX([ttph].[dcCode]), 0) + 1 AS MAXCode
FROM   [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
WHERE  [ttph].[dcidDomainType] = @dcidDomainType";


                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpOprationType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = OprationType.GetHashCode() };
                        // OprationType goes out as its integer code, the same value the headers
                        // store in dcidDomainType.
                        Command.Parameters.Add(srpOprationType);

                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // A MAX query always yields exactly one row, so the 0 branch is a guard
                        // only.
                        if (dt != null && dt.Rows.Count == 1)
                        {
                            // The +1 was already applied on the server; int.Parse only reads the
                            // resulting text.
                            return int.Parse(dt.Rows[0]["MAXCode"].ToString());
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a document through Proc_Trs_GetPayment. Each result set the procedure returns
        /// becomes its own table in the DataSet.
        /// </summary>
        public async static Task<DataSet> GetPayment(Nullable<int> ID = null)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // With the default CommandType.Text, a batch that starts with a procedure name
                // runs that procedure, and @Hid is passed positionally as its first argument.
                string cmdTxt = @"Proc_Trs_GetPayment @Hid";

                using (SqlCommand Command = new SqlCommand(cmdTxt, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // A null ID is sent as DBNull.Value, since a null Value would not be sent
                        // as SQL NULL.
                        SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = ID == null ? (object)DBNull.Value : ID };
                        Command.Parameters.Add(srpHID);

                        DataSet ds = new DataSet();


                        await cn.returned().OpenAsync();
                        // Fill into a DataSet names the tables Table, Table1 and so on, in the
                        // order the procedure returns its result sets.
                        da.Fill(ds);
                        cn.close();
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one body row by its own dcid, whether or not it is deleted.
        /// </summary>
        public async static Task<DataTable> GetPaymentBody(int ID)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // Every body column is returned, bDel included, so the caller can see whether the
                // row is deleted; an unknown ID yields an empty table.
                string qry = @"SELECT  [ttpb].[dcid],
        [ttpb].[dcidPaymentHeader],
        [ttpb].[RowNumber],
        [ttpb].[Kind],
        [ttpb].[dcidCheque],
        [ttpb].[dcidHavale_Naghdi],
        [ttpb].[dcidBabat],
        [ttpb].[dcCodeCertainBed],
        [ttpb].[dcidFromBedBank],
        [ttpb].[dcidFromBesBank],
        [ttpb].[dcidFromBedFund],
        [ttpb].[dcidFromBesFund],
        [ttpb].[dcCodeTafsill_Bed_1],
        [ttpb].[dcCodeTafsill_Bed_2],
        [ttpb].[dcCodeTafsill_Bed_3],
        [ttpb].[dcCodeCertainBes],
        [ttpb].[dcCodeTafsill_Bes_1],
        [ttpb].[dcCodeTafsill_Bes_2],
        [ttpb].[dcCodeTafsill_Bes_3],
        [ttpb].[dcStatus],
        [ttpb].[dcAmount],
        [ttpb].[IsChequeOpration],
        [ttpb].[bDel]
FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
WHERE   [ttpb].[dcid] = @ID";

                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpdcid = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(srpdcid);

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
        /// Last edit time of a header. It is returned as 1753-01-01 when never edited (the minimum
        /// SQL datetime) and as DateTime.Now when the header id does not exist.
        /// </summary>
        public async static Task<DateTime> GetLastEditTime(int ID)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string qry = @"SELECT ISNULL([ttph].[dDateLast], '1753-1-1') AS [dDateLast]
FROM   [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
WHERE  [ttph].[dcid] = @HID";

                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(srpHID);

                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // Anything other than exactly one row, including none, goes to the
                        // DateTime.Now branch below.
                        if (dt != null && dt.Rows.Count == 1)
                        {
                            // The value goes out through ToString and back through DateTime.Parse,
                            // both using the current culture, so the round trip depends on the two
                            // formats agreeing.
                            return DateTime.Parse(dt.Rows[0]["dDateLast"].ToString());
                        }
                        else
                        {
                            // DateTime.Now is local time taken at this moment, so the value for a
                            // missing header changes with every call.
                            return DateTime.Now;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a document by its code within one operation type. Table 0 is the header. Table 1
        /// holds the non-deleted rows in RowNumber order.
        /// </summary>
        public async static Task<DataSet> GetPaymentByCode(int Code, int OprationType)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // For each side, TypeBed and TypeBes are 1 for a bank and 2 for a fund. FromBed
                // and FromBes carry the matching id, and the bank is chosen when both are set.
                string qry = @"SELECT [ttph].[dcid],
	   [ttph].[dcCode],
	   [ttph].[vcTitle],
	   [tadh].[dcCodeReference],
	   [ttph].[dcidProject],
	   ISNULL([ttph].[dDateLast], '1753-1-1') AS [dDateLast], [ttph].[dDate]
FROM   [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
INNER JOIN [dbo].[tbl_Acc_DocumentHeader] AS [tadh] ON [tadh].[dcid] = [ttph].[dcidAccDocHeader]
WHERE  [ttph].[dcCode] = @Code AND
	   [ttph].[dcidDomainType] = @DomainType

SELECT	 [ttpb].[dcid],
		 [ttpb].[Kind],
		 [ttpb].[dcCodeCertainBed],
		 [ttpb].[dcCodeTafsill_Bed_1],
		 [ttpb].[dcCodeTafsill_Bed_2],
		 [ttpb].[dcCodeTafsill_Bed_3],
		 [ttpb].[dcCodeCertainBes],
		 [ttpb].[dcCodeTafsill_Bes_1],
		 [ttpb].[dcCodeTafsill_Bes_2],
		 [ttpb].[dcCodeTafsill_Bes_3],
		 [ttc].[dcidChequeSet],
		 CASE WHEN [ttc].[dcid] IS NULL THEN [tthn].[dcAmount]
			  ELSE [ttc].[dcAmount]
		 END AS [dcAmount],
		 [ttc].[dcChequeNumber],
		 [ttc].[dDateDueDate],
		 [ttc].[dcidDicBranch],
		 [ttc].[dcCurrentAccount],
		 CASE WHEN [ttc].[dcid] IS NULL THEN [tthn].[vcExplain]
			  ELSE [ttc].[vcExplain]
		 END AS [vcExplain],
		 [tthn].[dcBillNumber],
		 [tthn].[dDate],
		 [tthn].[dcAccountNumber],
		 CASE WHEN [ttpb].[dcidFromBedBank] IS NOT NULL THEN 1
			  WHEN [ttpb].[dcidFromBedFund] IS NOT NULL THEN 2
			  ELSE NULL
		 END AS TypeBed,
		 CASE WHEN [ttpb].[dcidFromBedBank] IS NOT NULL THEN [ttpb].[dcidFromBedBank]
			  ELSE [ttpb].[dcidFromBedFund]
		 END AS FromBed,
		 CASE WHEN [ttpb].[dcidFromBesBank] IS NOT NULL THEN 1
			  WHEN [ttpb].[dcidFromBesFund] IS NOT NULL THEN 2
			  ELSE NULL
		 END AS TypeBes,
		 CASE WHEN [ttpb].[dcidFromBesBank] IS NOT NULL THEN [ttpb].[dcidFromBesBank]
			  ELSE [ttpb].[dcidFromBesFund]
		 END AS FromBes, [ttpb].[dcidBabat], [ttc].[UniqueID]
FROM	 [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb].[dcidPaymentHeader]
LEFT JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb].[dcidCheque]
LEFT JOIN [dbo].[tbl_Trs_Havale_Naghdi] AS [tthn] ON [tthn].[dcid] = [ttpb].[dcidHavale_Naghdi]
WHERE	 [ttpb].[bDel] = 0 AND
		 [ttph].[dcCode] = @Code AND
		 [ttph].[dcidDomainType] = @DomainType
ORDER BY [ttpb].[RowNumber]";

                // The command text holds two SELECT statements, and Fill puts each in its own
                // table. The header is matched by code and type together because codes are
                // numbered separately per type, so an unknown pair gives two empty tables.
                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpCode = new SqlParameter("Code", SqlDbType.Int) { Value = Code };
                        // The body query tests bDel = 0, so rows with a NULL bDel are left out
                        // along with deleted ones.
                        Command.Parameters.Add(srpCode);
                        // OprationType is already an int here, unlike the enum-typed overloads.
                        SqlParameter srpDomainType = new SqlParameter("DomainType", SqlDbType.Int) { Value = OprationType };
                        // dcAmount and vcExplain come from the cheque when the row has one and
                        // from the cash transfer otherwise; a row with neither gets NULL for both.
                        Command.Parameters.Add(srpDomainType);
                        DataSet ds = new DataSet();

                        await cn.returned().OpenAsync();
                        // dDateLast uses the same 1753-01-01 fallback as GetLastEditTime, so a
                        // never-edited header reads the same from both methods.
                        da.Fill(ds);
                        cn.close();
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id of the neighbouring header of the same operation type, or 0 when there is
        /// none. Neighbours are ordered by header id, not by code or date.
        /// </summary>
        internal async static Task<int> GetNextPayment(clsSyConstants.OprationTypes OprationType, int HID, bool GetPrevious)
        {
            // The last OR branch lets HID 0 with Order 0 match every header of the type, so the
            // previous of 0 is the highest id. For example, with ids 5, 8 and 12, next after 8 is
            // 12, previous of 8 is 5, previous of 0 is 12, and next after 12 finds nothing and
            // gives 0.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // With @Order 1 it takes the smallest id above HID. With @Order 0 it takes the
                // largest id below HID, because sorting on dcid * -1 turns the ascending sort into
                // a descending one.
                string qry = @"SELECT	TOP 1 *
FROM	[dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
WHERE	[ttph].[dcidDomainType] = @dcidDomainType AND
		((
			@Order = 1 AND
			[ttph].[dcid] > @HID) OR
		(
			@Order = 0 AND
			[ttph].[dcid] < @HID) OR
		(
			@Order = 0 AND
			@HID = 0))
ORDER BY CASE @Order
			  WHEN 1 THEN [ttph].[dcid]
			  WHEN 0 THEN [ttph].[dcid] * -1
		 END";


                using (SqlCommand Command = new SqlCommand(qry, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpOprationType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = OprationType.GetHashCode() };
                        Command.Parameters.Add(srpOprationType);
                        SqlParameter srpHID = new SqlParameter("HID", SqlDbType.Int) { Value = HID };
                        Command.Parameters.Add(srpHID);
                        // Order is the reverse of GetPrevious: 1 means next and 0 means previous.
                        SqlParameter srpOrder = new SqlParameter("Order", SqlDbType.Bit) { Value = !GetPrevious };
                        Command.Parameters.Add(srpOrder);
                        DataTable dt = new DataTable();


                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // TOP 1 * returns the whole header row, but only dcid is read from it.
                        if (dt != null && dt.Rows.Count == 1)
                        {
                            return int.Parse(dt.Rows[0]["dcid"].ToString());
                        }
                        else
                        {
                            // Because HID 0 with GetPrevious true returns the highest id, a 0
                            // result fed back in that direction wraps round to the last header.
                            return 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverts the body rows whose ids are in Body (table type type_Trs_IntList) through
        /// Proc_Trs_UndoPayment. On failure it shows the message itself and returns false, so
        /// callers should not show a second one.
        /// </summary>
        public async static Task<bool> UndoPayment(DataTable Body)
        {
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string cmdTxt = @"Proc_Trs_UndoPayment";

                using (SqlCommand Command = new SqlCommand(cmdTxt, cn.returned()))
                {
                    Command.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter srpBody = new SqlParameter("Body", SqlDbType.Structured) { TypeName = "type_Trs_IntList", Value = Body };
                        Command.Parameters.Add(srpBody);

                        // The acting user is read from the shared constants when the call is made.
                        SqlParameter srpdcidUser = new SqlParameter("dcidUser", SqlDbType.Int) { Value = Constants.dcidUser };
                        Command.Parameters.Add(srpdcidUser);

                        try
                        {
                            // The open is inside the try, so a failed connection also shows the
                            // message and returns false.
                            await cn.returned().OpenAsync();
                            Command.ExecuteNonQuery();
                            cn.close();
                        }
                        catch (Exception)
                        {
                            // The caught exception's text is not shown; the user sees only this
                            // fixed message.
                            ZARA.Message.ShowMessage("امکان تکمیل عملیات وجود ندارد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
            }

            // true is reached only when ExecuteNonQuery completes; the affected row count is not
            // checked.
            return true;
        }

        /// <summary>
        /// Records a status change for the cheques listed in dt_Body as a new document through
        /// Proc_Trs_ChequeOpration. It returns the new id, or -1 on any failure or when the result
        /// is not exactly one row.
        /// </summary>
        public async static Task<int> InsertChequeOpration(int dcidDomainType,
                                                           string vcTitle,
                                                           int dcidAccDocHeader,
                                                           int dcidProject,
                                                           DataTable dt_Body,
                                                           long Certain,
                                                           long Tafsil1,
                                                           long Tafsil2,
                                                           long Tafsil3,
                                                           int Babat,
                                                           int FromBedFund,
                                                           int FromBedBank,
                                                           Status status,
                                                           string Explain,
                                                           DateTime AtfDate,
                                                           DateTime dDate)
        {
            // Unlike InsertPayment, failures here return -1 with no exception handed back.
            int dcidUser = Constants.dcidUser;

            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                string Command = @"Proc_Trs_ChequeOpration";

                using (SqlCommand cmd = new SqlCommand(Command, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        SqlParameter param1 = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                        cmd.Parameters.Add(param1);

                        SqlParameter param2 = new SqlParameter("vcTitle", SqlDbType.NVarChar) { Value = vcTitle };
                        if (vcTitle == null)
                            param2.Value = DBNull.Value;
                        cmd.Parameters.Add(param2);

                        SqlParameter param3 = new SqlParameter("dcidAccDocHeader", SqlDbType.Int) { Value = dcidAccDocHeader };
                        cmd.Parameters.Add(param3);

                        SqlParameter param4 = new SqlParameter("dcidProject", SqlDbType.Int) { Value = dcidProject };
                        cmd.Parameters.Add(param4);

                        SqlParameter param5 = new SqlParameter("dcidUser", SqlDbType.Int) { Value = dcidUser };
                        cmd.Parameters.Add(param5);

                        SqlParameter param6 = new SqlParameter("Body", SqlDbType.Structured) { Value = dt_Body, TypeName = "type_Trs_IntList" };
                        // dt_Body is sent as type_Trs_IntList, the table type UndoPayment also
                        // uses, rather than the TVP_PaymentBody of the save methods.
                        cmd.Parameters.Add(param6);

                        SqlParameter param7 = new SqlParameter("Status", SqlDbType.Int) { Value = status.GetHashCode() };
                        // status is sent as its integer code, the value PrintPaymentBody's
                        // dcStatus CASE turns into a label.
                        cmd.Parameters.Add(param7);

                        // For the account codes, Babat and the fund or bank ids, 0 stands for "not
                        // set" and is sent as SQL NULL. Null strings are sent as DBNull as well.
                        SqlParameter param8 = new SqlParameter("Certain", SqlDbType.BigInt) { Value = Certain };
                        if (Certain == 0)
                            param8.Value = DBNull.Value;
                        cmd.Parameters.Add(param8);

                        SqlParameter param9 = new SqlParameter("Tafsil1", SqlDbType.BigInt) { Value = Tafsil1 };
                        if (Tafsil1 == 0)
                            param9.Value = DBNull.Value;
                        cmd.Parameters.Add(param9);

                        SqlParameter param10 = new SqlParameter("Tafsil2", SqlDbType.BigInt) { Value = Tafsil2 };
                        if (Tafsil2 == 0)
                            param10.Value = DBNull.Value;
                        cmd.Parameters.Add(param10);

                        SqlParameter param11 = new SqlParameter("Tafsil3", SqlDbType.BigInt) { Value = Tafsil3 };
                        if (Tafsil3 == 0)
                            param11.Value = DBNull.Value;
                        cmd.Parameters.Add(param11);

                        SqlParameter param12 = new SqlParameter("Babat", SqlDbType.Int) { Value = Babat };
                        if (Babat == 0)
                            param12.Value = DBNull.Value;
                        cmd.Parameters.Add(param12);

                        SqlParameter param13 = new SqlParameter("FromBedFund", SqlDbType.Int) { Value = FromBedFund };
                        if (FromBedFund == 0)
                            param13.Value = DBNull.Value;
                        cmd.Parameters.Add(param13);

                        SqlParameter param14 = new SqlParameter("FromBedBank", SqlDbType.Int) { Value = FromBedBank };
                        if (FromBedBank == 0)
                            param14.Value = DBNull.Value;
                        // Only debit-side fund and bank ids are parameters here; the account
                        // codes, Babat and these ids are sent once for the whole call rather than
                        // per row.
                        cmd.Parameters.Add(param14);

                        SqlParameter param15 = new SqlParameter("Explain", SqlDbType.NVarChar) { Value = Explain };
                        if (Explain == null)
                            param15.Value = DBNull.Value;
                        cmd.Parameters.Add(param15);

                        SqlParameter param16 = new SqlParameter("AtfDate", SqlDbType.Date) { Value = AtfDate };
                        cmd.Parameters.Add(param16);

                        SqlParameter param17 = new SqlParameter("dDate", SqlDbType.Date) { Value = dDate };
                        // AtfDate and dDate are both typed Date, so their time of day is dropped.
                        cmd.Parameters.Add(param17);

                        try
                        {
                            DataTable dt = new DataTable();

                            await cn.returned().OpenAsync();
                            // Fill reads the procedure's first result set; as in InsertPayment,
                            // exactly one row with an ID column counts as success.
                            da.Fill(dt);
                            cn.close();
                            if (dt != null && dt.Rows.Count == 1)
                            {
                                return int.Parse(dt.Rows[0]["ID"].ToString());
                            }
                            else
                            {
                                return -1;
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception, including a failed open or an unparsable ID, ends as
                            // -1 with no detail kept.
                            return -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Print data for one header. Table 0 is the header with its operation label and project
        /// name. Table 1 holds the non-deleted rows with readable labels. Returns null on any
        /// error.
        /// </summary>
        internal async static Task<DataSet> PrintPaymentBody(int editingID)

        {
            // The batch holds two SELECTs, so Fill gives a header table and a row table. The
            // header part inner-joins the project, so a header without a project gives an empty
            // header table. Kind values other than 1 and 3 get NULL for both vcKind and vcStatus.
            using (Create_Properties.connectin cn = new Create_Properties.connectin())
            {
                // In the row labels, Kind 1 is cash, which has no status, and Kind 3 is a cheque.
                // Status 3 reads as "collected" on a receipt (402) and as "passed" on a payment
                // (403). A status code with no case, such as 11, gives NULL.
                string Command = @"SELECT  [ttph].[dcCode],
        CASE [ttph].[dcidDomainType]
            WHEN 402 THEN N'عملیات دریافت'
            WHEN 403 THEN N'عملیات پرداخت'
            WHEN 410 THEN N'عملیات نقل و انتقال'
        END AS [vcDomainType],
        [ttph].[vcTitle],
        [ttph].[dcidAccDocHeader],
        [dbo].[fn_MiladiToShamsi]([ttph].[dDate], 0) AS [dDate],
        [ttp].[vcName] AS [vcProjectName]
FROM    [dbo].[tbl_Trs_PaymentHeaders] AS [ttph]
INNER JOIN [dbo].[tbl_Trs_Project] AS [ttp] ON [ttp].[dcid] = [ttph].[dcidProject]
LEFT JOIN [dbo].[tbl_Acc_DocumentHeader] AS [tadh] ON [tadh].[dcid] = [ttph].[dcidAccDocHeader]
WHERE   [ttph].[dcid] = @dcid
SELECT  CASE [ttpb].[Kind]
            WHEN 1 THEN N'نقد'
            WHEN 3 THEN N'چک'
        END AS [vcKind],
        CASE [ttpb].[Kind]
            WHEN 1 THEN NULL
            WHEN 3 THEN CASE [ttpb].[dcStatus]
                            WHEN 1 THEN N'نزد صندوق'
                            WHEN 2 THEN N'برگشت'
                            WHEN 3 THEN CASE [ttph].[dcidDomainType]
                                            WHEN 402 THEN N'وصول'
                                            WHEN 403 THEN N'پاس'
                                        END
                            WHEN 4 THEN N'استرداد'
                            WHEN 5 THEN N'استفاده'
                            WHEN 6 THEN N'واگذاری'
                            WHEN 7 THEN N'خرج'
                            WHEN 8 THEN N'ابطال'
                            WHEN 9 THEN N'بازیابی'
                            WHEN 10 THEN N'برگشت از خرج'
                        END
        END AS [vcStatus],
        [ttpb].[dcAmount],
        [ttpb].[vcExplain],
        [ttb].[vcName] AS [vcBabat],
        [ttc].[dcChequeNumber],
        [dbo].[fn_MiladiToShamsi]([ttc].[dDateDueDate], 0) AS [dChequeDate],
        ISNULL([td].[vcName], N'بانک ' + [td4].[vcName] + N' شعبه ' + [ttb4].[vcName] + N' حساب ' + [ttba3].[vcName] + N' سری دسته ' + CONVERT(NVARCHAR(MAX), [ttcs].[dcSeri])) AS [dcChequeBank],
        ISNULL(N'صندوق ' + [ttf1].[vcName], N'بانک ' + [td2].[vcName] + N' شعبه ' + [ttb2].[vcName] + N' حساب ' + [ttba1].[vcName]) AS [vcBedBankOrFund],
        ISNULL(N'صندوق ' + [ttf2].[vcName], N'بانک ' + [td3].[vcName] + N' شعبه ' + [ttb3].[vcName] + N' حساب ' + [ttba2].[vcName]) AS [vcBesBankOrFund],
        [ttpb].[dcCodeCertainBed],
        [ttpb].[dcCodeTafsill_Bed_1],
        [ttpb].[dcCodeTafsill_Bed_2],
        [ttpb].[dcCodeTafsill_Bed_3],
        [ttpb].[dcCodeCertainBes],
        [ttpb].[dcCodeTafsill_Bes_1],
        [ttpb].[dcCodeTafsill_Bes_2],
        [ttpb].[dcCodeTafsill_Bes_3],
        [tac1].[vcExplain] AS [CerBed],
        [tac2].[vcExplain] AS [TafBed1],
        [tac3].[vcExplain] AS [TafBed2],
        [tac4].[vcExplain] AS [TafBed3],
        [tac5].[vcExplain] AS [CerBes],
        [tac6].[vcExplain] AS [TafBes1],
        [tac7].[vcExplain] AS [TafBes2],
        [tac8].[vcExplain] AS [TafBes3],
        thn.dcBillNumber
FROM    [dbo].[tbl_Trs_PaymentBody] AS [ttpb]
INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] AS [ttph] ON [ttph].[dcid] = [ttpb].[dcidPaymentHeader]
LEFT JOIN dbo.tbl_Trs_Havale_Naghdi AS thn ON thn.dcid = ttpb.dcidHavale_Naghdi
LEFT JOIN [dbo].[tbl_Trs_Babat] AS [ttb] ON [ttb].[dcid] = [ttpb].[dcidBabat]
LEFT JOIN [dbo].[tbl_Trs_Cheques] AS [ttc] ON [ttc].[dcid] = [ttpb].[dcidCheque]
LEFT JOIN [dbo].[tblDictionary_2] AS [td] ON [td].[dcid] = [ttc].[dcidDicBranch]
LEFT JOIN [dbo].[tbl_Trs_ChequeSets] AS [ttcs] ON [ttcs].[dcid] = [ttc].[dcidChequeSet]
LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba1] ON [ttba1].[dcid] = [ttpb].[dcidFromBedBank]
LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba2] ON [ttba2].[dcid] = [ttpb].[dcidFromBesBank]
LEFT JOIN [dbo].[tbl_Trs_BankAccounts] AS [ttba3] ON [ttba3].[dcid] = [ttcs].[dcidBankAccount]
LEFT JOIN [dbo].[tbl_Trs_Branches] AS [ttb2] ON [ttb2].[dcid] = [ttba1].[dcidBranch]
LEFT JOIN [dbo].[tbl_Trs_Branches] AS [ttb3] ON [ttb3].[dcid] = [ttba2].[dcidBranch]
LEFT JOIN [dbo].[tbl_Trs_Branches] AS [ttb4] ON [ttb4].[dcid] = [ttba3].[dcidBranch]
LEFT JOIN [dbo].[tblDictionary_2] AS [td2] ON [td2].[dcid] = [ttb2].[dcidDicBank]
LEFT JOIN [dbo].[tblDictionary_2] AS [td3] ON [td3].[dcid] = [ttb3].[dcidDicBank]
LEFT JOIN [dbo].[tblDictionary_2] AS [td4] ON [td4].[dcid] = [ttb4].[dcidDicBank]
LEFT JOIN [dbo].[tbl_Trs_Funds] AS [ttf1] ON [ttf1].[dcid] = [ttpb].[dcidFromBedFund]
LEFT JOIN [dbo].[tbl_Trs_Funds] AS [ttf2] ON [ttf2].[dcid] = [ttpb].[dcidFromBesFund]
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac1] ON [ttpb].[dcCodeCertainBed] = [tac1].[dcCode]
                                              AND   [tac1].[dcidDomainType] = 84
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac2] ON [ttpb].[dcCodeTafsill_Bed_1] = [tac2].[dcCode]
                                              AND   [tac2].[dcidDomainType] = 99
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac3] ON [ttpb].[dcCodeTafsill_Bed_2] = [tac3].[dcCode]
                                              AND   [tac3].[dcidDomainType] = 99
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac4] ON [ttpb].[dcCodeTafsill_Bed_3] = [tac4].[dcCode]
                                              AND   [tac4].[dcidDomainType] = 99
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac5] ON [ttpb].[dcCodeCertainBes] = [tac5].[dcCode]
                                              AND   [tac5].[dcidDomainType] = 84
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac6] ON [ttpb].[dcCodeTafsill_Bes_1] = [tac6].[dcCode]
                                              AND   [tac6].[dcidDomainType] = 99
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac7] ON [ttpb].[dcCodeTafsill_Bes_2] = [tac7].[dcCode]
                                              AND   [tac7].[dcidDomainType] = 99
LEFT JOIN [dbo].[tbl_Acc_Coding] AS [tac8] ON [ttpb].[dcCodeTafsill_Bes_3] = [tac8].[dcCode]
                                              AND   [tac8].[dcidDomainType] = 99
WHERE   [ttpb].[dcidPaymentHeader] = @dcid
        AND [ttpb].[bDel] <> 1";



                // dcChequeBank prefers the name found through the cheque's dcidDicBranch;
                // otherwise it builds bank, branch, account and series text from the cheque set.
                // In T-SQL a NULL anywhere in a + chain makes the whole text NULL, so if any of
                // those parts is missing the column is NULL.
                using (SqlCommand cmd = new SqlCommand(Command, cn.returned()))
                {
                    // The debit and credit bank-or-fund columns follow the same rule: the fund
                    // prefix plus a NULL fund name is NULL, so a side without a fund falls through
                    // to the bank, branch and account text, which is itself NULL when any of those
                    // names is missing.
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        SqlParameter param1 = new SqlParameter("dcid", SqlDbType.Int) { Value = editingID };
                        // Account names come from tbl_Acc_Coding, with domain type 84 for the
                        // Certain columns and 99 for the Tafsil columns, each of the eight looked
                        // up separately.
                        cmd.Parameters.Add(param1);

                        try
                        {
                            DataSet ds = new DataSet();
                            await cn.returned().OpenAsync();
                            // Both SELECTs use the same @dcid, so the row table belongs to the
                            // header in the first table; the row filter bDel <> 1 also leaves out
                            // rows whose bDel is NULL.
                            da.Fill(ds);
                            cn.close();
                            return ds;
                        }
                        catch (Exception)
                        {
                            // A null result covers every failure, including a failed open, so
                            // callers have to test for null before reading the tables.
                            return null;
                        }
                    }
                }
            }
        }

        //<Summary>
        //بررسی وجود شماره چک دریافتی تکراری در سیستم
        //</Summary>
        public static void CheckReciveChequeNumberExist(string ChequeNumber, int EditingRowID)

        {
            // A cheque number that does not parse as a long skips the check entirely, with no
            // message.
            long chequeNo;
            // TryParse uses the current culture's integer rules, so leading or trailing spaces and
            // a leading sign are accepted; for example, "  123" is checked as 123.
            if (!long.TryParse(ChequeNumber, out chequeNo))
                return;

            // The check goes through Create_Properties.select rather than a connectin and
            // SqlCommand, and no parameters are used: the parsed values are written into the SQL
            // text.
            Create_Properties.select sl = new Create_Properties.select();

            string condition = "";
            // A new row (EditingRowID <= 0) is checked against every non-deleted received cheque
            // (domain 402).
            if (EditingRowID <= 0)
            {
                // The new-row query reads tbl_Trs_Cheques alone, so body rows and header deletion
                // play no part; a cheque whose header was deleted but whose own bDel is 0 still
                // counts as a duplicate.
                condition = @" SELECT top 1 1 FROM dbo.tbl_Trs_Cheques WHERE dcidDomainType = 402
      AND bDel = 0
      AND dcChequeNumber = " + chequeNo;
            }
            else
            {
                // An existing row is excluded from its own check. Only ordinary rows count,
                // meaning IsChequeOpration = 0 and not deleted, on live headers, so the
                // status-change rows of the same cheque do not trigger the warning.
                condition = " SELECT TOP 1 1 FROM dbo.tbl_Trs_PaymentBody tpb INNER JOIN dbo.tbl_Trs_PaymentHeaders th ON th.dcid = tpb.dcidPaymentHeader INNER JOIN dbo.tbl_Trs_Cheques c ON c.dcid = tpb.dcidCheque WHERE c. dcidDomainType = 402   " +
                "  AND tpb.IsChequeOpration=0  AND c.bDel = 0	  AND tpb.bDel=0	  AND th.bDel=0	  AND tpb.dcid <> " + EditingRowID + "      AND c.dcChequeNumber = " + chequeNo;

            }
            System.Data.DataTable dt = sl.selected_DataTable(condition, "");
            // Any returned row means a duplicate was found, and TOP 1 limits the result to at most
            // one row.
            if (dt != null && dt.Rows.Count > 0)
            {
                // A duplicate only raises a warning. Nothing is thrown or returned, so the caller
                // cannot tell from this method whether a duplicate was found.
                ZARA.Message.ShowMessage("این شماره چک قبلا در سیستم ثبت شده است");
            }
        }
        /// <summary>
        /// Cheque status codes are stored in dcStatus and sent as integers through GetHashCode. The
        /// numbers must stay in step with the CASE labels in PrintPaymentBody.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Codes 1 to 10 each have a label in PrintPaymentBody's dcStatus CASE, and a row
            /// prints a status only when its Kind is 3.
            /// </summary>
            نزد_صندوق = 1,
            برگشت = 2,
            /// <summary>
            /// A single code covers both "collected" for receipts and "passed" for payments. The
            /// label is chosen by the header's domain type.
            /// </summary>
            وصول_پاس = 3,
            استرداد = 4,
            استفاده = 5,
            واگذاری = 6,
            خرج = 7,
            ابطال = 8,
            بازیابی = 9,
            برگشت_از_خرج = 10,
            /// <summary>
            /// This code has no label in PrintPaymentBody and prints as empty.
            /// </summary>
            استفاده_نشده = 11

        }
    }
}
