/*
 * Reads and writes rows of tbl_Trs_Babat, each of which holds a name, a certain code, three
 * tafsill codes, an amount, an explanation and a domain type that joins to tbSyConstants. Each
 * static method opens its own connectin, runs one SQL statement on the connection from
 * cn.returned() and then closes it, so calls share no state and need no set order. The read
 * methods return DataTables: a full grid filtered by domain, a combo list headed by a dcid 0 row,
 * or a single row looked up by dcid. Inserts and updates map every null long? argument to DBNull
 * so that column is stored as NULL. DeleteBabat is the only method that catches exceptions, and it
 * reports failure as -1.
 */
using Create_Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    class clsBabats
    {
        /// <summary>
        /// Returns babats joined to their domain name. RowNumber counts from 1 in descending
        /// tbSyConstants dcid order, and the rows are sorted by that number (ORDER BY 2). Rows
        /// without a matching tbSyConstants entry are dropped by the inner join.
        /// </summary>
        public static async Task<DataTable> GetAllBabats(clsSyConstants.OprationTypes? Domain = null)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"SELECT	 [ttb].[dcid],
		 ROW_NUMBER() OVER (ORDER BY [tsc].[dcid] DESC) AS [RowNumber],
		 [tsc].[vcName] AS [DomainType],
		 [ttb].[vcName],
		 [ttb].[dcCodeCertain],
		 [ttb].[dcCodeTafsill_1],
		 [ttb].[dcCodeTafsill_2],
		 [ttb].[dcCodeTafsill_3],
		 [ttb].[vcExplain],
		 [ttb].[dcAmount]
FROM	 [dbo].[tbl_Trs_Babat] AS [ttb]
INNER JOIN [dbo].[tbSyConstants] AS [tsc] ON [tsc].[dcid] = [ttb].[dcidDomainType]
WHERE @DomainType = 0 OR [ttb].[dcidDomainType] = @DomainType
ORDER BY 2";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        // A null Domain is sent as 0, which the WHERE clause treats as no filter.
                        // Otherwise only matching rows come back: for example, a domain whose
                        // integer value is 5 returns only rows with dcidDomainType 5.
                        SqlParameter _DomainType = new SqlParameter("DomainType", SqlDbType.Int) { Value = !Domain.HasValue ? 0 : (int)Domain };
                        Command.Parameters.Add(_DomainType);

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
        /// Builds combo data led by a row with dcid 0, whose fixed label differs between
        /// PleaseChoose 1 and 2. The outer ORDER BY puts the 0 row first and sorts the other rows
        /// by vcName. When OprationType is given, its integer value is written straight into the
        /// SQL text as a WHERE on dcidDomainType, and there is no SqlParameter for it.
        /// </summary>
        public static async Task<DataTable> GetAllBabatsForCombo(int PleaseChoose, clsSyConstants.OprationTypes? OprationType = null)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = "";
                if (PleaseChoose == 1)
                {
                    // The dcid 0 row is joined in with UNION ALL, so it is present even when the
                    // domain filter matches no babat.
                    sqlstring = @"SELECT  [t1].[dcid],
        [t1].[vcName]
FROM    (   SELECT  0 AS [dcid],
                    N'تمامی موارد' AS [vcName]
            UNION ALL
            SELECT  [ttb].[dcid],
                    [ttb].[vcName]
            FROM    [dbo].[tbl_Trs_Babat] AS [ttb]
            INNER JOIN [dbo].[tbSyConstants] AS [tsc] ON [tsc].[dcid] = [ttb].[dcidDomainType]
            " + (OprationType == null ? "" : "WHERE [ttb].[dcidDomainType] = " + ((int)OprationType).ToString()) + @") t1
ORDER BY CASE [t1].[dcid]
             WHEN 0 THEN 0
             ELSE 1
         END,
         [t1].[vcName]";
                }
                else if (PleaseChoose == 2)
                {
                    // This is the same query as in mode 1, differing only in the label text of the
                    // dcid 0 row.
                    sqlstring = @"SELECT  [t1].[dcid],
        [t1].[vcName]
FROM    (   SELECT  0 AS [dcid],
                    N'انتخاب کنید' AS [vcName]
            UNION ALL
            SELECT  [ttb].[dcid],
                    [ttb].[vcName]
            FROM    [dbo].[tbl_Trs_Babat] AS [ttb]
            INNER JOIN [dbo].[tbSyConstants] AS [tsc] ON [tsc].[dcid] = [ttb].[dcidDomainType]
            " + (OprationType == null ? "" : "WHERE [ttb].[dcidDomainType] = " + ((int)OprationType).ToString()) + @") t1
ORDER BY CASE [t1].[dcid]
             WHEN 0 THEN 0
             ELSE 1
         END,
         [t1].[vcName]";
                }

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
        /// <summary>
        /// Returns the babat whose dcid equals ID, including dcidDomainType so a caller can show
        /// the stored domain; an unknown ID gives an empty table. There is no join to tbSyConstants
        /// here, so the row is returned even when its domain has no matching constant.
        /// </summary>
        public static async Task<DataTable> GetBabat(int ID)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"SELECT	 [ttb].[dcid],
		 [ttb].[vcName],
		 [ttb].[dcCodeCertain],
		 [ttb].[dcCodeTafsill_1],
		 [ttb].[dcCodeTafsill_2],
		 [ttb].[dcCodeTafsill_3],
		 [ttb].[dcAmount],
		 [ttb].[vcExplain],
		 [ttb].[dcidDomainType]
FROM	 [dbo].[tbl_Trs_Babat] AS [ttb]
WHERE [ttb].[dcid] = @ID";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        SqlParameter _ID = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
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
        /// <summary>
        /// Inserts one babat row and returns 1 once the statement has run, without reading back the
        /// new dcid. The Bed-suffixed arguments fill dcCodeCertain and dcCodeTafsill_1 to _3.
        /// Exceptions from opening the connection or executing the statement propagate to the
        /// caller.
        /// </summary>
        public static async Task<int> InsertBabat(
            string vcName,
            long? dcCodeCertainBed,
            long? dcCodeTafsill_Bed_1,
            long? dcCodeTafsill_Bed_2,
            long? dcCodeTafsill_Bed_3,
            long? dcAmount,
            string vcExplain,
            int dcidDomainType)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"INSERT [dbo].[tbl_Trs_Babat] (
	[vcName],
	[dcCodeCertain],
	[dcCodeTafsill_1],
	[dcCodeTafsill_2],
	[dcCodeTafsill_3],
	[dcAmount],
	[vcExplain],
	[dcidDomainType])
