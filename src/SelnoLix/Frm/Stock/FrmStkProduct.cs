/*
 * Edits one tblStkProduct row in a modal dialog. The constructor builds the controls and, when a
 * row with the given dcid exists, copies its fields into them. btnSave_Click writes the trimmed
 * values back: a dcid of zero or less inserts a new row stamped with the current user and date,
 * and any other dcid updates that row. After the write the dialog closes with OK so the opener can
 * reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm.Stock
{
    /// <summary>One product of the production (tblStkProduct); dcid -1 is a new one.</summary>
    public class FrmStkProduct : ZARAForm
    {
        /// <summary>
        /// Key of the edited row. A key with no row leaves the boxes blank and Active checked, as
        /// InitializeComponent set them.
        /// </summary>
        private int dcid;
        private TextBox txt_vcCode;
        private TextBox txt_vcTolid;
        private TextBox txt_vcModel;
        private TextBox txt_vcSize;
        private TextBox txt_vcExplain;
        private CheckBox chk_bActive;
        private Button btnSave;
        private Button btnClose;

        public FrmStkProduct(int dcid)
        {
            this.dcid = dcid;
            // The controls must exist before the loaded values are written into them.
            InitializeComponent();
            DataTable dt = ClsParamSql.Select("SELECT vcCode, vcTolid, vcModel, vcSize, vcExplain, bActive FROM tblStkProduct WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txt_vcCode.Text = r["vcCode"].ToString();
                txt_vcTolid.Text = r["vcTolid"].ToString();
                txt_vcModel.Text = r["vcModel"].ToString();
                txt_vcSize.Text = r["vcSize"].ToString();
                txt_vcExplain.Text = r["vcExplain"].ToString();
                // A NULL bActive counts as active, the same as the checkbox default for a new
                // product.
                chk_bActive.Checked = r["bActive"] == DBNull.Value || Convert.ToBoolean(r["bActive"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the box under the product-name label is required; whitespace alone counts as
            // empty because of Trim.
            if (txt_vcTolid.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("نام محصول را وارد نمایید");
                return;
            }
            System.Data.SqlClient.SqlParameter[] p =
            {
                ClsParamSql.P("dcid", dcid), ClsParamSql.P("vcCode", txt_vcCode.Text.Trim()), ClsParamSql.P("vcTolid", txt_vcTolid.Text.Trim()),
                ClsParamSql.P("vcModel", txt_vcModel.Text.Trim()), ClsParamSql.P("vcSize", txt_vcSize.Text.Trim()), ClsParamSql.P("vcExplain", txt_vcExplain.Text.Trim()),
                ClsParamSql.P("bActive", chk_bActive.Checked), ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser)
            };
            // Both statements get the same parameters, but only the UPDATE uses @dcid. An insert
            // sets dDate and dLastDate together, while an update moves only dLastDate.
            ClsParamSql.Execute(dcid <= 0
                ? "INSERT INTO tblStkProduct (vcCode, vcTolid, vcModel, vcSize, vcExplain, bActive, dDate, dLastDate, dcidUser) VALUES (@vcCode, @vcTolid, @vcModel, @vcSize, @vcExplain, @bActive, GETDATE(), GETDATE(), @dcidUser)"
                : "UPDATE tblStkProduct SET vcCode = @vcCode, vcTolid = @vcTolid, vcModel = @vcModel, vcSize = @vcSize, vcExplain = @vcExplain, bActive = @bActive, dLastDate = GETDATE(), dcidUser = @dcidUser WHERE dcid = @dcid", "", p);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            txt_vcCode = new TextBox { Name = "txt_vcCode", Width = 200 };
            txt_vcTolid = new TextBox { Name = "txt_vcTolid", Width = 200 };
            txt_vcModel = new TextBox { Name = "txt_vcModel", Width = 200 };
            txt_vcSize = new TextBox { Name = "txt_vcSize", Width = 200 };
            txt_vcExplain = new TextBox { Name = "txt_vcExplain", Width = 200 };
            chk_bActive = new CheckBox { Name = "chk_bActive", Text = "فعال", Checked = true, AutoSize = true };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            grid.Controls.AddRange(new Control[] { new Label { Text = "کد", AutoSize = true }, txt_vcCode, new Label { Text = "نام محصول", AutoSize = true }, txt_vcTolid,
                new Label { Text = "مدل", AutoSize = true }, txt_vcModel, new Label { Text = "اندازه", AutoSize = true }, txt_vcSize,
                new Label { Text = "توضیحات", AutoSize = true }, txt_vcExplain, new Label(), chk_bActive });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(grid);
            Controls.Add(bottom);
            grid.BringToFront();
            lbFormText.Text = Text = "محصول تولیدی";
            ClientSize = new System.Drawing.Size(400, 280);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmStkProduct";
        }
    }
}
