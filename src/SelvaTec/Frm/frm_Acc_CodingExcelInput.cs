/*
 * Shows the account coding hierarchy in the grid and can replace it with rows read from Excel. The
 * three levels are stored in tbl_Acc_Coding as domain types 82, 83 and 84. On load, existing codes
 * are shown in the grid. btnSelectExcell_Click swaps in a three-column table taken from a
 * spreadsheet, and btnSave_Click inserts it level by level. Each save pass replaces the names in
 * one column with the values returned by InsertCodeWithoutCode, and the next pass parses those
 * values as parent ids. After a save, the form reloads by calling the Load handler directly.
 */
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using SelnoLix.Cls.ClsSetting;
using Create_Properties;
using System;
using System.Data;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_CodingExcelInput
        : ZARA.ZARAForm
    {
        public frm_Acc_CodingExcelInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saving is refused once any row below domain type 85 exists. This keeps an Excel import
        /// from mixing with a coding that was already defined.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing loaded, the method returns without any message.
            if (Grid.DataSource == null) return;
            if (Message.ShowMessage("کدینگ ثبت گردد؟", "",
                    System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) !=
                System.Windows.Forms.DialogResult.OK) return;
            Classes.cls_Acc_Coding cls = new Classes.cls_Acc_Coding();
            string vcSqlCommand = " select * from tbl_Acc_Coding where dcidDomainType < 85 ";
            select sel = new select();
            DataTable dtCodeHaveInitialized = sel.selected_DataTable(vcSqlCommand, "");
            if (dtCodeHaveInitialized != null && dtCodeHaveInitialized.Rows.Count > 0)
            {
                Message.ShowMessage("کدینگ کل معین قبلا تعریف شده و امکان ورودی اکسل وجود ندارد", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }

            // The copy receives the ids written by the save passes, so the grid's own table keeps
            // showing the imported names.
            DataTable dt = (Grid.DataSource as DataTable).Copy();
            // The flags are set once and never reset, so they only check that a group or general
            // value appeared somewhere above. For example, rows (G1,,), (,K1,), (,,M1) pass. A
            // first row of (,K1,) fails with the group message. A row holding a certain value
            // before any general row fails with the general message.
            bool bGroupSeen = false, bGeneralSeen = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][0] != null && dt.Rows[i][0].ToString() != "") bGroupSeen = true;
                else if (!bGroupSeen && dt.Rows[i][1] != null && dt.Rows[i][1].ToString() != "")
                {
                    Message.ShowMessage("برای ردیف کل، گروه مشخص نشده است", "",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return;
                }
                if (dt.Rows[i][1] != null && dt.Rows[i][1].ToString() != "") bGeneralSeen = true;
                else if (!(bGroupSeen && bGeneralSeen) && dt.Rows[i][2] != null && dt.Rows[i][2].ToString() != "")
                {
                    Message.ShowMessage("برای ردیف معین، کل مشخص نشده است", "",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return;
                }
            }
            // This first pass turns group names into ids. A blank cell copies the id from the row
            // above, so every row carries its group id for the later passes. On row 0, index -1
            // throws, and the empty catch leaves the cell as it was.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][0] != null && dt.Rows[i][0].ToString() != "")
                {
                    // The three zero arguments give a group no parent. 82 is the same group type
                    // that the Load query maps to the group columns.
                    dt.Rows[i][0] = cls.InsertCodeWithoutCode(0, 0, 0, dt.Rows[i][0].ToString(), 82);
                }
                else
                {
                    try
                    {
                        dt.Rows[i][0] = dt.Rows[i - 1][0];
                    }
                    catch
                    {
                    }
                }
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][1] != null && dt.Rows[i][1].ToString() != "")
                {
                    // Column 0 already holds the group id from the previous pass. That is why it
                    // can be parsed as a long and passed as the parent.
                    dt.Rows[i][1] = cls.InsertCodeWithoutCode(long.Parse(dt.Rows[i][0].ToString()), 0, 0,
                        dt.Rows[i][1].ToString(), 83);
                }
                else
                {
                    try
                    {
                        dt.Rows[i][1] = dt.Rows[i - 1][1];
                    }
                    catch
                    {
                    }
                }
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][2] != null && dt.Rows[i][2].ToString() != "")
                {
                    // Both column 0 and column 1 now hold ids. A certain row is inserted under its
                    // group and general, with type 84.
                    dt.Rows[i][2] = cls.InsertCodeWithoutCode(long.Parse(dt.Rows[i][0].ToString()),
                        long.Parse(dt.Rows[i][1].ToString()), 0, dt.Rows[i][2].ToString(), 84);
                }
                else
                {
                    try
                    {
                        dt.Rows[i][2] = dt.Rows[i - 1][2];
                    }
                    catch
                    {
                    }
                }
            }

            Message.ShowMessage("کدینگ با موفقیت ثبت گردید");
            // Passing nulls to the Load handler is enough to rebuild the grid. The handler ignores
            // its arguments and re-reads everything from the table.
            frm_Acc_CodingExcelInput_Load(null, null);
        }

        /// <summary>
        /// dtCols maps each expected spreadsheet column to an English name, a display name, a
        /// position and a type. These rows are what ExcellInput is given to build its output table.
        /// </summary>
        private void btnSelectExcell_Click(object sender, EventArgs e)
        {
            DataTable dtCols = new DataTable();
            dtCols.Columns.Add("vcEName", typeof(System.String));
            dtCols.Columns.Add("vcPName", typeof(System.String));
            dtCols.Columns.Add("dcIndex", typeof(System.Int32));
            dtCols.Columns.Add("DataType", typeof(Type));
            dtCols.Rows.Add("vcGroup", "گروه", 1, typeof(System.String));
            dtCols.Rows.Add("vcGeneral", "کل", 2, typeof(System.String));
            dtCols.Rows.Add("vcCertain", "معین", 3, typeof(System.String));

            BraroRio.Controls.ExcellInput excell = new BraroRio.Controls.ExcellInput((int)ClsForm_MenuMaker.enuForms.FrmInputFromExcell, 1, dtCols);
            if (excell.ShowDialog() == System.Windows.Forms.DialogResult.OK) if (excell.dtOutput != null)
                {
                    try
                    {
                        DataTable dtInput = excell.dtOutput;
                        // The column order here becomes the row indexes 0, 1 and 2 that the save
                        // passes rely on. If dtOutput lacks any of these names, ToTable throws.
                        // The empty catch then leaves the grid unchanged.
                        string[] cols = "vcGroup,vcGeneral,vcCertain".Split(',');
                        DataTable dt = new DataView(dtInput).ToTable(false, cols);
                        if (dtInput != null)
                        {
                            Grid.DataSource = dt;
                            ClsGridFunction.InitColumn(this.Grid, "vcGroup", 0, "گروه", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                            ClsGridFunction.InitColumn(this.Grid, "vcGeneral", 0, "کل", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                            ClsGridFunction.InitColumn(this.Grid, "vcCertain", 0, "معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                        }
                    }
                    catch { /* nothing */ }
                }

        }

        /// <summary>
        /// The query matches body rows of documents whose header is not deleted and whose
        /// dcCodeCertain is nonzero. Any match stops the method with a message that documents
        /// already use the coding.
        /// </summary>
        private void buttonA1_Click(object sender, EventArgs e)
        {
            string vcSqlCommand = "" +
                     "SELECT tb.*\n" +
                     "FROM tbl_Acc_DocumentBody tb\n" +
                     "     INNER JOIN tbl_Acc_DocumentHeader th ON tb.dcidHeader = th.dcid\n" +
                     "WHERE ISNULL(th.bDel, 0) = 0\n" +
                     "      AND isnull(tb.dcCodeCertain, 0) <> 0;";
            // The confirmation is asked before the query runs. Cancelling skips the database call
            // entirely.
            if (Message.ShowMessage("کدینگ حذف گردد؟", "",
                    System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) !=
                System.Windows.Forms.DialogResult.OK) return;
            select sel = new select();
            DataTable dt = sel.selected_DataTable(vcSqlCommand, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                Message.ShowMessage("از کدینگ قبلا استفاده شده و سند صادر گردیده است و امکان ورودی از اکسل وجود ندارد", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
        }

        /// <summary>
        /// Every coding row below type 85 becomes one grid row. Only the name and code pair for
        /// that row's own level is filled; the other level columns are null.
        /// </summary>
        private void frm_Acc_CodingExcelInput_Load(object sender, EventArgs e)
        {
            // Sorting by the three parent id columns and then by code as text places each record
            // near its relatives. Because the code is cast to text, 10 sorts before 9.
            string vcSqlCommand = @"select 
case when tc.dcidDomainType =82 then tc.vcExplain else null end as 'گروه',
case when tc.dcidDomainType =82 then tc.dcCode else null end as 'کد گروه',
case when tc.dcidDomainType =83 then tc.vcExplain else null end as 'کل',
case when tc.dcidDomainType =83 then tc.dcCode else null end as 'کد کل',
case when tc.dcidDomainType =84 then tc.vcExplain else null end as 'معین',
case when tc.dcidDomainType =84 then tc.dcCode else null end as 'کد معین' 
 from tbl_Acc_Coding tc

where tc.dcidDomainType < 85
order by dcidGroup ,dcidGeneral,dcidCertain
,CAST (dcCode as nvarchar(20))

";
            select sel = new select();
            DataTable dt = sel.selected_DataTable(vcSqlCommand, "");
            // If the query returns null or a column name is missing, the exception is swallowed.
            // The grid then keeps whatever it showed before.
            try
            {
                Grid.DataSource = dt;
                ClsGridFunction.InitColumn(this.Grid, "گروه", 0, "گروه", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                ClsGridFunction.InitColumn(this.Grid, "کد گروه", 0, "کد گروه", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                ClsGridFunction.InitColumn(this.Grid, "کل", 0, "کل", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                ClsGridFunction.InitColumn(this.Grid, "کد کل", 0, "کد کل", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                ClsGridFunction.InitColumn(this.Grid, "معین", 0, "معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
                ClsGridFunction.InitColumn(this.Grid, "کد معین", 0, "کد معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.CheckBox, false);
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
