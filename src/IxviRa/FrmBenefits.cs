/*
 * Edits one benefit row in the salary database. The constructor picks the target row, where a
 * positive id means an existing row and zero or less means a new one, and sets the domain type it
 * belongs to. The Load handler copies an existing row into the controls. The Save handler checks
 * the description, copies the controls back, stamps the user and server time, and saves. Each
 * handler opens its own short-lived context, so Save re-reads the row rather than reusing the
 * entity read on load.
 */
using Popup;
using SelvaTec.Classes;
using SelvaTec.Frm;
using MelteZo;
using IxviRa.cls;
using System;
using System.Linq;
using System.Windows.Forms;
using ZARA;

namespace IxviRa
{
    public partial class FrmBenefits : ZARAForm
    {
        /// <summary>
        /// _dcid decides insert versus update in both handlers; _dcidDomainType stays -1 until the
        /// constructor sets it.
        /// </summary>
        int _dcid = 0, _dcidDomainType = -1;
        tblBenefit enBenefits;

        public FrmBenefits(int dcid, ClsConstants.EnuConstants enuDomainType)
        {
            this.InitializeComponent();
            this._dcid = dcid;
            // Stores the enum's hash code as the domain type id that every saved row receives.
            this._dcidDomainType = enuDomainType.GetHashCode();

            // In a closed period the form still shows data but offers no way to save it.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnSave.Visible = false;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                ZARA.Message.ShowMessage("لطفا شرح را وارد کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtName.Focus();
                return;
            }

            using (db_SalaryEntities ct = new db_SalaryEntities())
            {
                // Re-reads the row inside this context so Entity Framework tracks the edits below;
                // when no row has this id, a fresh entity is used.
                enBenefits = ct.tblBenefits.Where(q => q.dcid == _dcid).FirstOrDefault() ?? new tblBenefit();
                enBenefits.dcidDomainType = this._dcidDomainType;
                enBenefits.vcName = txtName.Text;
                enBenefits.bShowInsurance = chkShowInsurance.Checked;
                enBenefits.bShowTax = chkShowTax.Checked;
                enBenefits.bShow = chkShow.Checked;

                // long.Parse throws on empty or non-numeric text, so a blank selector is stored as
                // null: "" gives null, "1010" gives 1010.
                try { enBenefits.dcCodeCertain = long.Parse(txtCodeCertain.Text); }
                catch { enBenefits.dcCodeCertain = null; }

                try { enBenefits.dcCodeTafsil_1 = long.Parse(txtCodeTafsil_1.Text); }
                catch { enBenefits.dcCodeTafsil_1 = null; }

                try { enBenefits.dcCodeTafsil_2 = long.Parse(txtCodeTafsil_2.Text); }
                catch { enBenefits.dcCodeTafsil_2 = null; }

                try { enBenefits.dcCodeTafsil_3 = long.Parse(txtCodeTafsil_3.Text); }
                catch { enBenefits.dcCodeTafsil_3 = null; }

                // Only new rows get the creator and creation date and are added to the set;
                // existing rows only get the last-editor fields, because tracked entities are
                // saved without Add.
                if (_dcid <= 0)
                {
                    enBenefits.dcidUser = ClsSetUserAccess._dcidUser;
                    // The timestamp comes from the database server's clock through GetDate, not
                    // from the local machine.
                    enBenefits.dDate = ct.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                    ct.tblBenefits.Add(enBenefits);
                }
                else
                {
                    enBenefits.dcidLastUser = ClsSetUserAccess._dcidUser;
                    enBenefits.dLastDate = ct.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                }

                ct.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                ct.SaveChanges();
                PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);

                // Yes tells the caller that a row was saved, which closing through Exit does not.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

        private void FrmBenefits_Load(object sender, EventArgs e)
        {
            using (db_SalaryEntities ct = new db_SalaryEntities())
            {
                // With no positive id the controls keep their designer defaults for a new entry.
                if (this._dcid > 0)
                {
                    enBenefits = ct.tblBenefits.Where(q => q.dcid == _dcid).FirstOrDefault();
                    txtName.Text = enBenefits.vcName;
                    chkShowInsurance.Checked = enBenefits.bShowInsurance;
                    chkShowTax.Checked = enBenefits.bShowTax;
                    chkShow.Checked = enBenefits.bShow;

                    // A null code becomes empty text, which Save parses back to null, so missing
                    // codes survive a load and save.
                    txtCodeCertain.Text = enBenefits.dcCodeCertain.ToString();
                    txtCodeTafsil_1.Text = enBenefits.dcCodeTafsil_1.ToString();
                    txtCodeTafsil_2.Text = enBenefits.dcCodeTafsil_2.ToString();
                    txtCodeTafsil_3.Text = enBenefits.dcCodeTafsil_3.ToString();
                }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
