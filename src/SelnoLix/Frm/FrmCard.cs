/*
 * Card readers are listed in a grid that is reloaded from ClsBase_PozBank.Select_All when the form
 * opens and after every save. The field dcid links the grid to the edit row at the top. A
 * double-click outside select mode loads the clicked reader into the controls and sets dcid, so
 * the next save changes that reader. After the save, dcid returns to -1, so a later save adds a
 * new reader. The OK button reuses the double-click handler on the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dorraVik;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The card readers (tblBase_PozBank through dorraVik.ClsBase_PozBank). The user adds a
    /// reader or changes one picked in the grid; in select mode a double-click or OK picks one
    /// (dcidSelected).
    /// </summary>
    public class FrmCard : ZARAForm
    {
        public int dcidSelected = -1;
        private readonly bool bSelectMode;
        /// <summary>
        /// -1 means the next save adds a new reader. Any other value is the id of the reader loaded
        /// by a double-click.
        /// </summary>
        private int dcid = -1;
        private DataGridView dgrMaster;
        private TextBox txt_vcName;
        private ComboBox cbo_KindPoz;
        private TextBox txt_vcComPort;
        private CheckBox chk_bActive;
        private Button btnSave;
        private Button btnOk;
        private Button btnClose;

        /// <param name="dcFirst">0 at every caller.</param>
        public FrmCard(bool bSelectMode, int dcFirst)
        {
            this.bSelectMode = bSelectMode;
            InitializeComponent();
            btnOk.Visible = bSelectMode;
            // The combo holds the enum values themselves, so SelectedItem is a boxed enuKindPoz
            // that the save casts back to int.
            cbo_KindPoz.DataSource = Enum.GetValues(typeof(ClsBase_PozBank.enuKindPoz));
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            dgrMaster.DataSource = new ClsBase_PozBank().Select_All("");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txt_vcName.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("نام کارت خوان را وارد نمایید");
                return;
            }
            ClsBase_PozBank cls = new ClsBase_PozBank();
            cls.Fill(dcid);
            // dcid is set after Fill, so the write goes to the edited reader, or to -1 for a new
            // one, whatever Fill left in that field.
            cls.dcid = dcid;
            cls.vcName = txt_vcName.Text.Trim();
            cls.dcKindPoz = (int)(ClsBase_PozBank.enuKindPoz)cbo_KindPoz.SelectedItem;
            cls.vcComPort = txt_vcComPort.Text;
            cls.bActive = chk_bActive.Checked;
            cls.Write();
            // Only the id and the two text boxes are reset. The kind and the active box keep their
            // last values for the next entry.
            dcid = -1;
            txt_vcName.Text = txt_vcComPort.Text = "";
            RefreshGrid();
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = dgrMaster.Rows[e.RowIndex];
            if (bSelectMode)
            {
                dcidSelected = Convert.ToInt32(r.Cells["dcid"].Value);
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            dcid = Convert.ToInt32(r.Cells["dcid"].Value);
            txt_vcName.Text = Convert.ToString(r.Cells["vcName"].Value);
            txt_vcComPort.Text = Convert.ToString(r.Cells["vcComPort"].Value);
            // A DBNull bActive shows as unticked.
            chk_bActive.Checked = r.Cells["bActive"].Value != DBNull.Value && Convert.ToBoolean(r.Cells["bActive"].Value);
            // The kind changes only when the stored number is a defined enuKindPoz member.
            // Otherwise the combo keeps its previous selection.
            if (r.Cells["dcKindPoz"].Value != DBNull.Value && Enum.IsDefined(typeof(ClsBase_PozBank.enuKindPoz), Convert.ToInt32(r.Cells["dcKindPoz"].Value)))
                cbo_KindPoz.SelectedItem = (ClsBase_PozBank.enuKindPoz)Convert.ToInt32(r.Cells["dcKindPoz"].Value);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgrMaster.CurrentRow != null)
                dgrMaster_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, dgrMaster.CurrentRow.Index));
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txt_vcName = new TextBox { Name = "txt_vcName", Width = 150 };
            cbo_KindPoz = new ComboBox { Name = "cbo_KindPoz", DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            txt_vcComPort = new TextBox { Name = "txt_vcComPort", Width = 80 };
            chk_bActive = new CheckBox { Name = "chk_bActive", Text = "فعال", Checked = true, AutoSize = true };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnOk = new Button { Name = "btnOk", Text = "انتخاب" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, RightToLeft = RightToLeft.Yes };
            top.Controls.AddRange(new Control[] { new Label { Text = "نام", AutoSize = true }, txt_vcName, new Label { Text = "نوع", AutoSize = true }, cbo_KindPoz,
                new Label { Text = "پورت", AutoSize = true }, txt_vcComPort, chk_bActive, btnSave });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            dgrMaster.CellDoubleClick += dgrMaster_CellDoubleClick;
            btnSave.Click += btnSave_Click;
            btnOk.Click += btnOk_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(dgrMaster);
            Controls.Add(top);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            lbFormText.Text = Text = "تعریف کارت خوان";
            ClientSize = new System.Drawing.Size(640, 400);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmCard";
        }
    }
}
