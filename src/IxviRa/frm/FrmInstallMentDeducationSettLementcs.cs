/*
 * Settlement screen for one installment deduction. Load sums the temporary values that are not
 * deleted and belong to calculated periods, then shows the amount, count, paid total and
 * remainder. Save loads the deduction again in a new context, changes its status and stamps, and
 * flags one temporary row deleted, all in a single SaveChanges.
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
    /// Settles one installment deduction: shows its amount, the installments paid in calculated periods
    /// and what remains; Save sets its status to تسویه and marks its latest temporary value deleted
    /// (FrmInstallmentDeductionLst's undo puts both back). Closes with DialogResult.Yes after a save.
    /// </summary>
    public class FrmInstallMentDeducationSettLementcs : ZARAForm
    {
        int _dcid;

        public FrmInstallMentDeducationSettLementcs(int dcid)
        {
            InitializeComponent();
            _dcid = dcid;
        }

        private void FrmInstallMentDeducationSettLementcs_Load(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                tblInstallmentDeduction enRow = db.tblInstallmentDeductions.Where(q => q.dcid == _dcid).FirstOrDefault();
                // The join keeps only values from periods with bIsClaculated true, so an
                // installment posted to a period not yet calculated is neither counted nor
                // subtracted.
                var paid = (from t in db.tblTemporaryBenAndDedValues
                            join p in db.tblPeriods on t.dcidPeriod equals p.dcid
                            where t.dcidParentInstallmentDeducation == _dcid && t.bDel == false && p.bIsClaculated == true
                            select t.dcValue).ToList();
                txtValue.Value = (enRow.dcValue ?? 0).ToString();
                txtCountPey.Text = paid.Count.ToString();
                txtSumPey.Value = paid.Sum().ToString();
                // Remainder is the amount minus the paid total. For example, an amount of 1000000
                // with two paid values of 250000 shows count 2, paid 500000 and remain 500000. A
                // null amount counts as 0.
                txtRemain.Value = ((enRow.dcValue ?? 0) - paid.Sum()).ToString();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                tblInstallmentDeduction enRow = db.tblInstallmentDeductions.Where(q => q.dcid == _dcid).FirstOrDefault();
                enRow.dcidDomainStatus = (int)ClsConstants.EnuConstants.تسویه;
                enRow.dcidLastUser = ClsSetUserAccess._dcidUser;
                enRow.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                // ToList loads every temporary row for this deduction, whatever its bDel, and
                // LastOrDefault takes the final one in the order returned.
                tblTemporaryBenAndDedValue rowTemporaryBenAndDedValues = db.tblTemporaryBenAndDedValues.Where(q => q.dcidParentInstallmentDeducation == _dcid).ToList().LastOrDefault();
                // With no temporary row, only the deduction's status and stamps change.
                if (rowTemporaryBenAndDedValues != null)
                {
                    rowTemporaryBenAndDedValues.bDel = true;
                    rowTemporaryBenAndDedValues.dcidLastUser = ClsSetUserAccess._dcidUser;
                    // Reuses the server time just read for the deduction, so both rows carry the
                    // same stamp.
                    rowTemporaryBenAndDedValues.dLastDate = enRow.dLastDate;
                }
                db.SaveChanges();
            }
            PopupManager.ShowPopup("کسری با موفقیت تسویه شد", 5);
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ZARA.Controls.TextBoxMoney txtValue;
        private TextBox txtCountPey;
        private ZARA.Controls.TextBoxMoney txtSumPey;
        private ZARA.Controls.TextBoxMoney txtRemain;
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
        /// All four value fields are read-only, so Save is the only action here that changes data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtValue = new ZARA.Controls.TextBoxMoney();
            this.txtCountPey = new TextBox();
            this.txtSumPey = new ZARA.Controls.TextBoxMoney();
            this.txtRemain = new ZARA.Controls.TextBoxMoney();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(360, 30);
            this.lbFormText.Text = "تسویه کسری";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 49);
            this.label1.Name = "label1";
            this.label1.Text = "مبلغ";
            this.txtValue.Comma = true;
            this.txtValue.Location = new System.Drawing.Point(15, 45);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(200, 22);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 81);
            this.label2.Name = "label2";
            this.label2.Text = "اقساط پرداختی";
            this.txtCountPey.Location = new System.Drawing.Point(15, 77);
            this.txtCountPey.Name = "txtCountPey";
            this.txtCountPey.ReadOnly = true;
            this.txtCountPey.Size = new System.Drawing.Size(200, 22);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 113);
            this.label3.Name = "label3";
            this.label3.Text = "مبلغ اقساط پرداختی";
            this.txtSumPey.Comma = true;
            this.txtSumPey.Location = new System.Drawing.Point(15, 109);
            this.txtSumPey.Name = "txtSumPey";
            this.txtSumPey.ReadOnly = true;
            this.txtSumPey.Size = new System.Drawing.Size(200, 22);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 145);
            this.label4.Name = "label4";
            this.label4.Text = "مانده";
            this.txtRemain.Comma = true;
            this.txtRemain.Location = new System.Drawing.Point(15, 141);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.Size = new System.Drawing.Size(200, 22);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(266, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "تسویه";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 180);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(360, 225);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCountPey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSumPey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRemain);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "FrmInstallMentDeducationSettLementcs";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.FrmInstallMentDeducationSettLementcs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
