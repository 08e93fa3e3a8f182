/*
 * Edits one existing insurance-list row. The constructor fills the type combo from dictionary rows
 * and hides save in a closed period. Load copies the row's columns into the text boxes, the
 * spinner and the account-code selectors, and save writes them all back. Load and save each open
 * their own context and re-query the row by _dcid; the entity stored in enRow by Load is replaced
 * on save and is never attached to the saving context. Account codes travel as text and are parsed
 * to long on save, and empty or unparsable text is stored as null.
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
    /// One insurance list (slr.tblInsuranceLists): name, type (dictionary entries of domain 513), contract,
    /// workshop, employer and account details, exempt count, and debit and credit account codes.
    /// </summary>
    public class frmInsuranceList : ZARAForm
    {
        /// <summary>
        /// Key of the row being edited; it is set once in the constructor and used by both the Load
        /// and the save queries.
        /// </summary>
        int _dcid;
        /// <summary>
        /// Holds the last row read; each handler overwrites it with its own fresh query result.
        /// </summary>
        tblInsuranceList enRow;

        public frmInsuranceList(int dcid)
        {
            InitializeComponent();
            this._dcid = dcid;
            // The combo is bound in the constructor, before the Load event, so that Load can
            // select the row's type by SelectedValue among existing items.
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // The dictionary table is read by SQL: its class name is also another part's, so it stays out of the model.
                cboDicType.DataSource = db.Database.SqlQuery<ClsNameId>("select dcid as Dcid, vcName as VcName from dbo.tblDictionary_2 where dcidDomain = @p0", (int)ClsConstants.EnuConstants.انواع_لیست_بیمه).ToList();
                // These names match the column aliases in the SQL (Dcid, VcName), which SqlQuery
                // maps onto ClsNameId properties by name.
                cboDicType.DisplayMember = "VcName";
                cboDicType.ValueMember = "Dcid";
            }

            // In a closed period the screen only shows the data.
            if (ClsConstants.bIsClosedPeriod)
            {
                // Exit stays visible, so the form can still be closed.
                btnSave.Visible = false;
            }
        }

        private void frmInsuranceList_Load(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                enRow = db.tblInsuranceLists.Where(q => q.dcid == _dcid).FirstOrDefault();
                txtName.Text = enRow.vcName;
                cboDicType.SelectedValue = enRow.dcidDicType;
                txtContract.Text = enRow.vcContract;
                txtWorkshop.Text = enRow.vcWorkshop;
                txtNameWorkshop.Text = enRow.vcNameWorkshop;
                txtAccontNumber.Text = enRow.vcAccontNumber;
                txtPhoneNumber.Text = enRow.vcPhoneNumber;
                txtAdress.Text = enRow.vcAdress;
                txtNameEmployer.Text = enRow.vcNameEmployer;
                // A null exempt count shows as 0, and saving then writes 0 back rather than null.
                numExemptCount.Value = enRow.dcExemptCount ?? 0;
                // ToString on a null nullable long gives an empty string, so missing codes show as
                // blank selectors, and save turns blank back into null.
                txtCodeCertainBed.Text = enRow.dcCodeCertainBed.ToString();
                txtCodeTafsilBed_1.Text = enRow.dcCodeTafsilBed_1.ToString();
                txtCodeTafsilBed_2.Text = enRow.dcCodeTafsilBed_2.ToString();
                txtCodeTafsilBed_3.Text = enRow.dcCodeTafsilBed_3.ToString();
                txtCodeCertainBes.Text = enRow.dcCodeCertainBes.ToString();
                txtCodeTafsilBes_1.Text = enRow.dcCodeTafsilBes_1.ToString();
                txtCodeTafsilBes_2.Text = enRow.dcCodeTafsilBes_2.ToString();
                txtCodeTafsilBes_3.Text = enRow.dcCodeTafsilBes_3.ToString();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only the description is required; every other field may be left empty.
            if (txtName.Text == "")
            {
                ZARA.Message.ShowMessage("لطفا شرح را وارد کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtName.Focus();
                return;
            }
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                enRow = db.tblInsuranceLists.Where(q => q.dcid == _dcid).FirstOrDefault();
                enRow.vcName = txtName.Text;
                // The DropDownList style limits the choice to the dictionary rows bound in the
                // constructor.
                enRow.dcidDicType = (int)cboDicType.SelectedValue;
                enRow.vcContract = txtContract.Text;
                enRow.vcWorkshop = txtWorkshop.Text;
                enRow.vcNameWorkshop = txtNameWorkshop.Text;
                enRow.vcAccontNumber = txtAccontNumber.Text;
                enRow.vcPhoneNumber = txtPhoneNumber.Text;
                enRow.vcAdress = txtAdress.Text;
                enRow.vcNameEmployer = txtNameEmployer.Text;
                // The spinner's range of 0..1000 keeps this int cast in range.
                enRow.dcExemptCount = (int)numExemptCount.Value;
                // long.Parse throws on empty, non-numeric or overflowing text (anything above
                // 9223372036854775807), and each catch turns that into null, so one bad code
                // clears only its own column.
                try { enRow.dcCodeCertainBed = long.Parse(txtCodeCertainBed.Text); }
                catch { enRow.dcCodeCertainBed = null; }
                try { enRow.dcCodeTafsilBed_1 = long.Parse(txtCodeTafsilBed_1.Text); }
                catch { enRow.dcCodeTafsilBed_1 = null; }
                try { enRow.dcCodeTafsilBed_2 = long.Parse(txtCodeTafsilBed_2.Text); }
                catch { enRow.dcCodeTafsilBed_2 = null; }
                try { enRow.dcCodeTafsilBed_3 = long.Parse(txtCodeTafsilBed_3.Text); }
                catch { enRow.dcCodeTafsilBed_3 = null; }
                try { enRow.dcCodeCertainBes = long.Parse(txtCodeCertainBes.Text); }
                catch { enRow.dcCodeCertainBes = null; }
                try { enRow.dcCodeTafsilBes_1 = long.Parse(txtCodeTafsilBes_1.Text); }
                catch { enRow.dcCodeTafsilBes_1 = null; }
                try { enRow.dcCodeTafsilBes_2 = long.Parse(txtCodeTafsilBes_2.Text); }
                catch { enRow.dcCodeTafsilBes_2 = null; }
                try { enRow.dcCodeTafsilBes_3 = long.Parse(txtCodeTafsilBes_3.Text); }
                catch { enRow.dcCodeTafsilBes_3 = null; }

                enRow.dcidLastUser = ClsSetUserAccess._dcidUser;
                // The change stamp uses the SQL server's clock via GetDate() rather than
                // DateTime.Now.
                enRow.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                db.SaveChanges();
            }
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            // No DialogResult is set, so a ShowDialog caller gets Cancel here even after a
            // successful save.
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
        private ComboBox cboDicType;
        private Label label3;
        private TextBox txtContract;
        private Label label4;
        private TextBox txtWorkshop;
        private Label label5;
        private TextBox txtNameWorkshop;
        private Label label6;
        private TextBox txtAccontNumber;
        private Label label7;
        private TextBox txtPhoneNumber;
        private Label label8;
        private TextBox txtAdress;
        private Label label9;
        private TextBox txtNameEmployer;
        private Label label10;
        private NumericUpDown numExemptCount;
        private Label label11;
        /// <summary>
        /// The eight selectors are set up in InitializeComponent with EnuCodeType Certain,
        /// Tafsil_1, Tafsil_2 or Tafsil_3, one set of four for the Bed columns and one for the Bes
        /// columns; their Text carries the numeric code that load and save exchange.
        /// </summary>
        private SelvaTec.Classes.usrAccCodeSelector txtCodeCertainBed;
        private Label label12;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBed_1;
        private Label label13;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBed_2;
        private Label label14;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBed_3;
        private Label label15;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeCertainBes;
        private Label label16;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBes_1;
        private Label label17;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBes_2;
        private Label label18;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsilBes_3;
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
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.cboDicType = new ComboBox();
            this.label3 = new Label();
            this.txtContract = new TextBox();
            this.label4 = new Label();
            this.txtWorkshop = new TextBox();
            this.label5 = new Label();
            this.txtNameWorkshop = new TextBox();
            this.label6 = new Label();
            this.txtAccontNumber = new TextBox();
            this.label7 = new Label();
            this.txtPhoneNumber = new TextBox();
            this.label8 = new Label();
            this.txtAdress = new TextBox();
            this.label9 = new Label();
            this.txtNameEmployer = new TextBox();
            this.label10 = new Label();
            this.numExemptCount = new NumericUpDown();
            this.label11 = new Label();
            this.txtCodeCertainBed = new SelvaTec.Classes.usrAccCodeSelector();
            this.label12 = new Label();
            this.txtCodeTafsilBed_1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label13 = new Label();
            this.txtCodeTafsilBed_2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label14 = new Label();
            this.txtCodeTafsilBed_3 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label15 = new Label();
            this.txtCodeCertainBes = new SelvaTec.Classes.usrAccCodeSelector();
            this.label16 = new Label();
            this.txtCodeTafsilBes_1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label17 = new Label();
            this.txtCodeTafsilBes_2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label18 = new Label();
            this.txtCodeTafsilBes_3 = new SelvaTec.Classes.usrAccCodeSelector();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(480, 30);
            this.lbFormText.Text = "لیست بیمه";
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
            this.cboDicType.Location = new System.Drawing.Point(15, 77);
            this.cboDicType.Name = "cboDicType";
            this.cboDicType.Size = new System.Drawing.Size(330, 22);
            this.cboDicType.TabIndex = 1;
            this.cboDicType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 113);
            this.label3.Name = "label3";
            this.label3.Text = "قرارداد";
            this.txtContract.Location = new System.Drawing.Point(15, 109);
            this.txtContract.Name = "txtContract";
            this.txtContract.Size = new System.Drawing.Size(330, 22);
            this.txtContract.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 145);
            this.label4.Name = "label4";
            this.label4.Text = "کد کارگاه";
            this.txtWorkshop.Location = new System.Drawing.Point(15, 141);
            this.txtWorkshop.Name = "txtWorkshop";
            this.txtWorkshop.Size = new System.Drawing.Size(330, 22);
            this.txtWorkshop.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 177);
            this.label5.Name = "label5";
            this.label5.Text = "نام کارگاه";
            this.txtNameWorkshop.Location = new System.Drawing.Point(15, 173);
            this.txtNameWorkshop.Name = "txtNameWorkshop";
            this.txtNameWorkshop.Size = new System.Drawing.Size(330, 22);
            this.txtNameWorkshop.TabIndex = 4;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 209);
            this.label6.Name = "label6";
            this.label6.Text = "شماره حساب";
            this.txtAccontNumber.Location = new System.Drawing.Point(15, 205);
            this.txtAccontNumber.Name = "txtAccontNumber";
            this.txtAccontNumber.Size = new System.Drawing.Size(330, 22);
            this.txtAccontNumber.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 241);
            this.label7.Name = "label7";
            this.label7.Text = "تلفن";
            this.txtPhoneNumber.Location = new System.Drawing.Point(15, 237);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(330, 22);
            this.txtPhoneNumber.TabIndex = 6;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(350, 273);
            this.label8.Name = "label8";
            this.label8.Text = "آدرس";
            this.txtAdress.Location = new System.Drawing.Point(15, 269);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(330, 22);
            this.txtAdress.TabIndex = 7;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(350, 305);
            this.label9.Name = "label9";
            this.label9.Text = "نام کارفرما";
            this.txtNameEmployer.Location = new System.Drawing.Point(15, 301);
            this.txtNameEmployer.Name = "txtNameEmployer";
            this.txtNameEmployer.Size = new System.Drawing.Size(330, 22);
            this.txtNameEmployer.TabIndex = 8;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(350, 337);
            this.label10.Name = "label10";
            this.label10.Text = "تعداد معاف";
            this.numExemptCount.Location = new System.Drawing.Point(15, 333);
            this.numExemptCount.Name = "numExemptCount";
            this.numExemptCount.Size = new System.Drawing.Size(330, 22);
            this.numExemptCount.TabIndex = 9;
            this.numExemptCount.Maximum = 1000;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(350, 369);
            this.label11.Name = "label11";
            this.label11.Text = "معین بدهکار";
            this.txtCodeCertainBed.Location = new System.Drawing.Point(15, 365);
            this.txtCodeCertainBed.Name = "txtCodeCertainBed";
            this.txtCodeCertainBed.Size = new System.Drawing.Size(330, 28);
            this.txtCodeCertainBed.TabIndex = 10;
            this.txtCodeCertainBed.Enable = true;
            this.txtCodeCertainBed.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Certain;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(350, 401);
            this.label12.Name = "label12";
            this.label12.Text = "تفصیل 1 بدهکار";
            this.txtCodeTafsilBed_1.Location = new System.Drawing.Point(15, 397);
            this.txtCodeTafsilBed_1.Name = "txtCodeTafsilBed_1";
            this.txtCodeTafsilBed_1.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBed_1.TabIndex = 11;
            this.txtCodeTafsilBed_1.Enable = true;
            this.txtCodeTafsilBed_1.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_1;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(350, 433);
            this.label13.Name = "label13";
            this.label13.Text = "تفصیل 2 بدهکار";
            this.txtCodeTafsilBed_2.Location = new System.Drawing.Point(15, 429);
            this.txtCodeTafsilBed_2.Name = "txtCodeTafsilBed_2";
            this.txtCodeTafsilBed_2.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBed_2.TabIndex = 12;
            this.txtCodeTafsilBed_2.Enable = true;
            this.txtCodeTafsilBed_2.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_2;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(350, 465);
            this.label14.Name = "label14";
            this.label14.Text = "تفصیل 3 بدهکار";
            this.txtCodeTafsilBed_3.Location = new System.Drawing.Point(15, 461);
            this.txtCodeTafsilBed_3.Name = "txtCodeTafsilBed_3";
            this.txtCodeTafsilBed_3.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBed_3.TabIndex = 13;
            this.txtCodeTafsilBed_3.Enable = true;
            this.txtCodeTafsilBed_3.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_3;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(350, 497);
            this.label15.Name = "label15";
            this.label15.Text = "معین بستانکار";
            this.txtCodeCertainBes.Location = new System.Drawing.Point(15, 493);
            this.txtCodeCertainBes.Name = "txtCodeCertainBes";
            this.txtCodeCertainBes.Size = new System.Drawing.Size(330, 28);
            this.txtCodeCertainBes.TabIndex = 14;
            this.txtCodeCertainBes.Enable = true;
            this.txtCodeCertainBes.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Certain;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(350, 529);
            this.label16.Name = "label16";
            this.label16.Text = "تفصیل 1 بستانکار";
            this.txtCodeTafsilBes_1.Location = new System.Drawing.Point(15, 525);
            this.txtCodeTafsilBes_1.Name = "txtCodeTafsilBes_1";
            this.txtCodeTafsilBes_1.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBes_1.TabIndex = 15;
            this.txtCodeTafsilBes_1.Enable = true;
            this.txtCodeTafsilBes_1.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_1;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(350, 561);
            this.label17.Name = "label17";
            this.label17.Text = "تفصیل 2 بستانکار";
            this.txtCodeTafsilBes_2.Location = new System.Drawing.Point(15, 557);
            this.txtCodeTafsilBes_2.Name = "txtCodeTafsilBes_2";
            this.txtCodeTafsilBes_2.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBes_2.TabIndex = 16;
            this.txtCodeTafsilBes_2.Enable = true;
            this.txtCodeTafsilBes_2.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_2;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(350, 593);
            this.label18.Name = "label18";
            this.label18.Text = "تفصیل 3 بستانکار";
            this.txtCodeTafsilBes_3.Location = new System.Drawing.Point(15, 589);
            this.txtCodeTafsilBes_3.Name = "txtCodeTafsilBes_3";
            this.txtCodeTafsilBes_3.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsilBes_3.TabIndex = 17;
            this.txtCodeTafsilBes_3.Enable = true;
            this.txtCodeTafsilBes_3.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_3;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(386, 633);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 633);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(480, 679);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboDicType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWorkshop);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNameWorkshop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAccontNumber);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAdress);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNameEmployer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numExemptCount);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCodeCertainBed);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtCodeTafsilBed_1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCodeTafsilBed_2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCodeTafsilBed_3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtCodeCertainBes);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtCodeTafsilBes_1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCodeTafsilBes_2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtCodeTafsilBes_3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frmInsuranceList";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.frmInsuranceList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
