using System;
using System.Data;
using System.Windows.Forms;

namespace Drarivo.Bpms.BI
{
    /// <summary>
    /// Picks the sheet objects to export to Excel: the user ticks the objects (and may change their
    /// order), chooses how the tables are laid out and whether each goes on a sheet of its own.
    /// </summary>
    public class frmGetObjects : Form
    {
        private readonly DataTable items;
        private readonly DataGridView grid = new DataGridView();
        private readonly ComboBox cboNoePresent = new ComboBox();
        private readonly CheckBox chkSheets = new CheckBox();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>items: Name, Text, Parent, ParentText, Order, NoePresent, Selected.</summary>
        public frmGetObjects(DataTable items)
        {
            this.items = items;
            Text = "انتخاب کنترل ها برای خروجی اکسل";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 400);

            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = items;

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            cboNoePresent.DropDownStyle = ComboBoxStyle.DropDownList;
            cboNoePresent.Items.AddRange(new object[] { "جدول ها زیر هم", "جدول ها کنار هم" });
            cboNoePresent.SelectedIndex = 0;
            chkSheets.Text = "هر جدول در یک برگه";
            chkSheets.AutoSize = true;
            btnOk.Text = "تایید";
            btnCancel.Text = "انصراف";
            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
            bottom.Controls.AddRange(new Control[] { btnOk, btnCancel, cboNoePresent, chkSheets });
            Controls.Add(grid);
            Controls.Add(bottom);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (string hidden in new[] { "Name", "Parent", "NoePresent" })
                    if (grid.Columns.Contains(hidden))
                        grid.Columns[hidden].Visible = false;
            };
        }

        /// <summary>True when the user confirmed.</summary>
        public bool ActionForm { get; private set; }

        /// <summary>The ticked objects.</summary>
        public DataTable DataTableItems { get; private set; }

        /// <summary>1: the tables side by side; 2: one below another.</summary>
        public int NoePresent { get; private set; }

        /// <summary>True when each table goes on a sheet of its own.</summary>
        public bool Sheets { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            DataTableItems = items.Clone();
            foreach (DataRow row in items.Rows)
                if (row["Selected"] is bool selected && selected)
                    DataTableItems.ImportRow(row);
            NoePresent = cboNoePresent.SelectedIndex == 1 ? 1 : 2;
            Sheets = chkSheets.Checked;
            ActionForm = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ActionForm = false;
            Close();
        }
    }
}
