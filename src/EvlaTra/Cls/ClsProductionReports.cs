/*
 * Runs four production-report stored procedures and returns each result as a DataSet. Every method
 * follows the same steps: build a SqlCommand on the connection from a new connectin, add typed
 * parameters, set a timeout, mark it as a stored procedure, open, Fill and close. No state is
 * shared between calls. If Fill fails, the exception text goes to Message.ShowMessage and the
 * method returns null, so callers must check for null before reading tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;
using ZARA;

namespace EvlaTra.Cls
{
    /// <summary>
    /// Holds only static methods, so it needs no instance and its methods can be called in any
    /// order.
    /// </summary>
    class ClsProductionReports
    {
        #region ExcProc_GetProductionReport_Usage
        /// <summary>
        /// Runs Proc_GetProductionReportBase_Usage for one dcidRawMatherial and dcidTafsill over a
        /// date range; bIsCombination goes as a bit, true as 1 and false as 0.
        /// </summary>
        public static System.Data.DataSet ExcProc_GetProductionReport_Usage(Boolean bIsCombination, int dcidRawMatherial, int dcidTafsill, DateTime dDateStart, DateTime dDateEnd)
        {
            connectin cn = new connectin();
            SqlCommand selectCMD = new SqlCommand("Proc_GetProductionReportBase_Usage", cn.returned());
            selectCMD.Parameters.Add("@bIsCombination", SqlDbType.Bit).Value = bIsCombination;
            selectCMD.Parameters.Add("@dcidRawMatherial", SqlDbType.Int).Value = dcidRawMatherial;
            selectCMD.Parameters.Add("@dcidTafsill", SqlDbType.Int).Value = dcidTafsill;
            // SqlDbType.Date keeps only the calendar date, so a dDateStart of 14:30 on some day is
            // sent as that day with no time.
            selectCMD.Parameters.Add("@dDateStart", SqlDbType.Date).Value = dDateStart;
            selectCMD.Parameters.Add("@dDateEnd", SqlDbType.Date).Value = dDateEnd;
            // CommandTimeout is in seconds, so 600 allows up to ten minutes before a timeout is
            // raised, which the catch below then handles.
            selectCMD.CommandTimeout = 600;
            SqlDataAdapter daSelect = new SqlDataAdapter(selectCMD);
            DataSet ds = new DataSet();
            selectCMD.CommandType = CommandType.StoredProcedure;
            // Open sits outside the try, so an exception thrown here is not caught and reaches the
            // caller instead of the message.
            cn.open();
            try
            {
                daSelect.Fill(ds);
                cn.close();
                return ds;
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown; execution falls through to close the
                // connection and return null.
                Message.ShowMessage(ex.ToString());
            }
            cn.close();
            return null;
        }
        #endregion
        #region ExcProc_GetProductionReport
        /// <summary>
        /// Same pattern as the usage query, but it filters on a production id and several id
        /// strings sent as NVarChar, plus separate date and time bounds.
        /// </summary>
        public static System.Data.DataSet ExcProc_GetProductionReport(Guid _uIhHeader, string vcIdStock, string vcIdSelectedProduct, string vcIdSelectedRawMatherial, string vcIdSelectedWasteMatherial, DateTime dDateStart, DateTime dDateEnd, string vcTimeStart, string vcTimeEnd)
        {
            connectin cn = new connectin();
            SqlCommand selectCMD = new SqlCommand("Proc_GetProductionReport", cn.returned());
            selectCMD.Parameters.Add("@uIdProduction", SqlDbType.UniqueIdentifier).Value = _uIhHeader;
            selectCMD.Parameters.Add("@vcIdStock", SqlDbType.NVarChar).Value = vcIdStock;
            selectCMD.Parameters.Add("@vcIdSelectedProduct", SqlDbType.NVarChar).Value = vcIdSelectedProduct;
            selectCMD.Parameters.Add("@vcIdSelectedRawMatherial", SqlDbType.NVarChar).Value = vcIdSelectedRawMatherial;
            selectCMD.Parameters.Add("@vcIdSelectedWasteMatherial", SqlDbType.NVarChar).Value = vcIdSelectedWasteMatherial;
            selectCMD.Parameters.Add("@dDateStart1", SqlDbType.Date).Value = dDateStart;
            selectCMD.Parameters.Add("@dDateEnd1", SqlDbType.Date).Value = dDateEnd;
            // The time bounds travel as text apart from the date-only parameters, and nothing here
            // parses or checks their format.
            selectCMD.Parameters.Add("@vcStartTime", SqlDbType.NVarChar).Value = vcTimeStart;
            selectCMD.Parameters.Add("@vcEndTime", SqlDbType.NVarChar).Value = vcTimeEnd;
            selectCMD.CommandTimeout = 600;
            SqlDataAdapter daSelect = new SqlDataAdapter(selectCMD);
            DataSet ds = new DataSet();
            selectCMD.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                daSelect.Fill(ds);
                cn.close();
                return ds;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            cn.close();
            return null;
        }
        #endregion

        #region ExcProc_GetProductionReportBase_Detail
        /// <summary>
        /// Sends a whole table of ids in one call as a table-valued parameter.
        /// </summary>
        public static System.Data.DataSet ExcProc_GetProductionReportBase_Detail(System.Data.DataTable dtSelectedcid_stkProduct, bool bIsCombination)
        {
            connectin cn = new connectin();
            SqlCommand selectCMD = new SqlCommand("Proc_GetProductionReportBase_Detail", cn.returned());
            selectCMD.Parameters.Add("@bIsCombination", SqlDbType.Bit).Value = bIsCombination;
            SqlParameter sql = selectCMD.Parameters.Add("@tblStkProductInput", SqlDbType.Structured);
            sql.Value = dtSelectedcid_stkProduct;
            // TypeName must name the server table type; the DataTable's columns have to match that
            // type's columns in order and type, or the call fails.
            sql.TypeName = "dbo.type_JustDcidTable";
            selectCMD.CommandTimeout = 600;
            SqlDataAdapter daSelect = new SqlDataAdapter(selectCMD);
            DataSet ds = new DataSet();
            selectCMD.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                daSelect.Fill(ds);
                cn.close();
                return ds;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            cn.close();
            return null;
        }
        #endregion

        #region ExcProc_GetProductionReport_Remain
        /// <summary>
        /// Takes the same table-valued id parameter as the detail query plus one date-only end
        /// bound, so one DataTable can feed both calls.
        /// </summary>
        public static System.Data.DataSet ExcProc_GetProductionReport_Remain(System.Data.DataTable dtSelectedcid_stkProduct, DateTime dEndDate)
        {
            connectin cn = new connectin();
            SqlCommand selectCMD = new SqlCommand("Proc_GetProductionReport_Remain", cn.returned());
            SqlParameter sql = selectCMD.Parameters.Add("@tblStkProductInput", SqlDbType.Structured);
            sql.Value = dtSelectedcid_stkProduct;
            sql.TypeName = "dbo.type_JustDcidTable";
            selectCMD.Parameters.Add("@dDateEnd", SqlDbType.Date).Value = dEndDate;
            selectCMD.CommandTimeout = 600;
            SqlDataAdapter daSelect = new SqlDataAdapter(selectCMD);
            DataSet ds = new DataSet();
            selectCMD.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                daSelect.Fill(ds);
                cn.close();
                return ds;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            cn.close();
            return null;
        }
        #endregion


    }
}
