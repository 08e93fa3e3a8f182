/*
 * Edits an existing deduction row. The constructor fills the type list from the constants table
 * and hides Save in a closed period. Load reads the row by _dcid into the controls. Save reads the
 * row again in a new context, copies the controls back, stamps the user and server time, and
 * saves. Each step opens and disposes its own db_SalaryEntities, so enRow is only a detached copy
 * between calls, and Save never relies on what Load left in it. No path here creates a row, so
 * _dcid must name an existing one.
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
    /// One deduction (slr.tblDeductions): name, type (tbSyConstants under 503), fixed flag, formula,
    /// employer share, explanation and four account codes.
    /// </summary>
    public class FrmDeducation : ZARAForm
    {
        /// <summary>
        /// Key of the row being edited. It is set once by the constructor and used by both Load and
        /// Save to find the row.
        /// </summary>
        int _dcid;
        tblDeduction enRow;

        public FrmDeducation(int dcid)
        {
            InitializeComponent();
            this._dcid = dcid;
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // Offers only constants whose dcidParent is ClsConstants.EnuConstants.انواع_کسور,
                // bound as dcid/vcName pairs. ToList runs the query before the context is
                // disposed, so the combo holds plain in-memory objects.
                cboDomainType.DataSource = db.tbSyConstants.Where(q => q.dcidParent == (int)ClsConstants.EnuConstants.انواع_کسور).Select(q => new { q.dcid, q.vcName }).ToList();
                cboDomainType.DisplayMember = "vcName";
                cboDomainType.ValueMember = "dcid";
            }

            // In a closed period the screen only shows the data.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnSave.Visible = false;
            }
        }

        private void FrmDeducation_Load(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                enRow = db.tblDeductions.Where(q => q.dcid == _dcid).FirstOrDefault();
                txtName.Text = enRow.vcName;
                // Matched against the dcid ValueMember set in the constructor, which has already
                // run by the time Load fires.
                cboDomainType.SelectedValue = enRow.dcidDomainType;
                // A null flag shows as unchecked and a null employer percent shows as 0.
                chkIsStatic.Checked = enRow.bIsStatic ?? false;
                txtFormula.Text = enRow.vcFormula;
                numEmployerSectionPercent.Value = enRow.dcEmployerSectionPercent ?? 0;
                txtExplain.Text = enRow.vcExplain;
                // A null code turns into empty text through Nullable ToString, so its selector
                // shows blank.
                txtCodeCertain.Text = enRow.dcCodeCertain.ToString();
                txtCodeTafsil_1.Text = enRow.dcCodeTafsil_1.ToString();
                txtCodeTafsil_2.Text = enRow.dcCodeTafsil_2.ToString();
                txtCodeTafsil_3.Text = enRow.dcCodeTafsil_3.ToString();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required. Empty text stops the save and puts focus back on the
            // name, but text of only spaces passes.
            if (txtName.Text == "")
            {
                ZARA.Message.ShowMessage("لطفا شرح را وارد کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtName.Focus();
                return;
            }
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // Fetched again in this context so the change tracker sees the edits that
                // SaveChanges writes.
                enRow = db.tblDeductions.Where(q => q.dcid == _dcid).FirstOrDefault();
                enRow.vcName = txtName.Text;
                enRow.dcidDomainType = (int)cboDomainType.SelectedValue;
                enRow.bIsStatic = chkIsStatic.Checked;
                enRow.vcFormula = txtFormula.Text;
                // The int cast drops any fraction, and the control's Maximum of 100 caps the
                // share.
                enRow.dcEmployerSectionPercent = (int)numEmployerSectionPercent.Value;
                enRow.vcExplain = txtExplain.Text;
                // Text that long.Parse rejects, for example "abc", stores null instead of blocking
                // the save, while "1101" stores 1101. The same rule applies to the three tafsil
                // codes below.
                try { enRow.dcCodeCertain = long.Parse(txtCodeCertain.Text); }
                catch { enRow.dcCodeCertain = null; }
                try { enRow.dcCodeTafsil_1 = long.Parse(txtCodeTafsil_1.Text); }
                catch { enRow.dcCodeTafsil_1 = null; }
                try { enRow.dcCodeTafsil_2 = long.Parse(txtCodeTafsil_2.Text); }
                catch { enRow.dcCodeTafsil_2 = null; }
                try { enRow.dcCodeTafsil_3 = long.Parse(txtCodeTafsil_3.Text); }
                catch { enRow.dcCodeTafsil_3 = null; }
                enRow.dcidLastUser = ClsSetUserAccess._dcidUser;
                // The last-change time comes from the database server's GetDate, not the local
                // clock.
                enRow.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                db.SaveChanges();
            }
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            this.Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private ComboBox cboDomainType;
        private Label label3;
        private CheckBox chkIsStatic;
        private Label label4;
        private TextBox txtFormula;
        private Label label5;
        private NumericUpDown numEmployerSectionPercent;
        private Label label6;
        private TextBox txtExplain;
        private Label label7;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeCertain;
        private Label label8;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_1;
        private Label label9;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_2;
        private Label label10;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_3;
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
        /// Labels sit at x 350 and inputs at x 15, one row every 32 pixels from y 45, and tab order
        /// follows the rows. Save and Exit are anchored to the bottom corners.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.cboDomainType = new ComboBox();
            this.label3 = new Label();
            this.chkIsStatic = new CheckBox();
            this.label4 = new Label();
            this.txtFormula = new TextBox();
            this.label5 = new Label();
            this.numEmployerSectionPercent = new NumericUpDown();
            this.label6 = new Label();
            this.txtExplain = new TextBox();
            this.label7 = new Label();
            this.txtCodeCertain = new SelvaTec.Classes.usrAccCodeSelector();
            this.label8 = new Label();
            this.txtCodeTafsil_1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label9 = new Label();
            this.txtCodeTafsil_2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label10 = new Label();
            this.txtCodeTafsil_3 = new SelvaTec.Classes.usrAccCodeSelector();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(480, 30);
            this.lbFormText.Text = "کسور";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, 49);
            this.label1.Name = "label1";
            this.label1.Text = "شرح";
            this.txtName.Location = new System.Drawing.Point(15, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(330, 22);
            this.txtName.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 81);
            this.label2.Name = "label2";
            this.label2.Text = "نوع";
            this.cboDomainType.Location = new System.Drawing.Point(15, 77);
            this.cboDomainType.Name = "cboDomainType";
            this.cboDomainType.Size = new System.Drawing.Size(330, 22);
            this.cboDomainType.TabIndex = 1;
            this.cboDomainType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 113);
            this.label3.Name = "label3";
            this.label3.Text = "ثابت";
            this.chkIsStatic.Location = new System.Drawing.Point(15, 109);
            this.chkIsStatic.Name = "chkIsStatic";
            this.chkIsStatic.Size = new System.Drawing.Size(330, 22);
            this.chkIsStatic.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 145);
            this.label4.Name = "label4";
            this.label4.Text = "فرمول";
            this.txtFormula.Location = new System.Drawing.Point(15, 141);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(330, 22);
            this.txtFormula.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 177);
            this.label5.Name = "label5";
            this.label5.Text = "سهم کارفرما (درصد)";
            this.numEmployerSectionPercent.Location = new System.Drawing.Point(15, 173);
            this.numEmployerSectionPercent.Name = "numEmployerSectionPercent";
            this.numEmployerSectionPercent.Size = new System.Drawing.Size(330, 22);
            this.numEmployerSectionPercent.TabIndex = 4;
            this.numEmployerSectionPercent.Maximum = 100;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 209);
            this.label6.Name = "label6";
            this.label6.Text = "توضیحات";
            this.txtExplain.Location = new System.Drawing.Point(15, 205);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(330, 22);
            this.txtExplain.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 241);
            this.label7.Name = "label7";
            this.label7.Text = "معین";
            this.txtCodeCertain.Location = new System.Drawing.Point(15, 237);
            this.txtCodeCertain.Name = "txtCodeCertain";
            this.txtCodeCertain.Size = new System.Drawing.Size(330, 28);
            this.txtCodeCertain.TabIndex = 6;
            this.txtCodeCertain.Enable = true;
            this.txtCodeCertain.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Certain;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(350, 273);
            this.label8.Name = "label8";
            this.label8.Text = "تفصیل 1";
            this.txtCodeTafsil_1.Location = new System.Drawing.Point(15, 269);
            this.txtCodeTafsil_1.Name = "txtCodeTafsil_1";
            this.txtCodeTafsil_1.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_1.TabIndex = 7;
            this.txtCodeTafsil_1.Enable = true;
            this.txtCodeTafsil_1.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_1;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(350, 305);
            this.label9.Name = "label9";
            this.label9.Text = "تفصیل 2";
            this.txtCodeTafsil_2.Location = new System.Drawing.Point(15, 301);
            this.txtCodeTafsil_2.Name = "txtCodeTafsil_2";
            this.txtCodeTafsil_2.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_2.TabIndex = 8;
            this.txtCodeTafsil_2.Enable = true;
            this.txtCodeTafsil_2.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_2;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(350, 337);
            this.label10.Name = "label10";
            this.label10.Text = "تفصیل 3";
            this.txtCodeTafsil_3.Location = new System.Drawing.Point(15, 333);
            this.txtCodeTafsil_3.Name = "txtCodeTafsil_3";
            this.txtCodeTafsil_3.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_3.TabIndex = 9;
            this.txtCodeTafsil_3.Enable = true;
            this.txtCodeTafsil_3.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_3;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(386, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 377);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(480, 423);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboDomainType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkIsStatic);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFormula);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numEmployerSectionPercent);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtExplain);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCodeCertain);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCodeTafsil_1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCodeTafsil_2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtCodeTafsil_3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "FrmDeducation";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.FrmDeducation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
