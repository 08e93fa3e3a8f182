/*
 * Reads, removes and inserts rows of a credit ladder keyed by group, network level and tier id. A
 * ladder is replaced in two steps: Delete removes every tier of one group and level, then Write is
 * called once per tier. Write only inserts, so skipping Delete leaves the old tiers stored beside
 * the new ones. Fill loads one tier, and the caller must set dcid before calling it because the
 * query filters on that field. Both Delete and Write return true whatever Execute reports.
 */
using System;
using System.Data;
using SelnoLix.Cls;

namespace CydeZo
{
    /// <summary>
    /// One tier (dcid 1-5) of a customer group's credit ladder (tblTashilat), per network level
    /// (dcidDomainType, 0 = the plain ladder). The group-wide settings (mode dcidDomain 1-4,
    /// purchase-count limits, period) are stored on every tier row.
    /// </summary>
    public class clsTashilat
    {
        public int dcid;
        public int dcidGroup;
        public int dcidDomainType;
        /// <summary>1 total, 2 monthly average, 3 monthly total, 4 purchases over a recent period.</summary>
        public int dcidDomain;
        public bool bEnable;
        public long dcFromPrice;
        public long dcToPrice;
        public int dcTashil;
        public decimal dcPercentTashil;
        public bool bCheckActiveBuyNumber;
        public int dcFromBuyNumber;
        public int dcToBuyNumber;
        public bool bCheckNowFactor;
        public int dcFromLastDays;
        public int TensUnit;

        /// <summary>Removes the group's ladder of one network level.</summary>
        public bool Delete(int dcidGroup, int dcidDomainType)
        {
            // Removes all tiers of the group at this one level; the ladders of other levels stay.
            ClsParamSql.Execute("DELETE FROM tblTashilat WHERE dcidGroup = @dcidGroup AND dcidDomainType = @dcidDomainType", "",
                ClsParamSql.P("dcidGroup", dcidGroup), ClsParamSql.P("dcidDomainType", dcidDomainType));
            return true;
        }

        /// <summary>Stores this tier (after Delete has removed the ladder).</summary>
        public bool Write()
        {
            // Insert only, with no update. Every field, including dcid, dcidGroup and
            // dcidDomainType, is written as it stands on this object.
            ClsParamSql.Execute(@"INSERT INTO tblTashilat (dcid, dcidGroup, dcidDomainType, dcidDomain, bEnable, dcFromPrice, dcToPrice, dcTashil, dcPercentTashil,
  bCheckActiveBuyNumber, dcFromBuyNumber, dcToBuyNumber, bCheckNowFactor, dcFromLastDays, TensUnit)
VALUES (@dcid, @dcidGroup, @dcidDomainType, @dcidDomain, @bEnable, @dcFromPrice, @dcToPrice, @dcTashil, @dcPercentTashil,
  @bCheckActiveBuyNumber, @dcFromBuyNumber, @dcToBuyNumber, @bCheckNowFactor, @dcFromLastDays, @TensUnit)", "",
                ClsParamSql.P("dcid", dcid), ClsParamSql.P("dcidGroup", dcidGroup), ClsParamSql.P("dcidDomainType", dcidDomainType),
                ClsParamSql.P("dcidDomain", dcidDomain), ClsParamSql.P("bEnable", bEnable), ClsParamSql.P("dcFromPrice", dcFromPrice),
                ClsParamSql.P("dcToPrice", dcToPrice), ClsParamSql.P("dcTashil", dcTashil), ClsParamSql.P("dcPercentTashil", dcPercentTashil),
                ClsParamSql.P("bCheckActiveBuyNumber", bCheckActiveBuyNumber), ClsParamSql.P("dcFromBuyNumber", dcFromBuyNumber),
                ClsParamSql.P("dcToBuyNumber", dcToBuyNumber), ClsParamSql.P("bCheckNowFactor", bCheckNowFactor),
                ClsParamSql.P("dcFromLastDays", dcFromLastDays), ClsParamSql.P("TensUnit", TensUnit));
            return true;
        }

        /// <summary>Reads tier dcid of the group's ladder; a tier not stored reads as empty.</summary>
        public void Fill(int dcidGroup, int dcidDomainType, string vcServerName)
        {
            // Filters on this object's dcid field, so dcid must already hold the tier number.
            // Unlike Delete and Write, it passes the given server name instead of "".
            DataTable dt = ClsParamSql.Select(@"SELECT dcidDomain, bEnable, dcFromPrice, dcToPrice, dcTashil, dcPercentTashil, bCheckActiveBuyNumber,
  dcFromBuyNumber, dcToBuyNumber, bCheckNowFactor, dcFromLastDays, TensUnit
FROM tblTashilat WHERE dcidGroup = @dcidGroup AND dcidDomainType = @dcidDomainType AND dcid = @dcid", vcServerName,
                ClsParamSql.P("dcidGroup", dcidGroup), ClsParamSql.P("dcidDomainType", dcidDomainType), ClsParamSql.P("dcid", dcid));
            // A null or empty result leaves r null. Every field then reads zero or false; for
            // example, tier 4 never stored gives bEnable false and both prices 0.
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            // Group and level are kept even when no row is found, so a later Write targets the
            // same ladder.
            this.dcidGroup = dcidGroup;
            this.dcidDomainType = dcidDomainType;
            dcidDomain = r == null ? 0 : Convert.ToInt32(r["dcidDomain"]);
            // A stored NULL here, or in any column read below, makes the Convert call throw
            // instead of reading as zero or false.
            bEnable = r != null && Convert.ToBoolean(r["bEnable"]);
            dcFromPrice = r == null ? 0 : Convert.ToInt64(r["dcFromPrice"]);
            dcToPrice = r == null ? 0 : Convert.ToInt64(r["dcToPrice"]);
            dcTashil = r == null ? 0 : Convert.ToInt32(r["dcTashil"]);
            dcPercentTashil = r == null ? 0 : Convert.ToDecimal(r["dcPercentTashil"]);
            bCheckActiveBuyNumber = r != null && Convert.ToBoolean(r["bCheckActiveBuyNumber"]);
            dcFromBuyNumber = r == null ? 0 : Convert.ToInt32(r["dcFromBuyNumber"]);
            dcToBuyNumber = r == null ? 0 : Convert.ToInt32(r["dcToBuyNumber"]);
            bCheckNowFactor = r != null && Convert.ToBoolean(r["bCheckNowFactor"]);
            dcFromLastDays = r == null ? 0 : Convert.ToInt32(r["dcFromLastDays"]);
            TensUnit = r == null ? 0 : Convert.ToInt32(r["TensUnit"]);
        }
    }
}
