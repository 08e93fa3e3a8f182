/*
 * Loads account notebook data from SQL Server stored procedures into DataTables and builds pick
 * lists from the loaded codes. Callers set Type, TypeLevel, dcMonthCountPeriod, bShowMondeGhabl
 * and objFilter first. Fill_DdtMain then picks a procedure by Type and fills dtMain, while
 * FillDtCodes fills dtCodes, which the Get* list methods read, so FillDtCodes must run before
 * them. Every query passes objFilter's filter rows as a table-valued parameter of type
 * dbo.Type_Acc_Filters. Errors raised while filling are shown through Message.ShowMessage rather
 * than rethrown.
 */
using Create_Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZARA;
using SelvaTec.Frm;
using static SelvaTec.Frm.frm_Acc_Fillters;

namespace SelvaTec.Classes
{
    public class Cls_Acc_NoteBook
    {
        public Frm.frm_Acc_Fillters.Enu_Acc_FillterType Type;
        public Frm.frm_Acc_Fillters.Enu_Acc_CodeType TypeLevel;
        public Frm.frm_Acc_Fillters.Enu_Acc_CodeType TypeLevel_Tafkik;
        public Cls_Acc_Fillter objFilter;
        /// <summary>
        /// Filled by FillDtCodes; each Get* call leaves its own filter in DefaultView.RowFilter
        /// afterwards.
        /// </summary>
        public DataTable dtCodes;
        /// <summary>
        /// Replaced on each successful fill by Execute_GetBody or Execute_GetBody_All, which add a
        /// bselect column defaulting to false if the result lacks one.
        /// </summary>
        public DataTable dtMain;
        public int dcMonthCountPeriod;
        public bool bShowMondeGhabl = true;
        public void Fill_DdtMain()
        {
            // Three Type values map to body procedures that share one parameter set; any other
            // value goes to Execute_GetBody_All, which sends different parameters and also
            // computes running balances.
            if(Type== Enu_Acc_FillterType.دفترـکلـمعین)
            {
                Execute_GetBody("Proc_Acc_GetNoteBook_Body_Certain");
            }else if(Type== Enu_Acc_FillterType.دفترـتفصیل)
            {
                Execute_GetBody("Proc_Acc_GetNoteBook_Body_Tafsill");
            }else if(Type== Enu_Acc_FillterType.دفترـروزنامه)
            {
                Execute_GetBody("Proc_Acc_GetNoteBook_Body_Roozname");
            }else
            {
                Execute_GetBody_All();
            }
        }

