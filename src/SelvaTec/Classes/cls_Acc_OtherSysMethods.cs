/*
 * Connects the stock and sale subsystems to accounting through stored procedures. It builds
 * accounting documents from source rows, deletes them again, creates detail codes for objects,
 * checks credit limits and document editability, and lists reference codes. The public document
 * builders get a reference code either from a dialog or by grouping the input rows on their
 * dcidAcc column. They then hand each batch of dcid values to a private save method as a
 * dbo.type_JustDcidTable parameter, and the save method turns the result code in the first
 * returned cell into a message, a document window, or a retry through the related-object list
 * form. Most calls send the shared ClsSyConstants.dcidUser, each call builds its own connection
 * and opens it only around the database call, and database errors are shown through ZARA.Message
 * and become a false, -1 or null return instead of an exception.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;
using ZARA;
using SelnoLix.Cls;
using SelvaTec.Frm;

namespace SelvaTec.Classes
{
    #region Enums

    /// <summary>
    /// Every method here is static and works only with its arguments and the shared constants, so
    /// the methods keep no state between calls and can be called in any order.
    /// </summary>
    public static class cls_Acc_OtherSysMethods
    {
        #region enums
        /// <summary>
        /// Decides how a document builder gets its reference code. The builders compare only
        /// against سوال_از_کاربر, which opens the selection dialog; every other value, including
        /// the sale invoice value, takes the grouped mode with reference code -1.
        /// </summary>
        public enum enuSelectCodeRefrenceType
        {
            عطف_جدید = 1,
            عطف_قبلی_یا_جدید = 2,
            سوال_از_کاربر = 3,
            // The names the sale invoice (SelnoLix) passes: one invoice by its id, without asking the user.
            p_Select_By_dcid_Sale = 4,
            فاکتور_فروش = 5
        }
        #region enuObjectType

        public enum enuObjectType
        {
            فروشگاه = -2,
            سازمان = 209,
            اشخاص = 168,
            تامین_کنندگان = 210,
            انبار = -1,
            مراکز_هزینه = 75,
            شناسنامه = 300,
            کارپرداز = -210
        }

        #endregion

        public enum enuTypeSystems
        {
            فروش = 107,
            انبار = 108,
            خزانه = 109,
            حقوق_دستمزد = 110,
            CRM = 111,
            حسابداری = 106
            ,
            اقساط = 505
        }


        #endregion
        #region void

        /// <summary>
        /// Removes accounting entries by source object ids only. The accounting id table is passed
        /// as null, and the result is whatever the group delete returns.
        /// </summary>
        public static bool DeleteFromAcc(DataTable tblObject, enuTypeSystems enuDomainTypeSystem)
        {
            return ExecuteProc_Acc_DeleteFromAccFRomOtherSysGroup(null, tblObject, enuDomainTypeSystem);
        }
        #endregion

        #region Acc_DeleteFromAccFRomOtherSysGroup

        /// <summary>
        /// Calls Proc_Acc_DeleteFromAccFRomOtherSysGroup with two id tables (accounting document
        /// ids and source object ids), the system and the user. It returns false when the call
        /// produced no table, or when the first returned row carries dcErr -10; in that case vcErr
        /// is shown after a fixed prefix. Any other outcome returns true, including an empty first
        /// table.
        /// </summary>
        public static bool
           ExecuteProc_Acc_DeleteFromAccFRomOtherSysGroup(DataTable tblDcidAcc, DataTable tblDcidObject, enuTypeSystems enuDomainTypeSystem)
        {
            #region Cure
            // The using block disposes the connection on every return path, including the early
            // false returns inside it.
            using (connectin Conn = new connectin())
            {
                SqlCommand Command = new SqlCommand();
                Command.CommandText = "Proc_Acc_DeleteFromAccFRomOtherSysGroup";
                Command.Connection = Conn.returned();
                Command.CommandTimeout = 600;
                Command.CommandType = CommandType.StoredProcedure;
                // Both tables must have the shape of dbo.type_JustDcidTable. Every table built for
                // that type in this class holds a single int column named dcid.
                Command.Parameters.Add(new SqlParameter()
                {
                    ParameterName = "@tbldcidAcc",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Value = tblDcidAcc,
                    TypeName = "dbo.type_JustDcidTable"
                });
                Command.Parameters.Add(new SqlParameter()
                {
                    ParameterName = "@tbldcidObject",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Value = tblDcidObject,
                    TypeName = "dbo.type_JustDcidTable"
                });


                // GetHashCode of an enum with an int base returns its numeric value, so for
                // example حقوق_دستمزد sends 110 and حسابداری sends 106.
                Command.Parameters.Add("@dcidDomain", SqlDbType.Int).Value = enuDomainTypeSystem.GetHashCode();
                Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;

                //********** define adapter , dataset and operator
                SqlDataAdapter Adapter = new SqlDataAdapter(Command);
                // The adapter writes whatever result sets the procedure returns into this DataSet;
                // it stays empty if the call fails.
                DataSet ds = new DataSet();
                //********** execute
                Conn.open();
                try
                {
                    // A failed fill is shown in a message box and not rethrown, so ds keeps no
                    // tables and the check below turns that into false.
                    Adapter.Fill(ds);
                }
                catch (Exception ex)
                {
                    ZARA.Message.ShowMessage(ex.ToString());
                }
                // Runs after the fill in both outcomes, so the connection is closed before the
                // result rows are inspected.
                Conn.close();
                // A failed call leaves no table; its error was shown and nothing was taken back.
                if (ds.Tables.Count == 0)
                    return false;
                // Only the first row is read, and its dcErr value is cast straight to int, so the
                // procedure has to return that column as an int.
                if (ds != null)
                    if (ds.Tables[0].Rows.Count > 0)
                        if ((int)ds.Tables[0].Rows[0]["dcErr"] == -10)
                        {
                            ZARA.Message.ShowMessage("برگشت امکان پذیر نمی باشد زیرا\n" + ds.Tables[0].Rows[0]["vcErr"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
            }
            #endregion
            // Reached when the first table has no rows or its dcErr is anything other than -10.
            return true;
        }
        #endregion

        #region خودکار ساز اسناد عطف انبار

        /// <summary>
        /// Builds a stock accounting document for the given dcid values under one reference code
        /// and returns the new document's id, or -1 when no document is built. The first returned
        /// cell is a result code: 1 means success, and the id then comes from the dcidAcc column;
        /// -1 to -5 and -8 each show their own message. For -3, the returned rows go to the
        /// related-object list, and closing it with Retry runs this whole method again with the
        /// same arguments and returns that run's result. Example: a first row with result 1 and
        /// dcidAcc 4521 returns 4521.
        /// </summary>
        public static int Execute_AutoGenerateDoc_Production(DataTable tblDcid,
                                                             Form frm,
                                                             long dcCodeReference,
                                                             string strex)
        {
            #region Cure
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_AutoGenerateDoc_Stock", Conn.returned());

            // The date range is today to today and the number range is 0 to 0. The other stock
            // calls in this class send the same fixed values, so the batch is chosen only by the
            // @tbldcid table and the reference code.
            Command.Parameters.Add("@dstartDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dEndDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dcStartNumber", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@dcEndNumber", SqlDbType.Int).Value = 0;
            // Empty strings, not nulls, go out for the sale room and operation filters.
            Command.Parameters.Add("@vcIdSaleRoom", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdOperation", SqlDbType.NVarChar).Value = "";
            // dcCodeReference is a long but is sent as Int, so its value has to fit in the Int32
            // range.
            Command.Parameters.Add("@dcCodeRefrence", SqlDbType.Int).Value = dcCodeReference;
            Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;

            // tblDcid must match dbo.type_JustDcidTable. Callers in this class pass a table with
            // one int column named dcid.
            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            param.TypeName = "dbo.type_JustDcidTable";

            Command.Parameters.Add("@vcExplaine", SqlDbType.NVarChar).Value = strex;
            // Six hundred seconds gives a large batch time to finish before the command times out.
            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            System.Data.DataSet ds = new System.Data.DataSet();
            // Setting the type after the adapter is created still takes effect, because the
            // adapter keeps a reference to this same command object.
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();

            try
            {
                // Errors are shown and swallowed here, so the code after this runs even when the
                // fill failed.
                Adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }

            Conn.close();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // The first column of the first row is the result code, whatever that column is
                // named. It is parsed from its string form, so a non-numeric value throws here.
                int nrResult = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                switch (nrResult)
                {

                    case 1:
                        // On success, the id of the created accounting document comes back in the
                        // dcidAcc column of the same row.
                        return int.Parse(ds.Tables[0].Rows[0]["dcidAcc"].ToString());
                        break;
                    case -1:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -2:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -3:

                        ZARA.Message.ShowMessage(
                              "متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n"
                              ,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The list form receives the whole result table, not just its first row.
                        Form FRM = new frm_Acc_ObjectList_Related_Tafsillcs(ds.Tables[0]);
                        // Each Retry starts a new database call. Every Retry that again yields -3
                        // adds one more nested call, until the user closes the list another way.
                        if (FRM.ShowDialog() == System.Windows.Forms.DialogResult.Retry)
                        {
                            return Execute_AutoGenerateDoc_Production(tblDcid, frm, dcCodeReference, strex);
                        }
                        // Closing the list without Retry falls through to the -1 return.
                        break;
                    case -4:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        ZARA.Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -8:
                        // Collects vcName from every returned row, one per line, and appends them
                        // to the message.
                        string strShow = "";
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            strShow += ds.Tables[0].Rows[i]["vcName"].ToString() + "\n";
                        }

                        ZARA.Message.ShowMessage(
                              "اسناد زیر به دلیل استفاده از خودکار کارپرداز در  شابلون سربار ردیفی در اسناد انبار، قابل ثبت نیستند." +
                              "ابتدا باید برای هرکدام یک کارپرداز مشخص فرمایید \n"
                              + strShow,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            #endregion
            // Every result code other than 1 ends here, as does an empty first table.
            return -1;
        }

        #endregion


        /// <summary>
        /// Builds stock accounting documents for the rows of tblDcid. It returns false as soon as
        /// the user cancels the dialog or one save fails. With سوال_از_کاربر, the user picks one
        /// reference code and an explanation, and all dcid values go out in one call. Otherwise, or
        /// when the dialog itself returns -1, rows are grouped by their dcidAcc value: each
        /// non-zero group reuses the reference code stored on that accounting document header, and
        /// the zero group goes out with -1. Groups saved before a failure stay saved.
        /// </summary>
        public static bool
           Execute_AutoGenerateDoc_Stoc(DataTable tblDcid, Form frm, enuSelectCodeRefrenceType enuSelectCode = enuSelectCodeRefrenceType.سوال_از_کاربر)
        {
            #region Declare
            // True in the grouped mode, where the save method skips the success prompt and the
            // offer to open the document.
            bool bIsMuilty = false;
            int dccodeRefrence = 0;
            string vcExplain = "";
            #endregion
            if (enuSelectCode == enuSelectCodeRefrenceType.سوال_از_کاربر)
            {
                var Frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_انبار, true, tblDcid);
                Frm.ShowDialog();
                // Cancelling the dialog returns before any database work is done.
                if (Frm.DialogResult != DialogResult.OK) return false;
                dccodeRefrence = Frm.dcSelectedCodeRefrence;
                vcExplain = Frm.txtExplain.Text;
            }

            else
            {
                bIsMuilty = true;
                // -1 is the marker that selects the grouped branch below.
                dccodeRefrence = -1;
            }






            // Each branch below replaces this table, so it only serves as a starting value.
            DataTable tblDcidDoc = new DataTable();
            tblDcidDoc.Columns.Add(new DataColumn("dcid", typeof(int)));

            DataTable tblCodeRefrence = new DataTable();
            tblCodeRefrence.Columns.Add(new DataColumn("dcidAcc", typeof(int)));
            // Example: rows (dcid 10, dcidAcc 5), (11, 5) and (12, 0) give the groups 5 and 0.
            // Group 5 sends 10 and 11 with the reference code read from header 5, and group 0
            // sends 12 with -1.
            if (dccodeRefrence == -1)
            {
                foreach (DataRow dr in tblDcid.Rows)
                {
                    // The filter keeps the distinct dcidAcc values in the order they first appear.
                    // Both dcidAcc and dcid are cast straight to int, so they have to hold
                    // non-null int values.
                    if (tblCodeRefrence.Select("dcidAcc=" + dr["dcidAcc"].ToString()).Length == 0)
                        tblCodeRefrence.Rows.Add((int)dr["dcidAcc"]);
                }
                select Sel = new select();
                // Groups are handled one at a time, each with its own save call and its own
                // result.
                foreach (DataRow dr in tblCodeRefrence.Rows)
                {
                    if ((int)dr["dcidAcc"] != 0)
                    {
                        tblDcidDoc = new DataTable();
                        tblDcidDoc.Columns.Add("dcid", typeof(int));
                        foreach (DataRow dr1 in tblDcid.Rows)
                        {
                            // Read again on every pass of the inner loop, but it holds the same
                            // value for the whole group.
                            int dcidAcc = (int)dr["dcidAcc"];
                            if ((int)dr1["dcidAcc"] == dcidAcc)
                            {
                                tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                            }
                        }
                        // Always true here, because the group value was taken from these same
                        // rows, so at least one row matches.
                        if (tblDcidDoc.Rows.Count > 0)
                        {
                            // isnull turns a null reference code into 0. A header that doesn't
                            // exist returns no row, and the group is then passed over without a
                            // message.
                            string sql = "SELECT isnull(adh.dcCodeReference,0) FROM dbo.tbl_Acc_DocumentHeader AS adh WHERE dcid=" + dr["dcidAcc"];
                            DataTable tbl = Sel.selected_DataTable(sql, "");
                            if (tbl != null && tbl.Rows.Count > 0)
                            {
                                // A parse error, or an exception thrown from the save, is
                                // swallowed, so that group is skipped and the loop moves on to the
                                // next one.
                                try
                                {
                                    int dcCodeRefrence = int.Parse(tbl.Rows[0][0].ToString());
                                    // The prompt is skipped in the grouped mode. When the dialog
                                    // itself chose -1, it is also skipped for groups of more than
                                    // one dcid, so a one-row group from the dialog path still gets
                                    // the prompt.
                                    if (!Save_AutoGenerateDoc_Stoc(tblDcidDoc, frm, dcCodeRefrence, vcExplain, bIsMuilty || tblDcidDoc.Rows.Count > 1))
                                        return false;

                                }
                                catch
                                {


                                }
                            }
                        }
                    }
                    else
                    {
                        // For a zero dcidAcc, only the rows of that group are sent in one call,
                        // and the loop then goes on to the remaining groups.
                        tblDcidDoc = new DataTable();
                        tblDcidDoc.Columns.Add(new DataColumn("dcid", typeof(int)));
                        foreach (DataRow dr1 in tblDcid.Rows)
                        {
                            if ((int)dr1["dcidAcc"] == 0)
                                tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                        }
                        // A false result here stops the loop before any later group is sent.
                        if (!Save_AutoGenerateDoc_Stoc(tblDcidDoc, frm, dccodeRefrence, vcExplain, bIsMuilty))
                            return false;
                    }
                }
                // Reached once every group has been handled without a false result, counting
                // groups that were skipped above.
                return true;
            }
            else
            {
                // Single-call path: every dcid goes into one table, together with the code and
                // explanation chosen in the dialog.
                tblDcidDoc = new DataTable();
                tblDcidDoc.Columns.Add("dcid", typeof(int));
                foreach (DataRow dr1 in tblDcid.Rows)
                {
                    tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                }
                // Passing false lets the save offer to open the new document.
                return Save_AutoGenerateDoc_Stoc(tblDcidDoc, frm, dccodeRefrence, vcExplain, false);
            }
        }

        /// <summary>
        /// Sends one batch of stock dcid values to Proc_Acc_AutoGenerateDoc_Stock and returns true
        /// only when the result code is 1. On success with bIsMuilty false, it shows the reference
        /// code from the second column and, on Yes, opens the new document as an MDI child
        /// alongside frm. Other result codes show their message and return false, and -3 can rerun
        /// the call through the related-object list.
        /// </summary>
        private static bool
            Save_AutoGenerateDoc_Stoc
           (DataTable tblDcid,
             Form frm,
             long dcCodeReference,
             string strex
             , bool bIsMuilty = false

            )
        {
            #region Cure
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_AutoGenerateDoc_Stock", Conn.returned());

            // Same fixed dates, number range and empty filters as the production call, so both
            // send the same procedure input for the same ids and code.
            Command.Parameters.Add("@dstartDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dEndDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dcStartNumber", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@dcEndNumber", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@vcIdSaleRoom", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdOperation", SqlDbType.NVarChar).Value = "";
            // The grouped caller may pass -1 here; it is sent on unchanged, and like every value
            // here it has to fit the Int range.
            Command.Parameters.Add("@dcCodeRefrence", SqlDbType.Int).Value = dcCodeReference;
            Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;

            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            param.TypeName = "dbo.type_JustDcidTable";

            Command.Parameters.Add("@vcExplaine", SqlDbType.NVarChar).Value = strex;
            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            DataSet ds = new System.Data.DataSet();
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();

            try
            {
                Adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }

            Conn.close();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int nrResult = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                switch (nrResult)
                {

                    case 1:
                        // The && stops before the Yes/No box when bIsMuilty is true, so a batch
                        // run shows nothing on success.
                        if (!bIsMuilty && ZARA.Message.ShowMessage("سند با موفقیت در عطف " + ds.Tables[0].Rows[0][1].ToString() + " ثبت گردید " +
                       "\nسند مالی نمایش داده شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // A failure to build or show the document window is swallowed. The
                            // save has already succeeded, so the method still returns true.
                            try
                            {
                                var FrmDoc = new frm_Acc_DocNew(int.Parse(ds.Tables[0].Rows[0]["dcidAcc"].ToString()), 0);
                                // The window is attached to the MDI parent of frm. A null frm
                                // throws here, the empty catch handles it, and the document is not
                                // shown.
                                FrmDoc.MdiParent = frm.MdiParent;
                                FrmDoc.Show();
                            }
                            catch
                            {


                            }
                        }
                        return true;

                        break;
                    case -1:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -2:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -3:

                        ZARA.Message.ShowMessage(
                              "متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n"
                              ,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        #region frm_Acc_ObjectList
                        // The returned rows go to the list form; closing it with Retry reruns the
                        // save with the same ids, code and explanation.
                        Form FRM = new frm_Acc_ObjectList_Related_Tafsillcs(ds.Tables[0]);
                        #region showıng
                        FRM.ShowDialog();
                        if (FRM.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            return Save_AutoGenerateDoc_Stoc(tblDcid, frm, dcCodeReference, strex);
                        }
                        #endregion
                        #endregion



                        // Any way of closing the list other than Retry leaves the method with
                        // false.
                        break;
                    case -4:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        ZARA.Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -8:
                        #region Defeined
                        // Builds one line per returned row from its vcName, to append to the
                        // message.
                        string strShow = "";
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            strShow += ds.Tables[0].Rows[i]["vcName"].ToString() + "\n";
                        }

                        ZARA.Message.ShowMessage(
                              "اسناد زیر به دلیل استفاده از خودکار کارپرداز در  شابلون سربار ردیفی در اسناد انبار، قابل ثبت نیستند." +
                              "ابتدا باید برای هرکدام یک کارپرداز مشخص فرمایید \n"
                              + strShow,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        #endregion
                        break;
                }
            }
            #endregion
            // Reached by every result code except 1, by closing the list without Retry, and by an
            // empty first table.
            return false;
        }


        /// <summary>
        /// Sends a stock batch with reference code 0 and no form, for callers that have neither a
        /// window nor a chosen code. Failure codes show the same messages as the other stock saves,
        /// and -3 can retry through the list form. The switch has no case for 1, so no success
        /// prompt or document window is shown.
        /// </summary>
        public static bool
           Save_AutoGenerateDoc_StocForOnlineSave(DataTable tblDcid, string strex) // غیر خودکار
        {
            #region Cure
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_AutoGenerateDoc_Stock", Conn.returned());

            Command.Parameters.Add("@dstartDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dEndDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dcStartNumber", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@dcEndNumber", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@vcIdSaleRoom", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdOperation", SqlDbType.NVarChar).Value = "";
            // 0 is sent in place of a chosen reference code.
            Command.Parameters.Add("@dcCodeRefrence", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;

            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            param.TypeName = "dbo.type_JustDcidTable";

            Command.Parameters.Add("@vcExplaine", SqlDbType.NVarChar).Value = strex;
            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            DataSet ds = new System.Data.DataSet();
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();

            try
            {
                Adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }

            Conn.close();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int nrResult = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                switch (nrResult)
                {

                    // No branch handles 1, so a successful build shows no message here.
                    case -1:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -2:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -3:
                        ZARA.Message.ShowMessage(
                              "متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n"
                              ,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        #region frm_Acc_ObjectList
                        Form FRM = new frm_Acc_ObjectList_Related_Tafsillcs(ds.Tables[0]);
                        #region showıng
                        FRM.ShowDialog();
                        if (FRM.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            // Retry repeats the call with the same ids and explanation.
                            return Save_AutoGenerateDoc_StocForOnlineSave(tblDcid, strex);
                        }
                        #endregion
                        #endregion



                        break;
                    case -4:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        ZARA.Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -8:
                        #region Defeined
                        string strShow = "";
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            strShow += ds.Tables[0].Rows[i]["vcName"].ToString() + "\n";
                        }

                        ZARA.Message.ShowMessage(
                              "اسناد زیر به دلیل استفاده از خودکار کارپرداز در  شابلون سربار ردیفی در اسناد انبار، قابل ثبت نیستند." +
                              "ابتدا باید برای هرکدام یک کارپرداز مشخص فرمایید \n"
                              + strShow,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        #endregion
                        break;
                }
            }
            #endregion
            return false;
        }

        #region خودکار ساز اسناد عطف فروش

        /// <summary>
        /// Builds sale accounting documents for the rows of tblDcid, with the same two modes as the
        /// stock builder: the dialog for سوال_از_کاربر, and grouping by dcidAcc otherwise. In the
        /// dialog mode all ids go out in one call with bIsMuilty true, so no success prompt
        /// appears. Non-zero groups take the reference code from their accounting header, and a
        /// failed save returns false at once.
        /// </summary>
        public static bool
            Execute_AutoGenerateDoc_Sale(DataTable tblDcid, Form frm, enuSelectCodeRefrenceType enuSelectCode = enuSelectCodeRefrenceType.سوال_از_کاربر)
        {
            #region Declare
            int dccodeRefrence = 0;
            string vcExplain = "";
            bool bIsMuilty = false;
            #endregion
            if (enuSelectCode == enuSelectCodeRefrenceType.سوال_از_کاربر)
            {
                // Opens the reference selection for the sale constant and hands tblDcid to the
                // dialog.
                var Frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_فروش, true, tblDcid);
                Frm.ShowDialog();
                if (Frm.DialogResult != DialogResult.OK) return false;
                dccodeRefrence = Frm.dcSelectedCodeRefrence;
                vcExplain = Frm.txtExplain.Text;
            }

            else
            {
                // Same marker as in the stock builder: -1 selects grouping.
                dccodeRefrence = -1;
                bIsMuilty = true;
            }


            DataTable tblDcidDoc = new DataTable();
            tblDcidDoc.Columns.Add(new DataColumn("dcid", typeof(int)));

            DataTable tblCodeRefrence = new DataTable();
            tblCodeRefrence.Columns.Add(new DataColumn("dcidAcc", typeof(int)));
            if (dccodeRefrence == -1)
            {
                foreach (DataRow dr in tblDcid.Rows)
                {
                    // Keeps distinct dcidAcc values in first-seen order; for example, rows with 7,
                    // 7 and 9 give the groups 7 and 9.
                    if (tblCodeRefrence.Select("dcidAcc=" + dr["dcidAcc"].ToString()).Length == 0)
                        tblCodeRefrence.Rows.Add((int)dr["dcidAcc"]);
                }
                select Sel = new select();
                foreach (DataRow dr in tblCodeRefrence.Rows)
                {
                    if ((int)dr["dcidAcc"] != 0)
                    {
                        tblDcidDoc = new DataTable();
                        tblDcidDoc.Columns.Add("dcid", typeof(int));
                        foreach (DataRow dr1 in tblDcid.Rows)
                        {
                            int dcidAcc = (int)dr["dcidAcc"];
                            if ((int)dr1["dcidAcc"] == dcidAcc)
                            {
                                tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                            }
                        }
                        if (tblDcidDoc.Rows.Count > 0)
                        {
                            // A null reference code on the header becomes 0, and a header that
                            // doesn't exist leaves the group without a save call.
                            string sql = "SELECT isnull(adh.dcCodeReference,0) FROM dbo.tbl_Acc_DocumentHeader AS adh WHERE dcid=" + dr["dcidAcc"];
                            DataTable tbl = Sel.selected_DataTable(sql, "");
                            if (tbl != null && tbl.Rows.Count > 0)
                            {
                                // Exceptions from parsing or saving are swallowed, and the next
                                // group is tried.
                                try
                                {
                                    int dcCodeRefrence = int.Parse(tbl.Rows[0][0].ToString());
                                    // bIsMuilty is already true in the grouped mode, so the size
                                    // check matters only when the dialog returned -1.
                                    if (!Save_AutoGenerateDoc_Sale(tblDcidDoc, frm, dcCodeRefrence, vcExplain, bIsMuilty || tblDcidDoc.Rows.Count > 1))
                                        return false;

                                }
                                catch
                                {


                                }
                            }
                        }
                    }
                    else
                    {
                        tblDcidDoc = new DataTable();
                        tblDcidDoc.Columns.Add(new DataColumn("dcid", typeof(int)));
                        foreach (DataRow dr1 in tblDcid.Rows)
                        {
                            tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                        }
                        return Save_AutoGenerateDoc_Sale(tblDcidDoc, frm, dccodeRefrence, vcExplain, bIsMuilty);
                    }
                }
                return true;
            }
            else
            {
                // Single-call path: every dcid goes into one table with the chosen code.
                tblDcidDoc = new DataTable();
                tblDcidDoc.Columns.Add(new DataColumn("dcid", typeof(int)));
                foreach (DataRow dr1 in tblDcid.Rows)
                {
                    tblDcidDoc.Rows.Add((int)dr1["dcid"]);
                }
                // true here means the user is not asked to open the new document after picking a
                // code in the dialog.
                return Save_AutoGenerateDoc_Sale(tblDcidDoc, frm, dccodeRefrence, vcExplain, true);
            }
        }


        /// <summary>
        /// Sends one batch of sale dcid values to Proc_Acc_AutoGenerateDoc_Sale and returns true
        /// only for result code 1. When bIsMuilty is false, it shows the same success prompt and
        /// document window as the stock save. Codes -1 to -5 show their messages and return false,
        /// -3 can rerun through the related-object list, and any other code returns false without a
        /// message.
        /// </summary>
        private static bool
       Save_AutoGenerateDoc_Sale
       (DataTable tblDcid,
        Form frm,
        long dcCodeReference,
        string strex
        , bool bIsMuilty = false
       )
        {
            #region Cure
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_AutoGenerateDoc_Sale", Conn.returned());

            // Today to today again. The sale procedure takes no number range but more filters, and
            // all of those are sent empty.
            Command.Parameters.Add("@dstartDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dEndDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@vcIdSaleRoom", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdOperation", SqlDbType.NVarChar).Value = "";
            // Fixed at 4 here and in the online sale save.
            Command.Parameters.Add("@dcidDomainKind", SqlDbType.Int).Value = 4;
            Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;
            Command.Parameters.Add("@dcCodeRefrence", SqlDbType.Int).Value = dcCodeReference;
            Command.Parameters.Add("@vcidUsers", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdCash", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcStartTime", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcEndTime", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcExplaine", SqlDbType.NVarChar).Value = strex;
            // Sent as false for every sale document built in this class.
            Command.Parameters.Add("@bSaveCardFollowNumber", SqlDbType.Bit).Value = false;
            // The ids table has the same one-column type as in the stock calls.
            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            param.TypeName = "dbo.type_JustDcidTable";

            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            System.Data.DataSet ds = new System.Data.DataSet();
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();

            try
            {
                Adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }

            Conn.close();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int nrResult = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                switch (nrResult)
                {

                    case 1:
                        // The second column holds the reference code number that the success text
                        // shows.
                        if (!bIsMuilty && ZARA.Message.ShowMessage("سند با موفقیت در عطف " + ds.Tables[0].Rows[0][1].ToString() + " ثبت گردید " +
                       "\nسند مالی نمایش داده شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The document id is read from dcidAcc, and the window is opened
                                // with a second argument of 0.
                                var FrmDoc = new frm_Acc_DocNew(int.Parse(ds.Tables[0].Rows[0]["dcidAcc"].ToString()), 0);
                                FrmDoc.MdiParent = frm.MdiParent;
                                FrmDoc.Show();
                            }
                            catch
                            {


                            }
                        }
                        return true;
                        break;
                    case -1:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -2:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -3:

                        ZARA.Message.ShowMessage(
                              "متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n"
                              ,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        Form FRM = new frm_Acc_ObjectList_Related_Tafsillcs(ds.Tables[0]);
                        #region showıng
                        FRM.ShowDialog();
                        if (FRM.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            // Retry reruns the sale with the same ids, code and explanation.
                            return Save_AutoGenerateDoc_Sale(tblDcid, frm, dcCodeReference, strex);
                        }
                        #endregion


                        break;
                    case -4:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        ZARA.Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                }
            }
            #endregion
            // Reached by every result code except 1, by closing the list without Retry, and by an
            // empty first table.
            return false;
        }

        /// <summary>
        /// Sale counterpart of the stock online save: reference code 0, no form and no success
        /// prompt, with failure messages for -1 to -5 and a retry through the list form for -3.
        /// </summary>
        public static bool
            Save_AutoGenerateDoc_Sale_ForOnLineSave(DataTable tblDcid, string strex)// غیر خودکار
        {
            #region Cure
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_AutoGenerateDoc_Sale", Conn.returned());

            Command.Parameters.Add("@dstartDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@dEndDate", SqlDbType.Date).Value = System.DateTime.Now.Date;
            Command.Parameters.Add("@vcIdSaleRoom", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdOperation", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@dcidDomainKind", SqlDbType.Int).Value = 4;
            Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;
            // 0 is sent in place of a chosen reference code.
            Command.Parameters.Add("@dcCodeRefrence", SqlDbType.Int).Value = 0;
            Command.Parameters.Add("@vcidUsers", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcIdCash", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcStartTime", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcEndTime", SqlDbType.NVarChar).Value = "";
            Command.Parameters.Add("@vcExplaine", SqlDbType.NVarChar).Value = strex;
            Command.Parameters.Add("@bSaveCardFollowNumber", SqlDbType.Bit).Value = false;
            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            param.TypeName = "dbo.type_JustDcidTable";

            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            System.Data.DataSet ds = new System.Data.DataSet();
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();

            try
            {
                Adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }

            Conn.close();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int nrResult = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                switch (nrResult)
                {

                    case -1:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -2:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -3:

                        ZARA.Message.ShowMessage(
                              "متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n"
                              ,
                              "", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        Form FRM = new frm_Acc_ObjectList_Related_Tafsillcs(ds.Tables[0]);
                        #region showıng
                        FRM.ShowDialog();
                        if (FRM.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            return Save_AutoGenerateDoc_Sale_ForOnLineSave(tblDcid, strex);
                        }
                        #endregion


                        break;
                    case -4:
                        ZARA.Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case -5:
                        ZARA.Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                }
            }
            #endregion
            return false;
        }

        #endregion

        #region Acc_GetSystemCodeRefrence

        /// <summary>
        /// برای دسترسی به دیتاتیبلی از عطف های سیستمی با ان اف برای آیتم اول تیبل بازگشتی
        /// </summary>
        public static DataTable GetSystemCodeRefrence(enuTypeSystems enuDomainTypeSystem)
        {
            // Builds the query text: a first row with dcid -1 and code 0, then one row per
            // document header whose dcidDomainSystemReference equals the enum's number and whose
            // bDel is 0 or null. Example: فروش makes the condition read "= 107".
            String strCodeRefrence =
@"        select -1 as dcid , 0 as dcCode   union all  SELECT adh.dcid, adh.dcCodeReference     AS dcCode
 FROM   tbl_Acc_DocumentHeader     adh
 WHERE  adh.dcidDomainSystemReference = " + enuDomainTypeSystem.GetHashCode().ToString()
+ " and isnull(bDel,0)=0 ";

            // The result is whatever the select helper returns for this text.
            select Sel = new select();
            return Sel.selected_DataTable(strCodeRefrence, "");

        }
        #endregion

        #region Other

        #region Execute_StiProc_Acc_CreateCodeByDefultCodeGroup
        /// <summary>
        /// عملیات ساخت تفصیل در حسابداری
        /// </summary>
        public static long CreateTafsilByDefultGroup(enuObjectType ObjectType, int dcidObject, string vcExplain = "")
        {
            // Only a server install or a direct connection to the server runs the procedure. Any
            // other setup returns -1 without touching the database.
            if (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.Server || ClsSyConstants.bDirectConnectionServer)
            {
                #region Cure

                // The using block disposes the connection on both the result return and the -1
                // path.
                using (connectin Conn = new connectin())
                {
                    SqlCommand Command = new SqlCommand("Proc_Acc_CreateCodeByDefultCodeGroup", Conn.returned());
                    Command.CommandTimeout = 600;
                    Command.CommandType = CommandType.StoredProcedure;
                    #region SqlParameter
                    Command.Parameters.Add("@dcidUser", SqlDbType.Int).Value = ClsSyConstants.dcidUser;
                    Command.Parameters.Add("@dcidObject", SqlDbType.Int).Value = dcidObject;
                    // The object kind is sent by its number; for example, اشخاص sends 168 and
                    // شناسنامه sends 300.
                    Command.Parameters.Add("@dcidDomain", SqlDbType.Int).Value = ObjectType.GetHashCode();
                    Command.Parameters.Add("@vcExplane", SqlDbType.NVarChar).Value = vcExplain;
                    // All the remaining numeric inputs are sent as 0, and @dcDomainSenderOpration
                    // is fixed at 1.
                    Command.Parameters.Add("@dcCodeCertainBed", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodeCertainBes", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsil_1", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsil_2", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsil_3", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodeCertainTaraz", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsilTaraz_1", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsilTaraz_2", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcCodetafsilTaraz_3", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcBedehkar", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcBesTankar", SqlDbType.BigInt).Value = 0;
                    Command.Parameters.Add("@dcidAccDoc", SqlDbType.Int).Value = 0;
                    Command.Parameters.Add("@dcidAccDocBodyForTaraz", SqlDbType.Int).Value = 0;
                    Command.Parameters.Add("@dcDomainSenderOpration", SqlDbType.Int).Value = 1;
                    #endregion

                    //********** define adapter , dataset and operator
                    SqlDataAdapter Adapter = new SqlDataAdapter(Command);
                    DataSet ds = new DataSet();

                    //********** execute
                    Conn.open();
                    try
                    {
                        // An error is shown and not thrown, and the parsing step below then ends
                        // in -1.
                        Adapter.Fill(ds);
                    }
                    catch (Exception ex)
                    {
                        ZARA.Message.ShowMessage(ex.ToString());
                    }
                    Conn.close();
                    // A missing table, an empty one, or a first cell that doesn't parse as long
                    // all end in -1.
                    try
                    {
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // The first cell of the first row is returned to the caller as the
                            // result.
                            return long.Parse(ds.Tables[0].Rows[0][0].ToString());
                        }
                    }
                    catch
                    {

                    }
                }
            }
            #endregion
            return -1;
        }
        #endregion


        /// <summary>
        /// Holds the result of the credit checks. Its fields are filled from the procedures' output
        /// parameters, or set to -1 in the limit, remainder and error fields when the call fails.
        /// </summary>
        public class clsCodeCreadit
        {
            public long dcCode, dcMaxCreadit, dcRemaindCreadit;
            public int dcErrCode;
            public bool bAllarmType;
        }
        /// <summary>
        /// Runs Proc_Acc_CheckMaxCreaditForSale for one client, document and price, and returns the
        /// limit, the remaining credit, an error code and an alarm flag from its output parameters.
        /// The connection is built for ClsSyConstants.vcServerName_Database rather than the default
        /// one. Any exception during execution or conversion shows a fixed message and returns -1
        /// in those numeric fields and false for the alarm.
        /// </summary>
        public static clsCodeCreadit CheckMaxCreaditForSale(int dcidSys, int dcidDomain, int dcFactor, long dcPrice, int dcidClient)
        {

            #region Cure


            {
                connectin Conn = new connectin(ClsSyConstants.vcServerName_Database);
                SqlCommand Command = new SqlCommand("Proc_Acc_CheckMaxCreaditForSale", Conn.returned());

                Command.Parameters.Add("@dcidSys", SqlDbType.Int).Value = dcidSys;
                Command.Parameters.Add("@dcidDomain", SqlDbType.Int).Value = dcidDomain;
                Command.Parameters.Add("@dcFactor", SqlDbType.Int).Value = dcFactor;
                Command.Parameters.Add("@dcidClient", SqlDbType.Int).Value = dcidClient;
                Command.Parameters.Add("@dcPrice", SqlDbType.BigInt).Value = dcPrice;
                // Output parameters; their values can be read only after the command has run.
                Command.Parameters.Add("@dcMaxCreadit", SqlDbType.BigInt).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@dcRemainOfCreadit", SqlDbType.BigInt).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@dcErrCode", SqlDbType.Int).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@bAlarmType", SqlDbType.Bit).Direction = ParameterDirection.Output;
                Command.CommandTimeout = 600;
                Command.CommandType = CommandType.StoredProcedure;
                Conn.open();
                try
                {

                    // No result set is read; only the output parameters are used.
                    Command.ExecuteNonQuery();
                    Conn.close();

                    // Convert.ToInt64 throws on a DBNull value, so a procedure that leaves an
                    // output unset ends in the catch below, the same as a failed connection.
                    return new clsCodeCreadit()
                          {
                              dcMaxCreadit = Convert.ToInt64(Command.Parameters["@dcMaxCreadit"].Value),
                              dcRemaindCreadit = Convert.ToInt64(Command.Parameters["@dcRemainOfCreadit"].Value),
                              dcErrCode = Convert.ToInt32(Command.Parameters["@dcErrCode"].Value),
                              bAllarmType = Convert.ToBoolean(Command.Parameters["@bAlarmType"].Value)
                          };
                }
                catch (Exception)
                {
                    ZARA.Message.ShowMessage("متاسفانه ارتباط با سرور برقرار نیست", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The failure object is -1 in the limit, remainder and error fields and false
                    // for the alarm.
                    return new clsCodeCreadit()
                          { dcMaxCreadit = -1, dcRemaindCreadit = -1, dcErrCode = -1, bAllarmType = false };




                }
            }
            #endregion

        }

        /// <summary>
        /// Credit check through Proc_Acc_CheckMaxCreadit by system, object and detail code, for a
        /// debit amount and a credit amount. Its outputs and failure object match the sale check,
        /// except that its failure message is shown with the default buttons.
        /// </summary>
        public static clsCodeCreadit
            CheckMaxCreadit(enuTypeSystems enuSystems,
                                              int dcidObject,
                                              long dcCodeTafsill,
                                              long dcBedehKar,
                                              long dcBestanKar)
        {

            #region Cure


            {
                connectin Conn = new connectin(ClsSyConstants.vcServerName_Database);
                SqlCommand Command = new SqlCommand("Proc_Acc_CheckMaxCreadit", Conn.returned());
                // The enum number is sent as BigInt; for example, خزانه sends 109.
                Command.Parameters.Add("@dcidDomainSystemRefrence", SqlDbType.BigInt).Value = enuSystems.GetHashCode();
                // dcidObject is an int, widened to BigInt for the procedure.
                Command.Parameters.Add("@dcidObject", SqlDbType.BigInt).Value = dcidObject;
                Command.Parameters.Add("@dcCodeTafsil", SqlDbType.BigInt).Value = dcCodeTafsill;
                Command.Parameters.Add("@dcBedInput", SqlDbType.BigInt).Value = dcBedehKar;
                Command.Parameters.Add("@dcBesInput", SqlDbType.BigInt).Value = dcBestanKar;
                Command.Parameters.Add("@dcMaxCreadit", SqlDbType.BigInt).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@dcRemainOfCreadit", SqlDbType.BigInt).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@dcErrCode", SqlDbType.Int).Direction = ParameterDirection.Output;
                Command.Parameters.Add("@bAlarmType", SqlDbType.Bit).Direction = ParameterDirection.Output;
                Command.CommandTimeout = 600;
                Command.CommandType = CommandType.StoredProcedure;
                Conn.open();
                try
                {

                    // The outputs are filled once this call returns, and they are read below.
                    Command.ExecuteNonQuery();
                    Conn.close();

                    // Any output left as DBNull makes the conversion throw, which lands in the
                    // failure path.
                    return new clsCodeCreadit()
                         {
                             dcMaxCreadit = Convert.ToInt64(Command.Parameters["@dcMaxCreadit"].Value),
                             dcRemaindCreadit = Convert.ToInt64(Command.Parameters["@dcRemainOfCreadit"].Value),
                             dcErrCode = Convert.ToInt32(Command.Parameters["@dcErrCode"].Value),
                             bAllarmType = Convert.ToBoolean(Command.Parameters["@bAlarmType"].Value)
                         };
                }
                catch
                {
                    ZARA.Message.ShowMessage("متاسفانه ارتباط با سرور برقرار نیست؟");
                    return new clsCodeCreadit()
                    {
                        dcMaxCreadit = -1,
                        dcRemaindCreadit = -1,
                        dcErrCode = -1,
                        bAllarmType = false
                    };

                }
            }
            #endregion
        }

        #region Acc_CheckDoc

        /// <summary>
        /// Asks Proc_Acc_CheckDocIsEditable about one accounting document. Any returned result set
        /// means the document can't be edited: vcErr from its first row is shown, and the method
        /// returns false. No result set gives true, and an exception shows the connection message
        /// and gives false.
        /// </summary>
        public static bool CheckAccDocIsEditable(int dcidAccDoc)
        {
            #region Cure


            {
                connectin Conn = new connectin(ClsSyConstants.vcServerName_Database);
                SqlCommand Command = new SqlCommand("Proc_Acc_CheckDocIsEditable", Conn.returned());
                // Wraps the single id in a one-row table so it fits the dbo.type_JustDcidTable
                // parameter.
                DataTable tbl = new DataTable();
                tbl.Columns.Add("dcid", typeof(int));
                tbl.Rows.Add(dcidAccDoc);
                Command.Parameters.Add(new SqlParameter()
                {
                    ParameterName = "@tbldcidAcc",
                    SqlDbType = System.Data.SqlDbType.Structured,
                    Value = tbl,
                    TypeName = "dbo.type_JustDcidTable"
                });
                Command.Parameters.Add("@bHasErr", SqlDbType.Bit).Direction = ParameterDirection.Output;
                Command.CommandTimeout = 600;
                Command.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter Adapter = new SqlDataAdapter(Command);
                DataSet ds = new DataSet();


                Conn.open();
                try
                {
                    Adapter.Fill(ds);
                    Conn.close();

                    // The check counts tables, not rows, so any result set returned at all means
                    // the document is not editable.
                    if (ds != null && ds.Tables.Count > 0)
                    {

                        ZARA.Message.ShowMessage(ds.Tables[0].Rows[0]["vcErr"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                        return true;
                }
                catch (Exception)
                {
                    ZARA.Message.ShowMessage("متاسفانه ارتباط با سرور برقرار نیست");
                    return false;

                }
            }
            #endregion
        }
        #endregion

        #region GetCodeRefrence
        /// <summary>
        /// برای دریافت تیبل ای از عطف های مربوط به سیستم انتخابی با بازه های ورودی
        /// </summary>
        public static DataTable
           GetCodeRefrenceTable(Cls_Acc_SyConstants.enuConstant EnuSystemRefrence, DateTime dStartDate, DateTime dEndDate, DataTable tblDcid)
        {
            #region Cure
            // Calls Proc_Acc_GetCodeReference for one system constant and date range, filtered by
            // tblDcid, and returns the first result table. After an error it shows the exception
            // text and returns null.
            connectin Conn = new connectin();
            SqlCommand Command = new SqlCommand("Proc_Acc_GetCodeReference", Conn.returned());
            // The constant's GetHashCode value is what the procedure receives.
            Command.Parameters.Add("@dcDomiansysRefrence", SqlDbType.Int).Value = EnuSystemRefrence.GetHashCode();
            // Both dates are sent as Date, so any time part is dropped.
            Command.Parameters.Add("@dDateStart", SqlDbType.Date).Value = dStartDate;
            Command.Parameters.Add("@dDateEnd", SqlDbType.Date).Value = dEndDate;
            SqlParameter param = Command.Parameters.Add("@tbldcid", SqlDbType.Structured);
            param.Value = tblDcid;
            // This parameter uses dbo.TVP_IntTwoCol, not the one-column type used elsewhere in
            // this class, so tblDcid has to match that type's columns.
            param.TypeName = "dbo.TVP_IntTwoCol";
            Command.CommandTimeout = 600;
            SqlDataAdapter Adapter = new SqlDataAdapter(Command);
            DataSet ds = new DataSet();
            Command.CommandType = CommandType.StoredProcedure;
            Conn.open();
            try
            {
                Adapter.Fill(ds);
                if (ds != null)
                {
                    Conn.close();
                    // The success path closes the connection before returning.
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }
            // Reached after an error; the connection is closed and null is returned.
            Conn.close();
            return null;
            #endregion
        }
        #endregion

        #endregion
    }

    #endregion

}
