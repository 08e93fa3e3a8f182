/*
 * Keeps projects in a grid with one name box. A double-click picks a project into EditID and the
 * box, Save inserts or renames, and Delete removes EditID. Each successful save or delete sets
 * bChanged, and on closing that flag becomes DialogResult OK, so the caller gets OK only if
 * something changed. After each change, EditID and the box are cleared and the grid reloads.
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
    /// Projects (tbl_Trs_Project): the list, a name to add one or to rename the one double-clicked,
    /// and delete. Closes with OK once a project was saved or deleted, so the caller reloads its list.
    /// </summary>
    public class frm_Trs_Project : ZARAForm
    {
        private int EditID;
        /// <summary>
        /// Set by a successful save or delete and never cleared while the form is open.
        /// </summary>
        private bool bChanged;
        private DataGridView Grid;
        private TextBox txtName;
        private Button btnSave;
        private Button btnDelete;

        public frm_Trs_Project(int ID)
        {
            InitializeComponent();
            EditID = ID;
        }

        private async void frm_Trs_Project_Shown(object sender, EventArgs e)
        {
            await RefreshGrid();
            // A project given to the constructor is read separately so its name is in the box when
            // the form opens.
            if (EditID > 0)
            {
                DataTable dt = await clsProjects.GetProject(EditID);
                if (dt != null && dt.Rows.Count == 1)
                    txtName.Text = dt.Rows[0]["vcName"].ToString();
            }
        }

        private async Task RefreshGrid()
        {
            Grid.DataSource = await clsProjects.GetAllProjects();
            if (Grid.Columns.Contains("dcid"))
                Grid.Columns["dcid"].Visible = false;
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.CurrentRow == null)
                return;
            EditID = (int)Grid.CurrentRow.Cells["dcid"].Value;
            // The name is taken from the grid row, with no new query.
            txtName.Text = Grid.CurrentRow.Cells["vcName"].Value.ToString();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("نام پروژه را وارد نمایید");
                return;
            }
            if (EditID > 0)
                await clsProjects.UpdateProject(EditID, txtName.Text.Trim());
            else
                await clsProjects.InsertProject(txtName.Text.Trim());
            // Marked before the reset so the close handler reports OK even if nothing else is done
            // afterward.
            bChanged = true;
            EditID = 0;
            txtName.Text = "";
            await RefreshGrid();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (EditID <= 0)
                return;
            if (await clsProjects.DeleteProject(EditID) < 0)
            {
                ZARA.Message.ShowMessage("امکان حذف این پروژه وجود ندارد");
                return;
            }
            bChanged = true;
            EditID = 0;
            txtName.Text = "";
            await RefreshGrid();
        }

        private void frm_Trs_Project_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without any change leaves whatever result the form already had.
            if (bChanged)
                DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Grid = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            txtName = new TextBox { Name = "txtName", Width = 250 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            btnDelete = new Button { Name = "btnDelete", Text = "حذف", AutoSize = true };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "نام پروژه:", AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, txtName, btnSave, btnDelete });
            lbFormText.Text = "پروژه";
            ClientSize = new Size(500, 400);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Grid);
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Shown += frm_Trs_Project_Shown;
            FormClosing += frm_Trs_Project_FormClosing;
        }
    }
}
