/*
 * Reads named lookup entries from tblDictionary_2, grouped by a dcidDomain number, to fill combo
 * boxes. It also returns the id of an entry in domain 406, first creating one if that domain has
 * no rows.
 */
using Create_Properties;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace ElvoZa.Cls
{
    class clsDictionary
    {
        /// <summary>
        /// Returns only rows with a non-null, non-empty vcName, sorted by name. With
        /// PleaseChooseOne set, a placeholder row with dcid 0 is added and sorted first.
        /// </summary>
        public static async Task<DataTable> GetItems(int Domain, bool PleaseChooseOne = true)
        {
            using (connectin cn = new connectin())
            {
                string Query = "";
                if (PleaseChooseOne)
                {
                    Query = @"SELECT  [t1].[dcid],
        [t1].[vcName]
FROM    (   SELECT  0 AS [dcid],
                    '" + "انتخاب کنید'" + @" AS [vcName]
            UNION ALL
            SELECT  [td].[dcid],
                    [td].[vcName]
            FROM    [dbo].[tblDictionary_2] AS [td]
            WHERE  [td].[dcidDomain] = @Domain
                   AND [td].[vcName] IS NOT NULL
                   AND [td].[vcName] <> '') t1
ORDER BY CASE [t1].[dcid]
             WHEN 0 THEN 0
             ELSE 1
         END,
         [t1].[vcName]";
                }
                else
                {
                    Query = @"SELECT  [td].[dcid],
        [td].[vcName]
FROM    [dbo].[tblDictionary_2] AS [td]
WHERE   [td].[dcidDomain] = @Domain
        AND [td].[vcName] IS NOT NULL
        AND [td].[vcName] <> ''
ORDER BY [td].[vcName]";
                }

                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    SqlParameter P1 = new SqlParameter("Domain", SqlDbType.Int) { Value = Domain }; Command.Parameters.Add(P1);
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
        /// If domain 406 is empty, inserts one entry and sets its dcidSys to its own new dcid. It
        /// then returns the dcid of a row in that domain, and with TOP 1 and no ORDER BY, which row
        /// comes back when several exist is left to the server.
        /// </summary>
        public static async Task<int> GetRialArz()
        {
            using (connectin cn = new connectin())
            {
                string Query = @"IF	(
		SELECT COUNT(*)
		FROM   [dbo].[tblDictionary_2] AS [td]
		WHERE  [td].[dcidDomain] = 406) = 0
BEGIN
	INSERT INTO [dbo].[tblDictionary_2] (
		[vcName],
		[vcCode],
		[dcidDomain],
		[bEnable],
		[vcField_1],
		[vcField_2],
		[dcRank],
		[dlastDate])
	VALUES (N'ریال',
			N'1',
			406,
			1,
			N'True',
			N'',
			1,
			GETDATE())
	UPDATE [dbo].[tblDictionary_2]
	SET	   [dcidSys] = SCOPE_IDENTITY()
	WHERE  [dcid] = SCOPE_IDENTITY()
END

SELECT TOP 1 [td].[dcid]
FROM   [dbo].[tblDictionary_2] AS [td]
WHERE  [td].[dcidDomain] = 406";

                using (SqlCommand Command = new SqlCommand(Query, cn.returned()))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(Command))
                    {
                        DataTable dt = new DataTable();
                        await cn.returned().OpenAsync();
                        da.Fill(dt);
                        cn.close();
                        // The batch yields at most one row, from the final SELECT; when there is
                        // none, the method falls through and returns 0.
                        if (dt != null && dt.Rows.Count == 1)
                            return int.Parse(dt.Rows[0]["dcid"].ToString());
                    }
                }
            }
            return 0;
        }
    }
}
