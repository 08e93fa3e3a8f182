/*
 * Wires the filter form's controls. For each kind of code (معین, تفصیل, کل, document code and
 * reference code), a radio pair enables either a From/To range group or a collection box. Picker
 * buttons and the '+' key open selection dialogs that write the chosen codes back into those
 * boxes. TextChanged handlers strip non-digits and empty the matching collection box whenever a
 * range value is present. The condition combos enable one or two bound boxes depending on the
 * chosen index, and the notebook-level combo toggles panels by _filterType and then resizes the
 * form around the footer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using SelvaTec.Classes;
using Create_Properties;
namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARA.ZARAForm
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void frm_Acc_Fillters_Shown(object sender, EventArgs e)
        {
            pnlFoter.Visible = true;
            // The form's height follows the footer panel, ending 140 pixels below its top edge;
            // cboNoteBook_Level_SelectedIndexChanged repeats this after toggling panels.
            Height = pnlFoter.Top + 140;
        }

        private void rdo_Range_Certain_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the range boxes, their pickers and the copy button exactly while this radio
            // is checked; the (sender as RadioButton) cast means the handler must only be attached
            // to RadioButton controls.
            txtCertain_From.Enabled = (sender as RadioButton).Checked;
            txtCertain_To.Enabled = (sender as RadioButton).Checked;
            txtCertain_From_Btn.Enabled = (sender as RadioButton).Checked;
            txtCertain_To_Btn.Enabled = (sender as RadioButton).Checked;
            btn_Copy_Certain.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Collection_Certain_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the collection box and both of its pickers (list and tree) only while the
            // collection radio is checked.
            txtCertainCollection.Enabled = (sender as RadioButton).Checked;
            btn_Add_Certain_Collection.Enabled = (sender as RadioButton).Checked;
            btn_Add_Certain_CollectionTree.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Range_Tafzill_CheckedChanged(object sender, EventArgs e)
        {
            txt_From_Tafzill.Enabled = (sender as RadioButton).Checked;
            txt_To_Tafzill.Enabled = (sender as RadioButton).Checked;
            txt_From_Tafzill_Btn.Enabled = (sender as RadioButton).Checked;
            txt_To_Tafzill_Btn.Enabled = (sender as RadioButton).Checked;
            btnCopy_Tafzill.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Collection_Tafzill_CheckedChanged(object sender, EventArgs e)
        {
            txt_Collection_Tafzill.Enabled = (sender as RadioButton).Checked;
            btnAdd_CollectionTafzill.Enabled = (sender as RadioButton).Checked;
            btnAdd_CollectionTafzill_Tree.Enabled = (sender as RadioButton).Checked;
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdo_Range_Doc_CheckedChanged(object sender, EventArgs e)
        {
            txt_From_dcCode.Enabled = (sender as RadioButton).Checked;
            txt_To_dcCode.Enabled = (sender as RadioButton).Checked;
            txt_From_dcCode_Btn.Enabled = (sender as RadioButton).Checked;
            txt_To_dcCode_Btn.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Collection_Doc_CheckedChanged(object sender, EventArgs e)
        {
            txt_Collection_dcCode.Enabled = (sender as RadioButton).Checked;
        }

        private void cbo_Condition_Type_Monde_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no condition, so both bound boxes are disabled and emptied. Index 3 is
            // the only choice that takes two bounds, which matches the two-value text built in
            // strFilterPersian. Indexes 1 and 2 use From only and clear To. Example: switching
            // from 3 to 1 keeps From's text but empties To.
            if (cbo_Condition_Type_Monde.SelectedIndex == 0)
            {
                txt_Condition_Value_Monde_From.Enabled = false;
                txt_Condition_Value_Monde_From.Text = "";
                txt_Condition_Value_Monde_To.Enabled = false;
                txt_Condition_Value_Monde_To.Text = "";
            }
            else
            {
                txt_Condition_Value_Monde_From.Enabled = true;
                if (cbo_Condition_Type_Monde.SelectedIndex == 3)
                {
                    txt_Condition_Value_Monde_To.Enabled = true;
                }
                else
                {
                    txt_Condition_Value_Monde_To.Enabled = false;
                    txt_Condition_Value_Monde_To.Text = "";
                }
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_Filter_Monde_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbo_Condition_Type_Gardesh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rules as the Monde combo: 0 disables and clears both boxes, 3 enables both, and
            // 1 or 2 enable From only and clear To.
            if (cbo_Condition_Type_Gardesh.SelectedIndex == 0)
            {
                txt_Condition_Value_Gardesh_From.Enabled = false;
                txt_Condition_Value_Gardesh_From.Text = "";
                txt_Condition_Value_Gardesh_To.Enabled = false;
                txt_Condition_Value_Gardesh_To.Text = "";
            }
            else
            {
                txt_Condition_Value_Gardesh_From.Enabled = true;
                if (cbo_Condition_Type_Gardesh.SelectedIndex == 3)
                {
                    txt_Condition_Value_Gardesh_To.Enabled = true;
                }
                else
                {
                    txt_Condition_Value_Gardesh_To.Enabled = false;
                    txt_Condition_Value_Gardesh_To.Text = "";
                }
            }
        }

        private void btnSelectHesabTarget_Click(object sender, EventArgs e)
        {
            // Opens the coding tree at the معین level. Success is read from bIsCancel rather than
            // DialogResult, and on cancel both target boxes keep their previous values.
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            Frm_Acc_CodingTree frm = new Frm_Acc_CodingTree(myEnu, true);
            frm.ShowDialog();
            if (!frm.bIsCancel)
            {
                txtCertainTargetCode.Text = frm.SelectedCode.ToString();
                txtCertainTargetExplane.Text = frm.SelectedCodeExplane;
            }
        }

        private void btn_Add_Certain_Collection_Click(object sender, EventArgs e)
        {
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            // Collection list at the معین level. OK copies vcSelectedCode into the collection box,
            // and any other result clears it, unlike the tree variant below, which leaves the box
            // unchanged on cancel.
            var frm = new frm_Acc_CollectionLst(myEnu, true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            { txtCertainCollection.Text = frm.vcSelectedCode; }
            else
            { txtCertainCollection.Text = ""; }
        }

        private void btn_Add_Certain_Collection_Tree_Click(object sender, EventArgs e)
        {
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            // The extra true argument together with vcSelectedCodes returns several codes at once
            // into the same collection box.
            var frm = new Frm_Acc_CodingTree(myEnu, false, true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                txtCertainCollection.Text = frm.vcSelectedCodes;
            }
        }

        private void btnAdd_CollectionTafzill_Click(object sender, EventArgs e)
        {
            // Same list flow at the تفصیل level: OK fills txt_Collection_Tafzill, and anything
            // else empties it.
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل;
            var frm = new frm_Acc_CollectionLst(myEnu, true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            { txt_Collection_Tafzill.Text = frm.vcSelectedCode; }
            else
            { txt_Collection_Tafzill.Text = ""; }
        }

        private void btnAdd_CollectionTafzill_Tree_Click(object sender, EventArgs e)
        {
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل;
            // Tree variant for تفصیل. The box is only overwritten on OK.
            var frm = new Frm_Acc_CodingTree(myEnu, false, true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                txt_Collection_Tafzill.Text = frm.vcSelectedCodes;
            }
        }

        private void buttonA1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtCertain_From_Btn_Click(object sender, EventArgs e)
        {
            // Each range picker button uses SelectCodeFromCoding, passing the level to browse and
            // the box to fill.
            SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, txtCertain_From);
        }

        private void txtCertain_To_Btn_Click(object sender, EventArgs e)
        {
            SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, txtCertain_To);
        }

        private void txt_From_Tafzill_Btn_Click(object sender, EventArgs e)
        {
            SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txt_From_Tafzill);
        }

        private void txt_To_Tafzill_Btn_Click(object sender, EventArgs e)
        {
            SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txt_To_Tafzill);
        }

        private void buttton_SmallA1_Click(object sender, EventArgs e)
        {
            // The copy buttons turn the range into a single code by duplicating From into To.
            txtCertain_To.Text = txtCertain_From.Text;
        }

        private void buttton_SmallA2_Click(object sender, EventArgs e)
        {
            txt_To_Tafzill.Text = txt_From_Tafzill.Text;
        }

        private void buttton_SmallA3_Click(object sender, EventArgs e)
        {
            txt_To_dcCode.Text = txt_From_dcCode.Text;
        }

        private void txtCertain_From_TextChanged(object sender, EventArgs e)
        {
            // Removes every character that Char.IsDigit rejects, including ',' and '-'.
            // Char.IsDigit accepts any Unicode decimal digit, so non-Latin digits survive. After
            // Remove, i steps back so the character shifted into position i is checked too: for
            // "1a2", 'a' at index 1 is removed, i returns to 0 and then 1, finds '2', and the
            // result is "12".
            string vcNewValue = (sender as TextBox).Text;
            for (int i = 0; i < vcNewValue.Length; i++)
            {
                if (!Char.IsDigit(vcNewValue[i]))
                {
                    vcNewValue = vcNewValue.Remove(i, 1);
                    i--;
                }
            }
            // Text is written back only when something was removed. The write raises TextChanged
            // again, and that second pass finds nothing to change, so the handler stops there.
            if (vcNewValue != (sender as TextBox).Text)
            {
                (sender as TextBox).Text = vcNewValue;
            }
        }

        private void txtCertain_From_TextChanged_1(object sender, EventArgs e)
        {
            // Same digit filter as txtCertain_From_TextChanged, followed by steps for the From
            // معین box.
            string vcNewValue = (sender as TextBox).Text;
            for (int i = 0; i < vcNewValue.Length; i++)
            {
                if (!Char.IsDigit(vcNewValue[i]))
                {
                    vcNewValue = vcNewValue.Remove(i, 1);
                    i--;
                }
            }
            if (vcNewValue != (sender as TextBox).Text)
            {
                (sender as TextBox).Text = vcNewValue;
            }
            // Any non-blank range value empties the معین collection box. Trim plus Replace(" ",
            // "") makes a box holding only spaces count as blank.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                txtCertainCollection.Text = "";
            }
            // Runs after the cleanup so bOkCode receives the digits-only code box, along with its
            // explanation box txtCertain_From_Exp and the حسابداری_معین constant.
            Cls_Acc_Fillter.bOkCode(txtCertain_From_Exp, txtCertain_From, (int)Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_معین, false);
        }

        private void txtCertain_To_TextChanged(object sender, EventArgs e)
        {
            string vcNewValue = (sender as TextBox).Text;
            for (int i = 0; i < vcNewValue.Length; i++)
            {
                if (!Char.IsDigit(vcNewValue[i]))
                {
                    vcNewValue = vcNewValue.Remove(i, 1);
                    i--;
                }
            }
            if (vcNewValue != (sender as TextBox).Text)
            {
                (sender as TextBox).Text = vcNewValue;
            }
            // A To value also clears the معین collection box, just as From does.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                txtCertainCollection.Text = "";
            }
            // Same call as for From, but with the To code box and txtCertain_To_Exp.
            Cls_Acc_Fillter.bOkCode(txtCertain_To_Exp, txtCertain_To, (int)Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_معین, false);
        }

        private void txtTafsil_From_TextChanged(object sender, EventArgs e)
        {
            string vcNewValue = (sender as TextBox).Text;
            for (int i = 0; i < vcNewValue.Length; i++)
            {
                if (!Char.IsDigit(vcNewValue[i]))
                {
                    vcNewValue = vcNewValue.Remove(i, 1);
                    i--;
                }
            }
            if (vcNewValue != (sender as TextBox).Text)
            {
                (sender as TextBox).Text = vcNewValue;
            }
            // A range entry at the تفصیل level clears the تفصیل collection box.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                txt_Collection_Tafzill.Text = "";
            }
            // The تفصیل boxes pass the حسابداری_تفصیل constant instead of the معین one.
            Cls_Acc_Fillter.bOkCode(txt_From_Tafzill_Exp, txt_From_Tafzill, (int)Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, false);
        }

        private void txtTafsil_To_TextChanged(object sender, EventArgs e)
        {
            string vcNewValue = (sender as TextBox).Text;
            for (int i = 0; i < vcNewValue.Length; i++)
            {
                if (!Char.IsDigit(vcNewValue[i]))
                {
                    vcNewValue = vcNewValue.Remove(i, 1);
                    i--;
                }
            }
            if (vcNewValue != (sender as TextBox).Text)
            {
                (sender as TextBox).Text = vcNewValue;
            }
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                txt_Collection_Tafzill.Text = "";
            }
            // Same check for the To تفصیل box and its explanation box.
            Cls_Acc_Fillter.bOkCode(txt_To_Tafzill_Exp, txt_To_Tafzill, (int)Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, false);
        }

        private void txtCertain_From_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '+' opens the coding-tree picker for the sender box, and Handled keeps the '+' from
            // being typed. Letters and numbers go to ClsFunction.ShowFrmFastSearchCode with the
            // argument 84 and the live KeyPressEventArgs.
            if (e.KeyChar == '+')
            {
                SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, sender as TextBox);
                e.Handled = true;
            }
            else if (Char.IsLetter(e.KeyChar) || Char.IsNumber(e.KeyChar))
            {
                ClsFunction.ShowFrmFastSearchCode(sender as Control, 84, e, false);
            }
            else
            {
                // Char.IsNumber already sent digits to the branch above, so here only ',', '-' and
                // control keys such as Backspace reach the box; every other key is suppressed.
                if (e.KeyChar != ',' && e.KeyChar != '-' && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }
        }

        private void rdo_Range_CodeRefrence_CheckedChanged(object sender, EventArgs e)
        {
            // Reference-code range boxes and their pickers are editable only while the range radio
            // is checked.
            txt_From_CodeRefrence.Enabled = (sender as RadioButton).Checked;
            txt_To_CodeRefrence.Enabled = (sender as RadioButton).Checked;
            txt_From_Refrence_Btn.Enabled = (sender as RadioButton).Checked;
            txt_To_Refrence_Btn.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Collection_CodeRefrence_CheckedChanged(object sender, EventArgs e)
        {
            txt_Collection_CodeRefrence.Enabled = (sender as RadioButton).Checked;
        }

        private void frm_Acc_Fillters_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            // Year 1 is the default DateTime value, which the code treats as a year start that was
            // never set; in that case the From date falls back to ten years before now.
            dFromDate.SelectedDateTime = Classes.cls_Acc_Configs.dAccYearStart.Year != 1 ? Classes.cls_Acc_Configs.dAccYearStart : System.DateTime.Now.AddYears(-10);
        }

        private void cboNoteBook_Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Which panels a level choice toggles depends on _filterType. For دفترـکلـمعین, index
            // 0 shows pnl_Certain and hides pnlGeneral, and other indexes swap them. For
            // دفترـتفصیل, index 0 shows pnl_Tafzil. For دفترـروزنامه, index 0 shows pnlGeneral and
            // hides pnl_Tafzil. Other filter types change nothing but still resize.
            switch (_filterType)
            {
                case Enu_Acc_FillterType.دفترـکلـمعین:
                    if (cboNoteBook_Level.SelectedIndex == 0)
                    {
                        pnlGeneral.Visible = false;
                        pnl_Certain.Visible = true;
                    }
                    else
                    {
                        pnlGeneral.Visible = true;
                        pnl_Certain.Visible = false;
                    }
                    break;
                case Enu_Acc_FillterType.دفترـتفصیل:
                    if (cboNoteBook_Level.SelectedIndex == 0)
                    {
                        pnl_Tafzil.Visible = true;
                    }
                    else
                    {
                        pnl_Tafzil.Visible = false;
                    }
                    break;
                case Enu_Acc_FillterType.دفترـروزنامه:
                    if (cboNoteBook_Level.SelectedIndex == 0)
                    {
                        pnlGeneral.Visible = true;
                        pnl_Tafzil.Visible = false;
                    }
                    else
                    {
                        pnlGeneral.Visible = false;
                        pnl_Tafzil.Visible = true;
                    }
                    break;
                default:
                    break;
            }
            // Height is recomputed after the toggles from the footer's current Top, as in the
            // Shown handler.
            Height = pnlFoter.Top + 140;
        }

        private void rdo_Range_General_CheckedChanged(object sender, EventArgs e)
        {
            // The کل range group follows the same enable-while-checked rule as the معین group.
            txtGeneral_From.Enabled = (sender as RadioButton).Checked;
            txtGeneral_To.Enabled = (sender as RadioButton).Checked;
            txtGeneral_From_Btn.Enabled = (sender as RadioButton).Checked;
            txtGeneral_To_Btn.Enabled = (sender as RadioButton).Checked;
            btn_Copy_General.Enabled = (sender as RadioButton).Checked;
        }

        private void rdo_Collection_General_CheckedChanged(object sender, EventArgs e)
        {
            txtGeneralCollection.Enabled = (sender as RadioButton).Checked;
            btn_Add_General_Collection.Enabled = (sender as RadioButton).Checked;
        }

        private void btn_Add_General_Collection_Click(object sender, EventArgs e)
        {
            // Collection list at the کل level. Cancel empties the box.
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level myEnu = cls_Acc_Taraz_Az.Enu_Taraz_Level.کل;
            var frm = new frm_Acc_CollectionLst(myEnu, true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                txtGeneralCollection.Text = frm.vcSelectedCode;
            }
            else
            {
                txtGeneralCollection.Text = "";
            }
        }

        private void txtGeneral_From_Btn_Click(object sender, EventArgs e)
        {
            // frm_Acc_SelectCode picks a کل code. A returned "0" is ignored like a cancel, leaving
            // both the code box and the explanation box untouched.
            frm_Acc_SelectCode frm = new frm_Acc_SelectCode();
            frm.enu_Type = frm_Acc_Fillters.Enu_Acc_CodeType.کل;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK && frm.strvcSelectedCode != "0")
            {
                txtGeneral_From.Text = frm.strvcSelectedCode;
                txtGeneral_From_Exp.Text = frm.strVcExplaneSelectedCode;
            }
        }

        private void txtGeneral_To_Btn_Click(object sender, EventArgs e)
        {
            frm_Acc_SelectCode frm = new frm_Acc_SelectCode();
            frm.enu_Type = frm_Acc_Fillters.Enu_Acc_CodeType.کل;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK && frm.strvcSelectedCode != "0")
            {
                txtGeneral_To.Text = frm.strvcSelectedCode;
                txtGeneral_To_Exp.Text = frm.strVcExplaneSelectedCode;
            }
        }

        private void btn_Copy_General_Click(object sender, EventArgs e)
        {
            txtGeneral_To.Text = txtGeneral_From.Text;
        }

        /// <summary>
        /// Same key rules as txtCertain_From_KeyPress, but fast search gets 83 instead of 84, and
        /// '+' calls the button handler with null arguments, which that handler never reads.
        /// </summary>
        private void txtGeneral_To_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // '+' opens the To picker, so it fills txtGeneral_To.
                txtGeneral_To_Btn_Click(null, null);
                e.Handled = true;
            }
            else if (Char.IsLetter(e.KeyChar) || Char.IsNumber(e.KeyChar))
            {
                ClsFunction.ShowFrmFastSearchCode(sender as Control, 83, e, false);
            }
            else
            {
                if (e.KeyChar != ',' && e.KeyChar != '-' && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }
        }

        private void txt_From_Refrence_Btn_Click(object sender, EventArgs e)
        {
            // The reference search dialog serves four buttons. The reference boxes take
            // dcSelectedCodeRefrence, while the document-number boxes take dcSelectedCode. The
            // DataTable cast on null selects the constructor overload.
            var frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری, false, (DataTable)null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_From_CodeRefrence.Text = frm.dcSelectedCodeRefrence.ToString();
            }
        }

        private void txt_To_Refrence_Btn_Click(object sender, EventArgs e)
        {
            var frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری, false, (DataTable)null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_To_CodeRefrence.Text = frm.dcSelectedCodeRefrence.ToString();
            }
        }

        private void txt_From_dcCode_Btn_Click(object sender, EventArgs e)
        {
            var frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری, false, (DataTable)null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Same dialog as the reference pickers, but its dcSelectedCode fills the
                // document-number box.
                txt_From_dcCode.Text = frm.dcSelectedCode.ToString();
            }
        }

        private void txt_To_dcCode_Btn_Click(object sender, EventArgs e)
        {
            var frm = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری, false, (DataTable)null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_To_dcCode.Text = frm.dcSelectedCode.ToString();
            }
        }

        private void txtGeneral_From_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mirrors txtGeneral_To_KeyPress, except that '+' fills txtGeneral_From.
            if (e.KeyChar == '+')
            {
                txtGeneral_From_Btn_Click(null, null);
                e.Handled = true;
            }
            else if (Char.IsLetter(e.KeyChar) || Char.IsNumber(e.KeyChar))
            {
                ClsFunction.ShowFrmFastSearchCode(sender as Control, 83, e, false);
            }
            else
            {
                if (e.KeyChar != ',' && e.KeyChar != '-' && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }
        }

        private void txtCertain_To_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the From معین box, letters are suppressed here. Digits, '.' and control keys
            // go to fast search with 84, and '+' reuses the To button handler.
            if (e.KeyChar == '+')
            {
                txtCertain_To_Btn_Click(null, null);
                e.Handled = true;
            }
            else
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    e.Handled = true;
                else
                    ClsFunction.ShowFrmFastSearchCode(sender as Control, 84, e, false);
            }
        }
    }
}
