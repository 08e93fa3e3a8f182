/*
 * Lets the user pick one row from tbl_Acc_Coding and hands it back through public fields. The
 * caller sets enu_Type, and it must be set before the form loads, because Load runs init once and
 * init picks the query from it. For گروه_تفصیل the grid shows active type-98 rows that no other
 * type-98 row names as its group, plus a computed capacity column. For کل it shows active type-83
 * rows. A double-click or the select button goes through select(), which copies the first selected
 * row into the fields, sets DialogResult to OK and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using Create_Properties;
using BraroRio;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_SelectCode : ZARAForm
    {
        /// <summary>
        /// These three keep their starting values unless select() succeeds, so callers should read
        /// them only after an OK result.
        /// </summary>
        public int dcidSelected = 0;
        public string strvcSelectedCode = "";
        public string strVcExplaneSelectedCode = "";
        /// <summary>
        /// Only the two values checked in init fill the grid; any other value leaves it empty.
        /// </summary>
        public Frm.frm_Acc_Fillters.Enu_Acc_CodeType enu_Type = Frm.frm_Acc_Fillters.Enu_Acc_CodeType.گروه_تفصیل;
        public frm_Acc_SelectCode()
        {
            InitializeComponent();
        }
        private void init()
        {
            // select() reads dcid, dcCode and vcExplain by column name, so both queries must keep
            // returning those three columns.
            Create_Properties.select sel = new select();
            if (enu_Type == Frm.frm_Acc_Fillters.Enu_Acc_CodeType.گروه_تفصیل)
            {
                // NOT EXISTS keeps only rows that no other row points to through dcidGroup.
                // dcMaxCount is 10^dcLen − 10^(dcLen−1) − 1; for dcLen 3 that is 1000 − 100 − 1 =
                // 899.
                DataTable dt = sel.selected_DataTable("select dcid, dcCode ,vcExplain ,dcLen , POWER(10,dcLen)-POWER(10,(dcLen-1))-1 as dcMaxCount  from tbl_Acc_Coding k where dcidDomainType=98 and isnull(bActive,1)=1  And not exists (select 1 from tbl_Acc_Coding where dcidGroup=k.dcid and dcidDomainType=98 )", "");
                // On a null or empty result the grid stays unbound, and pressing select then shows
                // the no-selection message.
                if (dt != null && dt.Rows.Count > 0)
                {
                    Grid.DataSource = dt;
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "کد", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcCode", 0, "کد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcExplain", 0, "عنوان", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcLen", 0, "طول کد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    // dcMaxCount exists only in this branch's query, so its column setup must not
                    // move to the کل branch.
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcMaxCount", 0, "تعداد قابل ساخت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    Grid.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["dcLen"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["dcMaxCount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
            else if (enu_Type == Frm.frm_Acc_Fillters.Enu_Acc_CodeType.کل)
            {
                DataTable dt = sel.selected_DataTable(" Select dcid, dcCode ,vcExplain from tbl_Acc_Coding k where dcidDomainType=83 and isnull(bActive,1)=1", "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    Grid.DataSource = dt;
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "کد", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcCode", 0, "کد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcExplain", 0, "عنوان", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.تمام_فیلدها, false);
                    Grid.Gv.Columns["dcid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }
        private void select()
        {
            // With several rows selected, only the first one is used.
            if (Grid.SelectedRows.Count > 0)
            {
                strvcSelectedCode = Grid.SelectedRows[0].Cells["dcCode"].Value.ToString();
                strVcExplaneSelectedCode = Grid.SelectedRows[0].Cells["vcExplain"].Value.ToString();
                // Unboxing with (int) throws unless the DataTable column really holds Int32
                // values; a decimal from the database would fail here.
                dcidSelected = (int)Grid.SelectedRows[0].Cells["dcid"].Value;
                // The OK result is set before Close, so a caller using ShowDialog can tell a real
                // selection from the exit button.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
                ZARA.Message.ShowMessage("هیچ عطفی انتخاب نشده است");
        }
        #region Events
        /// <summary>
        /// The exit button closes without setting DialogResult to OK, so the public fields keep
        /// whatever they held before.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
           
            this.Close();
        } 
         
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            select();
        }
        #endregion

        private void frm_Acc_SelectCode_Load(object sender, EventArgs e)
        {
            init();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            select();
        }
    }
}
