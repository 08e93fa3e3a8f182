/*
 * Modal dialog; the caller builds it with the goods table, shows it, and reads bokRefresh once it
 * closes. The update button runs ClsKalaHeader.Update_DynamicAVG on the UI thread and closes the
 * form only on success. On failure it stays open so the update can be retried, and bokRefresh
 * stays false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;

namespace SelnoLix.Frm.FrmSale.SaleReport
{
    /// <summary>
    /// Brings the goods' moving-average purchase prices up to date before a report reads them
    /// (the given goods, or all when null). bokRefresh tells the caller whether it finished.
    /// </summary>
    public class FrmUpdate_DynamicAVG : ZARAForm
    {
        /// <summary>
        /// False until an update succeeds, so closing with the close button leaves it false.
        /// </summary>
        public bool bokRefresh;
        private readonly DataTable tblFilterIds;
        private Label lblState;
        private Button btnUpdate;
        private Button btnClose;

        public FrmUpdate_DynamicAVG(DataTable _tblFilterIds)
        {
            tblFilterIds = _tblFilterIds;
            InitializeComponent();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            btnUpdate.Enabled = false;
            lblState.Text = "در حال بروزرسانی میانگین متحرک ...";
            // Repaints at once, because the update below blocks the UI thread and the new text
            // would not otherwise show until it returns.
            lblState.Refresh();
            bokRefresh = SelnoLix.Cls.ClsKalaHeader.Update_DynamicAVG(tblFilterIds);
            lblState.Text = bokRefresh ? "بروزرسانی انجام شد" : "بروزرسانی انجام نشد";
            btnUpdate.Enabled = true;
            if (bokRefresh)
                Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblState = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "میانگین متحرک برخی کالاها بروز نیست" };
            btnUpdate = new Button { Text = "بروزرسانی", Name = "btnUpdate", AutoSize = true };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnUpdate, btnClose });
            btnUpdate.Click += btnUpdate_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(lblState);
            Controls.Add(bottom);
            lblState.BringToFront();
            lbFormText.Text = Text = "بروزرسانی میانگین متحرک";
            ClientSize = new System.Drawing.Size(360, 140);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmUpdate_DynamicAVG";
        }
    }
}
