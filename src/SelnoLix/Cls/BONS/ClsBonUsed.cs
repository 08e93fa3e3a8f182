/*
 * Records and reads which voucher numbers of an organ were spent on which sale invoice. Write
 * inserts one row built from the public fields. Delete removes every row tied to one invoice id.
 * Select_All reads rows filtered by SQL text that the caller supplies.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls.BONS
{
    /// <summary>A voucher (bon) number of an organ used on a sale invoice (tblBonUsed).</summary>
    public class ClsBonUsed
    {
        /// <summary>
        /// Every field goes into the INSERT, so set all eight before calling Write; an unassigned
        /// int goes in as 0.
        /// </summary>
        public int dcidOrgan;
        public long dcBonNumBer;
        public DateTime dDateUsed;
        public int dcidUser;
        public int dcidSys;
        public int dcidClient;
        public int dcidFactor;
        public int dcidShift;

        public DataTable Select_All(string vcCondition, string vcServerName)
        {
            // vcCondition is appended right after the table name, so it must be empty or begin
            // with a WHERE or ORDER BY clause.
            return new select().selected_DataTable("SELECT * FROM tblBonUsed " + vcCondition, vcServerName);
        }

        /// <summary>Removes the vouchers used on one invoice.</summary>
        public bool Delete(int dcidFactor)
        {
            ClsParamSql.Execute("DELETE FROM tblBonUsed WHERE dcidFactor = @dcidFactor", "", ClsParamSql.P("dcidFactor", dcidFactor));
            // Returns true whenever Execute returns without throwing, including when the invoice
            // had no voucher rows to delete.
            return true;
        }

        public bool Write()
        {
            ClsParamSql.Execute(@"INSERT INTO tblBonUsed (dcidOrgan, dcBonNumBer, dDateUsed, dcidUser, dcidSys, dcidClient, dcidFactor, dcidShift)
VALUES (@dcidOrgan, @dcBonNumBer, @dDateUsed, @dcidUser, @dcidSys, @dcidClient, @dcidFactor, @dcidShift)", "",
                ClsParamSql.P("dcidOrgan", dcidOrgan), ClsParamSql.P("dcBonNumBer", dcBonNumBer), ClsParamSql.P("dDateUsed", dDateUsed),
                ClsParamSql.P("dcidUser", dcidUser), ClsParamSql.P("dcidSys", dcidSys), ClsParamSql.P("dcidClient", dcidClient),
                ClsParamSql.P("dcidFactor", dcidFactor), ClsParamSql.P("dcidShift", dcidShift));
            return true;
        }
    }
}
