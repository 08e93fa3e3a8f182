using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using ZARA.Controls;

namespace SelvaTec.Frm
{
    /// <summary>
    /// Picks a voucher reference (عطف) of one system in a date range, from
    /// cls_Acc_OtherSysMethods.GetCodeRefrenceTable. OK with a row chosen gives its dcid, reference
    /// and number; OK with no row gives zeros (a new voucher). bShowExplain shows the explanation box
    /// (txtExplain) that callers posting a new voucher read.
    /// </summary>
    public class frm_Acc_SearchCodeRefrence : ZARAForm
    {
        public int dcidSelected;
        public int dcSelectedCodeRefrence;
        public long dcSelectedCode;
        public TextBox txtExplain;

        private readonly Cls_Acc_SyConstants.enuConstant enuSystemRefrence;
        private readonly DataTable tblDcid;
        private DatePicker txtDateFrom;
        private DatePicker txtDateTo;
        private DataGridView Grid;

        /// <summary>
        /// Opens with today as both the start and end date.
        /// </summary>
        public frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant enuSystemRefrence, bool bShowExplain, DataTable tblDcid)
            : this(enuSystemRefrence, DateTime.Today, DateTime.Today, bShowExplain, tblDcid)
        {
        }

        /// <summary>
        /// No dcid table is passed, so GetCodeRefrenceTable receives null for tblDcid.
        /// </summary>
        public frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant enuSystemRefrence, DateTime dStart, DateTime dEnd, bool bShowExplain)
            : this(enuSystemRefrence, dStart, dEnd, bShowExplain, null)
        {
        }

        private frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant enuSystemRefrence, DateTime dStart, DateTime dEnd, bool bShowExplain, DataTable tblDcid)
        {
            this.enuSystemRefrence = enuSystemRefrence;
            this.tblDcid = tblDcid;
            // Must run before the lines below, because the date pickers and txtExplain are created
            // inside it.
            InitializeComponent();
            txtDateFrom.SelectedDateTime = dStart;
            txtDateTo.SelectedDateTime = dEnd;
            txtExplain.Visible = bShowExplain;
            // The grid is filled when the form loads and again on each search, so it always
            // reflects the current dates.
            Load += (s, e) => FillGrid();
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "انتخاب عطف سند";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 380);

            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 34 };
            txtDateFrom = new DatePicker { Name = "txtDateFrom", Location = new Point(330, 6), Width = 100 };
            txtDateTo = new DatePicker { Name = "txtDateTo", Location = new Point(200, 6), Width = 100 };
            Button btnSearch = new Button { Name = "btnSearch", Text = "جستجو", Location = new Point(110, 5), Width = 80 };
            btnSearch.Click += (s, e) => FillGrid();
            pnlTop.Controls.AddRange(new Control[] { txtDateFrom, txtDateTo, btnSearch });

            Grid = new DataGridView
            {
                Name = "Grid",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOk_Click(s, e); };

            txtExplain = new TextBox { Name = "txtExplain", Dock = DockStyle.Bottom };

            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnOk = new Button { Name = "btnOk", Text = "تایید", Location = new Point(370, 5), Width = 80 };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(280, 5), Width = 80, DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            CancelButton = btnCancel;

            Controls.Add(Grid);
            Controls.Add(pnlTop);
            Controls.Add(txtExplain);
            Controls.Add(pnlButtons);
            Grid.BringToFront();
        }

        private void FillGrid()
        {
            // .Date drops the time part, so the range covers whole days.
            Grid.DataSource = cls_Acc_OtherSysMethods.GetCodeRefrenceTable(enuSystemRefrence, txtDateFrom.SelectedDateTime.Date, txtDateTo.SelectedDateTime.Date, tblDcid);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The outputs are reset on each OK, so no earlier selection survives a later OK with
            // no row.
            dcidSelected = 0;
            dcSelectedCodeRefrence = 0;
            dcSelectedCode = 0;
            // CurrentRow is null when the grid has no rows.
            DataRowView row = Grid.CurrentRow == null ? null : Grid.CurrentRow.DataBoundItem as DataRowView;
            if (row != null)
            {
                dcidSelected = ReadInt(row, "dcid");
                dcSelectedCodeRefrence = ReadInt(row, "dcCodeReference");
                long.TryParse(Read(row, "dcCode"), out dcSelectedCode);
            }
            DialogResult = DialogResult.OK;
        }

        private static string Read(DataRowView row, string column)
        {
            // A missing column gives "" instead of throwing. A DBNull value also becomes "".
            return row.Row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private static int ReadInt(DataRowView row, string column)
        {
            int value;
            // Text that does not parse, including "", gives 0.
            int.TryParse(Read(row, column), out value);
            return value;
        }
    }
}
