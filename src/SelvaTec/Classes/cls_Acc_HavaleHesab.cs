/*
 * Loads, saves, soft-deletes, lists and prints account transfers held in tbl_Acc_HavaleHesab. The
 * public fields mirror one row: the Fill overloads copy the first match into them, and Save writes
 * them back, inserting when dcid is 0 or less and updating otherwise. NameOf works out each side's
 * display name in SQL from its type. All database work goes through Query, which opens and closes
 * its own connection and shows any error before returning null. dcCountOfObject separately counts
 * the usable income and cost accounts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelvaTec.Classes
{
    /// <summary>
    /// One account transfer (حواله حساب, tbl_Acc_HavaleHesab): an amount taken from a source (بستانکار,
    /// *Bes) and given to a target (بدهکار, *Bed). Each side is a person, supplier, bank, fund, income
    /// or cost; the object ids are kept positive and the side's type says which table they name.
    /// </summary>
    public class cls_Acc_HavaleHesab
    {
        /// <summary>
        /// The side types, numbered as tbSyConstants (enuConstant حواله_شخص … حواله_صندوق, درآمد,
        /// هزینه).
        /// </summary>
        public enum enuHaveleHesabObjectType
        {
            /// <summary>
            /// dcCountOfObject filters on the literals 437 and 438 and tells them apart by
            /// comparing with درآمد, so these two values must stay in step with that SQL.
            /// </summary>
            درآمد = 437,
            هزینه = 438,
            /// <summary>
            /// NameOf hard-codes 439 to 442, so any renumbering here must be repeated there. Every
            /// other type, income and cost included, is named from tbl_Acc_Coding.
            /// </summary>
            شخص = 439,
            تامین_کننده = 440,
            بانک = 441,
            صندوق = 442
        }

        /// <summary>
        /// 0 after a Fill that found nothing; Save treats 0 or less as a new row.
        /// </summary>
        public int dcid;
        /// <summary>
        /// On insert the database assigns the largest stored number plus one; Save does not copy it
        /// back into this field.
        /// </summary>
        public long dcNumber;
        public int dcidAccDocHeader;
        public int dcidDomainSysRefrence;
        public int dcidObjectSysRefrence;
        public int dcidDomainTypeBes;
        public int dcidObjectBes;
        public int dcidCertainBes;
        public string vcName_ObjectBes = "";
        public int dcidDomainTypeBed;
        public int dcidObjectBed;
        public int dcidCertainBed;
        public string vcName_ObjectBed = "";
        public long dcPrice;
        /// <summary>
        /// Defaults to the moment the object is created; a Fill overwrites it.
        /// </summary>
        public DateTime dDate = DateTime.Now;
        public string vcExplain = "";
        public int dcidUser;
        /// <summary>
        /// Save writes dcidUser only on insert but dcidLastUser on both insert and update.
        /// </summary>
        public int dcidLastUser;
        public bool bInProMode;
        /// <summary>
        /// Soft-delete flag. The Fill by system reference and Fill_WithDocNumber skip deleted rows;
        /// Fill by dcid and print do not.
        /// </summary>
        public bool bDel;

        /// <summary>
        /// The transfers with the names of both sides, the voucher's reference and the Persian
        /// date; vcFilter is a WHERE clause over the alias ahh.
        /// </summary>
        public DataTable Select_All(string vcFilter)
        {
            // Returns every matching row, numbered by date and then number. vcFilter is appended
            // after the join, so it must be empty or start with WHERE, and it may refer to ahh and
            // adh. Because of the LEFT JOIN, transfers without a voucher still appear, with a NULL
            // dcCodeReference.
            string vcSql = @"SELECT ROW_NUMBER() OVER (ORDER BY ahh.dDate, ahh.dcNumber) AS RowNumber,
       ahh.dcid, ahh.dcidAccDocHeader, ahh.dcidDomainSysRefrence, ahh.dcidObjectSysRefrence,
       adh.dcCodeReference, ahh.dcNumber,
       ahh.dcidDomainTypeBes, " + NameOf("Bes") + @" AS vcName_ObjectBes, ahh.dcidObjectBes,
       ahh.dcidDomainTypeBed, ahh.dcidObjectBed, " + NameOf("Bed") + @" AS vcName_ObjectBed,
       ahh.dcPrice, ahh.vcExplain, ahh.dcidUser, ahh.dDate, dbo.fn_MiladiToShamsi(ahh.dDate, 0) AS dDateP,
       ahh.dcidLastUser, ahh.dLastDate, ahh.bInProMode, ahh.dcidCertainBes, ahh.dcidCertainBed, ISNULL(ahh.bDel, 0) AS bDel
FROM tbl_Acc_HavaleHesab AS ahh
     LEFT JOIN tbl_Acc_DocumentHeader AS adh ON adh.dcid = ahh.dcidAccDocHeader
" + vcFilter;
            // A failed read gives an empty table instead of null.
            return new select().selected_DataTable(vcSql, "") ?? new DataTable();
        }

        /// <summary>The name of one side's object, from the table its type names.</summary>
        private static string NameOf(string side)
        {
            // Builds a CASE over the side's columns: side "Bes" reads ahh.dcidDomainTypeBes and
            // ahh.dcidObjectBes. For 439 and 440 it joins first and last name with a space. For
            // 441 and 442 it takes vcName, and for anything else it takes the coding row's
            // vcExplain. A missing object row yields NULL, which Fill turns into an empty name.
            return "CASE ahh.dcidDomainType" + side +
                " WHEN 439 THEN (SELECT c.vcFirstName + ' ' + c.vcLastName FROM tblClient AS c WHERE c.dcid = ahh.dcidObject" + side + ")" +
                " WHEN 440 THEN (SELECT p.vcFirstName + ' ' + p.vcLastName FROM tblProvider AS p WHERE p.dcid = ahh.dcidObject" + side + ")" +
                " WHEN 441 THEN (SELECT b.vcName FROM tbl_Trs_BankAccounts AS b WHERE b.dcid = ahh.dcidObject" + side + ")" +
                " WHEN 442 THEN (SELECT f.vcName FROM tbl_Trs_Funds AS f WHERE f.dcid = ahh.dcidObject" + side + ")" +
                " ELSE (SELECT ac.vcExplain FROM tbl_Acc_Coding AS ac WHERE ac.dcid = ahh.dcidObject" + side + ") END";
        }

        public void Fill(int dcidHavale)
        {
            // Matches by id, so a deleted transfer is still loaded, with bDel true.
            Fill(" WHERE ahh.dcid = @dcid", new SqlParameter("@dcid", SqlDbType.Int) { Value = dcidHavale });
        }

        /// <summary>The transfer another system made for its object (e.g. a treasury document).</summary>
        public void Fill(int dcidDomainSysRefrence, int dcidObjectSysRefrence)
        {
            // Deleted transfers are skipped, so the caller gets the live transfer for that
            // reference.
            Fill(" WHERE ahh.dcidDomainSysRefrence = @dcidDomain AND ahh.dcidObjectSysRefrence = @dcidObject AND ISNULL(ahh.bDel, 0) = 0",
                new SqlParameter("@dcidDomain", SqlDbType.Int) { Value = dcidDomainSysRefrence },
                new SqlParameter("@dcidObject", SqlDbType.Int) { Value = dcidObjectSysRefrence });
        }

        public void Fill_WithDocNumber(long dcNumberHavale)
        {
            Fill(" WHERE ahh.dcNumber = @dcNumber AND ISNULL(ahh.bDel, 0) = 0", new SqlParameter("@dcNumber", SqlDbType.BigInt) { Value = dcNumberHavale });
        }

        /// <summary>Reads the first matching transfer; with none, dcid stays 0.</summary>
        private void Fill(string vcWhere, params SqlParameter[] parameters)
        {
            // Select_AllSql ends right after FROM, so vcWhere must begin with WHERE; TOP (1)
            // limits the result to a single row.
            DataTable dt = Query(Select_AllSql + vcWhere, parameters);
            // Reset before the read so that a failed or empty query leaves dcid 0. The other
            // fields then keep whatever they held.
            dcid = 0;
            if (dt == null || dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            // ToInt and ToLong turn NULL into 0 instead of throwing.
            dcid = ToInt(dr["dcid"]);
            dcNumber = ToLong(dr["dcNumber"]);
            dcidAccDocHeader = ToInt(dr["dcidAccDocHeader"]);
            dcidDomainSysRefrence = ToInt(dr["dcidDomainSysRefrence"]);
            dcidObjectSysRefrence = ToInt(dr["dcidObjectSysRefrence"]);
            dcidDomainTypeBes = ToInt(dr["dcidDomainTypeBes"]);
            dcidObjectBes = ToInt(dr["dcidObjectBes"]);
            dcidCertainBes = ToInt(dr["dcidCertainBes"]);
            vcName_ObjectBes = dr["vcName_ObjectBes"].ToString();
            dcidDomainTypeBed = ToInt(dr["dcidDomainTypeBed"]);
            dcidObjectBed = ToInt(dr["dcidObjectBed"]);
            dcidCertainBed = ToInt(dr["dcidCertainBed"]);
            vcName_ObjectBed = dr["vcName_ObjectBed"].ToString();
            dcPrice = ToLong(dr["dcPrice"]);
            // The value is parsed from its text form; NULL or unparsable text leaves dDate at
            // DateTime.MinValue.
            DateTime.TryParse(dr["dDate"].ToString(), out dDate);
            vcExplain = dr["vcExplain"].ToString();
            dcidUser = ToInt(dr["dcidUser"]);
            dcidLastUser = ToInt(dr["dcidLastUser"]);
            // A bit column prints as "True" or "False", which bool.TryParse accepts; NULL leaves
            // false.
            bool.TryParse(dr["bInProMode"].ToString(), out bInProMode);
            bool.TryParse(dr["bDel"].ToString(), out bDel);
        }

        private string Select_AllSql
        {
            get
            {
                // ahh.* supplies the stored columns under their own names, and the two computed
                // names are added under the aliases Fill reads.
                return @"SELECT TOP (1) ahh.*, " + NameOf("Bes") + @" AS vcName_ObjectBes, " + NameOf("Bed") + @" AS vcName_ObjectBed
FROM tbl_Acc_HavaleHesab AS ahh";
            }
        }

        /// <summary>
        /// Writes the transfer: a new one (dcid 0) gets the next number; returns its dcid, or 0
        /// when the write failed.
        /// </summary>
        public int Save(bool bInProMode)
        {
            this.bInProMode = bInProMode;
            string vcSql;
            // The insert takes its dcNumber from the current maximum within the same INSERT …
            // SELECT. With numbers 1 to 7 stored the new row gets 8, and an empty table gives 1.
            // SCOPE_IDENTITY then returns the new dcid, and bDel starts at 0. The update leaves
            // dcNumber, the voucher, the system reference, dcidUser and bDel untouched.
            if (dcid <= 0)
                vcSql = @"INSERT INTO tbl_Acc_HavaleHesab (dcNumber, dcidAccDocHeader, dcidDomainSysRefrence, dcidObjectSysRefrence,
       dcidDomainTypeBes, dcidObjectBes, dcidCertainBes, dcidDomainTypeBed, dcidObjectBed, dcidCertainBed,
       dcPrice, dDate, vcExplain, dcidUser, dcidLastUser, dLastDate, bInProMode, bDel)
SELECT ISNULL(MAX(dcNumber), 0) + 1, @dcidAccDocHeader, @dcidDomainSysRefrence, @dcidObjectSysRefrence,
       @dcidDomainTypeBes, @dcidObjectBes, @dcidCertainBes, @dcidDomainTypeBed, @dcidObjectBed, @dcidCertainBed,
       @dcPrice, @dDate, @vcExplain, @dcidUser, @dcidLastUser, GETDATE(), @bInProMode, 0
FROM tbl_Acc_HavaleHesab;
SELECT CAST(SCOPE_IDENTITY() AS INT) AS dcid";
            else
                vcSql = @"UPDATE tbl_Acc_HavaleHesab SET
       dcidDomainTypeBes = @dcidDomainTypeBes, dcidObjectBes = @dcidObjectBes, dcidCertainBes = @dcidCertainBes,
       dcidDomainTypeBed = @dcidDomainTypeBed, dcidObjectBed = @dcidObjectBed, dcidCertainBed = @dcidCertainBed,
       dcPrice = @dcPrice, dDate = @dDate, vcExplain = @vcExplain, dcidLastUser = @dcidLastUser, dLastDate = GETDATE(),
       bInProMode = @bInProMode
WHERE dcid = @dcid;
SELECT @dcid AS dcid";
            // All sixteen parameters go with either statement. The INSERT ignores @dcid, and the
            // UPDATE ignores the columns it does not set.
            DataTable dt = Query(vcSql,
                new SqlParameter("@dcid", SqlDbType.Int) { Value = dcid },
                new SqlParameter("@dcidAccDocHeader", SqlDbType.Int) { Value = dcidAccDocHeader },
                new SqlParameter("@dcidDomainSysRefrence", SqlDbType.Int) { Value = dcidDomainSysRefrence },
                new SqlParameter("@dcidObjectSysRefrence", SqlDbType.Int) { Value = dcidObjectSysRefrence },
                new SqlParameter("@dcidDomainTypeBes", SqlDbType.Int) { Value = dcidDomainTypeBes },
                new SqlParameter("@dcidObjectBes", SqlDbType.Int) { Value = dcidObjectBes },
                new SqlParameter("@dcidCertainBes", SqlDbType.Int) { Value = dcidCertainBes },
                new SqlParameter("@dcidDomainTypeBed", SqlDbType.Int) { Value = dcidDomainTypeBed },
                new SqlParameter("@dcidObjectBed", SqlDbType.Int) { Value = dcidObjectBed },
                new SqlParameter("@dcidCertainBed", SqlDbType.Int) { Value = dcidCertainBed },
                new SqlParameter("@dcPrice", SqlDbType.BigInt) { Value = dcPrice },
                new SqlParameter("@dDate", SqlDbType.DateTime) { Value = dDate },
                new SqlParameter("@vcExplain", SqlDbType.NVarChar) { Value = vcExplain ?? "" },
                new SqlParameter("@dcidUser", SqlDbType.Int) { Value = dcidUser },
                new SqlParameter("@dcidLastUser", SqlDbType.Int) { Value = dcidLastUser },
                new SqlParameter("@bInProMode", SqlDbType.Bit) { Value = bInProMode });
            // Only a returned row replaces dcid; when Query returns null, dcid keeps its earlier
            // value.
            if (dt != null && dt.Rows.Count > 0)
                dcid = ToInt(dt.Rows[0]["dcid"]);
            // Example: updating dcid 15 returns 15, while an error, where Query returned null,
            // gives 0.
            return dt != null && dt.Rows.Count > 0 ? dcid : 0;
        }

        /// <summary>Marks the transfer deleted; true when the command ran.</summary>
        public bool Delete(int dcidHavale)
        {
            // Only bDel and the audit columns change; the row stays, and Select_All still lists it
            // unless vcFilter excludes it. The user comes from ClsSyConstants, not from this
            // object's fields.
            DataTable dt = Query("UPDATE tbl_Acc_HavaleHesab SET bDel = 1, dcidLastUser = @dcidUser, dLastDate = GETDATE() WHERE dcid = @dcid;",
                new SqlParameter("@dcid", SqlDbType.Int) { Value = dcidHavale },
                new SqlParameter("@dcidUser", SqlDbType.Int) { Value = SelnoLix.Cls.ClsSyConstants.dcidUser });
            // A non-null table means no exception was raised; an id with no row still gives true.
            return dt != null;
        }

        /// <summary>
        /// How many income and cost accounts a transfer can use, at the certain and the detail
        /// level, and for a level with exactly one account that account's dcid (0 otherwise), which
        /// the transfer form presets.
        /// </summary>
        public void dcCountOfObject(out int mabda_IncomeOrPerson, out int mabda_CashOrBank, out int mabda_CostOrPerson, out int maghsad_CostOrPerson,
            out int CertainincomVocherIndex, out int incomVocherIndex, out int CertainCostVocherIndex, out int CostVocherIndex)
        {
            // Every output starts at 0, so a missing group or a failed query reads as no accounts.
            mabda_IncomeOrPerson = mabda_CashOrBank = mabda_CostOrPerson = maghsad_CostOrPerson = 0;
            CertainincomVocherIndex = incomVocherIndex = CertainCostVocherIndex = CostVocherIndex = 0;
            // Groups active accounts (a NULL bActive counts as active) at level 84 or 99 under
            // income 437 or cost 438, giving at most four rows. MIN(dcid) is the single account's
            // id when the count is 1.
            DataTable dt = Query(@"SELECT ac.dcidDomainType, ac.dcidDomainTypeGeneral, COUNT(*) AS dcCount, MIN(ac.dcid) AS dcid
FROM tbl_Acc_Coding AS ac
WHERE ISNULL(ac.bActive, 1) = 1 AND ac.dcidDomainType IN (84, 99) AND ac.dcidDomainTypeGeneral IN (437, 438)
GROUP BY ac.dcidDomainType, ac.dcidDomainTypeGeneral");
            if (dt == null)
                return;
            foreach (DataRow dr in dt.Rows)
            {
                int dcCount = ToInt(dr["dcCount"]);
                // Example: two certain-level income accounts give mabda_IncomeOrPerson 2 and
                // CertainincomVocherIndex 0; a lone one with dcid 57 gives 1 and 57.
                int dcidSingle = dcCount == 1 ? ToInt(dr["dcid"]) : 0;
                // A row that is not at the Certain level goes to the detail-level outputs.
                bool bCertain = ToInt(dr["dcidDomainType"]) == (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
                // Any row that is not income is cost, since the query admits only 437 and 438.
                if (ToInt(dr["dcidDomainTypeGeneral"]) == (int)enuHaveleHesabObjectType.درآمد)
                {
                    if (bCertain) { mabda_IncomeOrPerson = dcCount; CertainincomVocherIndex = dcidSingle; }
                    else { mabda_CashOrBank = dcCount; incomVocherIndex = dcidSingle; }
                }
                else
                {
                    if (bCertain) { mabda_CostOrPerson = dcCount; CertainCostVocherIndex = dcidSingle; }
                    else { maghsad_CostOrPerson = dcCount; CostVocherIndex = dcidSingle; }
                }
            }
        }

        public void print(int dcidHavale)
        {
            DataSet ds = new DataSet();
            // The same single-row query as Fill by dcid, so deleted transfers print too.
            DataTable dt = Query(Select_AllSql + " WHERE ahh.dcid = @dcid", new SqlParameter("@dcid", SqlDbType.Int) { Value = dcidHavale });
            if (dt == null || dt.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("موردی جهت گزارش یافت نشد");
                return;
            }
            ds.Tables.Add(dt);
            SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, ds, (int)Cls_Acc_SyConstants.enuPrint.حسابداری_چاپ_حواله, "حواله حساب", false);
        }

        /// <summary>Runs vcSql with its parameters; the first result, an empty table when none, or null on error.</summary>
        private static DataTable Query(string vcSql, params SqlParameter[] parameters)
        {
            // Each call opens and closes its own connection, so no connection outlives the call.
            connectin conn = new connectin();
            try
            {
                SqlCommand cmd = new SqlCommand(vcSql, conn.returned());
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                conn.open();
                new SqlDataAdapter(cmd).Fill(ds);
                // Only the first result set is returned. Save's INSERT yields no rows before its
                // SELECT, so the identity row comes first. A statement that returns nothing, such
                // as Delete's UPDATE, gives an empty table.
                return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                // The error is shown to the user and swallowed; callers see only the null.
                ZARA.Message.ShowMessage(ex.Message);
                return null;
            }
            finally
            {
                // Runs on success and on error alike.
                conn.close();
            }
        }

        private static int ToInt(object value)
        {
            int result;
            // DBNull prints as an empty string, so NULL parses to 0, as does any non-numeric text.
            int.TryParse(value == null ? "" : value.ToString(), out result);
            return result;
        }

        private static long ToLong(object value)
        {
            long result;
            // The same rules as ToInt, over the long range.
            long.TryParse(value == null ? "" : value.ToString(), out result);
            return result;
        }
    }
}
