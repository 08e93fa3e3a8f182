/*
 * Creates or edits an installment deduction. The constructor fills the person and deduction lists
 * from rows that are not deleted and preselects dcidPerson. Load fills the other controls only
 * when _dcid is positive. Save checks both selections, fetches the row or makes a new one, copies
 * every control into it, and then either adds it with creation stamps or stamps the edit, all in
 * one context. Each handler opens and disposes its own context, so enRow carries nothing from Load
 * to Save.
 */
using IxviRa.cls;
using MelteZo;
using Popup;
using System;
using System.Linq;
using System.Windows.Forms;
using ZARA;

namespace IxviRa.frm
{
    /// <summary>
    /// One installment deduction (slr.tblInstallmentDeduction): person, deduction (of type 505), start
    /// period, amount, installment count, first installment, loan number, description and the source and
    /// person account codes. dcid zero or less opens it for a new one, in status عادی, for dcidPerson when
    /// that is positive. Closes with DialogResult.Yes after a save.
    /// </summary>
    public class FrmInstallmentDeduction : ZARAForm
    {
        /// <summary>
        /// Person to preselect. Zero or less leaves the combo's default selection.
        /// </summary>
        int _dcidPerson;
        int _dcid;
        tblInstallmentDeduction enRow;

        public FrmInstallmentDeduction(int dcidPerson, int dcid)
        {
            InitializeComponent();
            this._dcidPerson = dcidPerson;
            this._dcid = dcid;
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // Display name is the linked client's first and last name joined by a space, and
                // only personnel with bDel false are listed.
                cboPerson.DataSource = db.tbl_Personels.Where(q => q.bDel == false).Select(q => new { q.dcid, vcName = q.tblClient.vcFirstName + " " + q.tblClient.vcLastName }).ToList();
                cboPerson.DisplayMember = "vcName";
                cboPerson.ValueMember = "dcid";
                // Offers only deductions that are not deleted and whose type is
                // ClsConstants.EnuConstants.انواع_کسور_قسطی.
                cboDeducation.DataSource = db.tblDeductions.Where(q => q.bDel == false && q.dcidDomainType == (int)ClsConstants.EnuConstants.انواع_کسور_قسطی).Select(q => new { q.dcid, q.vcName }).ToList();
                cboDeducation.DisplayMember = "vcName";
                cboDeducation.ValueMember = "dcid";
            }
            // Set after binding so the value can be matched. When editing, Load runs later and
            // replaces it with the row's own person.
            if (dcidPerson > 0)
                cboPerson.SelectedValue = dcidPerson;