        public DataSet GetGhanooniReport(int dcMonthCountPeriod, bool bInGeneralOrCertain, bool bSortOnBedehkar, int dcStartNumber)
        {
            connectin conn = new connectin();
            SqlCommand cmd = new SqlCommand("Proc_Acc_GetGhanooniReport", conn.returned());
            cmd.Parameters.Add("@dcMonthCountPeriod", SqlDbType.Int).Value = dcMonthCountPeriod;
            cmd.Parameters.Add("@bInGeneralOrCertain", SqlDbType.Bit).Value = bInGeneralOrCertain;
            cmd.Parameters.Add("@bSortingMode", SqlDbType.Bit).Value = bSortOnBedehkar;
            cmd.Parameters.Add("@dcStartNumber", SqlDbType.Int).Value = dcStartNumber;
            var parameter = cmd.Parameters.Add("@tblFilters", SqlDbType.Structured);
            parameter.TypeName = "dbo.Type_Acc_Filters";
            parameter.Value = objFilter.GetDtFilters();
            cmd.CommandTimeout = 600;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            conn.open();
            try
            {
                da.Fill(ds);
                // On success the connection is closed here before the method returns.
                conn.close();
                return ds;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            conn.close();
            return null;
        }
        public void Execute_GetBody_All()
        {
            // Only this query builds its connection from cls_Acc_Configs.vcServerName; the others
            // use the parameterless constructor.
            connectin conn = new connectin(cls_Acc_Configs.vcServerName);
            SqlCommand cmd = new SqlCommand("Proc_Acc_GetNoteBook_All", conn.returned());
            cmd.Parameters.Add("@dcMonthCountPeriod", SqlDbType.Int).Value = dcMonthCountPeriod;
            cmd.Parameters.Add("@bMondeGhablShow", SqlDbType.Bit).Value = bShowMondeGhabl;
            var parameter = cmd.Parameters.Add("@tblFilters", SqlDbType.Structured);
            parameter.TypeName = "dbo.Type_Acc_Filters";
            parameter.Value = objFilter.GetDtFilters();
            // Ten times the 600-second timeout used by the other queries.
            cmd.CommandTimeout = 6000;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            conn.open();
            try
            {
                da.Fill(ds);
                if (ds != null)
                {
                    this.dtMain = ds.Tables[0];
                    if (!this.dtMain.Columns.Contains("bselect"))
                    {
                        this.dtMain.Columns.Add("bselect", typeof(bool)).DefaultValue = false;
                    }
                    // Running balance in the order the procedure returns rows. Each row adds its
                    // debit minus its credit to the total. Example: rows (100,0), (0,30), (0,90)
                    // give totals 100, 70 and -20, so dcMonde becomes 100, 70 and 20.
                    long dcSanad_lng = 0;
                    try
                    {
                        for (int i = 0; i < dtMain.Rows.Count; i++)
                        {
                            try
                            {
                                // If a row's debit or credit does not parse as a long, the inner
                                // catch skips that row. Its dcMonde and Taraz keep their returned
                                // values, and it adds nothing to the total.
                                dcSanad_lng += long.Parse(this.dtMain.Rows[i]["dcBedehKar"].ToString()) - long.Parse(dtMain.Rows[i]["dcBesTankar"].ToString());
                                // Only the magnitude is stored here. The sign goes to Taraz as one
                                // of three labels: positive, negative or zero, so 70 gets the
                                // first label and -20 the second.
                                this.dtMain.Rows[i]["dcMonde"] = Math.Abs(dcSanad_lng);
                                this.dtMain.Rows[i]["Taraz"] = dcSanad_lng > 0 ? "بدهکار" : dcSanad_lng < 0 ? "بستانکار" : "تراز";
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            conn.close();
        }

        public void FillDtCodes()
        {
            connectin conn = new connectin();
            SqlCommand cmd;
            cmd = new SqlCommand("Proc_Acc_GetNoteBook_Codes", conn.returned());
            // Unlike the other queries, this one passes objFilter.dtFilters directly instead of
            // calling GetDtFilters.
            cmd.Parameters.Add("@dcType", SqlDbType.Int).Value = (int)Type;
            var parameter = cmd.Parameters.Add("@tblFilters", SqlDbType.Structured);
            parameter.TypeName = "dbo.Type_Acc_Filters";
            parameter.Value = objFilter.dtFilters;
            cmd.CommandTimeout = 600;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            conn.open();

            try
            {
                da.Fill(ds);
                if (ds != null)
                {
                    // dtCodes is replaced only when the fill succeeds; otherwise it keeps its
                    // earlier value.
                    this.dtCodes = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            conn.close();
        }

        /// <summary>
        /// str is the stored procedure name; Fill_DdtMain passes one of three names.
        /// </summary>
        public void Execute_GetBody(string str)
        {
            connectin conn = new connectin();
            SqlCommand cmd;
            cmd = new SqlCommand(str, conn.returned());
            cmd.Parameters.Add("@dcMonthCountPeriod", SqlDbType.Int).Value = dcMonthCountPeriod;
            cmd.Parameters.Add("@dcDomainTypeNoteBookLevel", SqlDbType.BigInt).Value = (int)TypeLevel;
            cmd.Parameters.Add("@dcCodeGroupTafsill", SqlDbType.BigInt).Value = objFilter.dcCodeGroupTafsill;

            var parameter = cmd.Parameters.Add("@tblFilters", SqlDbType.Structured);
            parameter.TypeName = "dbo.Type_Acc_Filters";
            parameter.Value = objFilter.GetDtFilters();
            cmd.CommandTimeout = 600;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            conn.open();
            
            try
            {
                da.Fill(ds);
                if (ds != null)
                {
                    dtMain = ds.Tables[0];
                    if (!dtMain.Columns.Contains("bselect"))
                    {
                        this.dtMain.Columns.Add("bselect", typeof(bool)).DefaultValue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            conn.close();
        }

        public DataTable GetCertain()
        {
            // Optional clauses are added only for nonzero codes, and each ends in " AND ". The
            // Remove then cuts the final "AND ". Example: dcCodeGeneral 12 with a Type other than
            // the first one checked gives "dcCodeCertain is not null and dcCodeGeneral=12 ", with
            // a trailing space.
            string str = "dcCodeCertain is not null and dcCodeGeneral=" + objFilter.dcCodeGeneral+" AND ";
            if(Type == Enu_Acc_FillterType.دفترـتفصیل)
            {
                str+= objFilter.dcCodeGroupTafsill != 0 ? "dcCodeTafsillGroup=" + objFilter.dcCodeGroupTafsill + " AND " : "";
                str+= objFilter.dcCodeTafsill != 0 ? "dcCodeTafsill=" + objFilter.dcCodeTafsill + " AND " : "";
            }
            str = str.Remove(str.Length - 4, 4);
            dtCodes.DefaultView.RowFilter = str;
            // ToTable copies only the rows that pass the filter. The distinct ToTable call below
            // then keeps one row per description and code pair, in a table named Selected.
            DataView dv = new DataView(dtCodes.DefaultView.ToTable());
            return dv.ToTable("Selected", true, "vcExplaneCertain", "dcCodeCertain");
           
        }
        public DataTable GetTafsil()
        {
            // The group clause is always included, even when dcCodeGroupTafsill is 0. In that case
            // only rows whose dcCodeTafsillGroup equals 0 pass.
            string str = "dcCodeTafsill is not null and  dcCodeTafsillGroup=" + objFilter.dcCodeGroupTafsill + " AND ";
            if (Type == Enu_Acc_FillterType.دفترـکلـمعین)
            {
                str += objFilter.dcCodeGeneral != 0 ? "dcCodeGeneral=" + objFilter.dcCodeGeneral + " AND " : "";
                str += objFilter.dcCodeCertain != 0 ? "dcCodeCertain=" + objFilter.dcCodeCertain + " AND " : "";
            }
            str = str.Remove(str.Length - 4, 4);
            dtCodes.DefaultView.RowFilter = str;
            DataView dv = new DataView(dtCodes.DefaultView.ToTable());
            return dv.ToTable("Selected", true, "vcExplaneTafsill", "dcCodeTafsill");
        }

        public DataTable GetGenerals()
        {
            // With no clauses added, the trimmed filter is just "dcCodeGeneral is not null ",
            // which keeps every row that has a general code.
            string str = "dcCodeGeneral is not null and ";
            if (Type == Enu_Acc_FillterType.دفترـتفصیل)
            {
                str += objFilter.dcCodeGroupTafsill != 0 ? "dcCodeTafsillGroup=" + objFilter.dcCodeGroupTafsill + " AND " : "";
                str += objFilter.dcCodeTafsill != 0 ? "dcCodeTafsill=" + objFilter.dcCodeTafsill + " AND " : "";
            }
            // The base text also ends in "and ", so trimming is applied for every type and the
            // default-view filter is always set from this call.
            str = str.Remove(str.Length - 4, 4);
            dtCodes.DefaultView.RowFilter = str;
            DataView dv = new DataView(dtCodes.DefaultView.ToTable());
            return dv.ToTable("Selected", true, "vcExplaneGeneral", "dcCodeGeneral");
        }

        public DataTable GetGrouptafsill()
        {
            string str = "dcCodeTafsillGroup is not null and ";
            // This method and GetTafsil narrow by the general and certain codes only for this
            // Type. GetCertain and GetGenerals narrow by tafsill codes for the other type.
            if (Type == Enu_Acc_FillterType.دفترـکلـمعین)
            {
                str+= objFilter.dcCodeGeneral !=0 ? "dcCodeGeneral="+objFilter.dcCodeGeneral+ " AND " : "";
                str+= objFilter.dcCodeCertain != 0 ? "dcCodeCertain=" + objFilter.dcCodeCertain + " AND " : "";
            }
            str = str.Remove(str.Length - 4, 4);
            // Only this method catches a failing RowFilter assignment. The view then keeps its
            // previous filter, and the list below is built from that filter.
            try
            {
                dtCodes.DefaultView.RowFilter = str;
            }
            catch { }
            DataView dv = new DataView(dtCodes.DefaultView.ToTable());
            // Returns distinct group description and code pairs from the filtered rows.
            return dv.ToTable("Selected", true, "vcExplaneTafsillGroup", "dcCodeTafsillGroup");
        }


    }
}
