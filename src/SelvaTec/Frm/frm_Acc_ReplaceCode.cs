/*
 * Moves accounting document lines from one set of account codes to another within a date range.
 * Each set is a Certain code plus up to three Tafsil codes. The user picks the current codes in
 * the Old selectors. Search then lists the matching document lines, with their save type and
 * signing state, in Grid. BtnExecute_Click runs a chain of checks on that grid table and on the
 * old/new code pairs, and asks twice for confirmation. Save then calls a stored procedure with
 * both code sets, the dates and the current user, and re-runs Search with the new codes to show
 * the moved lines.
 */
using System;
using System.Windows.Forms;
using SelnoLix.Cls;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_ReplaceCode : ZARA.ZARAForm
    {
        /// <summary>
        /// Only the old-code selectors are wired to TextChanged. Editing a new code never clears
        /// the list or triggers a search. A changed date clears the list, so the move never runs
        /// over a range that was not searched.
        /// </summary>
        public frm_Acc_ReplaceCode()
        {

            InitializeComponent();
         // Handlers are attached after InitializeComponent because the selectors exist only from
         // then on. They hook each selector's inner txtCode box, so Usr_TextChanged receives that
         // TextBox as sender and reaches the selector through its Parent.
         UsrCertainOld.txtCode.TextChanged += Usr_TextChanged;
            UsrTafsil_1_Old.txtCode.TextChanged += Usr_TextChanged;
            UsrTafsil_2_Old.txtCode.TextChanged += Usr_TextChanged;
            UsrTafsil_3_Old.txtCode.TextChanged += Usr_TextChanged;
            dFromDate.SelectedDateTimeChanged += Date_Changed;
            dToDate.SelectedDateTimeChanged += Date_Changed;

        }

       
        /// <summary>
        /// Checks run in this order: closed books, dates inside the fiscal year, a non-empty grid,
        /// no rows with save type 118, no rows signed by another user, and each old/new code pair
        /// either both set or both zero. Then come two OK/Cancel prompts. The first failure shows a
        /// message and returns before Save, so nothing reaches the database.
        /// </summary>
        private void BtnExecute_Click(object sender, EventArgs e)
        {
            // This global config flag blocks every change, whatever the grid holds.
            if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                ZARA.Message.ShowMessage(" دفاتر بسته شده و امکان تغییر اطلاعات وجود ندارد");
                return;
            }

            // Each end is checked on its own and the two dates are not compared. A From date later
            // than the To date passes here, but the query's BETWEEN then returns no rows, so the
            // empty-grid check below stops the move.
            if (SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(dToDate.SelectedDateTime) == false || SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(dFromDate.SelectedDateTime) == false)
            {
                ZARA.Message.ShowMessage("بازه تاریخی انتخاب شده خارج از سال مالی است و جابجایی حساب قابل انجام نیست");
                return;
            }
            // DataSource is null before the first search. After a code or date change the rows
            // have been cleared, so Count is 0. Both cases end at the same message.
            var dt = (System.Data.DataTable)Grid.DataSource;
            if (dt == null || dt.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("هیچ سندی انتخاب نشده ابتدا حسابهای مبدا را انتخاب و کلید جستجو را کلیک نمایید");
                return;
            }

            // Grid is bound to this table, so it displays the table's DefaultView. ToTable copies
            // only the rows the filter lets through, which is how they are counted. The filter
            // must be cleared before any return, or the grid would go on showing only the filtered
            // rows.
            dt.DefaultView.RowFilter = "dcidSaveType = 118";
            if (dt.DefaultView.ToTable().Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "";
                ZARA.Message.ShowMessage(" در اسناد انتخاب شده سند یا اسناد ثبت دائم شده وجود دارد و جابجایی حساب امکان پذیر نیست");
                return;

            }


            // A row matches when a signing stage's domain flag is 1 and that stage's user differs
            // from the current user. Example: current user 7, a row with dcConfirmOpinionDomain 1
            // and dcidUserConfirm 5 matches and blocks the move. The same row with dcidUserConfirm
            // 7 does not match, so lines signed only by the current user pass this step. Save
            // rejects them later anyway, because its check ignores who signed.
            dt.DefaultView.RowFilter = "( dcControlOpinionDomain =1 and  dcidUserControl <>  " + ClsSyConstants.dcidUser.ToString() + ")  OR (dcConfirmOpinionDomain =1 and  dcidUserConfirm <>  " + ClsSyConstants.dcidUser.ToString() + ") OR (dcApproveOpinionDomain =1 and  dcidUserApprove <>  " + ClsSyConstants.dcidUser.ToString() + ")";
            if (dt.DefaultView.ToTable().Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "";
                ZARA.Message.ShowMessage(" در اسناد انتخاب شده سند یا اسناد امضا شده وجود دارد و جابجایی حساب امکان پذیر نیست");
                return;

            }

            // Restores the full list in the grid before the code checks, which may return early.
            dt.DefaultView.RowFilter = "";

            // The two sides must agree on whether a code is set. Example: old Certain set and new
            // Certain 0 gives true != false, so the user is asked for the new Certain and focus
            // moves to it. Both zero passes, matching Search, which treats a zero old code as no
            // filter at that level.
            if ((UsrCertainNew.dcCode == 0) != (UsrCertainOld.dcCode == 0))
            {
                if (UsrCertainNew.dcCode == 0)
                {
                    ZARA.Message.ShowMessage("معین جدید را وارد نمایید");
                    UsrCertainNew.Focus();
                    return;
                }
                else
                {
                    ZARA.Message.ShowMessage("معین فعلی را وارد نمایید");
                    UsrCertainOld.Focus();
                    return;
                }
            }

            // The same both-or-neither rule is repeated for each Tafsil level. Only the first
            // failing level, in the order Certain, 1, 2, 3, is reported and focused.
            if ((UsrTafsil_1_New.dcCode == 0) != (UsrTafsil_1_Old.dcCode == 0))
            {

                if (UsrTafsil_1_New.dcCode == 0)
                {
                    ZARA.Message.ShowMessage("تفصیل 1 جدید را وارد نمایید");
                    UsrTafsil_1_New.Focus();
                    return;
                }
                else
                {
                    ZARA.Message.ShowMessage("تفصیل 1 فعلی را وارد نمایید");
                    UsrTafsil_1_Old.Focus();
                    return;
                }
            }
            if ((UsrTafsil_2_New.dcCode == 0) != (UsrTafsil_2_Old.dcCode == 0))
            {
                if (UsrTafsil_2_New.dcCode == 0)
                {
                    ZARA.Message.ShowMessage("تفصیل 2 جدید را وارد نمایید");
                    UsrTafsil_2_New.Focus();
                    return;
                }
                else
                {
                    ZARA.Message.ShowMessage("تفصیل 2 فعلی را وارد نمایید");
                    UsrTafsil_2_Old.Focus();
                    return;
                }
            }
            if ((UsrTafsil_3_New.dcCode == 0) != (UsrTafsil_3_Old.dcCode == 0))
            {
                if (UsrTafsil_3_New.dcCode == 0)
                {
                    ZARA.Message.ShowMessage("تفصیل 3 جدید را وارد نمایید");
                    UsrTafsil_3_New.Focus();
                    return;
                }
                else
                {
                    ZARA.Message.ShowMessage("تفصیل 3 فعلی را وارد نمایید");
                    UsrTafsil_3_Old.Focus();
                    return;
                }
            }

            dt.DefaultView.RowFilter = "";
            // There are two separate confirmations: the first warns that the move cannot be
            // undone, the second recommends a database backup first. Cancel on either one returns
            // without saving.
            if (ZARA.Message.ShowMessage("از جابجایی حساب ها اطمینان دارید؟ لازم به ذکر است این عملیات غیر قابل بازگشت است", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
            {
                return;

            }

            if (ZARA.Message.ShowMessage(
                    "به علت غیر قابل برگشت بودن اطلاعات توصیه می شود پیش از جابجایی کد ها از بانک اطلاعاتی پشتیبان تهیه کنید \n آیا ادامه می دهید؟",
                    "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
            {
                return;

            }
            // Save repeats the signed and permanent-save checks on the same table before calling
            // the database.
            Save();

        }

        /// <summary>
        /// The four parameters are the codes to filter on. They are the Old selector values when
        /// called from the button or a code change, and the New values after Save. The empty check
        /// below reads the Old selectors, not these parameters.
        /// </summary>
        private void Search(long dcCodeCertain, long dcTafsil_1, long dcTafsil_2, long dcTafsil_3)
        {

            // This is the same fiscal-year check as in BtnExecute_Click. On failure Grid keeps
            // whatever it held before.
            if (SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(dToDate.SelectedDateTime) == false || SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(dFromDate.SelectedDateTime) == false)
            {
                ZARA.Message.ShowMessage("بازه تاریخی انتخاب شده خارج از سال مالی است و جابجایی حساب قابل انجام نیست");
                return;
            }




            // With all four old codes at zero the query would filter on the date range alone, so
            // the search is refused.
            if (UsrCertainOld.dcCode == 0 && UsrTafsil_1_Old.dcCode == 0 && UsrTafsil_2_Old.dcCode == 0 && UsrTafsil_3_Old.dcCode == 0)
            {
                ZARA.Message.ShowMessage("هیچ کدی برای جستجو انتخاب نشده است");
                return;
            }

            // The query joins each header to its body lines and looks up the save type, domain
            // type and reference names from the constants table. It left-joins the coding table
            // for each code's text and the user table for the three signers. Each code filter is
            // ISNULL(@x, 0) = 0 OR match, so zero means any value at that level. Example: Certain
            // 1101 with all Tafsil codes 0 returns every line on 1101 in the range. Dates are
            // written with the "s" format and cast to DATE, and adh.dDate is also cast, so both
            // end days are included whole.
            string vcSql = @" -->> کد قدیم
  
 DECLARE @dcCodeCertainBefore BIGINT = " + dcCodeCertain + @" -->> معین
 DECLARE @dcCodeTafsilBefore_1 BIGINT = " + dcTafsil_1 + @" -->> تفصیل 1
 DECLARE @dcCodeTafsilBefore_2 BIGINT = " + dcTafsil_2 + @" -->> تفصیل 2
 DECLARE @dcCodeTafsilBefore_3 BIGINT = " + dcTafsil_3 + @" -->> تفصیل 3
  
 DECLARE @dDateStart DATE = '" + dFromDate.SelectedDateTime.ToString("s") + @"'
 DECLARE @dDateEnd DATE  ='" + dToDate.SelectedDateTime.ToString("s") + @"'
  
  
 --118 اسناد ثبت دائم شده
  
 SELECT adb.dcid, 
        dbo.fn_MiladiToShamsi(adh.dDate, 0) AS   vcDate, 
        adh.dcCodeReference, 
        adh.dcCode, 
        sc.dcid AS dcidSaveType, 
        sc.vcName AS vcSaveType, 
        sc1.vcName AS vcdcidDomainType, 
        sc2.vcName AS vcDomainSystemReferenc, 
        ac.vcExplain AS vcCertain, 
        ac1.vcExplain AS vcTafsil_1, 
        ac2.vcExplain AS vcTafsil_2, 
        ac3.vcExplain AS vcTafsil_3, 
        adb.vcExplane, 
        adb.dcBedehKar, 
        adb.dcBesTankar, 
        u.vcFName + ' ' + u.vcLName AS vcUserNameControl, 
        u1.vcFName + ' ' + u1.vcLName AS vcUserNameConfirm, 
        u2.vcFName + ' ' + u2.vcLName AS vcUserNameApprove, 
        u.dcid AS dcidUserControl, 
        u1.dcid AS dcidUserConfirm, 
        u2.dcid AS dcidUserApprove, 
        adh.dcControlOpinionDomain, 
        adh.dcConfirmOpinionDomain, 
        adh.dcApproveOpinionDomain 
 FROM dbo.tbl_Acc_DocumentHeader AS adh 
     INNER JOIN dbo.tbl_Acc_DocumentBody AS adb 
         ON adh.dcid = adb.dcidHeader 
     INNER JOIN dbo.tbSyConstants AS sc 
         ON adh.dcF2 = sc.dcid 
     INNER JOIN dbo.tbSyConstants AS sc1 
         ON adh.dcidDomainType = sc1.dcid 
     INNER JOIN dbo.tbSyConstants AS sc2 
         ON adh.dcidDomainSystemReference = sc2.dcid 
     LEFT JOIN dbo.tbl_Acc_Coding AS ac 
         ON ac.dcCode = adb.dcCodeCertain 
            AND ac.dcidDomainType = 84 
     LEFT JOIN dbo.tbl_Acc_Coding AS ac1 
         ON ac1.dcCode = adb.dcCodeTafzil_1 
            AND ac1.dcidDomainType = 99 
     LEFT JOIN dbo.tbl_Acc_Coding AS ac2 
         ON ac2.dcCode = adb.dcCodeTafzil_2 
            AND ac2.dcidDomainType = 99 
     LEFT JOIN dbo.tbl_Acc_Coding AS ac3 
         ON ac3.dcCode = adb.dcCodeTafzil_3 
            AND ac3.dcidDomainType = 99 
     LEFT JOIN dbo.tblUser AS u 
         ON adh.dcidUserControl = u.dcid 
     LEFT JOIN dbo.tblUser AS u1 
         ON adh.dcidUserConfirm = u1.dcid 
     LEFT JOIN dbo.tblUser AS u2 
         ON adh.dcidUserApprove = u2.dcid 
 WHERE cast( adh.dDate as date) 
       BETWEEN  @dDateStart AND @dDateEnd 
       AND 
       ( 
           ISNULL(@dcCodeCertainBefore, 0) = 0 
           OR adb.dcCodeCertain = @dcCodeCertainBefore 
       ) 
       AND 
       ( 
           ISNULL(@dcCodeTafsilBefore_1, 0) = 0 
           OR adb.dcCodeTafzil_1 = @dcCodeTafsilBefore_1 
       ) 
       AND 
       ( 
           ISNULL(@dcCodeTafsilBefore_2, 0) = 0 
           OR adb.dcCodeTafzil_2 = @dcCodeTafsilBefore_2 
       ) 
       AND 
       ( 
           ISNULL(@dcCodeTafsilBefore_3, 0) = 0 
           OR adb.dcCodeTafzil_3 = @dcCodeTafsilBefore_3 
       ) 
";

            // The result of selected_DataTable becomes the DataSource that BtnExecute_Click, Save
            // and the two change handlers later cast back to DataTable.
            Create_Properties.select View;
            View = new Create_Properties.select();
            Grid.DataSource = View.selected_DataTable(vcSql, "");


            // A column is set up for each field the query returns, with a header title for each
            // display column. The row filters depend on the column names matching the query's
            // aliases exactly.
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "",
                false, true, false, DataGridViewContentAlignment.MiddleCenter, -1,
                BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcDate", 100, "تاریخ",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcCodeReference", 80, "عطف",
                true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcCode", 80, "شماره",
                true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidSaveType", 80, "وضعیت ثبت",
                false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcSaveType", 80, "وضعیت ثبت",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcdcidDomainType", 80, "نوع",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcDomainSystemReferenc", 80, "مرجع",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcCertain", 80, "معین",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcTafsil_1", 80, "1تفصیل",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcTafsil_2", 80, "تفصیل2",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcTafsil_3", 80, "تفصیل3",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcExplane", 80, "شرح",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcBedehKar", 80, "بدهکار",
                true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcBesTankar", 80, "بستانکار",
                true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcUserNameControl", 80, "کنترل کننده",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcUserNameConfirm", 80, "تایید کننده",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcUserNameApprove", 80, "تصویب کننده",
                true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);


            // The user-id and opinion-domain columns get width 0 and no title. They stay in the
            // table because the RowFilter expressions in BtnExecute_Click and Save read them.
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidUserControl", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidUserConfirm", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidUserApprove", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);


            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcControlOpinionDomain", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcConfirmOpinionDomain", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcApproveOpinionDomain", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Right, false);


        }



        /// <summary>
        /// Save re-checks the grid rows, then runs Proc_Acc_ReplaceCode with the four old codes,
        /// the four new codes, the date range and the current user id. On success it searches again
        /// using the new codes and shows a popup that closes after 5. On an exception it shows the
        /// full exception text.
        /// </summary>
        private void Save()
        {

            var dt = Grid.DataSource as System.Data.DataTable;
            dt.DefaultView.RowFilter =
                "dcControlOpinionDomain =1  or dcConfirmOpinionDomain=1 or dcApproveOpinionDomain=1";
            // DataTable.Select tests every row of the table, whatever the DefaultView filter is.
            // This check is stricter than the one in BtnExecute_Click: any stage flag of 1 blocks
            // the move, whoever signed.
            if (dt.Select("dcControlOpinionDomain =1  or dcConfirmOpinionDomain=1 or dcApproveOpinionDomain=1").Length > 0)
            {
                ZARA.Message.ShowMessage(
                    "در بازه انتخاب شده سند امضا شده وجود دارد که قابل اصلاح نیست . برای تغییر کد باید ابتدا امضای اسناد برداشته شود");
                return;
            }

            // The save-type 118 test is repeated here, so Save refuses such rows even if it is
            // called without the earlier checks.
            if (dt.Select("dcidSaveType=118").Length > 0)
            {
                ZARA.Message.ShowMessage(
                    "در بازه انتخاب شده سند ثبت دائم شده وجود دارد که قابل اصلاح نیست. برای جابجایی کد ابتدا باید اسناد را از ثبت دائم خارج نمایید");
                return;
            }

            Create_Properties.connectin con;

            // The connection is built from the server and database setting held in ClsSyConstants.
            con = new Create_Properties.connectin(SelnoLix.Cls.ClsSyConstants.vcServerName_Database);

            System.Data.SqlClient.SqlCommand com;

            com = new System.Data.SqlClient.SqlCommand("Proc_Acc_ReplaceCode", con.returned());

            com.Parameters.Add("@dcCodeCertainBefore", System.Data.SqlDbType.BigInt).Value = UsrCertainOld.dcCode;
            com.Parameters.Add("@dcCodeTafsilBefore_1", System.Data.SqlDbType.BigInt).Value = UsrTafsil_1_Old.dcCode;
            com.Parameters.Add("@dcCodeTafsilBefore_2", System.Data.SqlDbType.BigInt).Value = UsrTafsil_2_Old.dcCode;
            com.Parameters.Add("@dcCodeTafsilBefore_3", System.Data.SqlDbType.BigInt).Value = UsrTafsil_3_Old.dcCode;

            com.Parameters.Add("@dcCodeCertainAfter", System.Data.SqlDbType.BigInt).Value = UsrCertainNew.dcCode;
            com.Parameters.Add("@dcCodeTafsilAfter_1", System.Data.SqlDbType.BigInt).Value = UsrTafsil_1_New.dcCode;
            com.Parameters.Add("@dcCodeTafsilAfter_2", System.Data.SqlDbType.BigInt).Value = UsrTafsil_2_New.dcCode;
            com.Parameters.Add("@dcCodeTafsilAfter_3", System.Data.SqlDbType.BigInt).Value = UsrTafsil_3_New.dcCode;
            com.Parameters.Add("@dDateStart", System.Data.SqlDbType.Date).Value = dFromDate.SelectedDateTime.ToString("s");
            com.Parameters.Add("@dDateEnd", System.Data.SqlDbType.Date).Value = dToDate.SelectedDateTime.ToString("s");
            com.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int).Value = SelnoLix.Cls.ClsSyConstants.dcidUser;
            // Allows the procedure up to 600 seconds, in place of the 30-second default of
            // SqlCommand.
            com.CommandTimeout = 600;

            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataSet ds;

            da = new System.Data.SqlClient.SqlDataAdapter(com);
            ds = new System.Data.DataSet();
            // CommandType only has to be set before Fill runs. Setting it after the adapter is
            // created still takes effect because the adapter holds the same command object.
            com.CommandType = System.Data.CommandType.StoredProcedure;
            con.open();
            try
            {
                // Fill is what executes the stored procedure through the adapter's select command.
                da.Fill(ds);
                // This search is built from the New codes. The Old selectors are still filled, so
                // Search's empty check passes, and the grid lists the lines that now carry the new
                // codes.
                Search(UsrCertainNew.dcCode, UsrTafsil_1_New.dcCode, UsrTafsil_2_New.dcCode, UsrTafsil_3_New.dcCode);
                Popup.PopupManager.ShowPopup("جابجایی حساب\u200Cها با موفقیت انجام شد", 5);


            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }
            con.close();
        }

        /// <summary>
        /// The rows are cleared rather than the DataSource being replaced, so the bound columns
        /// stay and BtnExecute_Click sees a Count of 0. When no search has run yet, DataSource is
        /// null and the resulting exception is swallowed. A new search runs only when the selector
        /// reports bIsCodeOk. The sender cast assumes the handler is attached to a txtCode box
        /// inside a usrAccCodeSelector, as the constructor does.
        /// </summary>
        private void Usr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ((System.Data.DataTable)Grid.DataSource).Rows.Clear();

            }
            catch
            {
                // ignored
            }
            if (((sender as TextBox).Parent as SelvaTec.Classes.usrAccCodeSelector).bIsCodeOk)
            {
                Search(UsrCertainOld.dcCode, UsrTafsil_1_Old.dcCode, UsrTafsil_2_Old.dcCode, UsrTafsil_3_Old.dcCode);
            }

        }

        /// <summary>
        /// Unlike a code change, a date change only empties the list. The user must press Search to
        /// fill it again.
        /// </summary>
        private void Date_Changed(object sender, EventArgs e)
        {
            try
            {
                ((System.Data.DataTable)Grid.DataSource).Rows.Clear();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Searches using whatever the four Old selectors currently hold. btnSearch also carries
        /// the Ctrl+F shortcut.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Search(UsrCertainOld.dcCode, UsrTafsil_1_Old.dcCode, UsrTafsil_2_Old.dcCode, UsrTafsil_3_Old.dcCode);
        }

        /// <summary>
        /// btnExit also carries the F4 shortcut.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
