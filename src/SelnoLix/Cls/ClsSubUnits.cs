/*
 * Reads and writes sub-unit records and their per-item (dcidKala) rate relations in SQL Server,
 * through stored procedures or through inline SELECT text handed to the select helper. Each write
 * method builds a SqlCommand on a connectin, then opens, executes and closes. On an exception it
 * shows an error box with the exception text and returns false. The sync pair reads server rows
 * whose dDate is later than a given date, and the station method pushes such a DataTable into a
 * local procedure as a table-valued parameter. ClsSyConstants supplies the shared server name and
 * user id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Create_Properties;
using ZARA;
namespace SelnoLix.Cls
{
    class ClsSubUnits
    {
        public static bool Save(Guid vcKeyGuid, string vcName, decimal dcDefaultRate, bool bActive)
        {
            string query = "Proc_SaveSubUnits";
            var cn = new connectin(SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            SqlCommand cmd = new SqlCommand(query, cn.returned());
            // Guid.Empty is sent as null, so a caller without an existing key passes Guid.Empty
            // rather than a real key.
            if (vcKeyGuid == Guid.Empty)
            {
                cmd.Parameters.Add("@vcKeyGuid", SqlDbType.UniqueIdentifier).Value = null;
            }
            else
            {
                cmd.Parameters.Add("@vcKeyGuid", SqlDbType.UniqueIdentifier).Value = vcKeyGuid;
            }
            cmd.Parameters.Add("@vcName", SqlDbType.NVarChar).Value = vcName;
            cmd.Parameters.Add("@bActive", SqlDbType.Bit).Value = bActive;
            cmd.Parameters.Add("@dcDefaultRate", SqlDbType.Decimal).Value = dcDefaultRate;
            // The user id comes from static state, so ClsSyConstants.dcidUser must be set before
            // Save is called.
            cmd.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;
            cmd.CommandType = CommandType.StoredProcedure;
            
            try
            {
                cn.open();
                cmd.ExecuteNonQuery();
                cn.close();
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطای پیش بینی نشده ای رخ داده است\n" + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        public static bool SaveRelationSubUnits(DataTable dt, string vcServerName = "")
        {
            string query = "PROC_SaveRelationSubUnitWithKala";
            var cn = new connectin(vcServerName);
            SqlCommand cmd = new SqlCommand(query, cn.returned());
            // The DataTable's columns must line up with the dbo.type_tblRelation_KalaSubUnits
            // table type, or execution throws and the method returns false.
            SqlParameter tvpParam = cmd.Parameters.Add("@tblData", SqlDbType.Structured);
            tvpParam.TypeName = "dbo.type_tblRelation_KalaSubUnits";
            tvpParam.Value = dt;
            cmd.CommandType = CommandType.StoredProcedure;

            try
            {
                cn.open();
                cmd.ExecuteNonQuery();
                cn.close();
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطای پیش بینی نشده ای رخ داده است\n" + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns only active relations for one item, with the rate from the relation row. dcRow
        /// numbers the rows 1..n in vcKeyGuid order.
        /// </summary>
        public static DataTable selectAllActiveSubUnits(int dcidKala)
        {
            var query = @"SELECT ROW_NUMBER () OVER (ORDER BY tsu.vcKeyGuid ) AS dcRow, tsu.vcKeyGuid, 
       tsu.vcName, 
       tr.dcRateofunit 
FROM   tblRelation_KalaSubUnits  AS tr 
       INNER JOIN tblSubUnits    AS tsu 
            ON  tsu.vcKeyGuid = tr.vcGuidSubUnits 
WHERE  tr.dcidKala = " + dcidKala.ToString() + @" 
       AND tr.bActive = 1";
            select sl = new select();
            return sl.selected_DataTable(query);
        }
        public static DataTable SelectAll()
        {
            var query = @"SELECT ROW_NUMBER() OVER(ORDER BY tsu.vcKeyGuid) AS dcRow, 
       tsu.vcKeyGuid, 
       tsu.vcName, 
       tsu.dcDefaultRate, 
       tsu.bActive 
FROM   tblSubUnits AS tsu";
            select sl = new select();
            return sl.selected_DataTable(query);
        }
        /// <summary>
        /// dLastDate.ToString("s") yields the sortable yyyy-MM-ddTHH:mm:ss form. The comparison is
        /// strict, so a row stamped exactly at dLastDate is not returned.
        /// </summary>
        public static DataTable SelectAllFromServerSubUnitForSyncClient(DateTime dLastDate)
        {
            var query =@" SELECT tsu.vcKeyGuid, tsu.vcName, tsu.dcDefaultRate, 
         tsu.bActive, tsu.dcidUser, tsu.dDate 
    FROM tblSubUnits AS tsu  WHERE tsu.dDate>'" + dLastDate.ToString("s") + "'";
            select sl = new select();
            // Unlike the station sync below, both server reads pass
            // ClsSyConstants.vcServerName_Database explicitly.
            return sl.selected_DataTable(query, ClsSyConstants.vcServerName_Database);
        }
        public static DataTable SelectAllFromServerSubUnitRelationWithKalaForSyncClient(DateTime dLastDate)
        {
            var query = @"SELECT t.vcKeyGuid, 
       t.dcidKala, 
       t.vcGuidSubUnits, 
       t.dcRateofunit, 
       t.bActive, 
       t.bDefault, 
       t.dcidUser, 
       t.dDate 
FROM   tblRelation_KalaSubUnits AS t WHERE t.dDate>'"+dLastDate.ToString("s")+"'";
            select sl = new select();
            return sl.selected_DataTable(query, ClsSyConstants.vcServerName_Database);
        }

        /// <summary>
        /// Uses the parameterless connectin, so the rows go to whichever connection that
        /// constructor targets. dt must match dbo.type_tblSubUnits.
        /// </summary>
        public static bool SyncSubUnitDataInStation(DataTable dt)
        {
            string query = "Sync_tblSubUnits";
            var cn = new connectin();
            SqlCommand cmd = new SqlCommand(query, cn.returned());
            SqlParameter tvpParam = cmd.Parameters.Add("@tblData", SqlDbType.Structured);
            tvpParam.TypeName = "dbo.type_tblSubUnits";
            tvpParam.Value = dt;
            cmd.CommandType = CommandType.StoredProcedure;

            try
            {
                cn.open();
                cmd.ExecuteNonQuery();
                cn.close();
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطای پیش بینی نشده ای رخ داده است\n" + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Lists every active sub-unit, whether or not it has a relation to the item. With no
        /// matching relation, vcKeyGuid is null, bActive and bDefault become 0, and the rate falls
        /// back to the sub-unit default. For example, a default of 12 with no relation gives
        /// dcRateofunit 12.
        /// </summary>
        public static DataTable SelectAll(int dcidKala,string vcServerName="")
        {
            // The item filter sits in the LEFT JOIN's ON clause rather than in WHERE, so sub-units
            // without a relation for this item stay in the result.
            var query = @"DECLARE @dcidKala INT =" + dcidKala.ToString() + @" 
SELECT trksu.vcKeyGuid,isnull(trksu.bActive, 0)  AS bActive,isnull(trksu.bDefault, 0)  AS bDefault, 
       tsu.vcKeyGuid AS vcGuiSubUnit, 
       tsu.vcName, 
       ISNULL(trksu.dcRateofunit, tsu.dcDefaultRate) AS dcRateofunit 
FROM   tblSubUnits  AS tsu 
       LEFT JOIN tblRelation_KalaSubUnits AS trksu 
            ON  trksu.vcGuidSubUnits = tsu.vcKeyGuid 
            AND trksu.dcidKala = @dcidKala WHERE tsu.bActive=1 
            ";
            select sl = new select();
            return sl.selected_DataTable(query, vcServerName);
        }
    }
}
