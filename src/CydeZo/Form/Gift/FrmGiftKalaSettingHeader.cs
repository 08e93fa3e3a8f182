/*
 * Edits one header row held in cls. The constructor builds the controls and sets cls.dcid. For a
 * positive id it fills cls from storage and copies the values into the controls. Saving checks the
 * name, copies every control back into cls, stamps the modify time and the current user, and calls
 * Write. The form closes with OK only when Write returns true; otherwise it stays open with the
 * edits kept.
 */
using System;
using System.Windows.Forms;
using CydeZo.Class.Gift;
using ZARA;

namespace CydeZo.Form.Gift
{
    /// <summary>
    /// One row-discount list (tblGiftKalaSettingHeader): name, dates, active, default. dcid -1 makes
    /// a new list. Closes with OK once saved.
    /// </summary>
    public class FrmGiftKalaSettingHeader : ZARAForm
    {
        /// <summary>
        /// The same instance is filled in the constructor and written by btnSave_Click, so the dcid
        /// set below is the one the save carries.
        /// </summary>
        private readonly ClsGiftKalaSettingHeader cls = new ClsGiftKalaSettingHeader();
        internal TextBox txtName;
        internal ZARA.Controls.DatePicker txt_dStartDate;
        internal ZARA.Controls.DatePicker txt_dEndDate;
        internal CheckBox chkActive;
        internal CheckBox chkDefault;
        internal Button btnSave, btnClose;

        public FrmGiftKalaSettingHeader(int dcid)
        {
            txtName = new TextBox { Top = 10, Left = 10, Width = 300 };
            txt_dStartDate = new ZARA.Controls.DatePicker { Top = 40, Left = 10, Width = 140 };
            txt_dEndDate = new ZARA.Controls.DatePicker { Top = 40, Left = 170, Width = 140 };
            chkActive = new CheckBox { Top = 70, Left = 10, Text = "فعال", Checked = true };
            chkDefault = new CheckBox { Top = 70, Left = 170, Text = "پیش فرض" };
            btnSave = new Button { Top = 105, Left = 10, Text = "ثبت" };
            btnClose = new Button { Top = 105, Left = 100, Text = "خروج" };
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(320, 140);
            RightToLeft = RightToLeft.Yes;
            Text = "لیست تخفیف ردیفی";
            Controls.AddRange(new Control[] { txtName, txt_dStartDate, txt_dEndDate, chkActive, chkDefault, btnSave, btnClose });

            cls.dcid = dcid;
            cls.vcName = "";
            // Both pickers start at today. A stored row whose dates are null keeps today in the
            // pickers.
            txt_dStartDate.SelectedDateTime = txt_dEndDate.SelectedDateTime = DateTime.Today;
            // Only ids above zero are loaded, so both 0 and -1 leave a blank form with Active
            // checked.
            if (dcid > 0)
            {
                cls.Fill(dcid);
                // Doubled single quotes in the stored name are shown as one, so a''b reads a'b.
                txtName.Text = cls.vcName.Replace("''", "'");
                if (cls.dStartDate.HasValue) txt_dStartDate.SelectedDateTime = cls.dStartDate.Value;
                if (cls.dEndDate.HasValue) txt_dEndDate.SelectedDateTime = cls.dEndDate.Value;
                chkActive.Checked = cls.bActive;
                chkDefault.Checked = cls.bDefault;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces is rejected, but a valid name is stored as typed, untrimmed.
            if (txtName.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("لطفا شرح را وارد نمایید");
                txtName.Focus();
                return;
            }
            cls.vcName = txtName.Text;
            // Both dates are always taken from the pickers, so a row saved here never has null
            // dates.
            cls.dStartDate = txt_dStartDate.SelectedDateTime;
            cls.dEndDate = txt_dEndDate.SelectedDateTime;
            cls.bActive = chkActive.Checked;
            cls.bDefault = chkDefault.Checked;
            cls.dLastDateModify = DateTime.Now;
            cls.dcidUser = SelnoLix.Cls.ClsSyConstants.dcidUser;
            // If Write returns false, the form stays open and nothing is reset.
            if (cls.Write())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
