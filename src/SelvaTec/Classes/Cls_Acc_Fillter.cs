/*
 * Holds one set of accounting filter criteria in public fields and runs stored procedures that
 * apply those criteria to documents and codes. GetDtFilters packs the fields into a one-row
 * DataTable, which is sent as the structured parameter @tblFilters of type dbo.Type_Acc_Filters,
 * so the fields must be set before any Execute method is called. Every Execute method except
 * ExecuteSortingDocNumber first calls BCheckHavePishNevis, which lists the draft documents in the
 * filtered range and lets the user cancel. Each procedure call opens a connection, fills a
 * DataSet, shows any exception text in a message box instead of throwing, and then closes the
 * connection. The static methods bOkCode and strCreatorForSearch turn typed code text into a WHERE
 * condition and look those codes up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZARA;
using System.Text.RegularExpressions;
using SelnoLix.Cls;


namespace SelvaTec.Classes
{
    /// <summary>
    /// Instances are filled field by field and then passed to the Execute methods or cloned with
    /// Copy. No method resets the fields, so one instance can run several procedures with the same
    /// criteria.
    /// </summary>
    public class Cls_Acc_Fillter
    {
         /// <summary>
         /// Text forms of the code filters. Each one is written into the matching vc column of the
         /// filter table, and some are also sent as NVarChar procedure parameters next to their
         /// numeric start and end.
         /// </summary>
         public string strdcCodeRefrence;
        public string strdcCodeGeneral;
        public string strdcCodeGroupTafsill;
        public string strPublicFilterPersian;
        public string strdcCode;
        public string strdcCodeCertain;
        public string strdcCodeTafsill;
        public string strdcCodeTafsill_1;
        public string strdcCodeTafsill_2;
        public string strdcCodeTafsill_3;
        public string strExplain;
         /// <summary>
         /// The Start and End pairs hold the numeric range for each code level. They are copied
         /// unchanged into the matching Start and End columns of the filter table and into the
         /// range parameters of BCheckHavePishNevis and ExecuteSignature.
         /// </summary>
         public long dcCodeRefrenceStart;
        public long dcCodeStart;
        public long dcCodeGeneralStart;
        public long dcCodeCertainStart;
        public long dcCodeGroupTafsillStart;
        public long dcCodeTafsillStart;
        public long dcMonde_MinValue;
        public long dcGardesh_MinValue;
        public long dcMonde_MaxValue = 223372036854775800;
        public long dcMonde_BedBes;
        public long dcCodeRefrenceEnd;
        public long dcCodeEnd;
        public long dcCodeGeneralEnd;
        public long dcCodeCertainEnd;
        public long dcCodeGroupTafsillEnd;
        public long dcCodeTafsillEnd;
        public long dcGardesh_MaxValue = 223372036854775800;
        public long dcGardesh_BedBes;
        public long dcCodeGeneralDefult;
        public long dcCodeCertainDefult;
        public long dcCodeGroupTafsillDefultt;
        public long dcCodeTafsillStartDefult;
        /// <summary>
        /// Single codes for the General, Certain and Tafsill levels. When one is non-zero,
        /// FilldtFillters writes it into both the start and end columns of its level, which
        /// replaces the range fields. GetDtFilters ignores these three fields.
        /// </summary>
        public long dcCodeGeneral;
        public long dcCodeCertain;
        public long dcCodeGroupTafsill;
        public long dcCodeTafsill;
        /// <summary>
        /// Single values for the three extra Tafsill levels. Both table builders copy each value
        /// into both the start and end column, so the level matches one code, and zero is sent as
        /// zero rather than as an open range.
        /// </summary>
        public long dcCodeTafsill_1;
        public long dcCodeTafsill_2;
        public long dcCodeTafsill_3;
        public long dcPriceMondeStart;
        public long dcPriceMondeEnd;
        public long dcPriceGardeshStart;
        public long dcPriceGardeshEnd;
        /// <summary>
        /// A DateTime left at its default has year 1, and every method here treats that as "no date
        /// filter": the date columns stay DBNull and the date parameters stay unassigned.
        /// </summary>
        public DateTime dTimeStart;
        public DateTime dTimeEnd;
        /// <summary>
        /// These two flags are read only by GetDtFilters, which copies them into the
        /// bShowEkhtetamie and bShowBastanHesabha columns.
        /// </summary>
        public bool bShowEkhtetamie;
        public bool bShowBastanHesabha;
        public bool bShowLastGardesh;
        /// <summary>
        /// Integer selectors passed unchanged to the Monde and Gardesh type parameters of the
        /// search and Taraz procedures.
        /// </summary>
        public int dcDomain_Monde_Bedbes;
        public int dcDomain_Monde_Type;
        public int dcDomain_Gardesh_BedBes;
        public SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType FillterType = SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل;
        /// <summary>
        /// Set only by Copy, which fills it with a fresh table from GetDtFilters. The Execute
        /// methods rebuild the table on every call and never read this field.
        /// </summary>
        public System.Data.DataTable dtFilters;
        public int dcTaraz_Tafsill_FirstNumber;
        public int dcTaraz_Tafsill_Second_Number;
        public bool bSerchInTafSill_1;
        public bool bSerchInTafSill_2;
        public bool bSerchInTafSill_3;
        /// <summary>
        /// Captured once, when the instance is created. ExecuteSignature therefore sends the user
        /// id that was current at construction, while the other methods read
        /// ClsSyConstants.dcidUser at call time.
        /// </summary>
        int dcidUser = ClsSyConstants.dcidUser;

        /// <summary>
        /// Builds the same one-row filter table as GetDtFilters, without the two bShow columns, and
        /// also lets the single-code fields dcCodeGeneral, dcCodeCertain and dcCodeTafsill replace
        /// their ranges. Unlike GetDtFilters, it shows an error message when filling the row
        /// throws, and it still returns the partly filled table.
        /// </summary>
        public System.Data.DataTable FilldtFillters()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("dcidDomainTypeDoc", typeof(long));
            dt.Columns.Add("dcCodeStart", typeof(long));
            dt.Columns.Add("dcCodeEnd", typeof(long));
            dt.Columns.Add("vcCode", typeof(string));

            dt.Columns.Add("dcCodeReferenceStart", typeof(long));
            dt.Columns.Add("dcCodeReferenceEnd", typeof(long));
            dt.Columns.Add("vcCodeReference", typeof(string));

            dt.Columns.Add("dcCodeGeneralStart", typeof(long));
            dt.Columns.Add("dcCodeGeneralEnd", typeof(long));
            dt.Columns.Add("vcCodeGeneral", typeof(string));

            dt.Columns.Add("dcCodeCertainStart", typeof(long));
            dt.Columns.Add("dcCodeCertainEnd", typeof(long));
            dt.Columns.Add("vcCodeCertain", typeof(string));

            dt.Columns.Add("dcCodeTafSillStart", typeof(long));
            dt.Columns.Add("dcCodeTafSillEnd", typeof(long));
            dt.Columns.Add("vcCodeTafSill", typeof(string));

            dt.Columns.Add("dcCodeTafSillStart_1", typeof(long));
            dt.Columns.Add("dcCodeTafSillEnd_1", typeof(long));
            dt.Columns.Add("vcCodeTafSill_1", typeof(string));

            dt.Columns.Add("dcCodeTafSillStart_2", typeof(long));
            dt.Columns.Add("dcCodeTafSillEnd_2", typeof(long));
            dt.Columns.Add("vcCodeTafSill_2", typeof(string));

            dt.Columns.Add("dcCodeTafSillStart_3", typeof(long));
            dt.Columns.Add("dcCodeTafSillEnd_3", typeof(long));
            dt.Columns.Add("vcCodeTafSill_3", typeof(string));

            dt.Columns.Add("dDateStart", typeof(DateTime));
            dt.Columns.Add("dDateEnd", typeof(DateTime));

            // The single row carries all filter values, and any column not set below stays DBNull.
            dt.Rows.Add();
            try
            {
                // The document domain type column is always written as zero by this builder.
                dt.Rows[0]["dcidDomainTypeDoc"] = 0;
                dt.Rows[0]["dcCodeStart"] = this.dcCodeStart;
                dt.Rows[0]["dcCodeEnd"] = this.dcCodeEnd;
                dt.Rows[0]["vcCode"] = this.strdcCode;

                dt.Rows[0]["dcCodeReferenceStart"] = this.dcCodeRefrenceStart;
                dt.Rows[0]["dcCodeReferenceEnd"] = this.dcCodeRefrenceEnd;
                dt.Rows[0]["vcCodeReference"] = this.strdcCodeRefrence;

                dt.Rows[0]["dcCodeGeneralStart"] = this.dcCodeGeneralStart;
                dt.Rows[0]["dcCodeGeneralEnd"] = this.dcCodeGeneralEnd;
                dt.Rows[0]["vcCodeGeneral"] = this.strdcCodeGeneral;

                dt.Rows[0]["dcCodeCertainStart"] = this.dcCodeCertainStart;
                dt.Rows[0]["dcCodeCertainEnd"] = this.dcCodeCertainEnd;
                dt.Rows[0]["vcCodeCertain"] = this.strdcCodeCertain;

                dt.Rows[0]["dcCodeTafSillStart"] = this.dcCodeTafsillStart;
                dt.Rows[0]["dcCodeTafSillEnd"] = this.dcCodeTafsillEnd;
                dt.Rows[0]["vcCodeTafSill"] = this.strdcCodeTafsill;

                // Start and end both take the one dcCodeTafsill_1 value, so this level filters on
                // a single code, and the same holds for levels 2 and 3 below.
                dt.Rows[0]["dcCodeTafSillStart_1"] = this.dcCodeTafsill_1;
                dt.Rows[0]["dcCodeTafSillEnd_1"] = this.dcCodeTafsill_1;
                dt.Rows[0]["vcCodeTafSill_1"] = this.strdcCodeTafsill_1;

                dt.Rows[0]["dcCodeTafSillStart_2"] = this.dcCodeTafsill_2;
                dt.Rows[0]["dcCodeTafSillEnd_2"] = this.dcCodeTafsill_2;
                dt.Rows[0]["vcCodeTafSill_2"] = this.strdcCodeTafsill_2;

                dt.Rows[0]["dcCodeTafSillStart_3"] = this.dcCodeTafsill_3;
                dt.Rows[0]["dcCodeTafSillEnd_3"] = this.dcCodeTafsill_3;
                dt.Rows[0]["vcCodeTafSill_3"] = this.strdcCodeTafsill_3;

                // Formatting with "s" drops fractions of a second before the DateTime column
                // stores the value; for example, a start time of 10:15:30.7 is stored as 10:15:30.
                // The end date is written only when a start date is set, so an end date without a
                // start date is ignored.
                if (this.dTimeStart.Year != 1)
                {
                    dt.Rows[0]["dDateStart"] = dTimeStart.ToString("s");
                    dt.Rows[0]["dDateEnd"] =dTimeEnd.ToString("s");
                }
                
                // This runs after the range columns are written, so it overrides them. With
                // dcCodeGeneral = 1203, both dcCodeGeneralStart and dcCodeGeneralEnd become 1203
                // whatever the range fields held, and zero keeps the range.
                if (this.dcCodeGeneral != 0)
                {
                    dt.Rows[0]["dcCodeGeneralStart"] = this.dcCodeGeneral;
                    dt.Rows[0]["dcCodeGeneralEnd"] = this.dcCodeGeneral;
                }


                if (this.dcCodeCertain != 0)
                {
                    dt.Rows[0]["dcCodeCertainStart"] = this.dcCodeCertain;
                    dt.Rows[0]["dcCodeCertainEnd"] = this.dcCodeCertain;
                }


                if (this.dcCodeTafsill != 0)
                {
                    dt.Rows[0]["dcCodeTafSillStart"] = this.dcCodeTafsill;
                    dt.Rows[0]["dcCodeTafSillEnd"] = this.dcCodeTafsill;
                }
                
         

            }
            catch
            {
                // The catch keeps the method from throwing. After the message, the caller still
                // gets the table with whatever the row held when the error occurred.
                Message.ShowMessage("خطلایی به وجود آمده است");
            }
            return dt;
        }


        /// <summary>
        /// Returns a new filter that holds the fields assigned here. The remaining fields, such as
        /// strdcCodeTafsill_1 to _3, the bShow flags, the dcDomain_ selectors and the Taraz
        /// numbers, keep their initial values in the new instance.
        /// </summary>
        public Cls_Acc_Fillter Copy()
        {
            Cls_Acc_Fillter cls = new Cls_Acc_Fillter();
            cls.strdcCodeRefrence = this.strdcCodeRefrence;
            cls.strdcCodeGeneral = this.strdcCodeGeneral;
            cls.strdcCodeGroupTafsill = this.strdcCodeGroupTafsill;
            cls.strPublicFilterPersian = this.strPublicFilterPersian;
            cls.strdcCode = this.strdcCode;
            cls.strdcCodeCertain = this.strdcCodeCertain;
            cls.strdcCodeTafsill = this.strdcCodeTafsill;
            cls.strExplain = this.strExplain;
            cls.dcCodeRefrenceStart = this.dcCodeRefrenceStart;
            cls.dcCodeStart = this.dcCodeStart;
            cls.dcCodeGeneralStart = this.dcCodeGeneralStart;
            cls.dcCodeCertainStart = this.dcCodeCertainStart;
            cls.dcCodeGroupTafsillStart = this.dcCodeGroupTafsillStart;
            cls.dcCodeTafsillStart = this.dcCodeTafsillStart;
            cls.dcMonde_MinValue = this.dcMonde_MinValue;
            cls.dcGardesh_MinValue = this.dcGardesh_MinValue;
            cls.dcMonde_BedBes = this.dcMonde_BedBes;
            cls.dcCodeRefrenceEnd = this.dcCodeRefrenceEnd;
            cls.dcCodeEnd = this.dcCodeEnd;
            cls.dcCodeGeneralEnd = this.dcCodeGeneralEnd;
            cls.dcCodeCertainEnd = this.dcCodeCertainEnd;
            cls.dcCodeGroupTafsillEnd = this.dcCodeGroupTafsillEnd;
            cls.dcCodeTafsillEnd = this.dcCodeTafsillEnd;
            cls.dcMonde_MaxValue = this.dcMonde_MaxValue;
            cls.dcGardesh_MaxValue = this.dcGardesh_MaxValue;
            cls.dcGardesh_BedBes = this.dcGardesh_BedBes;
            cls.dcCodeGeneralDefult = this.dcCodeGeneralDefult;
            cls.dcCodeCertainDefult = this.dcCodeCertainDefult;
            cls.dcCodeGroupTafsillDefultt = this.dcCodeGroupTafsillDefultt;
            cls.dcCodeTafsillStartDefult = this.dcCodeTafsillStartDefult;
            cls.dcCodeTafsill_1 = this.dcCodeTafsill_1;
            cls.dcCodeTafsill_2 = this.dcCodeTafsill_2;
            cls.dcCodeTafsill_3 = this.dcCodeTafsill_3;
            cls.FillterType = this.FillterType;
            cls.dcCodeCertain = this.dcCodeCertain;
            cls.dcCodeGeneral = this.dcCodeGeneral;
            cls.dcCodeTafsill = this.dcCodeTafsill;
            cls.dTimeStart = this.dTimeStart;
            cls.dTimeEnd = this.dTimeEnd;
            // This table is built from the current instance rather than the copy, so it reflects
            // this instance's bShow flags and Tafsill text.
            cls.dtFilters = this.GetDtFilters();
            return cls;
        }


        public void ExecuteSignature(int dcidSubscriber,int dcOpinionDomain,string vcOpinionOpinionExplane)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_Signature", connSql.returned());
                System.Data.SqlClient.SqlParameter aa = cmdsql.Parameters.Add("@dcidSubscriber", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter bb = cmdsql.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter cc = cmdsql.Parameters.Add("@dcOpinionDomain", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter dd = cmdsql.Parameters.Add("@vcOpinionOpinionExplane", System.Data.SqlDbType.NVarChar);

                System.Data.SqlClient.SqlParameter e = cmdsql.Parameters.Add("@dcCodeStart", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter f = cmdsql.Parameters.Add("@dcCodeEnd", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter g = cmdsql.Parameters.Add("@vcCode", System.Data.SqlDbType.NVarChar);

                System.Data.SqlClient.SqlParameter h = cmdsql.Parameters.Add("@dcCodeReferenceStart", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter i = cmdsql.Parameters.Add("@dcCodeReferenceEnd", System.Data.SqlDbType.Int);
                System.Data.SqlClient.SqlParameter j = cmdsql.Parameters.Add("@vcCodeReference", System.Data.SqlDbType.NVarChar);


                System.Data.SqlClient.SqlParameter k = cmdsql.Parameters.Add("@dDateStart", System.Data.SqlDbType.DateTime);
                System.Data.SqlClient.SqlParameter l = cmdsql.Parameters.Add("@dDateEnd", System.Data.SqlDbType.DateTime);

                aa.Value = dcidSubscriber;
                // Uses the user id captured at construction, not ClsSyConstants.dcidUser at call
                // time.
                bb.Value = dcidUser;
                cc.Value = dcOpinionDomain;
                dd.Value = vcOpinionOpinionExplane;
           

                e.Value = this.dcCodeStart;
                f.Value = this.dcCodeEnd;
                g.Value = this.strdcCode;

                h.Value = this.dcCodeRefrenceStart;
                i.Value = this.dcCodeRefrenceEnd;
                j.Value = this.strdcCodeRefrence;


                // Both date parameters stay unassigned when no start date is set.
                if (dTimeStart.Year != 1)
                {

                    k.Value = dTimeStart;
                    l.Value = dTimeEnd;
                }

                // A timeout of 600 seconds gives a long procedure ten minutes before ADO.NET gives
                // up. Every procedure call in this class uses the same value.
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                // The connection is opened before Fill and closed after the catch, so a failed
                // Fill still closes it. An exception from open itself is not caught here.
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                // A failed Fill leaves the DataSet with no tables, so no result message appears. A
                // first cell of "-1" marks a signing-order failure, and column 1 of each row holds
                // a document number; for rows 12 and 15 the message lists "12,15" once the
                // trailing comma is removed.
                if (dstsql != null && dstsql.Tables.Count > 0)
                {
                    if (dstsql.Tables[0].Rows[0][0].ToString() == "-1")
                    {
                        string str = "";
                        for (int i1 = 0; i1 < dstsql.Tables[0].Rows.Count; i1++)
                        {
                            str = str + dstsql.Tables[0].Rows[i1][1].ToString() + ",";
                        }
                        str = str.Remove(str.Length - 1, 1);

                        Message.ShowMessage("سلسله مراتب امضا رعایت نشده. اسناد دارای این مشکل به شرح زیر می باشند \n " + str, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                        Message.ShowMessage("عملیات با موفقیت انجام شد");

                }
            }
        }

        public void ExecuteSortingDocNumber(decimal dcCodeFirst, bool bisCodeOrReference) 
        {

            Create_Properties.connectin connSql = new Create_Properties.connectin();

            System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_SortdcCodeDoc", connSql.returned());
            cmdsql.Parameters.Add("@dcCodeStart", System.Data.SqlDbType.Int).Value =dcCodeFirst;
            cmdsql.Parameters.Add("@bCodeOrRefrence", System.Data.SqlDbType.Bit).Value = bisCodeOrReference;
            

            System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
            zz.Value = GetDtFilters();
            zz.TypeName = "dbo.Type_Acc_Filters";

            cmdsql.CommandTimeout = 600;
            System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
            System.Data.DataSet dstsql = new System.Data.DataSet();
            cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
            connSql.open();
            try
            {
                dasql.Fill(dstsql);

            }
            catch (Exception x)
            {
                Message.ShowMessage(x.ToString());
            }
            connSql.close();
            // The row-count check guards the status read, so an empty result or a failed Fill
            // shows no message at all.
            if (dstsql != null && dstsql.Tables.Count > 0 && dstsql.Tables[0].Rows.Count > 0)
            {
                int intCode = int.Parse(dstsql.Tables[0].Rows[0][0].ToString());
                // -1 means the range contains permanently registered documents whose reference
                // (when bisCodeOrReference is true) or number cannot change. Column 1 of each row
                // names one such document.
                if (intCode == -1)
                {
                    string str = "";
                    for (int i1 = 0; i1 < dstsql.Tables[0].Rows.Count; i1++)
                    {
                        str = str + dstsql.Tables[0].Rows[i1][1].ToString() + ",";
                    }
                    str = str.Remove(str.Length - 1, 1);

                    if (bisCodeOrReference)
                        Message.ShowMessage("در بازه انتخاب شده، اسناد ثبت دائم شده وجود دارد که عطف آنها قابل تغییر نیست. \n اسناد دارای این مشکل به شرح زیر می باشند \n " + str, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    else
                        Message.ShowMessage("در بازه انتخاب شده، اسناد ثبت دائم شده وجود دارد که شماره آنها قابل تغییر نیست. \n اسناد دارای این مشکل به شرح زیر می باشند \n " + str, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else if (intCode == -2)
                {
                    // -2 means sorting would produce duplicate document numbers. The affected
                    // documents are listed the same way as for -1.
                    string str = "";
                    for (int i1 = 0; i1 < dstsql.Tables[0].Rows.Count; i1++)
                    {
                        str = str + dstsql.Tables[0].Rows[i1][1].ToString() + ",";
                    }
                    str = str.Remove(str.Length - 1, 1);
                    Message.ShowMessage("مرتب سازی به دلیل ایجاد شماره اسناد تکراری قابل انجام نیست \n اسناد دارای این مشکل به شرح زیر می باشند \n " + str, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                    Message.ShowMessage("عملیات با موفقیت انجام شد");
            }
        }


        public System.Data.DataTable ExecuteGetDueDateDoclist(int dcDomainPassOrNotOrall,bool bMabna)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_GetDeudateDocList", connSql.returned());
                cmdsql.Parameters.Add("@dcDomainTypePassOrNotOrAll", System.Data.SqlDbType.Int).Value = dcDomainPassOrNotOrall;
                // The flag is inverted on the way: bMabna = true sends 0 as @bMabnaMohasebe.
                cmdsql.Parameters.Add("@bMabnaMohasebe", System.Data.SqlDbType.Bit).Value =!bMabna;

                System.Data.SqlClient.SqlParameter aaa = cmdsql.Parameters.Add("@dDateStart", System.Data.SqlDbType.DateTime);
                System.Data.SqlClient.SqlParameter bbb = cmdsql.Parameters.Add("@dDateEnd", System.Data.SqlDbType.DateTime);

                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.TypeName = "dbo.Type_Acc_Filters";
                System.Data.DataTable dt = GetDtFilters();
                // The date columns of the filter row are cleared, so dates reach this procedure
                // only through @dDateStart and @dDateEnd.
                dt.Rows[0]["dDateStart"] = DBNull.Value;
                dt.Rows[0]["dDateEnd"] = DBNull.Value;
                zz.Value = dt;

                // Both date parameters stay unassigned when no start date is set.
                if (dTimeStart.Year != 1)
                {
                    aaa.Value = dTimeStart.ToString();
                    bbb.Value = dTimeEnd;
                }
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null && dstsql.Tables.Count > 0)
                {
                    return dstsql.Tables[0];
                }
            }
            return null;


        }
        public System.Data.DataTable Execute_Proc_Acc_SearchInDocBody(bool bDeletedDoc = false)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_SearchInDocBody", connSql.returned());
                cmdsql.Parameters.Add("@bMondeBedBes", System.Data.SqlDbType.Int).Value = dcDomain_Monde_Bedbes;
                cmdsql.Parameters.Add("@dcMondeMinValue", System.Data.SqlDbType.BigInt).Value = dcMonde_MinValue;
                cmdsql.Parameters.Add("@dcMondeMaxValue", System.Data.SqlDbType.BigInt).Value = dcMonde_MaxValue;
                cmdsql.Parameters.Add("@SearchText", System.Data.SqlDbType.NVarChar).Value = strExplain;
                cmdsql.Parameters.Add("@bSearchInDeletedDoc", System.Data.SqlDbType.Bit).Value = bDeletedDoc;
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null && dstsql.Tables.Count > 0)
                {
                    return dstsql.Tables[0];
                }
            }
            return null;
        }
        /// <summary>
        /// Calls Proc_Acc_Closing_Ending_Opening_Doc with the target certain and tafsil codes, the
        /// reference, the date, the current user and the filter table. The DataSet is created
        /// before Fill and never set to null, so once the draft check passes it is always returned,
        /// even empty after a failed Fill. A null return therefore means only that the check was
        /// cancelled.
        /// </summary>
        public System.Data.DataSet ExecuteClosing_EndingDoc(Cls_Acc_SyConstants.enuConstant EnuDomainType, long dcCodeCertainTarget, long dcCodeTafsilTarget, DateTime dDate, int dcCodeRefrenceTarget)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_Closing_Ending_Opening_Doc", connSql.returned());
                // For an int-backed enum, GetHashCode returns the numeric value, and that value is
                // what the procedure receives.
                cmdsql.Parameters.Add("@dcDomainType", System.Data.SqlDbType.Int).Value = EnuDomainType.GetHashCode();
                cmdsql.Parameters.Add("@dcCodeCertainTarget", System.Data.SqlDbType.BigInt).Value = dcCodeCertainTarget;
                cmdsql.Parameters.Add("@dcCodeTafsilTarget", System.Data.SqlDbType.BigInt).Value = dcCodeTafsilTarget;
                cmdsql.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int).Value = dcCodeRefrenceTarget;
                cmdsql.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int).Value = ClsSyConstants.dcidUser;
                cmdsql.Parameters.Add("@dDate", System.Data.SqlDbType.DateTime).Value = dDate;
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null)
                {
                    // After a failed Fill the DataSet has no tables and Tables[0] throws; the
                    // empty catch absorbs that so the DataSet is still returned. When the first
                    // table has rows, the text in row 0, column 1 is shown.
                    try
                    {
                        if (dstsql.Tables[0].Rows.Count > 0)
                            Message.ShowMessage(dstsql.Tables[0].Rows[0][1].ToString());
                    }
                    catch { }
                    return dstsql;
                }
            }
            return null;



        }


        /// <summary>
        /// Calls Proc_Acc_OpeningDoc with the reference, date, user, the earlier database name
        /// stroldDbName and the filter table. Messages and return values follow the same rules as
        /// ExecuteClosing_EndingDoc.
        /// </summary>
        public System.Data.DataSet ExecuteOpeningDoc(DateTime dDate, int dcCodeRefrenceTarget, string stroldDbName)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_OpeningDoc", connSql.returned());
                cmdsql.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int).Value = dcCodeRefrenceTarget;
                cmdsql.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int).Value = ClsSyConstants.dcidUser;
                cmdsql.Parameters.Add("@dDate", System.Data.SqlDbType.DateTime).Value = dDate;
                cmdsql.Parameters.Add("@vcOldDataBaseName", System.Data.SqlDbType.NVarChar).Value = stroldDbName;
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value =GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null)
                {
                    try
                    {
                        if (dstsql.Tables[0].Rows.Count > 0)
                            Message.ShowMessage(dstsql.Tables[0].Rows[0][1].ToString());
                    }
                    catch { }
                    return dstsql;
                }
            }
            return null;



        }
        /// <summary>
        /// Finalises registration for the filtered documents. The success message is shown only
        /// when Fill completed without an error.
        /// </summary>
        public System.Data.DataSet ExecuteFinal_Registration(Cls_Acc_SyConstants.enuConstant EnuDomainType)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_Final_Registration", connSql.returned());
                cmdsql.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int).Value = ClsSyConstants.dcidUser;
                cmdsql.Parameters.Add("@dcidDomainType", System.Data.SqlDbType.Int).Value = EnuDomainType.GetHashCode();
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                // The DataSet itself is never null, so this flag is the only way to tell a failed
                // Fill from an empty result.
                bool bFillFailed = false;
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    bFillFailed = true;
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                // On failure, control falls through to return null, so callers see null both for a
                // cancelled draft check and for a failed Fill.
                if (dstsql != null && !bFillFailed)
                {
                    Message.ShowMessage("عملیات با موفقیت انجام شد");
                    return dstsql;
                }
            }
            return null;



        }

        public System.Data.DataSet ExecuteFinal_MergingDoc(int dcCodeReference,bool bDeleteSourceDoc)
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_MergeDoc", connSql.returned());
                cmdsql.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int).Value = dcCodeReference;
                cmdsql.Parameters.Add("@bDeleteSourceDocRows", System.Data.SqlDbType.Bit).Value = bDeleteSourceDoc;
                cmdsql.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int).Value = ClsSyConstants.dcidUser;
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";
                cmdsql.CommandTimeout = 600;
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null)
                {

                    // Checking Tables.Count first avoids indexing a missing table after a failed
                    // Fill, which the closing and opening methods handle with an empty catch
                    // instead.
                    if (dstsql.Tables.Count > 0 && dstsql.Tables[0].Rows.Count > 0)
                        Message.ShowMessage(dstsql.Tables[0].Rows[0][1].ToString());
                    return dstsql;
                }
            }
            return null;



        }

        /// <summary>
        /// Runs Proc_Acc_Taraz_AmalkardTafsil with the Monde and Gardesh bounds and selectors, the
        /// role, FillterType and the filter table. Returns the DataSet, empty if Fill failed, or
        /// null if the draft check is cancelled.
        /// </summary>
        public System.Data.DataSet Execute_Taraz_AmalkardTafsill()
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin ConnSql = new Create_Properties.connectin();
                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand();
                cmdsql.CommandText = "Proc_Acc_Taraz_AmalkardTafsil";
                cmdsql.Connection = ConnSql.returned();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                cmdsql.CommandTimeout = 600;
                cmdsql.Parameters.Add("@dcDomain_Monde_Type", System.Data.SqlDbType.Int).Value = dcDomain_Monde_Bedbes;
                cmdsql.Parameters.Add("@dcDomain_Gardesh_Type ", System.Data.SqlDbType.Int).Value = dcDomain_Gardesh_BedBes;
                cmdsql.Parameters.Add("@dcPriceMondeStart", System.Data.SqlDbType.BigInt).Value = dcMonde_MinValue;
                cmdsql.Parameters.Add("@dcPriceMondeEnd ", System.Data.SqlDbType.BigInt).Value = dcMonde_MaxValue;
                cmdsql.Parameters.Add("@dcPriceGardeshStart", System.Data.SqlDbType.BigInt).Value = dcGardesh_MinValue;
                cmdsql.Parameters.Add("@dcPriceGardeshEnd", System.Data.SqlDbType.BigInt).Value = dcGardesh_MaxValue;
                // The role id is read from MelteZo.ClsSetUserAccess._dcidRole at call time.
                cmdsql.Parameters.Add("@dcidRole", System.Data.SqlDbType.Int).Value = MelteZo.ClsSetUserAccess._dcidRole;
                cmdsql.Parameters.Add("@bShowLastGardesh", System.Data.SqlDbType.Bit).Value = bShowLastGardesh;
                cmdsql.Parameters.Add("@dcidDomainType", System.Data.SqlDbType.Int).Value = FillterType.GetHashCode();
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";

                System.Data.DataSet dstsql = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);

                try
                {
                    // Opening inside the try means a connection failure is also reported by
                    // message box. The other methods open the connection before their try.
                    ConnSql.open();
                    dasql.Fill(dstsql);
                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }

                ConnSql.close();

                return dstsql;
            }
            return null;
        }

        public System.Data.DataTable GetDtFilters()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                dt.Columns.Add("dcidDomainTypeDoc", typeof(long));
                dt.Columns.Add("dcCodeStart", typeof(long));
                dt.Columns.Add("dcCodeEnd", typeof(long));
                dt.Columns.Add("vcCode", typeof(string));

                dt.Columns.Add("dcCodeReferenceStart", typeof(long));
                dt.Columns.Add("dcCodeReferenceEnd", typeof(long));
                dt.Columns.Add("vcCodeReference", typeof(string));

                dt.Columns.Add("dcCodeGeneralStart", typeof(long));
                dt.Columns.Add("dcCodeGeneralEnd", typeof(long));
                dt.Columns.Add("vcCodeGeneral", typeof(string));

                dt.Columns.Add("dcCodeCertainStart", typeof(long));
                dt.Columns.Add("dcCodeCertainEnd", typeof(long));
                dt.Columns.Add("vcCodeCertain", typeof(string));

                dt.Columns.Add("dcCodeTafSillStart", typeof(long));
                dt.Columns.Add("dcCodeTafSillEnd", typeof(long));
                dt.Columns.Add("vcCodeTafSill", typeof(string));


                dt.Columns.Add("dcCodeTafSillStart_1", typeof(long));
                dt.Columns.Add("dcCodeTafSillEnd_1", typeof(long));
                dt.Columns.Add("vcCodeTafSill_1", typeof(string));

                dt.Columns.Add("dcCodeTafSillStart_2", typeof(long));
                dt.Columns.Add("dcCodeTafSillEnd_2", typeof(long));
                dt.Columns.Add("vcCodeTafSill_2", typeof(string));

                dt.Columns.Add("dcCodeTafSillStart_3", typeof(long));
                dt.Columns.Add("dcCodeTafSillEnd_3", typeof(long));
                dt.Columns.Add("vcCodeTafSill_3", typeof(string));

                dt.Columns.Add("dDateStart", typeof(DateTime));
                dt.Columns.Add("dDateEnd", typeof(DateTime));

                // The two flag columns exist only in this table, not in the one built by
                // FilldtFillters.
                dt.Columns.Add("bShowEkhtetamie", typeof(bool));
                dt.Columns.Add("bShowBastanHesabha", typeof(bool));
                dt.Rows.Add();
              
                    dt.Rows[0]["dcidDomainTypeDoc"] = 0;
                    dt.Rows[0]["dcCodeStart"] = this.dcCodeStart;
                    dt.Rows[0]["dcCodeEnd"] = this.dcCodeEnd;
                    dt.Rows[0]["vcCode"] = this.strdcCode;

                    dt.Rows[0]["dcCodeReferenceStart"] = this.dcCodeRefrenceStart;
                    dt.Rows[0]["dcCodeReferenceEnd"] = this.dcCodeRefrenceEnd;
                    dt.Rows[0]["vcCodeReference"] = this.strdcCodeRefrence;


                    dt.Rows[0]["dcCodeGeneralStart"] = this.dcCodeGeneralStart;
                    dt.Rows[0]["dcCodeGeneralEnd"] = this.dcCodeGeneralEnd;
                    dt.Rows[0]["vcCodeGeneral"] = this.strdcCodeGeneral;


                    dt.Rows[0]["dcCodeCertainStart"] = this.dcCodeCertainStart;
                    dt.Rows[0]["dcCodeCertainEnd"] = this.dcCodeCertainEnd;
                    dt.Rows[0]["vcCodeCertain"] = this.strdcCodeCertain;

                    dt.Rows[0]["dcCodeTafSillStart"] = this.dcCodeTafsillStart;
                    dt.Rows[0]["dcCodeTafSillEnd"] = this.dcCodeTafsillEnd;
                    dt.Rows[0]["vcCodeTafSill"] = this.strdcCodeTafsill;

                    dt.Rows[0]["dcCodeTafSillStart_1"] = this.dcCodeTafsill_1;
                    dt.Rows[0]["dcCodeTafSillEnd_1"] = this.dcCodeTafsill_1;
                    dt.Rows[0]["vcCodeTafSill_1"] = this.strdcCodeTafsill_1;

                    dt.Rows[0]["dcCodeTafSillStart_2"] = this.dcCodeTafsill_2;
                    dt.Rows[0]["dcCodeTafSillEnd_2"] = this.dcCodeTafsill_2;
                    dt.Rows[0]["vcCodeTafSill_2"] = this.strdcCodeTafsill_2;

                    dt.Rows[0]["dcCodeTafSillStart_3"] = this.dcCodeTafsill_3;
                    dt.Rows[0]["dcCodeTafSillEnd_3"] = this.dcCodeTafsill_3;
                    dt.Rows[0]["vcCodeTafSill_3"] = this.strdcCodeTafsill_3;

                    // Follows the same year-1 rule as elsewhere: when no start date is set, both
                    // date columns stay DBNull.
                    if (this.dTimeStart.Year != 1)
                    {
                        dt.Rows[0]["dDateStart"] = dTimeStart.ToString("s");
                        dt.Rows[0]["dDateEnd"] = dTimeEnd.ToString("s");
                    }
                    dt.Rows[0]["bShowBastanHesabha"] = bShowBastanHesabha;
                    dt.Rows[0]["bShowEkhtetamie"] = bShowEkhtetamie;

            }
            catch
            {

            }
            return dt;
        }
        /// <summary>
        /// Resolves the code text in txtCode to rows of tbl_Acc_Coding in domain dcidDomain whose
        /// bActive is not 0 (null counts as active). It writes their vcExplain values, joined by
        /// commas, into txtExplane and returns the dcid when exactly one code matches; every other
        /// case returns -1. With BCheckAccess, a code the user's role may not see clears txtCode,
        /// shows an error and returns -1.
        /// </summary>
        public static int bOkCode(System.Windows.Forms.Control txtExplane, System.Windows.Forms.Control txtCode, int dcidDomain, bool BCheckAccess = false)
        {
            // Empty text clears the description and returns -1 without running a query.
            if (txtCode.Text == "")
            {
                txtExplane.Text = "";
                return -1;
            }
            // Only digits, commas, hyphens and whitespace pass, as in "10, 20-30". Anything else,
            // such as letters, clears the description and returns -1.
            if (!Regex.IsMatch(txtCode.Text, @"^[0-9,\-\s]+$"))
            {
                txtExplane.Text = "";
                return -1;
            }
            string GetWhere = "";
            // A pure list such as "4,7" becomes an IN clause, and a single range such as "3-9"
            // becomes BETWEEN 3 AND 9. Everything else goes through strCreatorForSearch, including
            // a single number, a mix such as "1,5-9", or "3-9-12", which splits into three parts.
            if (txtCode.Text.Contains(",") && !txtCode.Text.Contains("-"))
                GetWhere =   "  dcCode in (" + txtCode.Text + " )";
            else if(!txtCode.Text.Contains(",") && txtCode.Text.Split('-').Length<3 && txtCode.Text.Split('-').Length>1)
                GetWhere = "  dcCode BetWeen " + txtCode.Text.Split('-')[0] + " AND " + txtCode.Text.Split('-')[1];
            else
                GetWhere = strCreatorForSearch(txtCode.Text,"dcCode");
           

            // strCreatorForSearch returns "" when any part fails to parse. In that case the query
            // is skipped and the description is cleared.
            if (GetWhere != "")
            {
                string vcQe = "";
                if (BCheckAccess)
                {
                    // bHasAccess is 1 when the code has no row for the user's role in the role
                    // relation table, and 0 when such a row exists.
                    vcQe = "SELECT ac.dcid ,ac.vcExplain , CASE WHEN tr.dcid IS NULL THEN  1  ELSE  0   END AS bHasAccess FROM tbl_Acc_Coding ac \n" +
                                 "   LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr         ON tr.dcidCode = ac.dcid  AND tr.dcidRole = " + MelteZo.ClsSetUserAccess._dcidRole.ToString() + " \n" +
                                  "  WHERE ISNULL(ac.bActive,1) <> 0  \n" +
                                  "   AND ac.dcidDomainType = " + dcidDomain.ToString() + " \n" +
                                  "   AND ( " + GetWhere + " )";
                }
                else
                {
                    // Without the access check, every row gets bHasAccess = 1, so the loop below
                    // never rejects a code.
                    vcQe = "SELECT ac.dcid ,ac.vcExplain ,  1  AS bHasAccess FROM tbl_Acc_Coding ac \n" +
                                 
                                  "  WHERE ISNULL(ac.bActive,1) <> 0  \n" +
                                  "   AND ac.dcidDomainType = " + dcidDomain.ToString() + " \n" +
                                  "   AND ( " + GetWhere + " )";
                }
                string vcAllExplain = "";
                Create_Properties.select cs2 = new Create_Properties.select();
                // The query runs against the server named in cls_Acc_Configs.vcServerName. A null
                // or empty result skips to clearing the description and returning -1.
                System.Data.DataTable dt2 = cs2.selected_DataTable(vcQe, cls_Acc_Configs.vcServerName);
                if (dt2 != null && dt2.Rows.Count > 0 )
                {
                    // Rows are checked in order, and the first denied one ends the method,
                    // discarding the descriptions gathered so far. The (int) unboxing relies on
                    // bHasAccess coming back as an int column.
                    foreach (System.Data.DataRow dr in dt2.Rows)
                    {
                        if ((int)dr["bHasAccess"] == 0 )
                        {
                            Message.ShowMessage("متاسفانه شما به کد انتخاب شده دسترسی ندارید", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            txtCode.Text = "";
                            return -1;
                        }
                        vcAllExplain += dr[1].ToString()+",";
                    }
                    // Removing the trailing comma turns "Cash,Bank," into "Cash,Bank" for two
                    // matching rows.
                    txtExplane.Text = vcAllExplain.Remove(vcAllExplain.Length - 1, 1);
                    // Several matches still fill the description but return -1, since no single
                    // dcid identifies them.
                    if (dt2.Rows.Count == 1)
                        return (int)dt2.Rows[0]["dcid"];
                    return -1;
                }
            }
            txtExplane.Text = "";
            return -1;
        }
        /// <summary>
        /// Calls Proc_Acc_GetPishnevisWithFillter with the document code, reference, certain and
        /// tafsill ranges and the dates. The General level and the Tafsill_1 to _3 values are not
        /// sent. Returns true when no rows come back or when the user presses OK on the listing,
        /// and false on Cancel. Most Execute methods call this first, so each of them can show this
        /// prompt before doing any work.
        /// </summary>
        public bool BCheckHavePishNevis()
        {
            Create_Properties.connectin connSql = new Create_Properties.connectin();

            System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_GetPishnevisWithFillter", connSql.returned());
            System.Data.SqlClient.SqlParameter aa = cmdsql.Parameters.Add("@dcCodeStart", System.Data.SqlDbType.Int);
            System.Data.SqlClient.SqlParameter b = cmdsql.Parameters.Add("@dcCodeEnd", System.Data.SqlDbType.Int);
            System.Data.SqlClient.SqlParameter c = cmdsql.Parameters.Add("@vcCode", System.Data.SqlDbType.NVarChar);

            System.Data.SqlClient.SqlParameter d = cmdsql.Parameters.Add("@dcCodeReferenceStart", System.Data.SqlDbType.Int);
            System.Data.SqlClient.SqlParameter e = cmdsql.Parameters.Add("@dcCodeReferenceEnd", System.Data.SqlDbType.Int);
            System.Data.SqlClient.SqlParameter f = cmdsql.Parameters.Add("@vcCodeReference", System.Data.SqlDbType.NVarChar);

            System.Data.SqlClient.SqlParameter g = cmdsql.Parameters.Add("@dcCodeCertainStart", System.Data.SqlDbType.BigInt);
            System.Data.SqlClient.SqlParameter h = cmdsql.Parameters.Add("@dcCodeCertainEnd", System.Data.SqlDbType.BigInt);
            System.Data.SqlClient.SqlParameter i = cmdsql.Parameters.Add("@vcCodeCertain", System.Data.SqlDbType.NVarChar);

            System.Data.SqlClient.SqlParameter j = cmdsql.Parameters.Add("@dcCodeTAfSillStart", System.Data.SqlDbType.BigInt);
            System.Data.SqlClient.SqlParameter k = cmdsql.Parameters.Add("@dcCodeTAfSillEnd", System.Data.SqlDbType.BigInt);
            System.Data.SqlClient.SqlParameter l = cmdsql.Parameters.Add("@vcCodeTAfSill", System.Data.SqlDbType.NVarChar);


            System.Data.SqlClient.SqlParameter m = cmdsql.Parameters.Add("@dDateStart", System.Data.SqlDbType.DateTime);
            System.Data.SqlClient.SqlParameter n = cmdsql.Parameters.Add("@dDateEnd", System.Data.SqlDbType.DateTime);



            aa.Value = dcCodeStart;
            b.Value = dcCodeEnd;
            c.Value = strdcCode;

            d.Value = dcCodeRefrenceStart;
            e.Value = dcCodeRefrenceEnd;
            f.Value = strdcCodeRefrence;

            g.Value = dcCodeCertainStart;
            h.Value = dcCodeCertainEnd;
            i.Value = strdcCodeCertain;

            j.Value = dcCodeTafsillStart;
            k.Value = dcCodeTafsillEnd;
            l.Value = strdcCodeTafsill;

            // When no start date is set, both date parameters stay unassigned and the procedure
            // gets no date bounds.
            if (dTimeStart.Year != 1)
            {
                m.Value = dTimeStart;
                n.Value = dTimeEnd;
            }
            cmdsql.CommandTimeout = 600;
            System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
            System.Data.DataSet dstsql = new System.Data.DataSet();
            cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
            connSql.open();
            try
            {
                dasql.Fill(dstsql);

            }
            catch (Exception x)
            {
                Message.ShowMessage(x.ToString());
            }
            connSql.close();
            if (dstsql != null && dstsql.Tables.Count > 0)
            {
                // Only the first table is inspected. If Fill failed, it has no tables and the
                // method returns false.
                if (dstsql.Tables[0].Rows.Count > 0)
                {
                    string strAsk = "";
                    // Each document number from column 1 is appended after a comma, so the list
                    // starts with one; rows 8 and 11 give a tail of ",8,11". The prompt states
                    // that these drafts will not be counted and asks whether to continue.
                    strAsk = "در بازه انتخاب شده تعداد " + dstsql.Tables[0].Rows.Count.ToString() + " سند پیشنویس وجود دارد که لحاظ نخواهند شد \n ادامه می دهید؟شماره اسناد دارای این مشکل در زیر آمده است \n";
                    for (int i1 = 0; i1 < dstsql.Tables[0].Rows.Count; i1++)
                    {
                        strAsk = strAsk + "," + dstsql.Tables[0].Rows[i1][1].ToString();
                    }

                    if (Message.ShowMessage(strAsk, "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            return false;
    
        }

        /// <summary>
        /// Runs Proc_Acc_Get_Taraz_Tafsill with the Monde selectors and bounds, the two tafsil
        /// numbers, the role and the filter table. Returns its first table, or null when the draft
        /// check is cancelled or no table came back.
        /// </summary>
        public System.Data.DataTable Execute_Proc_Acc_Get_Taraz_Tafsill()
        {
            if (BCheckHavePishNevis())
            {
                Create_Properties.connectin connSql = new Create_Properties.connectin();

                System.Data.SqlClient.SqlCommand cmdsql = new System.Data.SqlClient.SqlCommand("Proc_Acc_Get_Taraz_Tafsill", connSql.returned());
                cmdsql.Parameters.Add("@dcBed_Or_bes_Type", System.Data.SqlDbType.Int).Value = dcDomain_Monde_Bedbes;
                cmdsql.Parameters.Add("@dcCondition_Type", System.Data.SqlDbType.Int).Value = dcDomain_Monde_Type;
                cmdsql.Parameters.Add("@dcCondetion_From", System.Data.SqlDbType.BigInt).Value = dcMonde_MinValue;
                cmdsql.Parameters.Add("@dcCondetion_End", System.Data.SqlDbType.BigInt).Value = dcMonde_MaxValue;
                cmdsql.Parameters.Add("@vcTafsilFirstNumber", System.Data.SqlDbType.Int).Value = dcTaraz_Tafsill_FirstNumber;
                cmdsql.Parameters.Add("@vcTafsilSecondNumber", System.Data.SqlDbType.Int).Value = dcTaraz_Tafsill_Second_Number;
                cmdsql.Parameters.Add("@dcidRole  ", System.Data.SqlDbType.Int).Value = MelteZo.ClsSetUserAccess._dcidRole;
                System.Data.SqlClient.SqlParameter zz = cmdsql.Parameters.Add("@tblFilters", System.Data.SqlDbType.Structured);
                zz.Value = GetDtFilters();
                zz.TypeName = "dbo.Type_Acc_Filters";

                cmdsql.CommandTimeout = 600;

                System.Data.SqlClient.SqlDataAdapter dasql = new System.Data.SqlClient.SqlDataAdapter(cmdsql);
                System.Data.DataSet dstsql = new System.Data.DataSet();
                cmdsql.CommandType = System.Data.CommandType.StoredProcedure;
                connSql.open();
                try
                {
                    dasql.Fill(dstsql);

                }
                catch (Exception x)
                {
                    Message.ShowMessage(x.ToString());
                }
                connSql.close();
                if (dstsql != null && dstsql.Tables.Count > 0)
                {
                    return dstsql.Tables[0];
                }
            }
            return null;   
        }
        /// <summary>
        /// Turns text such as "1,5-9,12" into an OR-joined condition on vcColumnName. Returns ""
        /// for blank or null input and whenever any part fails long.Parse, such as the empty part
        /// in "1,,2" or in "5-".
        /// </summary>
        public static string strCreatorForSearch(string strInput,string vcColumnName)
        {
            try
            {
                if (strInput.Trim() != "")
                {
                    string[] All = strInput.Split(',');
                    string GetString = "";
                    string str = "";
                    foreach (string s in All)
                    {
                        if (s.Contains("-"))
                        {
                            // Each side of a range is parsed only to validate it. The parsed
                            // number is discarded, and the original text goes into the condition
                            // unchanged.
                            foreach (string part in s.Split('-'))
                                long.Parse(part);
                            GetString += " or " + vcColumnName + " Between " + s.Replace("-", " AND ") + "\n";
                        }
                        else
                        {
                            // Single numbers get the same validation. long.Parse accepts
                            // surrounding spaces, so " 12" passes and is kept with its space.
                            long.Parse(s);
                            str += s + ",";
                        }
                            
                    }
                    // Removes the trailing comma left by the loop, so "1,12," becomes "1,12".
                    if (str.Contains(","))
                        str = str.Remove(str.Length - 1, 1);
                    if (str != "")
                        str = " or " + vcColumnName + " in (" + str + ") \n";
                    // For "1,5-9,12" with column dcCode, GetString is " or dcCode Between 5 AND
                    // 9\n" and str is " or dcCode in (1,12) \n". Remove(0,3) strips the leading "
                    // or", leaving " dcCode Between 5 AND 9\n or dcCode in (1,12) \n". Ranges
                    // always come before the IN list, whatever order the input used.
                    if ((GetString + str) != "")
                        return (GetString + str).Remove(0, 3);

                   
                }
            }
            catch
            {
                // Any parse failure, or a null input, lands here and yields "", which bOkCode
                // treats as no match.
                return "";
            }
            // Reached only for blank input, since any non-blank text either builds a condition or
            // throws into the catch.
            return "";
        }
    }
}
