/*
 * Edits one template record held in objShablon: a معین code plus either one detail code or three
 * detail slots, where each slot is set to a fixed code or to an automatic source picked from a
 * combo. The id-based constructor finds or takes an existing record id and calls Load to copy its
 * values into the controls. The DataTable constructor turns on group mode and loads nothing. init
 * must run before Load, because Load selects combo values that must already be in the tables init
 * binds. Code boxes are typed into or filled from the coding-tree dialog, and btnSave_Click parses
 * them back, writes the record singly or for the whole group, and closes the form.
 */
using Create_Properties;
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using SelvaTec.Classes;
using SelnoLix.Cls;

#pragma warning disable 1591

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Shablon_Item : ZARAForm
    {
        /// <summary>
        /// Set only by the DataTable constructor; it makes btnSave_Click call Write_Group instead
        /// of Write.
        /// </summary>
        private bool bInGroupMode = false;
        /// <summary>
        /// Caption from the caller; init shows it as the form text and as the default explanation,
        /// and Load replaces that explanation with the stored one when a record exists.
        /// </summary>
        private string strTitle = "";
        /// <summary>
        /// The one record this form edits: the constructors set its key fields, Load fills the
        /// rest, and btnSave_Click copies the controls back before writing.
        /// </summary>
        private cls_acc_Shablon objShablon = new cls_acc_Shablon();
        /// <summary>
        /// Single-record mode: a dcid above zero opens that record directly. Otherwise the record
        /// is looked up by its type keys, and dcidObject joins the key only when it is above zero.
        /// </summary>
        public frm_Acc_Shablon_Item(Cls_Acc_SyConstants.enuConstant enuDomainTypeSysOrNot, Cls_Acc_SyConstants.enuConstant enuDomainType, int dcidObject, int dcid = -1, string vcTitle = "")
        {
            InitializeComponent();
            // The enum values become ints through GetHashCode, and btnSave_Click uses the same
            // call for its comparison, so both sides match.
            objShablon.dcidDomainTypeShablon = enuDomainTypeSysOrNot.GetHashCode();
            objShablon.dcidDomainType = enuDomainType.GetHashCode();
            strTitle = vcTitle;
            objShablon.dcidObject = dcidObject;
            // init runs before the lookup and Load so that the combos are already bound when Load
            // sets their SelectedValue.
            init(enuDomainTypeSysOrNot);
            if (dcid > 0)
            {
                objShablon.dcid = dcid;
            }
            else
            {
                string strSql = "";
                // With an object id the lookup narrows to that object's record; without one it
                // matches the record kept for the type pair alone.
                if (objShablon.dcidObject > 0)
                {
                    strSql = "select dcid from tbl_Acc_Shablon\nwhere \n"
                   + $"dcidDomainTypeShablon={objShablon.dcidDomainTypeShablon}\n"
                   + $"and dcidDomainType={objShablon.dcidDomainType}\n"
                   + $"and dcidObject={objShablon.dcidObject}";
                }
                else
                {
                    strSql = "select dcid from tbl_Acc_Shablon\nwhere \n"
                   + $"dcidDomainTypeShablon={objShablon.dcidDomainTypeShablon}\n"
                   + $"and dcidDomainType={objShablon.dcidDomainType}";
                }
                select _select = new select();
                DataTable dt = _select.selected_DataTable(strSql, "");
                // A dcid is taken only from exactly one matching row. No match or several matches
                // leave dcid as it was, and Load fills controls only when dcid is above zero.
                if (dt != null && dt.Rows.Count == 1)
                {
                    objShablon.dcid = int.Parse(dt.Rows[0][0].ToString());
                }
            }

            // Load runs after dcid is settled, whichever branch set it.
            Load();
        }
        /// <summary>
        /// Group mode: dtKala goes into dtObject for Write_Group, and no existing record is looked
        /// up or loaded, so the form starts with empty codes.
        /// </summary>
        public frm_Acc_Shablon_Item(Cls_Acc_SyConstants.enuConstant enuDomainTypeSysOrNot, Cls_Acc_SyConstants.enuConstant enuDomainType, DataTable dtKala, string vcTitle)
        {
            InitializeComponent();
            bInGroupMode = true;
            objShablon.dcidDomainTypeShablon = enuDomainTypeSysOrNot.GetHashCode();
            objShablon.dcidDomainType = enuDomainType.GetHashCode();
            strTitle = vcTitle;
            objShablon.dtObject = dtKala;
            init(enuDomainTypeSysOrNot);
        }

        #region Methods
        /// <summary>
        /// Sets the caption and builds the choices for the three slot combos from the template
        /// kind: value 0 is the fixed row "ثابت", and every other value names an automatic source.
        /// </summary>
        private void init(Cls_Acc_SyConstants.enuConstant enuDomainTypeSysOrNot)
        {
            Text = strTitle;

            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(Int32));
            dt.Columns.Add("vcName", typeof(string));
            // The fixed row is created here but added only inside each case below. For kinds
            // outside the switch the table keeps its columns but gets no rows.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "ثابت";
            switch (enuDomainTypeSysOrNot)
            {
                case Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش:
                    DataRow dr_Sel_Sabet_1 = dt.NewRow();
                    // Negative and positive values are separate choices; in the warehouse case,
                    // 210 and -210 are two different entries.
                    dr_Sel_Sabet_1[0] = 2 * -1;
                    dr_Sel_Sabet_1[1] = "خودکار فروشگاه";
                    DataRow dr_Sel_Sabet_3 = dt.NewRow();
                    dr_Sel_Sabet_3[0] = 49;
                    dr_Sel_Sabet_3[1] = "خودکار صندوق";
                    DataRow dr_Sel_Sabet_4 = dt.NewRow();
                    dr_Sel_Sabet_4[0] = 44;
                    dr_Sel_Sabet_4[1] = "خودکار بانک";
                    DataRow dr_Sel_Sabet_5 = dt.NewRow();
                    dr_Sel_Sabet_5[0] = 209;
                    dr_Sel_Sabet_5[1] = "خودکار سازمان";
                    DataRow dr_Sel_Sabet_6 = dt.NewRow();
                    dr_Sel_Sabet_6[0] = 184;
                    dr_Sel_Sabet_6[1] = "خودکار فروشندگان";
                    DataRow dr_Sel_Sabet_7 = dt.NewRow();
                    dr_Sel_Sabet_7[0] = 168;
                    dr_Sel_Sabet_7[1] = "خودکار اشخاص";
                    DataRow dr_Sel_Sabet_8 = dt.NewRow();
                    dr_Sel_Sabet_8[0] = 363;
                    dr_Sel_Sabet_8[1] = "خودکار کالا";
                    DataRow dr_Sel_Sabet_10 = dt.NewRow();
                    dr_Sel_Sabet_10[0] = 3;
                    dr_Sel_Sabet_10[1] = "خودکار گروه کالا";
                    DataRow dr_Sel_Sabet_9 = dt.NewRow();
                    dr_Sel_Sabet_9[0] = 381;
                    dr_Sel_Sabet_9[1] = "خودکار کاربر";

                    dt.Rows.Add(dr);
                    dt.Rows.Add(dr_Sel_Sabet_1);
                    dt.Rows.Add(dr_Sel_Sabet_3);
                    dt.Rows.Add(dr_Sel_Sabet_4);
                    dt.Rows.Add(dr_Sel_Sabet_5);
                    dt.Rows.Add(dr_Sel_Sabet_6);
                    dt.Rows.Add(dr_Sel_Sabet_7);
                    dt.Rows.Add(dr_Sel_Sabet_8);
                    dt.Rows.Add(dr_Sel_Sabet_10);
                    dt.Rows.Add(dr_Sel_Sabet_9);
                    break;
                case Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار:
                    DataRow dr_Sel_Anba_1 = dt.NewRow();
                    dr_Sel_Anba_1[0] = 1 * -1;
                    dr_Sel_Anba_1[1] = "خودکار انبار ها";
                    DataRow dr_Sel_Anba_2 = dt.NewRow();
                    dr_Sel_Anba_2[0] = 210;
                    dr_Sel_Anba_2[1] = "خودکار تامین کنندگان";
                    DataRow dr_Sel_Anba_3 = dt.NewRow();
                    dr_Sel_Anba_3[0] = 75;
                    dr_Sel_Anba_3[1] = "خودکار مراکز هزینه";
                    DataRow dr_Sel_Anba_4 = dt.NewRow();
                    dr_Sel_Anba_4[0] = 300;
                    dr_Sel_Anba_4[1] = "خودکار شناسنامه ها";
                    DataRow dr_Sel_Anba_5 = dt.NewRow();
                    dr_Sel_Anba_5[0] = 363;
                    dr_Sel_Anba_5[1] = "خودکار کالا";
                    DataRow dr_Sel_Anba_6 = dt.NewRow();
                    dr_Sel_Anba_6[0] = 3;
                    dr_Sel_Anba_6[1] = "خودکار گروه کالا";
                    DataRow dr_Sel_Anba_7 = dt.NewRow();
                    dr_Sel_Anba_7[0] = 2 * -1;
                    dr_Sel_Anba_7[1] = "خودکار فروشگاه";
                    DataRow dr_Sel_Anba_8 = dt.NewRow();
                    dr_Sel_Anba_8[0] = 210 * -1;
                    dr_Sel_Anba_8[1] = "خودکار کارپرداز";

                    dt.Rows.Add(dr);
                    dt.Rows.Add(dr_Sel_Anba_1);
                    dt.Rows.Add(dr_Sel_Anba_2);
                    dt.Rows.Add(dr_Sel_Anba_3);
                    dt.Rows.Add(dr_Sel_Anba_4);
                    dt.Rows.Add(dr_Sel_Anba_5);
                    dt.Rows.Add(dr_Sel_Anba_6);
                    dt.Rows.Add(dr_Sel_Anba_7);
                    dt.Rows.Add(dr_Sel_Anba_8);
                    break;
                case Cls_Acc_SyConstants.enuConstant.شابلون_کدهای_اصلی_خزانه:
                    DataRow dr_Sel_Khazaneh_1 = dt.NewRow();
                    dr_Sel_Khazaneh_1[0] = 412;
                    dr_Sel_Khazaneh_1[1] = "خودکار صندوق";
                    DataRow dr_Sel_Khazaneh_2 = dt.NewRow();
                    dr_Sel_Khazaneh_2[0] = 413;
                    dr_Sel_Khazaneh_2[1] = "خودکار بانک";

                    dt.Rows.Add(dr);
                    dt.Rows.Add(dr_Sel_Khazaneh_1);
                    dt.Rows.Add(dr_Sel_Khazaneh_2);
                    break;
                // Both branch-treasury kinds share one list.
                case Cls_Acc_SyConstants.enuConstant.شابلون_خزانه_شعب_دریافت:
                case Cls_Acc_SyConstants.enuConstant.شابلون_خزانه_شعب_پرداخت:
                    DataRow dr_Sel_Shob_1 = dt.NewRow();
                    dr_Sel_Shob_1[0] = 168;
                    dr_Sel_Shob_1[1] = "خودکار اشخاص";
                    DataRow dr_Sel_Shob_2 = dt.NewRow();
                    dr_Sel_Shob_2[0] = 210;
                    dr_Sel_Shob_2[1] = "خودکار تامین کنندگان";
                    DataRow dr_Sel_Shob_3 = dt.NewRow();
                    dr_Sel_Shob_3[0] = 2 * -1;
                    dr_Sel_Shob_3[1] = "خودکار شعبه";
                    DataRow dr_Sel_Shob_4 = dt.NewRow();
                    dr_Sel_Shob_4[0] = 49;
                    dr_Sel_Shob_4[1] = "خودکار صندوق";

                    dt.Rows.Add(dr);
                    dt.Rows.Add(dr_Sel_Shob_1);
                    dt.Rows.Add(dr_Sel_Shob_2);
                    dt.Rows.Add(dr_Sel_Shob_3);
                    dt.Rows.Add(dr_Sel_Shob_4);
                    break;
            }

            // The floating-system kind uses the single detail code in pblTafsill_Other and hides
            // the three combo slots, which stay unbound.
            if (enuDomainTypeSysOrNot == Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم)
            {
                pblTafsill_Other.Visible = true;
                pnlSysShablon.Visible = false;
            }
            else
            {
                pblTafsill_Other.Visible = false;
                pnlSysShablon.Visible = true;
                // Each combo gets its own copy so the combos do not share one binding position.
                // Bound to a single table, choosing a value in one combo would move the others
                // too.
                cboTafsil_1.DataSource = dt.Copy();
                cboTafsil_1.DisplayMember = "vcName";
                cboTafsil_1.ValueMember = "dcid";
                cboTafsil_2.DataSource = dt.Copy();
                cboTafsil_2.DisplayMember = "vcName";
                cboTafsil_2.ValueMember = "dcid";
                cboTafsil_3.DataSource = dt.Copy();
                cboTafsil_3.DisplayMember = "vcName";
                cboTafsil_3.ValueMember = "dcid";
            }

            // The caption doubles as the default explanation text.
            txtExpalne.Text = strTitle;
        }

        /// <summary>
        /// Copies a saved record into the controls; does nothing while dcid is zero or negative.
        /// </summary>
        private void Load()
        {
            if (objShablon.dcid > 0)
            {
                objShablon.Fill(objShablon.dcid);
                // Combo values are set before the code boxes because a non-zero value raises
                // SelectedValueChanged, which clears that slot's code box. Setting the texts first
                // would lose them.
                cboTafsil_1.SelectedValue = objShablon.dcidDomainTypeAuto_1;
                cboTafsil_2.SelectedValue = objShablon.dcidDomainTypeAuto_2;
                cboTafsil_3.SelectedValue = objShablon.dcidDomainTypeAuto_3;
                txtExpalne.Text = objShablon.vcExplane;
                // A code of zero means none, so its box stays empty instead of showing 0. Each
                // assignment raises that box's TextChanged handler.
                if (objShablon.dcCodeCertain > 0)
                {
                    txtdcCodeCertain.Text = objShablon.dcCodeCertain.ToString();
                }
                if (objShablon.dcCodeTafzill > 0)
                {
                    txtdcCodeTafsil.Text = objShablon.dcCodeTafzill.ToString();
                }
                if (objShablon.dcCodeTafzill_1 > 0)
                {
                    txtdcCodetafsill_1.Text = objShablon.dcCodeTafzill_1.ToString();
                }
                if (objShablon.dcCodeTafzill_2 > 0)
                {
                    txtdcCodetafsill_2.Text = objShablon.dcCodeTafzill_2.ToString();
                }
                if (objShablon.dcCodeTafzill_3 > 0)
                {
                    txtdcCodetafsill_3.Text = objShablon.dcCodeTafzill_3.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the coding tree modally at the معین level. On confirm, the chosen code and its
        /// explanation fill the box pair, and the code box's TextChanged handler runs as well.
        /// </summary>
        private void btnSelectCertain_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree t = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, true, 1, "", "");
            t.ShowDialog();
            if (!t.bIsCancel)
            {
                txtdcCodeCertain.Text = t.SelectedCode.ToString();
                txtvcExplainCertain.Text = t.SelectedCodeExplane;
            }
        }

        /// <summary>
        /// The same pattern at the تفصیل level, for the single detail code shown in
        /// pblTafsill_Other.
        /// </summary>
        private void btnSelectTafsil_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree t = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, "", "");
            t.ShowDialog();
            if (!t.bIsCancel)
            {
                txtdcCodeTafsil.Text = t.SelectedCode.ToString();
                txtvcExplainTafsil.Text = t.SelectedCodeExplane;
            }
        }

        /// <summary>
        /// The three slot pickers repeat this for slots 1 to 3. Each button is disabled while its
        /// combo holds an automatic source.
        /// </summary>
        private void btnSelectTafsil_1_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree t = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, "", "");
            t.ShowDialog();
            if (!t.bIsCancel)
            {
                txtdcCodetafsill_1.Text = t.SelectedCode.ToString();
                txtvcExplaneTafsil_1.Text = t.SelectedCodeExplane;
            }
        }

        private void btnSelectTafsil_2_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree t = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, "", "");
            t.ShowDialog();
            if (!t.bIsCancel)
            {
                txtdcCodetafsill_2.Text = t.SelectedCode.ToString();
                txtvcExplaneTafsil_2.Text = t.SelectedCodeExplane;
            }
        }

        private void btnSelectTafsil_3_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree t = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, "", "");
            t.ShowDialog();
            if (!t.bIsCancel)
            {
                txtdcCodetafsill_3.Text = t.SelectedCode.ToString();
                txtvcExplaneTafsil_3.Text = t.SelectedCodeExplane;
            }
        }

        /// <summary>
        /// Each change to the code text, whether typed or set in code, passes the code box and its
        /// explanation box to Cls_Acc_Fillter.bOkCode with the معین type id. The result is not used
        /// here.
        /// </summary>
        private void txtdcCodeCertain_TextChanged(object sender, EventArgs e)
        {
            Cls_Acc_Fillter.bOkCode(txtvcExplainCertain, txtdcCodeCertain, Cls_Acc_SyConstants.enuConstant.حسابداری_معین.GetHashCode(), false);
        }

        /// <summary>
        /// The same call with the تفصیل type id; the slot handlers below repeat it for their own
        /// box pairs.
        /// </summary>
        private void txtdcCodeTafsil_TextChanged(object sender, EventArgs e)
        {
            Cls_Acc_Fillter.bOkCode(txtvcExplainTafsil, txtdcCodeTafsil, Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل.GetHashCode(), false);

        }

        private void txtdcCodetafsill_1_TextChanged(object sender, EventArgs e)
        {
            Cls_Acc_Fillter.bOkCode(txtvcExplaneTafsil_1, txtdcCodetafsill_1, Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل.GetHashCode(), false);
        }

        private void txtdcCodetafsill_2_TextChanged(object sender, EventArgs e)
        {
            Cls_Acc_Fillter.bOkCode(txtvcExplaneTafsil_2, txtdcCodetafsill_2, Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل.GetHashCode(), false);
        }

        private void txtdcCodetafsill_3_TextChanged(object sender, EventArgs e)
        {
            Cls_Acc_Fillter.bOkCode(txtvcExplaneTafsil_3, txtdcCodetafsill_3, Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل.GetHashCode(), false);
        }

        /// <summary>
        /// Value 0, the fixed row, lets the user type or pick a code. An automatic source disables
        /// entry and clears the code and explanation, so btnSave_Click parses an empty box and
        /// saves 0 for that slot.
        /// </summary>
        private void cboTafsil_1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTafsil_1.SelectedValue.ToString() == "0")
            {
                txtdcCodetafsill_1.Enabled = true;
                btnSelectTafsil_1.Enabled = true;
            }
            else
            {
                txtdcCodetafsill_1.Enabled = false;
                txtdcCodetafsill_1.Text = "";
                btnSelectTafsil_1.Enabled = false;
                txtvcExplaneTafsil_1.Text = "";
            }
        }

        private void cboTafsil_2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTafsil_2.SelectedValue.ToString() == "0")
            {
                txtdcCodetafsill_2.Enabled = true;
                btnSelectTafsil_2.Enabled = true;
            }
            else
            {
                txtdcCodetafsill_2.Enabled = false;
                txtdcCodetafsill_2.Text = "";
                btnSelectTafsil_2.Enabled = false;
                txtvcExplaneTafsil_2.Text = "";
            }
        }

        private void cboTafsil_3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboTafsil_3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTafsil_3.SelectedValue.ToString() == "0")
            {
                txtdcCodetafsill_3.Enabled = true;
                btnSelectTafsil_3.Enabled = true;
            }
            else
            {
                txtdcCodetafsill_3.Enabled = false;
                txtdcCodetafsill_3.Text = "";
                btnSelectTafsil_3.Enabled = false;
                txtvcExplaneTafsil_3.Text = "";
            }
        }

        /// <summary>
        /// Shows the footer and sets the window height to 140 pixels below the footer's top. Inside
        /// flowLayoutPanel1 the footer moves up when a panel above it is hidden. In the designer
        /// layout it sits at 316; hiding pblTafsill_Other (57 high plus 6 of margins) moves it to
        /// 253, giving Height 393, and hiding pnlSysShablon (146 plus 6) moves it to 164, giving
        /// 304.
        /// </summary>
        private void frm_Acc_Shablon_Item_Shown(object sender, EventArgs e)
        {
            pnlFoter.Visible = true;
            Height = pnlFoter.Top + 140;
        }

        /// <summary>
        /// Copies the controls into objShablon, writes it, then closes. Each code goes through
        /// int.Parse, and any failure stores 0, so an empty box or text such as "12a" saves as no
        /// code.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objShablon.dcCodeCertain = int.Parse(txtdcCodeCertain.Text);
            }
            catch
            {
                objShablon.dcCodeCertain = 0;
            }
            objShablon.vcExplane = txtExpalne.Text;
            // The floating-system kind saves only the single detail code; other kinds save the
            // three combo values and all four detail codes.
            if (objShablon.dcidDomainTypeShablon == Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم.GetHashCode())
            {
                try
                {
                    objShablon.dcCodeTafzill = int.Parse(txtdcCodeTafsil.Text);
                }
                catch
                {
                    objShablon.dcCodeTafzill = 0;
                }
            }
            else
            {
                // Combo values are parsed from their strings: "-2" becomes -2 for a negative
                // automatic source, and "0" marks a fixed slot.
                objShablon.dcidDomainTypeAuto_1 = int.Parse(cboTafsil_1.SelectedValue.ToString());
                objShablon.dcidDomainTypeAuto_2 = int.Parse(cboTafsil_2.SelectedValue.ToString());
                objShablon.dcidDomainTypeAuto_3 = int.Parse(cboTafsil_3.SelectedValue.ToString());

                try
                {
                    objShablon.dcCodeTafzill = int.Parse(txtdcCodeTafsil.Text);
                }
                catch
                {
                    objShablon.dcCodeTafzill = 0;
                }
                try
                {
                    objShablon.dcCodeTafzill_1 = int.Parse(txtdcCodetafsill_1.Text);
                }
                catch
                {
                    objShablon.dcCodeTafzill_1 = 0;
                }
                try
                {
                    objShablon.dcCodeTafzill_2 = int.Parse(txtdcCodetafsill_2.Text);
                }
                catch
                {
                    objShablon.dcCodeTafzill_2 = 0;
                }
                try
                {
                    objShablon.dcCodeTafzill_3 = int.Parse(txtdcCodetafsill_3.Text);
                }
                catch
                {
                    objShablon.dcCodeTafzill_3 = 0;
                }
            }
            // The current user id from ClsSyConstants is stamped on the record before either
            // write.
            objShablon.dcidLastUser = ClsSyConstants.dcidUser;
            // Group mode writes through Write_Group, which uses the dtObject set by the
            // constructor; single mode writes the one record through Write.
            if (bInGroupMode)
            {
                objShablon.Write_Group();
            }
            else
            {
                objShablon.Write();
            }
            Close();
        }

        private void chkConfigBank_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
#pragma warning restore 1591
