/*
 * Lists every tblStkProduct row in a read-only grid ordered by dcid. A double-click opens
 * FrmStkProduct for that row's dcid, and New opens it with -1. The grid is re-queried only when
 * that dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm.Stock
{
    /// <summary>The production's products (tblStkProduct): a double-click opens one; New adds one.</summary>
    public class FrmStkProductLst : ZARAForm
    {
        private DataGridView dgrMaster;
        private Button btnNew;
        private Button btnClose;

        public FrmStkProductLst()
        {
            InitializeComponent();
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            dgrMaster.DataSource = ClsParamSql.Select("SELECT dcid, vcCode, vcTolid, vcModel, vcSize, bActive FROM tblStkProduct ORDER BY dcid", "");
        }

        private void Open(int dcid)
        {
            if (new FrmStkProduct(dcid).ShowDialog() == DialogResult.OK)
                RefreshGrid();
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnNew = new Button { Name = "btnNew", Text = "جدید" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnNew, btnClose });
            dgrMaster.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Open(Convert.ToInt32(dgrMaster.Rows[e.RowIndex].Cells["dcid"].Value)); };
            btnNew.Click += (s, e) => Open(-1);
            btnClose.Click += (s, e) => Close();
            Controls.Add(dgrMaster);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            lbFormText.Text = Text = "محصولات تولیدی";
            ClientSize = new System.Drawing.Size(600, 400);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmStkProductLst";
        }
    }
}
