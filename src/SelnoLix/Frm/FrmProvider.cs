/*
 * Edits one existing supplier row. The constructor reads the row by dcid into the boxes, and save
 * writes every field back with one UPDATE and returns OK; nothing here inserts a new supplier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>One supplier of tblProvider: the user changes its names, phone and activity and saves.</summary>
    public class FrmProvider : ZARAForm
    {
        private readonly int dcid;
        private TextBox txt_vcFirstName;
        private TextBox txt_vcLastName;
        private TextBox txt_vcFirm;
        private TextBox txt_vcMobile;
        private CheckBox chk_bActive;
        private Button btnSave;
        private Button btnClose;

        public FrmProvider(int dcid)
        {
            this.dcid = dcid;
            InitializeComponent();
            // When no row has this dcid the boxes stay empty, and a later save's UPDATE matches no
            // row.
            DataTable dt = ClsParamSql.Select("SELECT vcFirstName, vcLastName, vcFirm, vcMobile, bActive FROM tblProvider WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txt_vcFirstName.Text = r["vcFirstName"].ToString();
                txt_vcLastName.Text = r["vcLastName"].ToString();
                txt_vcFirm.Text = r["vcFirm"].ToString();
                txt_vcMobile.Text = r["vcMobile"].ToString();
                // A NULL bActive is shown as active.
                chk_bActive.Checked = r["bActive"] == DBNull.Value || Convert.ToBoolean(r["bActive"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Either a last name or a firm name is required; a first name alone is refused.
            if (txt_vcLastName.Text.Trim() == "" && txt_vcFirm.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("نام تامین کننده را وارد نمایید");
                return;
            }
            // Every text is trimmed before saving, and the check box sets bActive.
            ClsParamSql.Execute("UPDATE tblProvider SET vcFirstName = @vcFirstName, vcLastName = @vcLastName, vcFirm = @vcFirm, vcMobile = @vcMobile, bActive = @bActive WHERE dcid = @dcid", "",
                ClsParamSql.P("vcFirstName", txt_vcFirstName.Text.Trim()), ClsParamSql.P("vcLastName", txt_vcLastName.Text.Trim()), ClsParamSql.P("vcFirm", txt_vcFirm.Text.Trim()),
                ClsParamSql.P("vcMobile", txt_vcMobile.Text.Trim()), ClsParamSql.P("bActive", chk_bActive.Checked), ClsParamSql.P("dcid", dcid));
            // OK tells the caller the row was written.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            txt_vcFirstName = new TextBox { Name = "txt_vcFirstName", Width = 200 };
            txt_vcLastName = new TextBox { Name = "txt_vcLastName", Width = 200 };
            txt_vcFirm = new TextBox { Name = "txt_vcFirm", Width = 200 };
            txt_vcMobile = new TextBox { Name = "txt_vcMobile", Width = 200 };
            chk_bActive = new CheckBox { Name = "chk_bActive", Text = "فعال", AutoSize = true };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            grid.Controls.AddRange(new Control[] { new Label { Text = "نام", AutoSize = true }, txt_vcFirstName, new Label { Text = "نام خانوادگی", AutoSize = true }, txt_vcLastName,
                new Label { Text = "شرکت", AutoSize = true }, txt_vcFirm, new Label { Text = "موبایل", AutoSize = true }, txt_vcMobile, new Label(), chk_bActive });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(grid);
            Controls.Add(bottom);
            grid.BringToFront();
            lbFormText.Text = Text = "تامین کننده";
            ClientSize = new System.Drawing.Size(400, 240);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmProvider";
        }
    }
}
