/*
 * Lists the babats of the operation type in Domain and opens frm_Trs_Babat for new and edit. The
 * grid reloads after every dialog or delete. Callers set Domain and ShowChooseButton before
 * showing, and both are read on Shown. In choose mode, a double-click or the choose button stores
 * the row's id in SelectedDcid and closes with OK.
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
    /// The babats of one operation (Domain): new and edit open frm_Trs_Babat; with
    /// ShowChooseButton, choosing a row closes the list with OK and SelectedDcid.
    /// </summary>
    public class frm_Trs_BabatList : ZARAForm
    {
        public bool ShowChooseButton { get; set; }
        public clsSyConstants.OprationTypes Domain { get; set; }
        public int SelectedDcid { get; private set; }
        private DataGridView Grid;
        private Button btnNew;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnChoose;

        public frm_Trs_BabatList()
        {
            InitializeComponent();
        }

        private async void frm_Trs_BabatList_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = ShowChooseButton;
            await RefreshGrid();
        }

        private async Task RefreshGrid()
        {
            // Each call rebinds the whole table. The id column is hidden but stays in the grid so
            // SelectedID can read it.
            Grid.DataSource = await clsBabats.GetAllBabats(Domain);
            if (Grid.Columns.Contains("dcid"))
                Grid.Columns["dcid"].Visible = false;
        }

        /// <summary>
        /// This is zero when there is no current row or its dcid cell is not an int, and every
        /// action treats zero as nothing selected.
        /// </summary>
        private int SelectedID => Grid.CurrentRow != null && Grid.CurrentRow.Cells["dcid"].Value is int ? (int)Grid.CurrentRow.Cells["dcid"].Value : 0;

        private async void btnNew_Click(object sender, EventArgs e)
        {
            new frm_Trs_Babat(0).ShowDialog();
            await RefreshGrid();
        }

        private async void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID <= 0)
                return;
            new frm_Trs_Babat(SelectedID).ShowDialog();
            await RefreshGrid();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedID <= 0)
                return;
            // A negative result from DeleteBabat means the delete was refused. The grid reloads
            // either way.
            if (await clsBabats.DeleteBabat(SelectedID) < 0)
                ZARA.Message.ShowMessage("امکان حذف این بابت وجود ندارد");
            await RefreshGrid();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            if (SelectedID <= 0)
                return;
            SelectedDcid = SelectedID;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Grid = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            btnNew = new Button { Name = "btnNew", Text = "جدید", AutoSize = true };
            btnEdit = new Button { Name = "btnEdit", Text = "اصلاح", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            btnChoose = new Button { Name = "btnChoose", Text = "انتخاب", AutoSize = true, Visible = false };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { btnChoose, btnNew, btnEdit, btnDelete });
            lbFormText.Text = "بابت ها";
            ClientSize = new Size(800, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Grid);
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            Grid.CellDoubleClick += (s, e) => { if (ShowChooseButton) btnChoose_Click(s, e); else btnEdit_Click(s, e); };
            btnNew.Click += btnNew_Click;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            btnChoose.Click += btnChoose_Click;
            Shown += frm_Trs_BabatList_Shown;
        }
    }
}
