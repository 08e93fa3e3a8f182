/*
 * Edits one tblClient row in a modal dialog. The constructor loads the code, names, mobile and
 * address for the given dcid. Save writes all five trimmed values back with an UPDATE keyed on
 * that dcid and then closes with OK. The two optional flags are accepted but never read here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>One person of tblClient: the user changes the names, code, mobile and address and saves.</summary>
    public class frmClient : ZARAForm
    {
        /// <summary>
        /// Readonly, so Save targets the same row the constructor looked up.
        /// </summary>
        private readonly int dcid;
        private TextBox txt_vcCode;
        private TextBox txt_vcFirstName;
        private TextBox txt_vcLastName;
        private TextBox txt_vcMobile;
        private TextBox txt_vcAdress;
        private Button btnSave;
        private Button btnClose;

        /// <param name="bFirst">True at every caller that passes it.</param>
        /// <param name="bSecond">True at every caller that passes it.</param>
        public frmClient(int dcid, bool bFirst = false, bool bSecond = false)
        {
            this.dcid = dcid;
            // The controls must exist before the loaded values are written into them.
            InitializeComponent();
            DataTable dt = ClsParamSql.Select("SELECT vcCode, vcFirstName, vcLastName, vcMobile, vcAdress FROM tblClient WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
            // With no matching row the boxes stay empty, and the later UPDATE matches no row.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txt_vcCode.Text = r["vcCode"].ToString();
                txt_vcFirstName.Text = r["vcFirstName"].ToString();
                txt_vcLastName.Text = r["vcLastName"].ToString();
                txt_vcMobile.Text = r["vcMobile"].ToString();
                txt_vcAdress.Text = r["vcAdress"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The last name is the only required field; whitespace alone counts as empty because
            // of Trim.
            if (txt_vcLastName.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("نام خانوادگی را وارد نمایید");
                return;
            }
            // Every field is written, so clearing a box stores an empty string instead of keeping
            // the old value.
            ClsParamSql.Execute("UPDATE tblClient SET vcCode = @vcCode, vcFirstName = @vcFirstName, vcLastName = @vcLastName, vcMobile = @vcMobile, vcAdress = @vcAdress WHERE dcid = @dcid", "",
                ClsParamSql.P("vcCode", txt_vcCode.Text.Trim()), ClsParamSql.P("vcFirstName", txt_vcFirstName.Text.Trim()), ClsParamSql.P("vcLastName", txt_vcLastName.Text.Trim()),
                ClsParamSql.P("vcMobile", txt_vcMobile.Text.Trim()), ClsParamSql.P("vcAdress", txt_vcAdress.Text.Trim()), ClsParamSql.P("dcid", dcid));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            txt_vcCode = new TextBox { Name = "txt_vcCode", Width = 200 };
            txt_vcFirstName = new TextBox { Name = "txt_vcFirstName", Width = 200 };
            txt_vcLastName = new TextBox { Name = "txt_vcLastName", Width = 200 };
            txt_vcMobile = new TextBox { Name = "txt_vcMobile", Width = 200 };
            txt_vcAdress = new TextBox { Name = "txt_vcAdress", Width = 200 };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            grid.Controls.AddRange(new Control[] { new Label { Text = "کد", AutoSize = true }, txt_vcCode, new Label { Text = "نام", AutoSize = true }, txt_vcFirstName,
                new Label { Text = "نام خانوادگی", AutoSize = true }, txt_vcLastName, new Label { Text = "موبایل", AutoSize = true }, txt_vcMobile,
                new Label { Text = "آدرس", AutoSize = true }, txt_vcAdress });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(grid);
            Controls.Add(bottom);
            grid.BringToFront();
            lbFormText.Text = Text = "اشخاص";
            ClientSize = new System.Drawing.Size(400, 260);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmClient";
        }
    }
}
