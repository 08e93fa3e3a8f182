using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using EvlaTra.Cls;

namespace EvlaTra.Forms
{
    /// <summary>
    /// Where a raw material or a cost account was used in production over a period, as
    /// Proc_GetProductionReportBase_Usage lists it. Opened from the cost-of-goods report.
    /// </summary>
    public partial class FrmReportUsage : ZARA.ZARAForm
    {
        private SelvivikDataGridView Grid;

        /// <param name="dcid">The raw material's id, or the cost's detail account's id.</param>
        public FrmReportUsage(ClsSyConstants.objectType objectType, bool bIsCombination, int dcid, DateTime dDateStart, DateTime dDateEnd)
        {
            InitializeComponent();
            bool bRaw = objectType == ClsSyConstants.objectType.ماده_اولیه;
            DataSet ds = ClsProductionReports.ExcProc_GetProductionReport_Usage(bIsCombination, bRaw ? dcid : 0, bRaw ? 0 : dcid, dDateStart, dDateEnd);
            if (ds != null && ds.Tables.Count > 0)
            {
                Grid.DataSource = ds.Tables[0];
            }
        }

        private void InitializeComponent()
        {
            this.Grid = new SelvivikDataGridView();
            this.SuspendLayout();
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.Name = "Grid";
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.Grid);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Name = "FrmReportUsage";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش مصرف";
            this.lbFormText.Text = "گزارش مصرف";
            this.ResumeLayout(false);
        }
    }
}
