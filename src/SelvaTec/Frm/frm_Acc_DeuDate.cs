/*
 * Edits the due-date details of one voucher row in a modal dialog. The constructor copies the
 * caller's values into the public fields and controls, then FillDocTypes loads the type choices
 * and selects the given type id. btnOk_Click checks the type and the date, copies every control
 * back into the public fields and closes with DialogResult.OK, so the caller should read the
 * fields after the dialog returns. Cancel leaves bCancell true and the fields as the constructor
 * set them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;
using SelvaTec.Classes;
using ZARA;
using ZARA.Controls;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    /// <summary>
    /// The due-date document of a voucher row whose account has due dates: its type (the
    /// tbSyConstants children of حسابداری_انواع_مدرک_اسناد_سررسیددار, the names the voucher shows as
    /// AttachTypeText), number, due date and explanation. bCancell stays true unless the user
    /// confirmed.
    /// </summary>
    public class frm_Acc_DeuDate : ZARAForm
    {
        public bool bCancell = true;
        public string strExplane;
        public string strDocNumber;
        public int dcidDicDocType;
        public string AttachTypeText = "";
        public DateTime dDueDate;
        public string dDueDatePersian = "";

        private ComboBox cboDocType;
        private TextBox txtDocNumber;
        private DatePicker txtDueDate;
        private TextBox txtExplane;

        public frm_Acc_DeuDate(string strExplane, string strDocNumber, int dcidDicDocType, string dDueDatestr)
        {
            InitializeComponent();
            // Null arguments become empty strings, so the text boxes and the returned fields never
            // hold null.
            this.strExplane = strExplane ?? "";
            this.strDocNumber = strDocNumber ?? "";
            this.dcidDicDocType = dcidDicDocType;
            txtExplane.Text = this.strExplane;
            txtDocNumber.Text = this.strDocNumber;
            DateTime d;
            // A null or unparseable date string falls back to today, so "" opens the picker on
            // today's date.
            txtDueDate.SelectedDateTime = DateTime.TryParse(dDueDatestr, out d) ? d : DateTime.Today;
            // Runs last because FillDocTypes selects the type stored in dcidDicDocType just above.
            FillDocTypes();
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "مدرک سررسید دار";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 240);

            Label lbType = new Label { Text = "نوع مدرک", Location = new Point(270, 42), AutoSize = true };
            cboDocType = new ComboBox { Name = "cboDocType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 38), Width = 250 };
            Label lbNumber = new Label { Text = "شماره", Location = new Point(270, 72), AutoSize = true };
            txtDocNumber = new TextBox { Name = "txtDocNumber", Location = new Point(10, 68), Width = 250 };
            Label lbDate = new Label { Text = "تاریخ سررسید", Location = new Point(270, 102), AutoSize = true };
            txtDueDate = new DatePicker { Name = "txtDueDate", Location = new Point(160, 98), Width = 100 };
            Label lbExplane = new Label { Text = "شرح", Location = new Point(270, 132), AutoSize = true };
            txtExplane = new TextBox { Name = "txtExplane", Location = new Point(10, 128), Size = new Size(250, 60), Multiline = true };
            Button btnOk = new Button { Name = "btnOk", Text = "تایید", Location = new Point(270, 200), Width = 80 };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(180, 200), Width = 80, DialogResult = DialogResult.Cancel };
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbType, cboDocType, lbNumber, txtDocNumber, lbDate, txtDueDate, lbExplane, txtExplane, btnOk, btnCancel });
        }

        private void FillDocTypes()
        {
            DataTable dt = new DataTable();
            try
            {
                using (connectin cn = new connectin())
                using (SqlCommand cmd = new SqlCommand("SELECT tsc.dcid, tsc.vcName FROM tbSyConstants tsc WHERE tsc.dcidParent = @dcidParent", cn.returned()))
                {
                    cmd.Parameters.Add("@dcidParent", SqlDbType.Int).Value = (int)Cls_Acc_SyConstants.enuConstant.حسابداری_انواع_مدرک_اسناد_سررسیددار;
                    cn.open();
                    new SqlDataAdapter(cmd).Fill(dt);
                    cn.close();
                }
            }
            catch (Exception ex)
            {
                // After a failed read the combo is still bound, to the empty table.
                Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            cboDocType.DisplayMember = "vcName";
            cboDocType.ValueMember = "dcid";
            cboDocType.DataSource = dt;
            // A failed read leaves dt without columns, so the type id is not selected.
            if (dt.Columns.Contains("dcid"))
                cboDocType.SelectedValue = dcidDicDocType;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty type list or no selection stops here, before any field is changed.
            if (cboDocType.SelectedValue == null)
            {
                Message.ShowMessage("نوع مدرک را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtDueDate.IsNull)
            {
                Message.ShowMessage("تاریخ سررسید را وارد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The fields change only after both checks pass.
            dcidDicDocType = Convert.ToInt32(cboDocType.SelectedValue);
            AttachTypeText = cboDocType.Text;
            strDocNumber = txtDocNumber.Text;
            strExplane = txtExplane.Text;
            // The time of day is dropped.
            dDueDate = txtDueDate.SelectedDateTime.Date;
            dDueDatePersian = txtDueDate.Text;
            // This is the only place bCancell is cleared, so closing by any other path leaves it
            // true.
            bCancell = false;
            DialogResult = DialogResult.OK;
        }
    }
}
