/*
 * Loads one period's stored day count into a spinner limited to 1..31 on Load, and on save writes
 * the spinner value back with the current user and the database server's time as the change stamp.
 * Each handler opens its own short-lived context and re-reads the period by _dcidPeriod, so no
 * entity is held between Load and save.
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
    /// Number of days of one payroll period (tblPeriod.dcDayCount). Closes with DialogResult.OK after
    /// a save, which makes frmPeriodLst reload.
    /// </summary>
    public class frmGetDayCount : ZARAForm
    {
        int _dcidPeriod;

        public frmGetDayCount(int dcidPeriod)
        {
            InitializeComponent();
            _dcidPeriod = dcidPeriod;
        }

        private void FrmGetDayCount_Load(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                tblPeriod enPeriod = db.tblPeriods.Where(q => q.dcid == _dcidPeriod).FirstOrDefault();
                // A null day count leaves the designer default of 30 in place; the period row must
                // exist, since FirstOrDefault gives null when no row matches.
                if (enPeriod.dcDayCount != null)
                    numDayCount.Value = enPeriod.dcDayCount.Value;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                tblPeriod enPeriod = db.tblPeriods.Where(q => q.dcid == _dcidPeriod).FirstOrDefault();
                enPeriod.dcDayCount = (int)numDayCount.Value;
                enPeriod.dcidLastUser = ClsSetUserAccess._dcidUser;
                // The timestamp comes from the SQL server via GetDate(), not from the client
                // clock, so every workstation stamps against the same clock.
                enPeriod.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                db.SaveChanges();
            }
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            // DialogResult is set before Close so that the caller sees OK only after a save; Exit
            // closes without setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private NumericUpDown numDayCount;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.numDayCount = new NumericUpDown();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numDayCount)).BeginInit();
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(300, 30);
            this.lbFormText.Text = "روز ماه";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 50);
            this.label1.Name = "label1";
            this.label1.Text = "تعداد روز";
            this.numDayCount.Location = new System.Drawing.Point(100, 47);
            this.numDayCount.Maximum = 31;
            this.numDayCount.Minimum = 1;
            this.numDayCount.Value = 30;
            this.numDayCount.Name = "numDayCount";
            this.numDayCount.Size = new System.Drawing.Size(120, 22);
            this.numDayCount.TabIndex = 0;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(206, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 90);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numDayCount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frmGetDayCount";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.FrmGetDayCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numDayCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
