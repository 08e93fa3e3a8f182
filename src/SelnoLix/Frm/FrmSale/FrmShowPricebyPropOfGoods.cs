/*
 * The constructor builds the controls, then binds the read-only grid to the table
 * GetPriceByProperties returns for the given rows, and shows the remaining amount below it with
 * thousands separators.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;

namespace SelnoLix.Frm.FrmSale
{
    /// <summary>
    /// The invoice's goods amounts summed by the goods' properties, with the invoice's remaining
    /// amount.
    /// </summary>
    public class FrmShowPricebyPropOfGoods : ZARAForm
    {
        private DataGridView dgrMaster;
        private Label lblRemained;

        /// <param name="dtGoods">dcidGood and dcPrice (final price) of each visible invoice row.</param>
        public FrmShowPricebyPropOfGoods(DataTable dtGoods, decimal dcRemained)
        {
            InitializeComponent();
            dgrMaster.DataSource = SelnoLix.Cls.ClsKalaHeader.GetPriceByProperties(dtGoods);
            lblRemained.Text = "مانده فاکتور: " + dcRemained.ToString("#,0.##");
        }

        /// <summary>
        /// Bringing the grid to the front makes the bottom label dock first, so the filled grid
        /// takes only the space left above it.
        /// </summary>
        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgrMaster" };
            lblRemained = new Label { Dock = DockStyle.Bottom, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            Controls.Add(dgrMaster);
            Controls.Add(lblRemained);
            dgrMaster.BringToFront();
            lbFormText.Text = Text = "مبلغ بر حسب خصوصیات";
            ClientSize = new System.Drawing.Size(500, 360);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmShowPricebyPropOfGoods";
        }
    }
}
