using System;
using System.Data;

namespace SelnoLix.Cls
{
    /// <summary>Old and external codes / barcodes of goods (tblRelation_OldKalaToNewKala: dcOldKala → dcNewkala).</summary>
    public class ClsRelation_OldKalaToNewKala
    {
        public string dcOldKala = "";
        public int dcNewkala;
        public bool bAcTive = true;

        /// <summary>Stores the link; an existing identical link is not stored twice.</summary>
        public bool Write(bool bOnlyNew)
        {
            ClsParamSql.Execute(@"IF NOT EXISTS (SELECT 1 FROM tblRelation_OldKalaToNewKala WHERE dcOldKala = @dcOldKala AND dcNewkala = @dcNewkala)
INSERT INTO tblRelation_OldKalaToNewKala (dcOldKala, dcNewkala, bAcTive) VALUES (@dcOldKala, @dcNewkala, @bAcTive)", "",
                ClsParamSql.P("dcOldKala", dcOldKala ?? ""), ClsParamSql.P("dcNewkala", dcNewkala), ClsParamSql.P("bAcTive", bAcTive));
            return true;
        }

        public bool Delete(int dcid)
        {
            ClsParamSql.Execute("DELETE FROM tblRelation_OldKalaToNewKala WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
            return true;
        }

        /// <summary>Every link with the goods' name: RowNumber, dcid (the goods), dcOldKala, vcName, dcidRecode (the link).</summary>
        public DataTable Select_AllWithName()
        {
            return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY r.dcid) AS RowNumber, r.dcNewkala AS dcid, r.dcOldKala, tkh.vcName, r.dcid AS dcidRecode
FROM tblRelation_OldKalaToNewKala r
LEFT JOIN tblKalaHeader tkh ON tkh.dcid = r.dcNewkala
WHERE ISNULL(r.bAcTive, 1) = 1", "");
        }

        /// <summary>The goods an old or external code stands for; 0 when none.</summary>
        public static int GetNewCode(string vcOldCode)
        {
            object n = ClsParamSql.Scalar("SELECT TOP 1 dcNewkala FROM tblRelation_OldKalaToNewKala WHERE dcOldKala = @dcOldKala AND ISNULL(bAcTive, 1) = 1 ORDER BY dcid", "",
                ClsParamSql.P("dcOldKala", (vcOldCode ?? "").Trim()));
            return n == null || n == DBNull.Value ? 0 : Convert.ToInt32(n);
        }

        /// <summary>Every goods an old or external code stands for (dcidKala, dcOldKala, vcName).</summary>
        public static DataTable GetNewCode_DataTable(string vcOldCode)
        {
            return ClsParamSql.Select(@"SELECT r.dcNewkala AS dcidKala, r.dcOldKala, tkh.vcName
FROM tblRelation_OldKalaToNewKala r
INNER JOIN tblKalaHeader tkh ON tkh.dcid = r.dcNewkala
WHERE r.dcOldKala = @dcOldKala AND ISNULL(r.bAcTive, 1) = 1", "", ClsParamSql.P("dcOldKala", (vcOldCode ?? "").Trim()));
        }

        /// <summary>Whether goods with this id exist (the stock given is where they are sold).</summary>
        public static bool checkKalaExist(long dcidKala, int dcidStock)
        {
            object n = ClsParamSql.Scalar("SELECT COUNT(*) FROM tblKalaHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcidKala));
            return n != null && n != DBNull.Value && Convert.ToInt32(n) > 0;
        }
    }
}
