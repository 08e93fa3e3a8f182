/*
 * Creates or edits one babat. On Shown, a positive id loads that record into the fields. Save
 * checks the name and the operation, turns each account-code box into a nullable long, and calls
 * update or insert in clsBabats. An id of zero or less means insert. The dialog returns OK only
 * after the awaited save comes back, and the babat list waits on that before it reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvoZa.Cls;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// One babat (tbl_Trs_Babat), new for dcid 0: name, operation, the account codes and amount it
    /// puts on a line, and a description. Saving closes it with OK.
    /// </summary>
    public class frm_Trs_Babat : ZARAForm
    {
        /// <summary>
        /// Zero or less means a new record, for both loading and saving.
        /// </summary>
        private int EditID;
        private TextBox txtName;
        private ComboBox cboDomain;
        private TextBox txtCertain;
        private TextBox txtTafsil1;
        private TextBox txtTafsil2;
        private TextBox txtTafsil3;
        private ZARA.Controls.TextBoxMoney txtAmount;
        private TextBox txtExplain;
        private Button btnSave;

        public frm_Trs_Babat(int dcid)
        {
            InitializeComponent();
            EditID = dcid;
        }

        /// <summary>
        /// Empty or non-numeric text becomes null rather than zero, so a box left empty is saved as
        /// no code. For example, "" gives null and "1203" gives 1203.
        /// </summary>
        private static long? Code(TextBox txt)
        {
            long l;
            return long.TryParse(txt.Text, out l) ? l : (long?)null;
        }

        private async void frm_Trs_Babat_Shown(object sender, EventArgs e)
        {
            // A nonpositive id skips the query. Any result other than exactly one row leaves every
            // field at its default.
            DataTable dt = EditID > 0 ? await clsBabats.GetBabat(EditID) : null;
            if (dt == null || dt.Rows.Count != 1)
                return;
            txtName.Text = dt.Rows[0]["vcName"].ToString();
            // The combo's keys are the int values of OprationTypes, so this selects the matching
            // operation.
            cboDomain.SelectedValue = dt.Rows[0]["dcidDomainType"];
            txtCertain.Text = dt.Rows[0]["dcCodeCertain"].ToString();
            txtTafsil1.Text = dt.Rows[0]["dcCodeTafsill_1"].ToString();
            txtTafsil2.Text = dt.Rows[0]["dcCodeTafsill_2"].ToString();
            txtTafsil3.Text = dt.Rows[0]["dcCodeTafsill_3"].ToString();
            txtAmount.Value = dt.Rows[0]["dcAmount"].ToString();
            txtExplain.Text = dt.Rows[0]["vcExplain"].ToString();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is an int only when an operation is picked, and this check also guards
            // the casts in both save calls.
            if (txtName.Text.Trim() == "" || !(cboDomain.SelectedValue is int))
            {
                ZARA.Message.ShowMessage("نام و نوع عملیات را وارد نمایید");
                return;
            }
            long l;
            // The amount follows the same rule as Code: money text that is empty or does not parse
            // is sent as null.
            long? dcAmount = long.TryParse(txtAmount.Value, out l) ? l : (long?)null;
            if (EditID > 0)
                await clsBabats.UpdateBabat(EditID, txtName.Text.Trim(), Code(txtCertain), Code(txtTafsil1), Code(txtTafsil2), Code(txtTafsil3), dcAmount, txtExplain.Text, (int)cboDomain.SelectedValue);
            else
                await clsBabats.InsertBabat(txtName.Text.Trim(), Code(txtCertain), Code(txtTafsil1), Code(txtTafsil2), Code(txtTafsil3), dcAmount, txtExplain.Text, (int)cboDomain.SelectedValue);
            // This closes the modal dialog with OK. It is reached only when the save call returns
            // without throwing.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtName = new TextBox { Name = "txtName", Width = 200 };
            cboDomain = new ComboBox { Name = "cboDomain", Width = 200, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
            cboDomain.DataSource = new[] { clsSyConstants.OprationTypes.عملیات_دریافت, clsSyConstants.OprationTypes.عملیات_پرداخت, clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال }
                .Select(t => new System.Collections.Generic.KeyValuePair<int, string>((int)t, t.ToString().Replace('_', ' '))).ToList();
            txtCertain = new TextBox { Name = "txtCertain", Width = 200 };
            txtTafsil1 = new TextBox { Name = "txtTafsil1", Width = 200 };
            txtTafsil2 = new TextBox { Name = "txtTafsil2", Width = 200 };
            txtTafsil3 = new TextBox { Name = "txtTafsil3", Width = 200 };
            txtAmount = new ZARA.Controls.TextBoxMoney { Name = "txtAmount", Width = 200 };
            txtExplain = new TextBox { Name = "txtExplain", Width = 200 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, RightToLeft = RightToLeft.Yes };
            string[] captions = { "نام:", "عملیات:", "معین:", "تفصیل 1:", "تفصیل 2:", "تفصیل 3:", "مبلغ:", "شرح:" };
            Control[] fields = { txtName, cboDomain, txtCertain, txtTafsil1, txtTafsil2, txtTafsil3, txtAmount, txtExplain };
            for (int i = 0; i < fields.Length; i++)
            {
                pnl.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                pnl.Controls.Add(fields[i], 1, i);
            }
            pnl.Controls.Add(btnSave, 1, fields.Length);
            lbFormText.Text = "تعریف بابت";
            ClientSize = new Size(360, 330);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            btnSave.Click += btnSave_Click;
            Shown += frm_Trs_Babat_Shown;
        }
    }
}
