/*
 * Edits one discount code held in a ClsSale_DicountCode object. The constructor shows default
 * dates, then replaces them with the stored values when dcid is positive. Save copies every box
 * back into the object and closes with OK only when Write succeeds; a failed write leaves the form
 * open with its entries.
 */
using System;
using System.Windows.Forms;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.FrmSale
{
    /// <summary>
    /// One discount code: its title, code, percent, ceiling, validity dates, number of uses and
    /// whether it is public and enabled. A dcid of -1 makes a new code. Save returns OK.
    /// </summary>
    public class FrmDiscountCode : ZARAForm
    {
        private readonly ClsSale_DicountCode cls = new ClsSale_DicountCode();
        private TextBox txt_vcName;
        private TextBox txt_vcCode;
        private NumericUpDown num_dcPercentDiscount;
        private ZARA.Controls.TextBoxMoney txt_dcmaxDiscount;
        private ZARA.Controls.DatePicker txt_startDate;
        private ZARA.Controls.DatePicker txt_endDate;
        private NumericUpDown num_dcNumBuy;
        private CheckBox chk_bIsPublice;
        private CheckBox chk_bEnable;
        private Button btnSave;
        private Button btnClose;

        public FrmDiscountCode(int dcid)
        {
            InitializeComponent();
            // Default validity for a new code runs from today to one month ahead; a stored code
            // overwrites both.
            txt_startDate.SelectedDateTime = DateTime.Now;
            txt_endDate.SelectedDateTime = DateTime.Now.AddMonths(1);
            if (dcid > 0)
            {
                cls.Fill(dcid);
                txt_vcName.Text = cls.vcName;
                txt_vcCode.Text = cls.vcCode;
                // Clamped to 0 to 100 because NumericUpDown throws ArgumentOutOfRangeException for
                // a value outside its Minimum (0) and Maximum (100).
                num_dcPercentDiscount.Value = Math.Min(100, Math.Max(0, cls.dcPercentDiscount));
                // The ceiling is shown without decimals.
                txt_dcmaxDiscount.Text = cls.dcmaxDiscount.ToString("0");
                txt_startDate.SelectedDateTime = cls.startDate;
                txt_endDate.SelectedDateTime = cls.endDate;
                // A negative stored use count is shown as 0, the control's minimum.
                num_dcNumBuy.Value = Math.Max(0, cls.dcNumBuy);
                chk_bIsPublice.Checked = cls.bIsPublice;
                chk_bEnable.Checked = cls.bEnable;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cls.vcName = txt_vcName.Text.Trim();
            cls.vcCode = txt_vcCode.Text.Trim();
            cls.dcPercentDiscount = num_dcPercentDiscount.Value;
            decimal dcMax;
            // Text that does not parse leaves dcMax at 0, so the ceiling saves as 0.
            decimal.TryParse(txt_dcmaxDiscount.Value, out dcMax);
            cls.dcmaxDiscount = dcMax;
            // Only the day is kept for both validity dates.
            cls.startDate = txt_startDate.SelectedDateTime.Date;
            cls.endDate = txt_endDate.SelectedDateTime.Date;
            cls.dcNumBuy = (int)num_dcNumBuy.Value;
            cls.bIsPublice = chk_bIsPublice.Checked;
            cls.bEnable = chk_bEnable.Checked;
            if (cls.Write())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ZARA.Message.ShowMessage("ثبت کد تخفیف انجام نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            txt_vcName = new TextBox();
            txt_vcCode = new TextBox();
            num_dcPercentDiscount = new NumericUpDown { DecimalPlaces = 2, Maximum = 100 };
            txt_dcmaxDiscount = new ZARA.Controls.TextBoxMoney { Comma = true, Text = "0" };
            txt_startDate = new ZARA.Controls.DatePicker();
            txt_endDate = new ZARA.Controls.DatePicker();
            num_dcNumBuy = new NumericUpDown { Maximum = 1000000 };
            chk_bIsPublice = new CheckBox { Text = "عمومی", AutoSize = true };
            chk_bEnable = new CheckBox { Text = "فعال", AutoSize = true, Checked = true };
            btnSave = new Button { Text = "ثبت", Name = "btnSave" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            string[] captions = { "شرح", "کد تخفیف", "درصد تخفیف", "حداکثر تخفیف", "تاریخ شروع", "تاریخ پایان", "تعداد استفاده" };
            Control[] inputs = { txt_vcName, txt_vcCode, num_dcPercentDiscount, txt_dcmaxDiscount, txt_startDate, txt_endDate, num_dcNumBuy };
            for (int i = 0; i < inputs.Length; i++)
            {
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                inputs[i].Width = 200;
                table.Controls.Add(inputs[i], 1, i);
            }
            table.Controls.Add(chk_bIsPublice, 0, inputs.Length);
            table.Controls.Add(chk_bEnable, 1, inputs.Length);
            table.Controls.Add(btnSave, 0, inputs.Length + 1);
            table.Controls.Add(btnClose, 1, inputs.Length + 1);
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            lbFormText.Text = "کد تخفیف";
            Controls.Add(table);
            table.BringToFront();
            ClientSize = new System.Drawing.Size(360, 330);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmDiscountCode";
            Text = "کد تخفیف";
        }
    }
}
