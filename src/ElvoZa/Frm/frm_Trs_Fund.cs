/*
 * Edits funds beside their list. EditID selects the fund shown in the fields; it comes from the
 * constructor or from double-clicking a grid row. Save checks the name and detail code, inserts
 * when EditID is zero or less and updates otherwise, then clears the fields and EditID and reloads
 * the grid. Delete also works on EditID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElvoZa.Cls;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// Funds (tbl_Trs_Funds): the list, and name, detail account, petty-cash flag and ceiling to add
    /// a fund or to change the one given or double-clicked; delete.
    /// </summary>
    public class frm_Trs_Fund : ZARAForm
    {
        private int EditID;
        private DataGridView Grid;
        private TextBox txtName;
        private TextBox txtTafsil;
        private CheckBox chkTankhah;
        private ZARA.Controls.TextBoxMoney txtCeiling;
        private Button btnSave;
        private Button btnDelete;

        public frm_Trs_Fund(int dcid)
        {
            InitializeComponent();
            EditID = dcid;
        }

        private async void frm_Trs_Fund_Shown(object sender, EventArgs e)
        {
            // The grid loads first, then the fund given to the constructor, if any.
            await RefreshGrid();
            await LoadFund();
        }

        private async Task RefreshGrid()
        {
            Grid.DataSource = await clsFunds.GetAllFunds();
            if (Grid.Columns.Contains("dcid"))
                Grid.Columns["dcid"].Visible = false;
        }

        private async Task LoadFund()
        {
            DataTable dt = EditID > 0 ? await clsFunds.GetFund(EditID) : null;
            if (dt == null || dt.Rows.Count != 1)
                return;
            txtName.Text = dt.Rows[0]["vcName"].ToString();
            txtTafsil.Text = dt.Rows[0]["dcCodeTafsil"].ToString();
            // A DBNull or non-bool value reads as unchecked.
            chkTankhah.Checked = dt.Rows[0]["bIsTankhah"] is bool && (bool)dt.Rows[0]["bIsTankhah"];
            txtCeiling.Value = dt.Rows[0]["dcCeiling"].ToString();
        }

        private async void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.CurrentRow == null)
                return;
            // The cast expects the dcid cell to hold an int.
            EditID = (int)Grid.CurrentRow.Cells["dcid"].Value;
            await LoadFund();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            long dcTafsil, dcCeiling;
            // The name must not be blank and the detail code must be a whole number. For example,
            // "A12" is refused.
            if (txtName.Text.Trim() == "" || !long.TryParse(txtTafsil.Text, out dcTafsil))
            {
                ZARA.Message.ShowMessage("نام و کد تفصیلی صندوق را وارد نمایید");
                return;
            }
            // The ceiling is optional: text that does not parse leaves dcCeiling at 0, and 0 is
            // what gets saved.
            long.TryParse(txtCeiling.Value, out dcCeiling);
            if (EditID > 0)
                await clsFunds.UpdateFund(EditID, txtName.Text.Trim(), dcTafsil, chkTankhah.Checked, dcCeiling);
            else
                await clsFunds.InsertFund(txtName.Text.Trim(), dcTafsil, chkTankhah.Checked, dcCeiling);
            // Resetting EditID makes the next save an insert unless a row is double-clicked again.
            EditID = 0;
            txtName.Text = txtTafsil.Text = txtCeiling.Value = "";
            chkTankhah.Checked = false;
            await RefreshGrid();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (EditID <= 0)
                return;
            // A negative result from DeleteFund means the delete was refused, and the selection is
            // kept.
            if (await clsFunds.DeleteFund(EditID) < 0)
            {
                ZARA.Message.ShowMessage("امکان حذف این صندوق وجود ندارد");
                return;
            }
            EditID = 0;
            txtName.Text = txtTafsil.Text = txtCeiling.Value = "";
            await RefreshGrid();
        }

        private void InitializeComponent()
        {
            Grid = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            txtName = new TextBox { Name = "txtName", Width = 160 };
            txtTafsil = new TextBox { Name = "txtTafsil", Width = 100 };
            chkTankhah = new CheckBox { Name = "chkTankhah", Text = "تنخواه", AutoSize = true };
            txtCeiling = new ZARA.Controls.TextBoxMoney { Name = "txtCeiling", Width = 100 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "نام:", AutoSize = true }, txtName, new Label { Text = "کد تفصیلی:", AutoSize = true }, txtTafsil,
                chkTankhah, new Label { Text = "سقف:", AutoSize = true }, txtCeiling, btnSave, btnDelete });
            lbFormText.Text = "تعریف صندوق";
            ClientSize = new Size(700, 400);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Grid);
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Shown += frm_Trs_Fund_Shown;
        }
    }
}
