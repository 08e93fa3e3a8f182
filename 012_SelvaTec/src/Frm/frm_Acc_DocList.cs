using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;
using ZARA;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    /// <summary>
    /// The list of vouchers (tbl_Acc_DocumentHeader). In select mode a chosen voucher closes the
    /// dialog with DialogResult.Yes and its id in dcid. bShowDeleted lists the deleted vouchers
    /// instead of the others.
    /// </summary>
    public class frm_Acc_DocList : ZARAForm
    {
        public int dcid;

        private readonly bool bSelectMode;
        private readonly bool bShowDeleted;
        private DataGridView Grid;

        public frm_Acc_DocList(bool bSelectMode, bool bShowDeleted)
        {
            this.bSelectMode = bSelectMode;
            this.bShowDeleted = bShowDeleted;
            InitializeComponent();
            Load += (s, e) => FillGrid();
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "لیست اسناد";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(620, 420);

            Grid = new DataGridView
            {
                Name = "Grid",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelect_Click(s, e); };

            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnSelect = new Button { Name = "btnSelect", Text = "انتخاب", Location = new Point(530, 5), Width = 80, Visible = bSelectMode };
            btnSelect.Click += btnSelect_Click;
            Button btnExit = new Button { Name = "btnExit", Text = "خروج", Location = new Point(440, 5), Width = 80, DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnSelect, btnExit });
            CancelButton = btnExit;

            Controls.Add(Grid);
            Controls.Add(pnlButtons);
            Grid.BringToFront();
        }

        private void FillGrid()
        {
            const string sql = @"SELECT adh.dcid,
       adh.dcCodeReference,
       adh.dcCode,
       dbo.fn_MiladiToShamsi(adh.dDate, 0) AS dDate,
       adh.vcSubject,
       adh.dcBedehkar,
       adh.dcBestankar
FROM   tbl_Acc_DocumentHeader adh
WHERE  ISNULL(adh.bDel, 0) = @bDel
ORDER BY adh.dcCodeReference";
            DataTable dt = new DataTable();
            try
            {
                using (connectin cn = new connectin())
                using (SqlCommand cmd = new SqlCommand(sql, cn.returned()))
                {
                    cmd.Parameters.Add("@bDel", SqlDbType.Bit).Value = bShowDeleted;
                    cn.open();
                    new SqlDataAdapter(cmd).Fill(dt);
                    cn.close();
                }
            }
            catch (Exception ex)
            {
                Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Grid.DataSource = dt;
            Grid.Columns["dcid"].Visible = false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (!bSelectMode)
                return;
            DataRowView row = Grid.CurrentRow == null ? null : Grid.CurrentRow.DataBoundItem as DataRowView;
            if (row == null)
                return;
            dcid = Convert.ToInt32(row["dcid"]);
            DialogResult = DialogResult.Yes;
        }
    }
}
