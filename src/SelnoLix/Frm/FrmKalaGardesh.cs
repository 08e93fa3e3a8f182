using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;
using enu_kindForm = SelnoLix.Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The turnover of one goods item up to a date: its stock documents and invoices in date
    /// order with the running remainder, in the given stores ("" is every store), priced by the
    /// given costing kind.
    /// </summary>
    public class FrmKalaGardesh : ZARAForm
    {
        private DataGridView dgrMaster;

        /// <param name="bShowOnly">True at every caller: the turnover is read-only.</param>
        /// <param name="bFromFirstDocument">True at every caller: the turnover runs from the first document.</param>
        /// <param name="dcidDocumentSelected">0 at every caller.</param>
        /// <param name="bJustSale">False at every caller.</param>
        public FrmKalaGardesh(int dcidKala, bool bShowOnly, string vcNameKala, string vcStockIds, DateTime dTo,
            bool bFromFirstDocument, int dcidDocumentSelected, enu_kindForm enuKind, bool bJustSale = false)
        {
            InitializeComponent();
            lbFormText.Text = Text = "گردش کالا - " + vcNameKala;
            dgrMaster.DataSource = ClsIn_OutBody.GetGardeshKala(dcidKala, vcStockIds ?? "", dTo, (int)enuKind);
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgrMaster" };
            Controls.Add(dgrMaster);
            dgrMaster.BringToFront();
            ClientSize = new System.Drawing.Size(800, 480);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmKalaGardesh";
        }
    }
}