            // In a closed period the screen only shows the data.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnSave.Visible = false;
            }
        }

        private void FrmInstallmentDeduction_Load(object sender, EventArgs e)
        {
            // A new row keeps the designer defaults, so the start year and month show their
            // minimums, 1300 and 1, and the count shows 0.
            if (this._dcid > 0)
            {
                using (db_SalaryEntities db = new db_SalaryEntities())
                {
                    enRow = db.tblInstallmentDeductions.Where(q => q.dcid == _dcid).FirstOrDefault();
                    cboPerson.SelectedValue = enRow.dcidPerson;
                    cboDeducation.SelectedValue = enRow.dcidDeducation;
                    // Stored year and month must lie between 1300 and 1500 and between 1 and 12,
                    // the control ranges, or setting Value throws.
                    numStartPeriodYear.Value = enRow.dcStartPeriodYear;
                    numStartPeriodMonth.Value = enRow.dcStartPeriodMonth;
                    // A null amount becomes empty text in the money box, and so does a null first
                    // installment below.
                    txtValue.Value = enRow.dcValue.ToString();
                    numCountPeriod.Value = enRow.dcCountPeriod ?? 0;
                    txtFirstPeriodValue.Value = enRow.dcFirstPeriodValue.ToString();
                    txtLoanNumber.Text = enRow.vcLoanNumber;
                    txtDescription.Text = enRow.vcDescription;
                    txtCodeCertainSource.Text = enRow.dcCodeCertainSource.ToString();
                    txtCodeTafsillSource.Text = enRow.dcCodeTafsillSource.ToString();
                    txtCodeCertainPerson.Text = enRow.dcCodeCertainPerson.ToString();
                    txtCodeTafsillPerson.Text = enRow.dcCodeTafsillPerson.ToString();
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Both combos are drop-down lists, so a null SelectedValue means the list is empty or
            // nothing is chosen.
            if (cboPerson.SelectedValue == null)
            {
                ZARA.Message.ShowMessage("لطفا پرسنل را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cboPerson.Focus();
                return;
            }
            if (cboDeducation.SelectedValue == null)
            {
                ZARA.Message.ShowMessage("لطفا کسری را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cboDeducation.Focus();
                return;
            }
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // When nothing matches, ?? gives a fresh entity, which is the expected case for
                // _dcid of zero or less.
                enRow = db.tblInstallmentDeductions.Where(q => q.dcid == _dcid).FirstOrDefault() ?? new tblInstallmentDeduction();
                enRow.dcidPerson = (int)cboPerson.SelectedValue;
                enRow.dcidDeducation = (int)cboDeducation.SelectedValue;
                enRow.dcStartPeriodYear = (int)numStartPeriodYear.Value;
                enRow.dcStartPeriodMonth = (int)numStartPeriodMonth.Value;
                // Text that long.Parse rejects stores null rather than stopping the save. For
                // example, "2500000" stores 2500000.
                try { enRow.dcValue = long.Parse(txtValue.Value); }
                catch { enRow.dcValue = null; }
                // Count 0 is accepted, and nothing here checks the count, first installment or
                // amount against one another.
                enRow.dcCountPeriod = (int)numCountPeriod.Value;
                try { enRow.dcFirstPeriodValue = long.Parse(txtFirstPeriodValue.Value); }
                catch { enRow.dcFirstPeriodValue = null; }
                enRow.vcLoanNumber = txtLoanNumber.Text;
                enRow.vcDescription = txtDescription.Text;
                // Same parse-or-null rule for the four account codes, which are plain text boxes
                // on this screen.
                try { enRow.dcCodeCertainSource = long.Parse(txtCodeCertainSource.Text); }
                catch { enRow.dcCodeCertainSource = null; }
                try { enRow.dcCodeTafsillSource = long.Parse(txtCodeTafsillSource.Text); }
                catch { enRow.dcCodeTafsillSource = null; }
                try { enRow.dcCodeCertainPerson = long.Parse(txtCodeCertainPerson.Text); }
                catch { enRow.dcCodeCertainPerson = null; }
                try { enRow.dcCodeTafsillPerson = long.Parse(txtCodeTafsillPerson.Text); }
                catch { enRow.dcCodeTafsillPerson = null; }

                // A new row gets its creator and creation time, an edit its last user and time; both
                // times come from the database server.
                if (_dcid <= 0)
                {
                    // New rows start in status عادی. dcidLastUser and dLastDate are not set here,
                    // only on a later edit.
                    enRow.dcidDomainStatus = (int)ClsConstants.EnuConstants.عادی;
                    enRow.dcidUser = ClsSetUserAccess._dcidUser;
                    enRow.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                    // Add registers the new entity so SaveChanges inserts it. An edit needs no Add
                    // because the fetched row is already tracked.
                    db.tblInstallmentDeductions.Add(enRow);
                }
                else
                {
                    enRow.dcidLastUser = ClsSetUserAccess._dcidUser;
                    enRow.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                }
                // A single SaveChanges writes either the insert or the update.
                db.SaveChanges();
            }
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cboPerson;
        private Label label2;
        private ComboBox cboDeducation;
        private Label label3;
        private NumericUpDown numStartPeriodYear;
        private Label label4;
        private NumericUpDown numStartPeriodMonth;
        private Label label5;
        private ZARA.Controls.TextBoxMoney txtValue;
        private Label label6;
        private NumericUpDown numCountPeriod;
        private Label label7;
        private ZARA.Controls.TextBoxMoney txtFirstPeriodValue;
        private Label label8;
        private TextBox txtLoanNumber;
        private Label label9;
        private TextBox txtDescription;
        private Label label10;
        private TextBox txtCodeCertainSource;
        private Label label11;
        private TextBox txtCodeTafsillSource;
        private Label label12;
        private TextBox txtCodeCertainPerson;
        private Label label13;
        private TextBox txtCodeTafsillPerson;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Start year is limited to 1300 through 1500, month to 1 through 12, and count to at most
        /// 1000. Rows run every 32 pixels from y 45, and tab order follows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.cboPerson = new ComboBox();
            this.label2 = new Label();
            this.cboDeducation = new ComboBox();
            this.label3 = new Label();
            this.numStartPeriodYear = new NumericUpDown();
            this.label4 = new Label();
            this.numStartPeriodMonth = new NumericUpDown();
            this.label5 = new Label();
            this.txtValue = new ZARA.Controls.TextBoxMoney();
            this.label6 = new Label();
            this.numCountPeriod = new NumericUpDown();
            this.label7 = new Label();
            this.txtFirstPeriodValue = new ZARA.Controls.TextBoxMoney();
            this.label8 = new Label();
            this.txtLoanNumber = new TextBox();
            this.label9 = new Label();
            this.txtDescription = new TextBox();
            this.label10 = new Label();
            this.txtCodeCertainSource = new TextBox();
            this.label11 = new Label();
            this.txtCodeTafsillSource = new TextBox();
            this.label12 = new Label();
            this.txtCodeCertainPerson = new TextBox();
            this.label13 = new Label();
            this.txtCodeTafsillPerson = new TextBox();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(480, 30);
            this.lbFormText.Text = "کسور اقساطی";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, 49);
            this.label1.Name = "label1";
            this.label1.Text = "پرسنل";
            this.cboPerson.Location = new System.Drawing.Point(15, 45);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(330, 22);
            this.cboPerson.TabIndex = 0;
            this.cboPerson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 81);
            this.label2.Name = "label2";
            this.label2.Text = "کسری";
            this.cboDeducation.Location = new System.Drawing.Point(15, 77);
            this.cboDeducation.Name = "cboDeducation";
            this.cboDeducation.Size = new System.Drawing.Size(330, 22);
            this.cboDeducation.TabIndex = 1;
            this.cboDeducation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 113);
            this.label3.Name = "label3";
            this.label3.Text = "سال شروع";
            this.numStartPeriodYear.Location = new System.Drawing.Point(15, 109);
            this.numStartPeriodYear.Name = "numStartPeriodYear";
            this.numStartPeriodYear.Size = new System.Drawing.Size(330, 22);
            this.numStartPeriodYear.TabIndex = 2;
            this.numStartPeriodYear.Maximum = 1500;
            this.numStartPeriodYear.Minimum = 1300;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 145);
            this.label4.Name = "label4";
            this.label4.Text = "ماه شروع";
            this.numStartPeriodMonth.Location = new System.Drawing.Point(15, 141);
            this.numStartPeriodMonth.Name = "numStartPeriodMonth";
            this.numStartPeriodMonth.Size = new System.Drawing.Size(330, 22);
            this.numStartPeriodMonth.TabIndex = 3;
            this.numStartPeriodMonth.Maximum = 12;
            this.numStartPeriodMonth.Minimum = 1;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 177);
            this.label5.Name = "label5";
            this.label5.Text = "مبلغ";
            this.txtValue.Location = new System.Drawing.Point(15, 173);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(330, 22);
            this.txtValue.TabIndex = 4;
            this.txtValue.Comma = true;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 209);
            this.label6.Name = "label6";
            this.label6.Text = "تعداد اقساط";
            this.numCountPeriod.Location = new System.Drawing.Point(15, 205);
            this.numCountPeriod.Name = "numCountPeriod";
            this.numCountPeriod.Size = new System.Drawing.Size(330, 22);
            this.numCountPeriod.TabIndex = 5;
            this.numCountPeriod.Maximum = 1000;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 241);
            this.label7.Name = "label7";
            this.label7.Text = "مبلغ قسط اول";
            this.txtFirstPeriodValue.Location = new System.Drawing.Point(15, 237);
            this.txtFirstPeriodValue.Name = "txtFirstPeriodValue";
            this.txtFirstPeriodValue.Size = new System.Drawing.Size(330, 22);
            this.txtFirstPeriodValue.TabIndex = 6;
            this.txtFirstPeriodValue.Comma = true;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(350, 273);
            this.label8.Name = "label8";
            this.label8.Text = "شماره وام";
            this.txtLoanNumber.Location = new System.Drawing.Point(15, 269);
            this.txtLoanNumber.Name = "txtLoanNumber";
            this.txtLoanNumber.Size = new System.Drawing.Size(330, 22);
            this.txtLoanNumber.TabIndex = 7;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(350, 305);
            this.label9.Name = "label9";
            this.label9.Text = "توضیحات";
            this.txtDescription.Location = new System.Drawing.Point(15, 301);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 22);
            this.txtDescription.TabIndex = 8;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(350, 337);
            this.label10.Name = "label10";
            this.label10.Text = "معین منبع";
            this.txtCodeCertainSource.Location = new System.Drawing.Point(15, 333);
            this.txtCodeCertainSource.Name = "txtCodeCertainSource";
            this.txtCodeCertainSource.Size = new System.Drawing.Size(330, 22);
            this.txtCodeCertainSource.TabIndex = 9;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(350, 369);
            this.label11.Name = "label11";
            this.label11.Text = "تفصیل منبع";
            this.txtCodeTafsillSource.Location = new System.Drawing.Point(15, 365);
            this.txtCodeTafsillSource.Name = "txtCodeTafsillSource";
            this.txtCodeTafsillSource.Size = new System.Drawing.Size(330, 22);
            this.txtCodeTafsillSource.TabIndex = 10;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(350, 401);
            this.label12.Name = "label12";
            this.label12.Text = "معین پرسنل";
            this.txtCodeCertainPerson.Location = new System.Drawing.Point(15, 397);
            this.txtCodeCertainPerson.Name = "txtCodeCertainPerson";
            this.txtCodeCertainPerson.Size = new System.Drawing.Size(330, 22);
            this.txtCodeCertainPerson.TabIndex = 11;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(350, 433);
            this.label13.Name = "label13";
            this.label13.Text = "تفصیل پرسنل";
            this.txtCodeTafsillPerson.Location = new System.Drawing.Point(15, 429);
            this.txtCodeTafsillPerson.Name = "txtCodeTafsillPerson";
            this.txtCodeTafsillPerson.Size = new System.Drawing.Size(330, 22);
            this.txtCodeTafsillPerson.TabIndex = 12;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(386, 473);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 473);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(480, 519);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboPerson);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboDeducation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numStartPeriodYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numStartPeriodMonth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numCountPeriod);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFirstPeriodValue);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtLoanNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtCodeCertainSource);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCodeTafsillSource);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtCodeCertainPerson);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCodeTafsillPerson);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "FrmInstallmentDeduction";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.FrmInstallmentDeduction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
