/*
 * Shows the bank accounts from clsBankAccounts.GetAllBankAccounts in a read-only grid and reloads
 * the grid after each new, edit or delete. New opens frm_trs_BankAccount with id 0. Edit, from the
 * button or a double-click on the grid, opens it with the current row's hidden dcid. Both wait for
 * the modal dialog to close before refreshing. Delete shows a message when DeleteBankAccount
 * returns a negative value.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElvoZa.Cls;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// Bank accounts (tbl_Trs_BankAccounts): the list; new and edit open frm_trs_BankAccount.
    /// </summary>
    public class frm_trs_BankAccountsList : ZARAForm
    {
        private DataGridView Grid;
        private Button btnNew;
        private Button btnEdit;
        private Button btnDelete;

        public frm_trs_BankAccountsList()
        {
            InitializeComponent();
        }

        private async void frm_trs_BankAccountsList_Shown(object sender, EventArgs e)
        {
            await RefreshGrid();
        }

        private async Task RefreshGrid()
        {
            // The dcid column is hidden only when the returned data has it; SelectedID still reads
            // it from the hidden cell.
            Grid.DataSource = await clsBankAccounts.GetAllBankAccounts();
            if (Grid.Columns.Contains("dcid"))
                Grid.Columns["dcid"].Visible = false;
        }

        /// <summary>
        /// If there is no current row, or its dcid is not an int, this gives 0, which edit and
        /// delete treat as nothing selected.
        /// </summary>
        private int SelectedID => Grid.CurrentRow != null && Grid.CurrentRow.Cells["dcid"].Value is int ? (int)Grid.CurrentRow.Cells["dcid"].Value : 0;

        private async void btnNew_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the refresh that follows sees whatever
            // it saved.
            new frm_trs_BankAccount(0).ShowDialog();
            await RefreshGrid();
        }

        private async void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID <= 0)
                return;
            new frm_trs_BankAccount(SelectedID).ShowDialog();
            await RefreshGrid();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedID <= 0)
                return;
            // A negative result means the account was not removed; the grid is refreshed in either
            // case.
            if (await clsBankAccounts.DeleteBankAccount(SelectedID) < 0)
                ZARA.Message.ShowMessage("امکان حذف این حساب وجود ندارد");
            await RefreshGrid();
        }

        /// <summary>
        /// The grid is added before the top panel, so the panel docks first and the filled grid
        /// takes the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            Grid = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            btnNew = new Button { Name = "btnNew", Text = "جدید", AutoSize = true };
            btnEdit = new Button { Name = "btnEdit", Text = "اصلاح", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { btnNew, btnEdit, btnDelete });
            lbFormText.Text = "حساب های بانکی";
            ClientSize = new Size(800, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Grid);
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            Grid.CellDoubleClick += btnEdit_Click;
            btnNew.Click += btnNew_Click;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            Shown += frm_trs_BankAccountsList_Shown;
        }
    }
}
