/*
 * Shows the results of one pre-year-close check in a grid and lets the user open the records
 * behind each row. The constructor stores the check type and cut-off date, then calls Load, which
 * runs the Proc_Acc_CheckDataBeforClose stored procedure with both values and picks the grid
 * columns and visible buttons for that check type. The summary check (value 0) lists other checks
 * with a status mark in each row. Its "view" button opens a modal copy of this form for the check
 * named in the selected row's dcDomain, at the same date. Other buttons open the source document
 * or the accounting document of the current row, and btnNext closes the dialog with OK only when
 * no summary row carries the cross mark.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using Create_Properties;
using System.Data.SqlClient;
using SelvaTec.Classes;

namespace SelvaTec.Frm
{
    public partial class Frm_Acc_CheckDataBeforCloseYear : ZARAForm
    {
        public enum enuErrType
        {
            چک_لیست_موارد_مهم_قبل_از_بستن_سال_مالی = 0,
            سند_مالی_پیشنویس = 1,
            سند_انبار_ثبت_موقت = 2,
            سند_انبار_ثبت_دائم = 3,
            سند_انبار_ثبت_ریالی = 4,
            فاکتورهای_فروش_ثبت_مالی_نشده = 5,
            فاکتورهای_بدون_سند_بهای_تمام_شده_کالای_فروش_رفته = 6,
            مغایرت_انبار_و_حسابداری = 7,
            مغایرت_فروش_و_حسابداری = 8,
            مغایرت_بهای_تمام_شده_کالای_فروش_رفته_و_حسابداری = 9,
            مغایرت_خزانه_و_حسابداری = 10,
            حسابهای_موقت_بسته_نشده = 11,
            تولید_به_اتمام_نرسیده_در_سال_مالی = 12,
            اسناد_حقوق_و_دستمزد_با_تاریخ_اشتباه= 13,
            سند_اختتامیه_ثبت_نگردیده=15,
            مغایرت_حواله_حساب_و_حسابداری=16
        }
        /// <summary>
        /// Chosen once in the constructor. It decides both the procedure parameter and which column
        /// layout Load applies.
        /// </summary>
        enuErrType _enuErr;
       
        public Frm_Acc_CheckDataBeforCloseYear(enuErrType enuErr,DateTime date)
        {
            InitializeComponent();
            _enuErr = enuErr;
            dToDate.SelectedDateTime = date;
            // Subscribed before Load binds the data source, so the rows added by that first bind
            // are already colored.
            Grid.Gv.RowsAdded += new DataGridViewRowsAddedEventHandler(Gv_RowsAdded);
            Load();
            // The window title is the enum name with underscores turned into spaces.
            this.Text = _enuErr.ToString().Replace("_"," ");
        }

        private void Load()
        {
            // A null result means the query failed or returned no table. In that case the grid and
            // buttons stay as they were.
            DataTable Data = Execute_Proc_Acc_CheckDataBeforClose();
            if (Data != null)
            {
                Grid.DataSource = Data;
                // All three optional buttons are hidden first and the switch re-shows only the
                // ones that fit this check. A refresh therefore never leaves buttons from an
                // earlier state visible.
                btnShowErrList.Visible = false;
                btnShowOtherSys.Visible = false;
                btnShowAcc.Visible = false;

                // Values 13 and 15 have no branch here, so only the row-number column below is set
                // up for them.
                switch (_enuErr)
                {
                    case enuErrType.چک_لیست_موارد_مهم_قبل_از_بستن_سال_مالی:
                        Grid.InitColumn("dcMostComplete", 40, "", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcErr", 90, "شرح خطا", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcCount", 90, "تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcDomain", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        btnShowErrList.Visible = true;
                        break;
                    case enuErrType.سند_مالی_پیشنویس:
                        Grid.InitColumn("dcidAcc", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcNo", 90, "عطف", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcErr", 90, "شرح", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dDate", 90, "تاریخ", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        btnShowAcc.Visible = true;
                        break;
                    case enuErrType.سند_انبار_ثبت_موقت:
                    case enuErrType.سند_انبار_ثبت_دائم:
                    case enuErrType.سند_انبار_ثبت_ریالی:
                    case enuErrType.فاکتورهای_فروش_ثبت_مالی_نشده:
                    case enuErrType.فاکتورهای_بدون_سند_بهای_تمام_شده_کالای_فروش_رفته:
                        Grid.InitColumn("dcDomain", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcidOtherSys", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcNo", 90, "شماره", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcErr", 90, "شرح", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dDate", 90, "تاریخ", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        btnShowOtherSys.Visible = true;
                        break;
                    case enuErrType.مغایرت_انبار_و_حسابداری:
                    case enuErrType.مغایرت_فروش_و_حسابداری:
                    case enuErrType.مغایرت_بهای_تمام_شده_کالای_فروش_رفته_و_حسابداری:
                    case enuErrType.مغایرت_خزانه_و_حسابداری:
                    case enuErrType.مغایرت_حواله_حساب_و_حسابداری:
                        Grid.InitColumn("dcDomain", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcdomain", 130, "نوع", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcidOtherSys", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcidAcc", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcNo", 90, "شماره", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcCodeReference", 90, "عطف مالی", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("ODate", 90, "تاریخ", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("AccDate", 90, "تاریخ مالی", true, true, true, DataGridViewContentAlignment.MiddleCenter);                        
                        Grid.InitColumn("vcErr", 90, "شرح خطا", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("bDel", 90, "شرح خطا", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcidDomain", 90, "شرح خطا", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                        btnShowOtherSys.Visible = true;
                        btnShowAcc.Visible = true;
                        break;
                    case enuErrType.حسابهای_موقت_بسته_نشده:
                        Grid.InitColumn("dcCode", 90, "کد", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcErr", 90, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcBedehKar", 150, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcBesTankar", 150, "بسانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        break;
                    case enuErrType.تولید_به_اتمام_نرسیده_در_سال_مالی:
                        Grid.InitColumn("dcidOtherSys", 90, "شماره", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("dcDomain", 90, "شماره", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcCode", 120, "کد تولید", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcTolid", 150, "برنامه تولید", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcExplain", 150, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        Grid.InitColumn("vcErr", 150, "خطا", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        btnShowOtherSys.Visible = true;
                        break;
                }
                // Every layout, including those with no branch, gets the row-number column.
                Grid.InitColumn("dcRowNumber", 50, "ردیف", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                // Every branch above sets up a vcErr column. It is left-aligned here and set to
                // fill the width the other columns leave.
                Grid.Gv.Columns["vcErr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Gv.Columns["vcErr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Only the summary layout has a dcMostComplete column. For other layouts the cell lookup
        /// throws and the empty catch skips coloring entirely.
        /// </summary>
        private void Gv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // The style names do not match their colors: "Black" is green, "Gray" is orange.
                // Each style also sets its own font size.
                DataGridViewCellStyle Black = new DataGridViewCellStyle();
                Black.Font = new Font(Grid.Font.FontFamily, 13, FontStyle.Bold);
                Black.ForeColor = Color.Green;

                DataGridViewCellStyle Gray = new DataGridViewCellStyle();
                Gray.Font = new Font(Grid.Font.FontFamily, 15, FontStyle.Regular);
                Gray.ForeColor = Color.Orange;

                DataGridViewCellStyle Red = new DataGridViewCellStyle();
                Red.Font = new Font(Grid.Font.FontFamily, 12, FontStyle.Bold);
                Red.ForeColor = Color.Red;

                // RowsAdded can report a block of rows. The loop walks from e.RowIndex for
                // e.RowCount rows, so binding 5 rows at index 0 styles rows 0 to 4.
                for (int i = e.RowIndex; i < e.RowCount + e.RowIndex; i++)
                {
                    // The mark is matched exactly. Any other text, or an empty cell, leaves the
                    // default style.
                    switch (Grid.Rows[i].Cells["dcMostComplete"].Value.ToString())
                    {
                        case "✓":
                            Grid.Gv.Rows[i].Cells["dcMostComplete"].Style.ApplyStyle(Black);
                            break;
                        case "⚠":
                            Grid.Gv.Rows[i].Cells["dcMostComplete"].Style.ApplyStyle(Gray);
                            break;
                        case "❌":
                            Grid.Gv.Rows[i].Cells["dcMostComplete"].Style.ApplyStyle(Red);
                            break;
                    }
                }
            }
            catch { }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click does the same as the source-document button. The arguments are not
            // used there, so null is passed.
            BtnShowOtherSys_Click(null, null);
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the current row's dcDomain code and opens the form for that kind of source record,
        /// using dcidOtherSys as its id. Codes not listed do nothing.
        /// </summary>
        private void BtnShowOtherSys_Click(object sender, EventArgs e)
        {
            int IdDomain = 0;
            int idOtherSys = 0;
            try
            {
                // The cast needs a boxed int. A DBNull, a missing column, or no current row
                // throws, and the empty catch means nothing opens.
                IdDomain = (int)Grid.CurrentRow.Cells["dcDomain"].Value;
                switch (IdDomain)
                {
                    case 109:
                        {
                            idOtherSys = (int)Grid.CurrentRow.Cells["dcidOtherSys"].Value;
                            new ElvoZa.Frm.Frm_Trs_NewPayment()
                            {
                                // For code 109 only, the operation type is also taken from the
                                // row's dcidDomain column. That column exists only in the
                                // comparison-check layout.
                                OprationType = (ElvoZa.Cls.clsSyConstants.OprationTypes)Grid.CurrentRow.Cells["dcidDomain"].Value,
                                MdiParent = this.MdiParent,
                                EditingID = idOtherSys
                            }.Show();
                        }
                        break;
                    case 108:
                        {
                            idOtherSys = (int)Grid.CurrentRow.Cells["dcidOtherSys"].Value;
                            cls_Acc_DocumentBody.Show_Frm_InOut(this, idOtherSys);
                        }
                        break;
                    case 107:
                        {
                            idOtherSys = (int)Grid.CurrentRow.Cells["dcidOtherSys"].Value;
                            cls_Acc_DocumentBody.Show_Frm_Sale(this, idOtherSys);
                        }
                        break;
                    case 300:
                        idOtherSys = (int)Grid.CurrentRow.Cells["dcidOtherSys"].Value;
                        // Codes 109 and 300 open their forms as non-modal children of this form's
                        // MDI parent. Codes 108 and 107 hand this form to cls_Acc_DocumentBody
                        // helpers instead.
                        new SelnoLix.Frm.Stock.FrmStkProduct(idOtherSys)
                        {
                            MdiParent = this.MdiParent
                        }.Show();
                        break;
                }
            }
            catch { }
        }

        private void BtnShowAcc_Click(object sender, EventArgs e)
        {
            try
            {

                // Opens the accounting document given by the row's dcidAcc. This works only in
                // layouts that include that column; otherwise the lookup throws and is swallowed.
                new frm_Acc_DocNew((int)Grid.CurrentRow.Cells["dcidAcc"].Value, 1, true, false)
                {
                    MdiParent = this.MdiParent
                }.Show();
            }
            catch { }

        }

        /// <summary>
        /// Public, but it reads _enuErr and dToDate, so it should run only after the constructor
        /// has set both.
        /// </summary>
        public DataTable Execute_Proc_Acc_CheckDataBeforClose()
        {
            connectin con = new connectin();
            SqlCommand cmd = new SqlCommand("Proc_Acc_CheckDataBeforClose", con.returned());
            // For an int-based enum, GetHashCode returns its numeric value. For example, value 7
            // is sent as 7.
            cmd.Parameters.Add("@dcDomain", SqlDbType.Int).Value = _enuErr.GetHashCode();
            cmd.Parameters.Add("@dDate", SqlDbType.Date).Value = dToDate.SelectedDateTime.Date;
            // The timeout is 600 seconds, because these checks may scan a whole year of data.
            cmd.CommandTimeout = 600;
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // CommandType is set after the adapter is built. This still takes effect, because the
            // adapter holds the same command object and only uses it in Fill.
            cmd.CommandType = CommandType.StoredProcedure;
            con.open();
            try
            {
                // A failure is shown to the user as the full exception text instead of being
                // thrown. If no table was added, the method falls through to return null.
                adap.Fill(ds);
            }
            catch (Exception exp)
            {
                ZARA.Message.ShowMessage(exp.ToString());
            }
            con.close();
            // Only the first result set is used. Any further tables the procedure returns are
            // ignored.
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        private void btnShowErrList_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses SelectedRows[0], not the current row, so a row must be selected. The child
                // form is modal and gets this form's date, so it runs the same check up to the
                // same cut-off.
                new Frm_Acc_CheckDataBeforCloseYear((enuErrType)(int)Grid.SelectedRows[0].Cells["dcDomain"].Value, dToDate.SelectedDateTime).ShowDialog();
            }
            catch { }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Reads the bound DataTable, so the data source must be a DataTable. Filtering a copy
            // leaves the grid's own view unfiltered.
            DataTable dtError = ((System.Data.DataTable)Grid.DataSource).Copy();
            // This looks for rows whose status cell holds the cross mark. Any such row blocks
            // moving on.
            dtError.DefaultView.RowFilter = "dcMostComplete ='❌' ";
            if (dtError.DefaultView.ToTable().Copy().Rows.Count > 0)
            {
                ZARA.Message.ShowMessage("در اطلاعات داده اشتباه وجود دارد که باید اصلاح گردد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog, and tells
            // the caller the check passed.
            this.DialogResult = DialogResult.OK;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs the query with the same check type and date, then reapplies the column
            // layout and button visibility.
            Load();
        }
    }
}
