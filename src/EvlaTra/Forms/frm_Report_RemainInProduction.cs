/*
 * Lists the active product cards (tblStkProducts with bActive true), each with a tick box. The
 * search button sends the ticked ids and the chosen end date to
 * ClsProductionReports.ExcProc_GetProductionReport_Remain. It shows that call's first table in the
 * lower grid. The constructor builds the card table once, and every search reads the ticks back
 * from that same bound table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using EvlaTra.Cls;

namespace EvlaTra.Forms
{
    /// <summary>
    /// What remains on the production line up to a date: the active product cards are listed, the
    /// ticked ones go to Proc_GetProductionReport_Remain. Opened from SelvaTec's
    /// settings screen and the menu.
    /// </summary>
    public partial class frm_Report_RemainInProduction : ZARA.ZARAForm
    {
        private Panel pnlTop;
        private Label lblDateEnd;
        private ZARA.Controls.DatePicker txt_dDateEnd;
        private BraroRio.Controls.ButtonA btnSearch;
        private BraroRio.Controls.ButtonA btnExit;
        private SplitContainer splitContainer1;
        private SelvivikDataGridView Grid_StkProduct;
        private SelvivikDataGridView Grid_Remain;

        public frm_Report_RemainInProduction()
        {
            InitializeComponent();
            // The end date starts at the current date and time.
            txt_dDateEnd.SelectedDateTime = DateTime.Now;
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("vcCode", typeof(string));
            dt.Columns.Add("vcTolid", typeof(string));
            dt.Columns.Add("bSelect", typeof(bool));
            using (var db = new dbProductionEntities())
            {
                foreach (tblStkProduct p in db.tblStkProducts.Where(q => q.bActive == true).ToList())
                    dt.Rows.Add(p.dcid, p.vcCode, p.vcTolid, false);
            }
            // Every row starts unticked, so the first search has nothing to send until the user
            // ticks a card.
            Grid_StkProduct.DataSource = dt;
            ClsGridFunction.InitColumn(Grid_StkProduct, "dcid", 70, "", false);
            ClsGridFunction.InitColumn(Grid_StkProduct, "vcCode", 85, "کد");
            ClsGridFunction.InitColumn(Grid_StkProduct, "vcTolid", 85, "برنامه");
            ClsGridFunction.InitColumn(Grid_StkProduct, "bSelect", 50, "انتخاب", true, false);
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // The procedure gets its ids as a one-column table of dcid, one row for each ticked
            // card.
            DataTable dtIds = new DataTable();
            dtIds.Columns.Add("dcid", typeof(int));
            DataTable dt = Grid_StkProduct.DataSource as DataTable;
            // Select with "bSelect = true" picks only the rows whose tick box is set in the bound
            // table.
            foreach (DataRow dr in dt.Select("bSelect = true"))
                dtIds.Rows.Add(dr["dcid"]);
            // With nothing ticked, no call is made and the previous result stays on screen.
            if (dtIds.Rows.Count == 0)
                return;
            DataSet ds = ClsProductionReports.ExcProc_GetProductionReport_Remain(dtIds, txt_dDateEnd.SelectedDateTime);
            // A null DataSet, or one with no tables, clears the result grid instead of leaving old
            // rows.
            Grid_Remain.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Panel1 of the split holds the card list and Panel2 the results. SetChildIndex puts the
        /// split container at index 0, so pnlTop docks at the top first and the split fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblDateEnd = new Label();
            this.txt_dDateEnd = new ZARA.Controls.DatePicker();
            this.btnSearch = new BraroRio.Controls.ButtonA();
            this.btnExit = new BraroRio.Controls.ButtonA();
            this.splitContainer1 = new SplitContainer();
            this.Grid_StkProduct = new SelvivikDataGridView();
            this.Grid_Remain = new SelvivikDataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 40);
            this.lblDateEnd.Location = new System.Drawing.Point(700, 8);
            this.lblDateEnd.Size = new System.Drawing.Size(90, 24);
            this.lblDateEnd.Text = "تا تاریخ";
            this.txt_dDateEnd.Location = new System.Drawing.Point(580, 8);
            this.txt_dDateEnd.Size = new System.Drawing.Size(110, 24);
            this.txt_dDateEnd.Name = "txt_dDateEnd";
            this.btnSearch.Location = new System.Drawing.Point(470, 4);
            this.btnSearch.Size = new System.Drawing.Size(100, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new EventHandler(this.BtnSearch_Click);
            this.btnExit.Location = new System.Drawing.Point(10, 4);
            this.btnExit.Size = new System.Drawing.Size(100, 32);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.pnlTop.Controls.Add(this.lblDateEnd);
            this.pnlTop.Controls.Add(this.txt_dDateEnd);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.btnExit);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.Grid_StkProduct);
            this.splitContainer1.Panel2.Controls.Add(this.Grid_Remain);
            this.splitContainer1.SplitterDistance = 250;
            this.Grid_StkProduct.Dock = DockStyle.Fill;
            this.Grid_StkProduct.Name = "Grid_StkProduct";
            this.Grid_Remain.Dock = DockStyle.Fill;
            this.Grid_Remain.Name = "Grid_Remain";
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlTop);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Name = "frm_Report_RemainInProduction";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش مانده خط تولید";
            this.lbFormText.Text = "گزارش مانده خط تولید";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
