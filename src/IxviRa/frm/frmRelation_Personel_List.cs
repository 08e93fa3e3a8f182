/*
 * The constructor fills three list combo boxes with salary, insurance and tax lists whose bDel is
 * false, and leaves each with nothing selected. The Load handler then copies a stored row into the
 * controls, but only when _dcid is positive. Saving fetches the row again by _dcid in a new
 * db_SalaryEntities, or starts a new entity when none is found, copies the controls back, stamps
 * user and server time, and saves before closing. Each step opens its own context, so enRow only
 * carries the entity within one step.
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
    /// One person's lists in a period (slr.tblRelation_Personel_List): salary, insurance and tax list, bank
    /// account, insurance code, the insurance and tax flags and four account codes. dcid zero or less opens
    /// it for a new row of person dcidObject in the current period.
    /// </summary>
    public class frmRelation_Personel_List : ZARAForm
    {
        /// <summary>
        /// Load and save both check this value to choose between editing a stored row and inserting
        /// a new one.
        /// </summary>
        int _dcid;
        /// <summary>
        /// Written to dcidPersonel only when inserting; an edit ignores it.
        /// </summary>
        int _dcidObject;
        tblRelation_Personel_List enRow;

        public frmRelation_Personel_List(int dcid, int dcidObject)
        {
            InitializeComponent();
            this._dcid = dcid;
            this._dcidObject = dcidObject;
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // Each item is an anonymous {dcid, vcName}, and ValueMember makes SelectedValue
                // the item's dcid. ToList runs the query before the context is disposed at the end
                // of the using block.
                cboSalaryList.DataSource = db.tblSalaryLists.Where(q => q.bDel == false).Select(q => new { q.dcid, q.vcName }).ToList();
                cboSalaryList.DisplayMember = "vcName";
                cboSalaryList.ValueMember = "dcid";
                // Binding selects the first item by itself; -1 clears that, so a new row starts
                // with no list chosen.
                cboSalaryList.SelectedIndex = -1;
                cboInsuranceList.DataSource = db.tblInsuranceLists.Where(q => q.bDel == false).Select(q => new { q.dcid, q.vcName }).ToList();
                cboInsuranceList.DisplayMember = "vcName";
                cboInsuranceList.ValueMember = "dcid";
                cboInsuranceList.SelectedIndex = -1;
                cboTaxList.DataSource = db.tblTaxLists.Where(q => q.bDel == false).Select(q => new { q.dcid, q.vcName }).ToList();
                cboTaxList.DisplayMember = "vcName";
                cboTaxList.ValueMember = "dcid";
                cboTaxList.SelectedIndex = -1;
            }

            // In a closed period the screen only shows the data.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnSave.Visible = false;
            }
        }

        private void frmRelation_Personel_List_Load(object sender, EventArgs e)
        {
            if (this._dcid > 0)
            {
                using (db_SalaryEntities db = new db_SalaryEntities())
                {
                    enRow = db.tblRelation_Personel_List.Where(q => q.dcid == _dcid).FirstOrDefault();
                    // A null list id becomes -1, which is meant to leave the combo with no item
                    // selected.
                    cboSalaryList.SelectedValue = enRow.dcidSalaryList ?? -1;
                    cboInsuranceList.SelectedValue = enRow.dcidInsuranceList ?? -1;
                    cboTaxList.SelectedValue = enRow.dcidTaxList ?? -1;
                    txtBankAccontNumber.Text = enRow.vcBankAccontNumber;
                    txtCodeInsurance.Text = enRow.vcCodeInsurance;
                    chkHaveInsurance.Checked = enRow.bHaveInsurance;
                    chkHaveTax.Checked = enRow.bHaveTax;
                    // ToString on a null nullable long gives an empty string, so a missing code
                    // shows as an empty selector.
                    txtCodeCertain.Text = enRow.dcCodeCertain.ToString();
                    txtCodeTafsil_1.Text = enRow.dcCodeTafsil_1.ToString();
                    txtCodeTafsil_2.Text = enRow.dcCodeTafsil_2.ToString();
                    txtCodeTafsil_3.Text = enRow.dcCodeTafsil_3.ToString();
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // The row is fetched again in this context so that changes to it are tracked. When
                // _dcid matches nothing, as with zero or less, a fresh entity is created here and
                // added to the set further down.
                enRow = db.tblRelation_Personel_List.Where(q => q.dcid == _dcid).FirstOrDefault() ?? new tblRelation_Personel_List();
                // With nothing selected, SelectedValue is null and 'as int?' stores null, so the
                // link is cleared.
                enRow.dcidSalaryList = cboSalaryList.SelectedValue as int?;
                enRow.dcidInsuranceList = cboInsuranceList.SelectedValue as int?;
                enRow.dcidTaxList = cboTaxList.SelectedValue as int?;
                enRow.vcBankAccontNumber = txtBankAccontNumber.Text;
                enRow.vcCodeInsurance = txtCodeInsurance.Text;
                enRow.bHaveInsurance = chkHaveInsurance.Checked;
                enRow.bHaveTax = chkHaveTax.Checked;
                // long.Parse rejects empty text, and any such text stores null. A code that loaded
                // as null therefore shows as empty and saves back as null.
                try { enRow.dcCodeCertain = long.Parse(txtCodeCertain.Text); }
                catch { enRow.dcCodeCertain = null; }
                try { enRow.dcCodeTafsil_1 = long.Parse(txtCodeTafsil_1.Text); }
                catch { enRow.dcCodeTafsil_1 = null; }
                try { enRow.dcCodeTafsil_2 = long.Parse(txtCodeTafsil_2.Text); }
                catch { enRow.dcCodeTafsil_2 = null; }
                try { enRow.dcCodeTafsil_3 = long.Parse(txtCodeTafsil_3.Text); }
                catch { enRow.dcCodeTafsil_3 = null; }

                // A new row gets its creator and creation time, an edit its last user and time; both
                // times come from the database server.
                if (_dcid <= 0)
                {
                    // Person and period are set only on insert, so an edit never moves a row to
                    // another person or period.
                    enRow.dcidPersonel = _dcidObject;
                    enRow.dcidPeriod = ClsConstants.dcidPeriod;
                    enRow.dcidUser = ClsSetUserAccess._dcidUser;
                    enRow.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                    db.tblRelation_Personel_List.Add(enRow);
                }
                else
                {
                    enRow.dcidLastUser = ClsSetUserAccess._dcidUser;
                    enRow.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                }
                // This one call inserts the entity if it was added above, or updates the tracked
                // row otherwise.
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
        private ComboBox cboSalaryList;
        private Label label2;
        private ComboBox cboInsuranceList;
        private Label label3;
        private ComboBox cboTaxList;
        private Label label4;
        private TextBox txtBankAccontNumber;
        private Label label5;
        private TextBox txtCodeInsurance;
        private Label label6;
        private CheckBox chkHaveInsurance;
        private Label label7;
        private CheckBox chkHaveTax;
        private Label label8;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeCertain;
        private Label label9;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_1;
        private Label label10;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_2;
        private Label label11;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_3;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnExit;

        /// <summary>
        /// Disposing components also releases both buttons, which were created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x 350 and inputs at x 15, in rows 32 pixels apart. Tab order follows the
        /// rows down to save and exit, and the form runs right to left. The two button clicks and
        /// the Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.cboSalaryList = new ComboBox();
            this.label2 = new Label();
            this.cboInsuranceList = new ComboBox();
            this.label3 = new Label();
            this.cboTaxList = new ComboBox();
            this.label4 = new Label();
            this.txtBankAccontNumber = new TextBox();
            this.label5 = new Label();
            this.txtCodeInsurance = new TextBox();
            this.label6 = new Label();
            this.chkHaveInsurance = new CheckBox();
            this.label7 = new Label();
            this.chkHaveTax = new CheckBox();
            this.label8 = new Label();
            this.txtCodeCertain = new SelvaTec.Classes.usrAccCodeSelector();
            this.label9 = new Label();
            this.txtCodeTafsil_1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label10 = new Label();
            this.txtCodeTafsil_2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.label11 = new Label();
            this.txtCodeTafsil_3 = new SelvaTec.Classes.usrAccCodeSelector();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(480, 30);
            this.lbFormText.Text = "لیست های پرسنل";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, 49);
            this.label1.Name = "label1";
            this.label1.Text = "لیست حقوق";
            this.cboSalaryList.Location = new System.Drawing.Point(15, 45);
            this.cboSalaryList.Name = "cboSalaryList";
            this.cboSalaryList.Size = new System.Drawing.Size(330, 22);
            this.cboSalaryList.TabIndex = 0;
            this.cboSalaryList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 81);
            this.label2.Name = "label2";
            this.label2.Text = "لیست بیمه";
            this.cboInsuranceList.Location = new System.Drawing.Point(15, 77);
            this.cboInsuranceList.Name = "cboInsuranceList";
            this.cboInsuranceList.Size = new System.Drawing.Size(330, 22);
            this.cboInsuranceList.TabIndex = 1;
            this.cboInsuranceList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 113);
            this.label3.Name = "label3";
            this.label3.Text = "لیست مالیات";
            this.cboTaxList.Location = new System.Drawing.Point(15, 109);
            this.cboTaxList.Name = "cboTaxList";
            this.cboTaxList.Size = new System.Drawing.Size(330, 22);
            this.cboTaxList.TabIndex = 2;
            this.cboTaxList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 145);
            this.label4.Name = "label4";
            this.label4.Text = "شماره حساب بانکی";
            this.txtBankAccontNumber.Location = new System.Drawing.Point(15, 141);
            this.txtBankAccontNumber.Name = "txtBankAccontNumber";
            this.txtBankAccontNumber.Size = new System.Drawing.Size(330, 22);
            this.txtBankAccontNumber.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 177);
            this.label5.Name = "label5";
            this.label5.Text = "شماره بیمه";
            this.txtCodeInsurance.Location = new System.Drawing.Point(15, 173);
            this.txtCodeInsurance.Name = "txtCodeInsurance";
            this.txtCodeInsurance.Size = new System.Drawing.Size(330, 22);
            this.txtCodeInsurance.TabIndex = 4;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 209);
            this.label6.Name = "label6";
            this.label6.Text = "مشمول بیمه";
            this.chkHaveInsurance.Location = new System.Drawing.Point(15, 205);
            this.chkHaveInsurance.Name = "chkHaveInsurance";
            this.chkHaveInsurance.Size = new System.Drawing.Size(330, 22);
            this.chkHaveInsurance.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 241);
            this.label7.Name = "label7";
            this.label7.Text = "مشمول مالیات";
            this.chkHaveTax.Location = new System.Drawing.Point(15, 237);
            this.chkHaveTax.Name = "chkHaveTax";
            this.chkHaveTax.Size = new System.Drawing.Size(330, 22);
            this.chkHaveTax.TabIndex = 6;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(350, 273);
            this.label8.Name = "label8";
            this.label8.Text = "معین";
            this.txtCodeCertain.Location = new System.Drawing.Point(15, 269);
            this.txtCodeCertain.Name = "txtCodeCertain";
            this.txtCodeCertain.Size = new System.Drawing.Size(330, 28);
            this.txtCodeCertain.TabIndex = 7;
            this.txtCodeCertain.Enable = true;
            this.txtCodeCertain.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Certain;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(350, 305);
            this.label9.Name = "label9";
            this.label9.Text = "تفصیل 1";
            this.txtCodeTafsil_1.Location = new System.Drawing.Point(15, 301);
            this.txtCodeTafsil_1.Name = "txtCodeTafsil_1";
            this.txtCodeTafsil_1.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_1.TabIndex = 8;
            this.txtCodeTafsil_1.Enable = true;
            this.txtCodeTafsil_1.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_1;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(350, 337);
            this.label10.Name = "label10";
            this.label10.Text = "تفصیل 2";
            this.txtCodeTafsil_2.Location = new System.Drawing.Point(15, 333);
            this.txtCodeTafsil_2.Name = "txtCodeTafsil_2";
            this.txtCodeTafsil_2.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_2.TabIndex = 9;
            this.txtCodeTafsil_2.Enable = true;
            this.txtCodeTafsil_2.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_2;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(350, 369);
            this.label11.Name = "label11";
            this.label11.Text = "تفصیل 3";
            this.txtCodeTafsil_3.Location = new System.Drawing.Point(15, 365);
            this.txtCodeTafsil_3.Name = "txtCodeTafsil_3";
            this.txtCodeTafsil_3.Size = new System.Drawing.Size(330, 28);
            this.txtCodeTafsil_3.TabIndex = 10;
            this.txtCodeTafsil_3.Enable = true;
            this.txtCodeTafsil_3.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_3;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(386, 409);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 409);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.ClientSize = new System.Drawing.Size(480, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSalaryList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboInsuranceList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboTaxList);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBankAccontNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCodeInsurance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkHaveInsurance);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkHaveTax);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCodeCertain);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCodeTafsil_1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtCodeTafsil_2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCodeTafsil_3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frmRelation_Personel_List";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Load += new EventHandler(this.frmRelation_Personel_List_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
