/*
 * Manages cheque books in one form: a grid of all books, with an edit strip above it that works on
 * EditID. Shown fills the bank-account and print-layout combos, then the grid, then loads EditID.
 * A double-click on the grid replaces EditID and reloads the strip. Save inserts when EditID is
 * zero or less and updates otherwise, then resets EditID so the strip goes back to new-book mode.
 * The page count and first number are sent only on insert.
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
    /// Cheque books (tbl_Trs_ChequeSets): the list, and bank account, pages, first number, series
    /// and print layout to add a book (one cheque a page) or to change the one given or
    /// double-clicked (account, series and layout); delete.
    /// </summary>
    public class frm_Trs_ChequeSet : ZARAForm
    {
        private int EditID;
        private DataGridView Grid;
        private ComboBox cboBankAccount;
        private NumericUpDown txtPageCount;
        private TextBox txtStartNumber;
        private NumericUpDown txtSeri;
        private ComboBox cboPrint;
        private Button btnSave;
        private Button btnDelete;

        public frm_Trs_ChequeSet(int ID)
        {
            InitializeComponent();
            EditID = ID;
        }

        private async void frm_Trs_ChequeSet_Shown(object sender, EventArgs e)
        {
            // The combos are bound before LoadChequeSet so its SelectedValue assignments can find
            // their items.
            cboBankAccount.DataSource = await clsBankAccounts.GetAllBankAccountsCombo(0, 0, 0);
            cboBankAccount.DisplayMember = "vcName";
            cboBankAccount.ValueMember = "dcid";
            cboPrint.DataSource = await clsCheques.GetAllChequePrints();
            cboPrint.DisplayMember = "vcName";
            cboPrint.ValueMember = "dcid";
            await RefreshGrid();
            await LoadChequeSet();
        }

        private async Task RefreshGrid()
        {
            Grid.DataSource = await clsChequeSets.GetAllChequeSets();
            if (Grid.Columns.Contains("dcid"))
                Grid.Columns["dcid"].Visible = false;
        }

        /// <summary>
        /// With EditID zero or less, or no single row, this only re-enables the new-book fields and
        /// leaves the other inputs as they were.
        /// </summary>
        private async Task LoadChequeSet()
        {
            DataTable dt = EditID > 0 ? await clsChequeSets.GetChequeSet(EditID) : null;
            bool bEdit = dt != null && dt.Rows.Count == 1;
            // Pages and first number make the cheques of a new book; a saved book keeps them.
            txtPageCount.Enabled = txtStartNumber.Enabled = !bEdit;
            if (!bEdit)
                return;
            cboBankAccount.SelectedValue = dt.Rows[0]["dcidBankAccount"];
            txtPageCount.Value = Convert.ToDecimal(dt.Rows[0]["dcPageCount"]);
            txtStartNumber.Text = dt.Rows[0]["dcStartNumber"].ToString();
            txtSeri.Value = Convert.ToDecimal(dt.Rows[0]["dcSeri"]);
            // A null layout column is turned into 0 so that SelectedValue gets an int.
            cboPrint.SelectedValue = dt.Rows[0]["dcidFastReport"] == DBNull.Value ? (object)0 : dt.Rows[0]["dcidFastReport"];
        }

        private async void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.CurrentRow == null)
                return;
            // The cast expects the dcid cell to hold an int.
            EditID = (int)Grid.CurrentRow.Cells["dcid"].Value;
            await LoadChequeSet();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            int dcidBankAccount = cboBankAccount.SelectedValue is int ? (int)cboBankAccount.SelectedValue : 0;
            int dcidFastReport = cboPrint.SelectedValue is int ? (int)cboPrint.SelectedValue : 0;
            long dcStartNumber;
            // A bank account is always required. A parseable first number and at least one page
            // are required only for a new book, because an update does not send them. For example,
            // EditID 0 with 0 pages is refused, while EditID 5 with an empty number passes.
            if (dcidBankAccount <= 0 || (EditID <= 0 && (!long.TryParse(txtStartNumber.Text, out dcStartNumber) || txtPageCount.Value <= 0)))
            {
                ZARA.Message.ShowMessage("حساب بانکی، تعداد برگ و شماره اولین چک را وارد نمایید");
                return;
            }
            if (EditID > 0)
                await clsChequeSets.UpdateChequeSet(EditID, dcidBankAccount, (int)txtSeri.Value, dcidFastReport);
            else
                await clsChequeSets.InsertChequeSet(dcidBankAccount, (int)txtPageCount.Value, long.Parse(txtStartNumber.Text), (int)txtSeri.Value, dcidFastReport);
            // Clearing EditID before LoadChequeSet re-enables pages and first number for the next
            // new book.
            EditID = 0;
            txtStartNumber.Text = "";
            await LoadChequeSet();
            await RefreshGrid();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (EditID <= 0)
                return;
            // A negative result means the delete was refused, and the strip and grid stay as they
            // are.
            if (await clsChequeSets.DeleteChequeSet(EditID) < 0)
            {
                ZARA.Message.ShowMessage("امکان حذف این دسته چک وجود ندارد");
                return;
            }
            EditID = 0;
            await LoadChequeSet();
            await RefreshGrid();
        }

        private void InitializeComponent()
        {
            Grid = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            cboBankAccount = new ComboBox { Name = "cboBankAccount", Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
            txtPageCount = new NumericUpDown { Name = "txtPageCount", Width = 60, Maximum = 1000 };
            txtStartNumber = new TextBox { Name = "txtStartNumber", Width = 120 };
            txtSeri = new NumericUpDown { Name = "txtSeri", Width = 60, Maximum = int.MaxValue };
            cboPrint = new ComboBox { Name = "cboPrint", Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "حساب:", AutoSize = true }, cboBankAccount, new Label { Text = "تعداد برگ:", AutoSize = true }, txtPageCount,
                new Label { Text = "شماره اولین چک:", AutoSize = true }, txtStartNumber, new Label { Text = "سری:", AutoSize = true }, txtSeri,
                new Label { Text = "فرم چاپ:", AutoSize = true }, cboPrint, btnSave, btnDelete });
            lbFormText.Text = "تعریف دسته چک";
            ClientSize = new Size(800, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Grid);
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Shown += frm_Trs_ChequeSet_Shown;
        }
    }
}
