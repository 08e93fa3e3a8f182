/*
 * Shows the change log for the lines of one accounting voucher, with each logged change as a row
 * of "before" and "after" values. The constructor stores the voucher id, creates the controls,
 * subscribes the highlight handler and then calls InitGrid. InitGrid builds one SQL query from
 * that id, binds the result to the grid and sets up the columns. Binding raises
 * DataBindingComplete, and the handler then colours each before/after pair whose values differ.
 * The configuration flag bConfig_ShowTafsill_2_3 is read in both places, so the detail 2 and 3
 * columns are compared only when they are also visible.
 */
using System;
using Create_Properties;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using SelvaTec.Classes;


namespace SelvaTec.Frm
{
    public partial class frm_AccDocumentLog : ZARA.ZARAForm
    {
        /// <summary>
        /// Primary key of the voucher header whose line log is shown.
        /// </summary>
        private int dcidDoc;
        /// <summary>
        /// The id passed in is the only input the form needs; for example 57 makes the query end
        /// with "WHERE dcidHeader = 57".
        /// </summary>
        public frm_AccDocumentLog(int dcidDocument)
        {
            // This must be stored before InitGrid runs, because the WHERE clause is built from
            // this field.
            this.dcidDoc = dcidDocument;
            // The handler is attached before InitGrid binds the data, so highlighting runs on the
            // first bind.
            InitializeComponent();
            // The subscription has to come after InitializeComponent, since Grid is only created
            // there and is null before that call.
            this.Grid.Gv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(Grid_DataBindingComplete);
            // Runs the query, binds the data and configures the columns in one step, so the form
            // is already filled when the constructor returns.
            InitGrid();
        }
        /// <summary>
        /// Marks each before/after pair in yellow when both sides are non-null and differ as text.
        /// An added or removed value (one side null) is not highlighted, and numbers are compared
        /// in their string form.
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each row is checked on its own, and every pair below uses the same test: both cells
            // must be non-null and their text must differ.
            foreach (DataGridViewRow row in Grid.Gv.Rows)
            { 
                // Subsidiary account cells hold the code joined directly to its description, so
                // code 1101 with description "Cash" appears as "1101Cash". A change to 1102 "Bank"
                // gives different text, and the pair is marked.
                if (row.Cells["vcCertainBefor"].Value != DBNull.Value && row.Cells["vcCertainAfter"].Value != DBNull.Value &&
                    row.Cells["vcCertainBefor"].Value.ToString() != row.Cells["vcCertainAfter"].Value.ToString())
                {
                    // Both cells of the pair are coloured so that the old and new values stand out
                    // together in the row.
                    row.Cells["vcCertainBefor"].Style.BackColor = Color.Yellow;
                    row.Cells["vcCertainAfter"].Style.BackColor = Color.Yellow;
                }
                
                // Detail 1 is compared every time, because its columns are always visible,
                // whatever the configuration says.
                if (row.Cells["vcTafsil_1_Befor"].Value != DBNull.Value && row.Cells["vcTafsil_1_After"].Value != DBNull.Value &&
                    row.Cells["vcTafsil_1_Befor"].Value.ToString() != row.Cells["vcTafsil_1_After"].Value.ToString())
                {
                    row.Cells["vcTafsil_1_Befor"].Style.BackColor = Color.Yellow;
                    row.Cells["vcTafsil_1_After"].Style.BackColor = Color.Yellow;
                }

                // Tafsil 2 and 3 columns are only compared when they are configured to be shown,
                // matching their visibility in InitGrid.
                if (cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                {
                    // The detail 2 and 3 cells are present in every row of the data; the flag only
                    // controls whether they are compared here and shown in InitGrid.
                    if (row.Cells["vcTafsil_2_Befor"].Value != DBNull.Value && row.Cells["vcTafsil_2_After"].Value != DBNull.Value &&
                    row.Cells["vcTafsil_2_Befor"].Value.ToString() != row.Cells["vcTafsil_2_After"].Value.ToString())
                    {
                        row.Cells["vcTafsil_2_Befor"].Style.BackColor = Color.Yellow;
                        row.Cells["vcTafsil_2_After"].Style.BackColor = Color.Yellow;
                    }
                    if (row.Cells["vcTafsil_3_Befor"].Value != DBNull.Value && row.Cells["vcTafsil_3_After"].Value != DBNull.Value &&
                    row.Cells["vcTafsil_3_Befor"].Value.ToString() != row.Cells["vcTafsil_3_After"].Value.ToString())
                    {
                        row.Cells["vcTafsil_3_Befor"].Style.BackColor = Color.Yellow;
                        row.Cells["vcTafsil_3_After"].Style.BackColor = Color.Yellow;
                    }
                }

                // The descriptions are plain text from the log table, so any edit to the wording,
                // even a single space, marks the pair.
                if (row.Cells["vcExplaneBefor"].Value != DBNull.Value && row.Cells["vcExplaneAfter"].Value != DBNull.Value &&
                    row.Cells["vcExplaneBefor"].Value.ToString() != row.Cells["vcExplaneAfter"].Value.ToString())
                {
                    row.Cells["vcExplaneBefor"].Style.BackColor = Color.Yellow;
                    row.Cells["vcExplaneAfter"].Style.BackColor = Color.Yellow;
                }

                // Amounts are compared as text; for example a debit changed from 500 to 750 marks
                // both debit cells.
                if (row.Cells["dcBedehkar_Befor"].Value != DBNull.Value && row.Cells["dcBedehkar_After"].Value != DBNull.Value &&
                    row.Cells["dcBedehkar_Befor"].Value.ToString() != row.Cells["dcBedehkar_After"].Value.ToString())
                {
                    row.Cells["dcBedehkar_Befor"].Style.BackColor = Color.Yellow;
                    row.Cells["dcBedehkar_After"].Style.BackColor = Color.Yellow;
                }
                // Credit is checked separately from debit, so a change that touches only one side
                // marks only that pair.
                if (row.Cells["dcBestankar_Befor"].Value != DBNull.Value && row.Cells["dcBestankar_After"].Value != DBNull.Value &&
                    row.Cells["dcBestankar_Befor"].Value.ToString() != row.Cells["dcBestankar_After"].Value.ToString())
                {
                    row.Cells["dcBestankar_Befor"].Style.BackColor = Color.Yellow;
                    row.Cells["dcBestankar_After"].Style.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Fills the grid from the body log table, taking each _Deleted column as the "before"
        /// value and each _Inserted column as the "after" value. dcOrder takes the inserted row
        /// number and falls back to the deleted one when the inserted value is null.
        /// </summary>
        private void InitGrid()
        {
            // In the query below, the coding joins look up subsidiary codes only among domain type
            // 84 and detail codes only among type 99. The LEFT JOINs keep log rows that have no
            // matching code, and under SQL Server's default null handling such a text column comes
            // back null, so the handler leaves it unmarked. The user join is INNER, so a log row
            // with no matching user is left out. Rows are sorted by log date.
            Create_Properties.select sefoos = new Create_Properties.select();
            // Every cell read in the highlight handler must be a column alias here; renaming an
            // alias without updating the handler throws at bind time.
            string strSelect = " " +
                " SELECT dbo.fn_MiladiToShamsi(l.dDate,1) as dDate, " +
                " u.vcFName + ' ' + u.vcLName AS vcUser, " +
                " ts.vcName AS vcOpration, " +
                "   l.dcidHeader, " +
                " ISNULL(l.dcOrder_Inserted,l.dcOrder_Deleted) as dcOrder, " +
                "   CAST(cb.dcCode AS NVARCHAR(20)) + cb.vcExplain AS vcCertainBefor, " +
                " CAST(cb1.dcCode AS NVARCHAR(20)) + cb1.vcExplain AS vcTafsil_1_Befor, " +
                " CAST(cb2.dcCode AS NVARCHAR(20)) + cb2.vcExplain AS vcTafsil_2_Befor, " +
                " CAST(cb3.dcCode AS NVARCHAR(20)) + cb3.vcExplain AS vcTafsil_3_Befor, " +
                " l.vcExplane_Deleted AS vcExplaneBefor, " +
                "   l.dcBedehKar_Deleted AS dcBedehkar_Befor, " +
                "   l.dcBesTankar_Deleted AS dcBestankar_Befor, " +
                "   CAST(ca.dcCode AS NVARCHAR(20)) + ca.vcExplain AS vcCertainAfter, " +
                " CAST(ca1.dcCode AS NVARCHAR(20)) + ca1.vcExplain AS vcTafsil_1_After, " +
                " CAST(ca2.dcCode AS NVARCHAR(20)) + ca2.vcExplain AS vcTafsil_2_After, " +
                " CAST(ca3.dcCode AS NVARCHAR(20)) + ca3.vcExplain AS vcTafsil_3_After, " +
                " l.vcExplane_Inserted AS vcExplaneAfter, " +
                "   l.dcBedehKar_Inserted AS dcBedehkar_After, " +
                "   l.dcBesTankar_Inserted AS dcBestankar_After " 
                        +
                " FROM dbo.tbl_Acc_DocumentBody_log l " +
                " LEFT JOIN dbo.tbl_Acc_Coding cb ON l.dcCodeCertain_Deleted = cb.dcCode AND  cb.dcidDomainType = 84" +
                " LEFT JOIN dbo.tbl_Acc_Coding cb1 ON l.dcCodeTafzil_1_Deleted = cb1.dcCode AND  cb1.dcidDomainType = 99" +
                " LEFT JOIN dbo.tbl_Acc_Coding cb2 ON l.dcCodeTafzil_2_Deleted = cb2.dcCode AND  cb2.dcidDomainType = 99" +
                " LEFT JOIN dbo.tbl_Acc_Coding cb3 ON l.dcCodeTafzil_3_Deleted = cb3.dcCode AND  cb3.dcidDomainType = 99" +
                "                                                                               "+
                " LEFT JOIN dbo.tbl_Acc_Coding ca ON l.dcCodeCertain_Inserted = ca.dcCode AND  ca.dcidDomainType = 84" +
                " LEFT JOIN dbo.tbl_Acc_Coding ca1 ON l.dcCodeTafzil_1_Inserted = ca1.dcCode AND  ca1.dcidDomainType = 99" +
                " LEFT JOIN dbo.tbl_Acc_Coding ca2 ON l.dcCodeTafzil_2_Inserted = ca2.dcCode AND  ca2.dcidDomainType = 99" +
                " LEFT JOIN dbo.tbl_Acc_Coding ca3 ON l.dcCodeTafzil_3_Inserted = ca3.dcCode AND  ca3.dcidDomainType = 99" +
                " LEFT JOIN dbo.tbSyConstants ts ON ts.dcid=l.dcidDomainOprationType" +
                " INNER JOIN dbo.tblUser u ON u.dcid = l.dcidUser   "+
                "  " +
                "                                  " +
                " WHERE dcidHeader = " + this.dcidDoc.ToString() +
                " ORDER BY l.dDate       ";
            // Binding raises DataBindingComplete, and the highlight handler needs the columns
            // listed above to be present.
            this.Grid.DataSource = sefoos.selected_DataTable(strSelect);

            // Each call names a column alias from the query, a width of 70 and a Persian header
            // text; the next boolean is the argument that the hidden and configurable columns
            // below change.
            ClsGridFunction.InitColumn(Grid, "dDate", 70, "تاریخ",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the operation name, read from the constants table through
            // dcidDomainOprationType.
            ClsGridFunction.InitColumn(Grid, "vcOpration", 70, "عملیات",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the user's first and last names joined with one space.
            ClsGridFunction.InitColumn(Grid, "vcUser", 70, "کاربر",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // The header id is identical in every row, so the column is kept for the data but
            // hidden.
            ClsGridFunction.InitColumn(Grid, "dcidHeader", 70, " ",
                    false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the row number of the voucher line that the log entry refers to.
            ClsGridFunction.InitColumn(Grid, "dcOrder", 70, "ردیف",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the subsidiary account text from before the change.
            ClsGridFunction.InitColumn(Grid, "vcCertainBefor", 70, "معین قبل",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // The "1" suffix appears only when Tafsil 2 and 3 are shown; otherwise the single
            // detail column needs no number.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_1_Befor", 70, "تفصیل "+
                (cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? "1":"") +" قبل",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // The visibility argument is the configuration flag itself, so these columns appear
            // only when details 2 and 3 are enabled.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_2_Befor", 70, "تفصیل 2 قبل",
                    cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, 
                   DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column follows the same flag as detail 2 before.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_3_Befor", 70, "تفصیل 3 قبل",
                cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false,
               DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the description text from before the change.
            ClsGridFunction.InitColumn(Grid, "vcExplaneBefor", 70, "شرح قبل",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // The amount columns are the only ones that pass true in the third boolean position.
            ClsGridFunction.InitColumn(Grid, "dcBedehkar_Befor", 70, "بدهکار قبل",
                    true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the credit amount from before the change, set up like the debit
            // column.
            ClsGridFunction.InitColumn(Grid, "dcBestankar_Befor", 70, "بستانکار قبل",
                    true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the subsidiary account text after the change, paired with the
            // "before" column in the handler.
            ClsGridFunction.InitColumn(Grid, "vcCertainAfter", 70, "معین جدید",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // The header follows the same rule as the before column, so the two headers differ
            // only in their last word.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_1_After", 70, "تفصیل " +
                (cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? "1" : "") + " جدید",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column is shown under the same flag as its before column.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_2_After", 70, "تفصیل 2 جدید",
                   cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false,
                   DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column is shown under the same flag as its before column.
            ClsGridFunction.InitColumn(Grid, "vcTafsil_3_After", 70, "تفصیل 3 جدید",
                cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false,
               DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the description text after the change.
            ClsGridFunction.InitColumn(Grid, "vcExplaneAfter", 70, "شرح جدید",
                    true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the debit amount after the change.
            ClsGridFunction.InitColumn(Grid, "dcBedehkar_After", 70, "بدهکار جدید",
                    true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // This column holds the credit amount after the change.
            ClsGridFunction.InitColumn(Grid, "dcBestankar_After", 70, "بستانکار جدید",
                    true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.عمومی, false);
            // Runs after all columns are configured so that every column sizes itself to its
            // content.
            foreach (DataGridViewColumn  col in Grid.Gv.Columns)
            {
                // With AllCells, the width comes from the widest cell or header in the column, so
                // the width of 70 passed to InitColumn no longer decides the width on screen.
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }
    }
}
