/*
 * Shows vouchers in a read-only grid that is filled on Load and filtered by their deleted flag. In
 * select mode, the select button or a double-click on a row stores the row's dcid and closes with
 * DialogResult.Yes. Otherwise selecting does nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    /// <summary>
    /// The list of vouchers (cls_Acc_DocumentHeader.Select_All). In select mode a chosen voucher
    /// closes the dialog with DialogResult.Yes and its id in dcid. bShowDeleted lists the deleted
    /// vouchers instead of the others.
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
            // The query runs on Load, so constructing the form does not touch the database.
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
            try
            {
                // bShowDeleted gives "ISNULL(adh.bDel, 0) = 1 ", otherwise "= 0 ". A null bDel
                // counts as not deleted.
                Grid.DataSource = new cls_Acc_DocumentHeader().Select_All("ISNULL(adh.bDel, 0) = " + (bShowDeleted ? "1" : "0") + " ");
                // If the dcid column is missing, this throws and the catch leaves the grid as it
                // is.
                Grid.Columns["dcid"].Visible = false;
            }
            catch
            {
                // No result (select shows a failed read): the list stays empty.
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Double-clicks also reach this method, so this check stops them outside select mode.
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
