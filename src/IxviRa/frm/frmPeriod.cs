/*
 * Creates a new period row from a year and a month, which Load prefills with today's date in the
 * Persian calendar. Save inserts the row as active and not yet calculated, stamps it with the
 * current user and the SQL server's time, and then closes.
 */
using IxviRa.cls;
using MelteZo;
using Popup;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZARA;

namespace IxviRa.frm
{
    /// <summary>
    /// Year and month of a new payroll period (slr.tblPeriods). frmPeriodLst opens it with -1 to create
    /// the first period, which becomes the active, open period.
    /// </summary>
    public class frmPeriod : ZARAForm
    {
        public frmPeriod(int dcid)
        {
            InitializeComponent();
        }

        private void FrmPeriod_Load(object sender, EventArgs e)
        {
            PersianCalendar pc = new PersianCalendar();
            // The PersianCalendar year falls inside the spinner's range of 1300..1500, while a
            // Gregorian year would exceed the maximum and make setting Value throw
            // ArgumentOutOfRangeException.
            numYear.Value = pc.GetYear(DateTime.Now);
            numMonth.Value = pc.GetMonth(DateTime.Now);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                tblPeriod enPeriod = new tblPeriod();
                enPeriod.dcYear = (int)numYear.Value;
                enPeriod.dcMonth = (int)numMonth.Value;
                // Only the new row's flags are set; the bActive values of other periods are not
                // read or changed here.
                enPeriod.bActive = true;
                enPeriod.bIsClaculated = false;
                enPeriod.dcidUser = ClsSetUserAccess._dcidUser;
                enPeriod.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                db.tblPeriods.Add(enPeriod);
                db.SaveChanges();
            }
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            // Close is called without a DialogResult, so a ShowDialog caller sees Cancel even
            // after a successful insert.
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private NumericUpDown numYear;
        private NumericUpDown numMonth;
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
            this.label2 = new Label();
            this.numYear = new NumericUpDown();
            this.numMonth = new NumericUpDown();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(300, 30);
            this.lbFormText.Text = "دوره";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 50);
            this.label1.Name = "label1";
            this.label1.Text = "سال";
            this.numYear.Location = new System.Drawing.Point(100, 47);
            this.numYear.Maximum = 1500;
            this.numYear.Minimum = 1300;
            this.numYear.Value = 1300;
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(120, 22);
            this.numYear.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 84);
            this.label2.Name = "label2";
            this.label2.Text = "ماه";
            this.numMonth.Location = new System.Drawing.Point(100, 81);
            this.numMonth.Maximum = 12;
            this.numMonth.Minimum = 1;
            this.numMonth.Name = "numMonth";
            this.numMonth.Size = new System.Drawing.Size(120, 22);
            this.numMonth.TabIndex = 1;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(206, 125);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 125);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numMonth);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frmPeriod";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.FrmPeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