VALUES (@vcName,
		@dcCodeCertainBed,
		@dcCodeTafsill_Bed_1,
		@dcCodeTafsill_Bed_2,
		@dcCodeTafsill_Bed_3,
		@dcAmount,
		@vcExplain,
		@dcidDomainType)";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    SqlParameter _vcName = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
                    Command.Parameters.Add(_vcName);

                    // Each nullable long is handled on its own: null becomes DBNull.Value so the
                    // column is written as NULL, while a value such as 1001 is sent as BigInt
                    // 1001. The same pattern repeats for the three tafsill codes and the amount.
                    SqlParameter _dcCodeCertainBed = new SqlParameter("dcCodeCertainBed", SqlDbType.BigInt);
                    if (dcCodeCertainBed == null)
                    {
                        _dcCodeCertainBed.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeCertainBed.Value = dcCodeCertainBed.Value;
                    }
                    Command.Parameters.Add(_dcCodeCertainBed);

                    SqlParameter _dcCodeTafsill_Bed_1 = new SqlParameter("dcCodeTafsill_Bed_1", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_1 == null)
                    {
                        _dcCodeTafsill_Bed_1.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_1.Value = dcCodeTafsill_Bed_1.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_1);

                    SqlParameter _dcCodeTafsill_Bed_2 = new SqlParameter("dcCodeTafsill_Bed_2", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_2 == null)
                    {
                        _dcCodeTafsill_Bed_2.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_2.Value = dcCodeTafsill_Bed_2.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_2);

                    SqlParameter _dcCodeTafsill_Bed_3 = new SqlParameter("dcCodeTafsill_Bed_3", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_3 == null)
                    {
                        _dcCodeTafsill_Bed_3.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_3.Value = dcCodeTafsill_Bed_3.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_3);

                    SqlParameter _dcAmount = new SqlParameter("dcAmount", SqlDbType.BigInt);
                    if (dcAmount == null)
                    {
                        _dcAmount.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcAmount.Value = dcAmount.Value;
                    }
                    Command.Parameters.Add(_dcAmount);

                    SqlParameter _vcExplain = new SqlParameter("vcExplain", SqlDbType.NVarChar) { Value = vcExplain };
                    Command.Parameters.Add(_vcExplain);

                    SqlParameter _dcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                    Command.Parameters.Add(_dcidDomainType);

                    // ExecuteNonQuery runs synchronously on the connection opened just before it.
                    // cn.close() is reached only when execution succeeds; otherwise the using
                    // block still disposes cn.
                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    return 1;
                }
            }
        }
        /// <summary>
        /// Overwrites every editable column of the babat whose dcid equals ID, including nulls, and
        /// returns 1 whether or not a row matched, because the affected-row count from
        /// ExecuteNonQuery is discarded. For example, ID 7 with dcAmount null sets dcAmount to NULL
        /// in row 7.
        /// </summary>
        public static async Task<int> UpdateBabat(
            int ID,
            string vcName,
            long? dcCodeCertainBed,
            long? dcCodeTafsill_Bed_1,
            long? dcCodeTafsill_Bed_2,
            long? dcCodeTafsill_Bed_3,
            long? dcAmount,
            string vcExplain,
            int dcidDomainType)
        {
            using (connectin cn = new connectin())
            {
                string sqlstring = @"UPDATE [dbo].[tbl_Trs_Babat]
SET	   [vcName] = @vcName,
	   [dcCodeCertain] = @dcCodeCertainBed,
	   [dcCodeTafsill_1] = @dcCodeTafsill_Bed_1,
	   [dcCodeTafsill_2] = @dcCodeTafsill_Bed_2,
	   [dcCodeTafsill_3] = @dcCodeTafsill_Bed_3,
	   [dcAmount] = @dcAmount,
	   [vcExplain] = @vcExplain,
	   [dcidDomainType] = @dcidDomainType
WHERE  [dcid] = @ID";

                using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                {
                    SqlParameter _ID = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                    Command.Parameters.Add(_ID);

                    SqlParameter _vcName = new SqlParameter("vcName", SqlDbType.NVarChar) { Value = vcName };
                    Command.Parameters.Add(_vcName);

                    // This uses the same null-to-DBNull mapping as InsertBabat, so passing null
                    // clears the stored value instead of keeping the old one.
                    SqlParameter _dcCodeCertainBed = new SqlParameter("dcCodeCertainBed", SqlDbType.BigInt);
                    if (dcCodeCertainBed == null)
                    {
                        _dcCodeCertainBed.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeCertainBed.Value = dcCodeCertainBed.Value;
                    }
                    Command.Parameters.Add(_dcCodeCertainBed);

                    SqlParameter _dcCodeTafsill_Bed_1 = new SqlParameter("dcCodeTafsill_Bed_1", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_1 == null)
                    {
                        _dcCodeTafsill_Bed_1.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_1.Value = dcCodeTafsill_Bed_1.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_1);

                    SqlParameter _dcCodeTafsill_Bed_2 = new SqlParameter("dcCodeTafsill_Bed_2", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_2 == null)
                    {
                        _dcCodeTafsill_Bed_2.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_2.Value = dcCodeTafsill_Bed_2.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_2);

                    SqlParameter _dcCodeTafsill_Bed_3 = new SqlParameter("dcCodeTafsill_Bed_3", SqlDbType.BigInt);
                    if (dcCodeTafsill_Bed_3 == null)
                    {
                        _dcCodeTafsill_Bed_3.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcCodeTafsill_Bed_3.Value = dcCodeTafsill_Bed_3.Value;
                    }
                    Command.Parameters.Add(_dcCodeTafsill_Bed_3);

                    SqlParameter _dcAmount = new SqlParameter("dcAmount", SqlDbType.BigInt);
                    if (dcAmount == null)
                    {
                        _dcAmount.Value = System.DBNull.Value;
                    }
                    else
                    {
                        _dcAmount.Value = dcAmount.Value;
                    }
                    Command.Parameters.Add(_dcAmount);

                    SqlParameter _vcExplain = new SqlParameter("vcExplain", SqlDbType.NVarChar) { Value = vcExplain };
                    Command.Parameters.Add(_vcExplain);

                    SqlParameter _dcidDomainType = new SqlParameter("dcidDomainType", SqlDbType.Int) { Value = dcidDomainType };
                    Command.Parameters.Add(_dcidDomainType);

                    await cn.returned().OpenAsync();
                    Command.ExecuteNonQuery();
                    cn.close();
                    return 1;
                }
            }
        }
        /// <summary>
        /// Deletes the babat whose dcid equals ID and returns 1 after the statement runs, even when
        /// no row had that id. Any exception, whether from opening the connection or from the
        /// delete itself, is caught and turned into -1, so callers check for -1 instead of
        /// catching.
        /// </summary>
        public static async Task<int> DeleteBabat(int ID)
        {
            try
            {
                using (connectin cn = new connectin())
                {
                    string sqlstring = @"DELETE [dbo].[tbl_Trs_Babat]
WHERE [dcid] = @ID";

                    using (SqlCommand Command = new SqlCommand(sqlstring, cn.returned()))
                    {
                        SqlParameter _ID = new SqlParameter("ID", SqlDbType.Int) { Value = ID };
                        Command.Parameters.Add(_ID);

                        await cn.returned().OpenAsync();
                        Command.ExecuteNonQuery();
                        cn.close();
                        return 1;
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
