/*
 * Edits item price, percent discount and fixed discount for one price list, a goods group at a
 * time. The constructor fills the group combo from active dictionary entries. Load fetches the
 * rows for this header and group, adds a hidden bChange flag column and leaves only the three
 * price columns editable. CellEndEdit raises the flag on an edited row, and Save sends each
 * flagged row through SetPrice. Loading another group replaces the grid's table, so unsaved edits
 * are dropped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.SetPrice
{
    /// <summary>
    /// Prices of one price list, a goods group at a time: the group's goods are listed with
    /// their price and discounts in this list; Save writes the changed rows.
    /// </summary>
    public class FrmSetPriceKala : ZARAForm
    {
        private readonly int dcidHeader;
        private readonly string vcServerName;
        private ComboBox cbo_Group;
        private Button btnLoad;
        private DataGridView dgrMaster;
        private Button btnSave;
        private Button btnClose;

        public FrmSetPriceKala(int _dcidHeader, string vcNameHeader, string _vcServerName)
        {
            dcidHeader = _dcidHeader;
            vcServerName = _vcServerName ?? "";
            InitializeComponent();
            lbFormText.Text = Text = "قیمت گذاری کالاها - " + vcNameHeader;
            DataTable dtGroups = new ClsDictionary().Select_All_Active(ClsSyConstants.enuConstant.گروه, vcServerName);
            cbo_Group.DisplayMember = "vcName";
            cbo_Group.ValueMember = "dcid";
            cbo_Group.DataSource = dtGroups;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (cbo_Group.SelectedValue == null)
                return;
            DataTable dt = ClsSaleKalaPriceBody.SelectForSetPrice(dcidHeader, Convert.ToInt32(cbo_Group.SelectedValue), vcServerName);
            // The flag column is added only when the query does not return one; rows already
            // loaded get no default value from it.
            if (dt != null && !dt.Columns.Contains("bChange"))
                dt.Columns.Add("bChange", typeof(bool)).DefaultValue = false;
            dgrMaster.DataSource = dt;
            if (dt != null)
            {
                dgrMaster.Columns["bChange"].Visible = false;
                foreach (DataGridViewColumn c in dgrMaster.Columns)
                    c.ReadOnly = c.Name != "dcPrice" && c.Name != "dcPercentDiscount" && c.Name != "dcDiscount";
            }
        }

        private void dgrMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataTable dt = dgrMaster.DataSource as DataTable;
            // Negative row indexes are excluded; the bound item is the DataRowView of the loaded
            // table.
            if (dt != null && e.RowIndex >= 0)
                ((DataRowView)dgrMaster.Rows[e.RowIndex].DataBoundItem)["bChange"] = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit so its value, and its flag, reach the table before the
            // loop.
            dgrMaster.EndEdit();
            DataTable dt = dgrMaster.DataSource as DataTable;
            if (dt == null)
                return;
            int nSaved = 0;
            foreach (DataRow r in dt.Rows)
            {
                // A DBNull flag counts as unchanged, so rows never edited are skipped.
                if (r["bChange"] == DBNull.Value || !(bool)r["bChange"])
                    continue;
                // Null price or discount cells are sent as 0.
                if (ClsSaleKalaPriceBody.SetPrice(dcidHeader, Convert.ToInt32(r["dcidKala"]),
                    r["dcPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPrice"]),
                    r["dcPercentDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPercentDiscount"]),
                    r["dcDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcDiscount"]), vcServerName))
                {
                    // Only successful rows lose their flag; failed ones stay flagged and are
                    // retried on the next Save. With 5 flagged rows and 1 failure, the message
                    // reports 4.
                    r["bChange"] = false;
                    nSaved++;
                }
            }
            ZARA.Message.ShowMessage("تعداد " + nSaved + " قیمت ثبت شد");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            cbo_Group = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            btnLoad = new Button { Text = "نمایش", Name = "btnLoad" };
            dgrMaster = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "dgrMaster" };
            btnSave = new Button { Text = "ثبت", Name = "btnSave" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, RightToLeft = RightToLeft.Yes };
            top.Controls.AddRange(new Control[] { new Label { Text = "گروه", AutoSize = true }, cbo_Group, btnLoad });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnLoad.Click += btnLoad_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            dgrMaster.CellEndEdit += dgrMaster_CellEndEdit;
            Controls.Add(dgrMaster);
            Controls.Add(top);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            ClientSize = new System.Drawing.Size(760, 480);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmSetPriceKala";
        }
    }
}
