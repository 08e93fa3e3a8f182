/*
 * Builds a one-row table from a payment line's cheque data and passes it to the print routine with
 * the chosen layout. The caller sets dcidPaymentBody before showing. On Shown the layout list is
 * bound first, then the amount, the Persian due date and the stored layout are loaded. Changing
 * the amount recomputes the words label, and printing copies that label into the row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using ZARA.Persian;
using SelvaTec;

namespace ElvoZa.Frm
{
    /// <summary>
    /// Prints the cheque of one payment line: its amount (a group's total), the amount in words and
    /// the due date, with the payee the user writes, on the book's print layout or another one.
    /// </summary>
    public class frm_Trs_PrintCheque : ZARAForm
    {
        /// <summary>
        /// This must be set before the form is shown, because Shown reads it only once.
        /// </summary>
        public int dcidPaymentBody { get; set; }
        private ZARA.Controls.TextBoxMoney txtAmount;
        private Label lblAmountString;
        private TextBox txtDate;
        private TextBox txtTo;
        private ComboBox cboPrint;
        private Button btnPrint;

        public frm_Trs_PrintCheque()
        {
            InitializeComponent();
        }

        private async void frm_Trs_PrintCheque_Shown(object sender, EventArgs e)
        {
            // The list is bound before the cheque is read so the stored layout can be selected in
            // it.
            cboPrint.DataSource = await Cls.clsCheques.GetAllChequePrints();
            cboPrint.DisplayMember = "vcName";
            cboPrint.ValueMember = "dcid";
            DataTable dt = await Cls.clsCheques.GetChequeByPaymentBodyID(dcidPaymentBody);
            if (dt == null || dt.Rows.Count != 1)
                return;
            txtAmount.Value = dt.Rows[0]["dcAmount"].ToString();
            // A null due date leaves the date box empty.
            txtDate.Text = dt.Rows[0]["dDateDueDate"] != DBNull.Value ? clsFunctions.ToPerisanDate((DateTime)dt.Rows[0]["dDateDueDate"]) : "";
            if (dt.Rows[0]["dcidFastReport"] != DBNull.Value)
                cboPrint.SelectedValue = dt.Rows[0]["dcidFastReport"];
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            long l;
            // An empty or non-numeric amount clears the words. Each double space in the converted
            // text is replaced by a single one.
            lblAmountString.Text = long.TryParse(txtAmount.Value, out l) ? ToWords.ToString(l).Replace("  ", " ") : "";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A layout must be picked and its id must be greater than zero.
            if (!(cboPrint.SelectedValue is int) || (int)cboPrint.SelectedValue <= 0)
            {
                ZARA.Message.ShowMessage("فرم چاپ چک را انتخاب نمایید");
                return;
            }
            // The four columns carry the amount, its words, the date and the payee into the print
            // call as text, exactly as displayed.
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("dcPrice");
            dtbl.Columns.Add("vcPrice");
            dtbl.Columns.Add("dDate");
            dtbl.Columns.Add("vcTo");
            dtbl.Rows.Add(txtAmount.Value, lblAmountString.Text, txtDate.Text, txtTo.Text);
            SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, dtbl, (int)cboPrint.SelectedValue, "چاپ چک", false);
        }

        private void InitializeComponent()
        {
            txtAmount = new ZARA.Controls.TextBoxMoney { Name = "txtAmount", Width = 220, ReadOnly = true };
            lblAmountString = new Label { Name = "lblAmountString", AutoSize = true, MaximumSize = new Size(220, 0) };
            txtDate = new TextBox { Name = "txtDate", Width = 220, ReadOnly = true };
            txtTo = new TextBox { Name = "txtTo", Width = 220 };
            cboPrint = new ComboBox { Name = "cboPrint", Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            btnPrint = new Button { Name = "btnPrint", Text = "چاپ", AutoSize = true };
            TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, RightToLeft = RightToLeft.Yes };
            string[] captions = { "مبلغ:", "به حروف:", "تاریخ:", "در وجه:", "فرم چاپ:" };
            Control[] fields = { txtAmount, lblAmountString, txtDate, txtTo, cboPrint };
            for (int i = 0; i < fields.Length; i++)
            {
                pnl.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                pnl.Controls.Add(fields[i], 1, i);
            }
            pnl.Controls.Add(btnPrint, 1, fields.Length);
            lbFormText.Text = "چاپ چک";
            ClientSize = new Size(360, 260);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            txtAmount.TextChanged += txtAmount_TextChanged;
            btnPrint.Click += btnPrint_Click;
            Shown += frm_Trs_PrintCheque_Shown;
        }
    }
}
