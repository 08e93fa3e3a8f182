/*
 * Handles keystrokes and selection changes for an accounting filter form. Each code box is limited
 * to certain characters, and '+' opens the matching picker dialog. Range boxes (From/To) and
 * collection boxes cancel each other: putting a non-blank value in one clears the other. Some
 * boxes pass typed characters on to ClsFunction.ShowFrmFastSearchCode with a numeric selector,
 * either 99 or 84. The breakdown combo shows or hides panels depending on the current _filterType,
 * then sets the form height from the footer panel's position.
 */
using System;
using System.Windows.Forms;
using SelvaTec.Classes;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARA.ZARAForm
    {

        #region TXT KeyPress

        private void txt_From_Tafzill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // '+' opens the coding tree at the تفصیل level for this box. Setting Handled keeps the
            // '+' itself out of the text.
            if (e.KeyChar == '+')
            {
                SelectCodeFromCoding(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, sender as TextBox);
                e.Handled = true;
                return;
            }

            // Letters and all numeric characters, digits included, go to the fast-search popup.
            // The method returns without setting Handled, so that call decides what happens to the
            // key.
            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                ClsFunction.ShowFrmFastSearchCode(sender as Control, 99, e, false);
                return;
            }
            // Of the remaining characters, only comma, hyphen and control keys such as Backspace
            // get through. For example, '*' is swallowed but ',' is inserted.
            if (e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void txt_To_Tafzill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Mirrors the From handler, with the same '+' shortcut, fast-search selector and
            // character filter.
            if (e.KeyChar == '+')
            {
                SelectCodeFromCoding(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, sender as TextBox);
                e.Handled = true;
                return;
            }
            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                ClsFunction.ShowFrmFastSearchCode(sender as Control, 99, e, false);
                return;
            }
            if (e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void txt_From_CodeRefrence_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // The picker click handler is called with null sender and args, so that handler
                // must not read them.
                txt_From_Refrence_Btn_Click(null, null);
                e.Handled = true;
                return;
            }
            // Reference codes accept only digits, '.' and control keys. Unlike the collection
            // boxes, commas and hyphens are rejected.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txt_To_CodeRefrence_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                txt_To_Refrence_Btn_Click(null, null);
                e.Handled = true;
                return;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txt_From_dcCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // Same pattern as the reference boxes, but '+' opens the dcCode picker instead.
                txt_From_dcCode_Btn_Click(null, null);
                e.Handled = true;
                return;
            }

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txt_To_dcCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                txt_To_dcCode_Btn_Click(null, null);
                e.Handled = true;
                return;
            }

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txtHesabTargetCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnSelectHesabTarget_Click(null, null);
                e.Handled = true;
                return;
            }
            // Characters that fail the filter return early, so the fast search below never sees
            // them.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }

            // Unlike the Tafzill boxes, fast search runs only for characters that passed the
            // filter (digits, '.' and control keys), and uses selector 84.
            ClsFunction.ShowFrmFastSearchCode(sender as Control, 84, e, false);
        }
        #endregion

        private void btnSelectTargetDoc_Click(object sender, EventArgs e)
        {
            // The target date picker's value, with its time part stripped, is passed as both date
            // arguments.
            frm_Acc_SearchCodeRefrence w = new frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری, mskDateTargetType.SelectedDateTime.Date, mskDateTargetType.SelectedDateTime.Date, false);

            // Only an OK result copies dcSelectedCodeRefrence into the box. Cancelling leaves the
            // existing text unchanged.
            if (w.ShowDialog() == DialogResult.OK)
                txtTargetDocCodeRefrence.Text = w.dcSelectedCodeRefrence.ToString();
        }

        private void txtTargetDocCodeRefrence_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnSelectTargetDoc_Click(null, null);
                e.Handled = true;
                return;
            }

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void cboNoteBookTafkik_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. No case below matches -1, so the
            // panels keep their current visibility.
            var x = cboNoteBookTafkik.SelectedIndex;

            switch (_filterType)
            {
                case Enu_Acc_FillterType.دفترـکلـمعین:
                    // For this filter type, the Tafzil panel is visible only at index 0. Every
                    // other index hides it.
                    if (x == 0)
                        pnl_Tafzil.Visible = true;
                    else
                        pnl_Tafzil.Visible = false;
                    break;

                case Enu_Acc_FillterType.دفترـتفصیل:
                    // Index 0 shows only the Certain panel, 1 shows only the General panel, and 2
                    // hides both. Any other index leaves both panels as they were.
                    switch (x)
                    {
                        case 0:
                            pnl_Certain.Visible = true;
                            pnlGeneral.Visible = false;
                            break;
                        case 1:
                            pnlGeneral.Visible = true;
                            pnl_Certain.Visible = false;
                            break;
                        case 2:
                            pnlGeneral.Visible = false;
                            pnl_Certain.Visible = false;
                            break;
                    }
                    break;
                case Enu_Acc_FillterType.گزارشات_قانونی:

                    // The custom number box is enabled only at index 3 and disabled at every other
                    // index.
                    txtGhanoniCustomNumber.Enabled = x == 3;
                    break;
            }

            // This runs for every filter type, including ones the switch ignores, so the height
            // always follows the footer's current Top. With Top at 300, for example, Height
            // becomes 440.
            Height = pnlFoter.Top + 140;
        }

        private void btnSelectTafsilTarget_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree w = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, "", "");
            w.ShowDialog();
            // The code and its explanation are copied only when the tree was not cancelled.
            if (!w.bIsCancel)
            {
                txtTafsilTargetCode.Text = w.SelectedCode.ToString();
                txtTafsilTargetExplane.Text = w.SelectedCodeExplane;
            }
        }

        private void txtTafsilTargetCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTafsilTargetCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnSelectTafsilTarget_Click(null, null);
                e.Handled = true;
                return;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }

            // Fast search uses selector 99 here, and is reached only after the character filter
            // passes.
            ClsFunction.ShowFrmFastSearchCode(sender as Control, 99, e, false);
        }

        private void mskDateTargetType_SelectedDateTimeChanged(object sender, EventArgs e)
        {

        }

        private void txtGeneral_From_TextChanged(object sender, EventArgs e)
        {
            // Trim plus removing spaces means a box holding only whitespace counts as blank and
            // does not clear the collection.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
                txtGeneralCollection.Text = "";
            // bOkCode runs on every change, clearing included. GetHashCode on the enum value gives
            // its underlying number, which is what gets passed.
            Cls_Acc_Fillter.bOkCode(txtGeneral_From_Exp, txtGeneral_From, Cls_Acc_SyConstants.enuConstant.حسابداری_کل.GetHashCode(), false);
        }

        private void txtGeneralCollection_TextChanged(Object sender, EventArgs e)
        {
            // If the range boxes' TextChanged handlers are attached, the empty text they receive
            // fails their non-blank check. They therefore do not clear this collection back, and
            // no loop forms.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                txtGeneral_From.Text = "";
                txtGeneral_To.Text = "";
            }
        }

        private void txtCertainCollection_TextChanged(Object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                // Clears the Certain range so a collection and a range are never both filled.
                txtCertain_From.Text = "";
                txtCertain_To.Text = "";
            }
        }

        private void txt_Collection_Tafzill_TextChanged(Object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
            {
                // Same exclusion rule as the other collections, applied to the Tafzill range
                // boxes.
                txt_To_Tafzill.Text = "";
                txt_From_Tafzill.Text = "";
            }
        }

        /// <summary>
        /// This validates the To box against its label, like the From handler does for the From
        /// box.
        /// </summary>
        private void txtGeneral_To_TextChanged(object sender, EventArgs e)
        {
            // Any non-blank To value drops the general collection, just as the From box does.
            if ((sender as TextBox).Text.Trim().Replace(" ", "") != "")
                txtGeneralCollection.Text = "";
            Cls_Acc_Fillter.bOkCode(txtGeneral_To_Exp, txtGeneral_To, Cls_Acc_SyConstants.enuConstant.حسابداری_کل.GetHashCode(), false);
        }

        private void txtGeneralCollection_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // '+' opens the general collection picker instead of being typed.
                btn_Add_General_Collection_Click(null, null);
                e.Handled = true;
                return;
            }
            // Collection boxes accept numbers, commas, hyphens and control keys, so text shaped
            // like 12,15-20 can be entered.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txtCertainCollection_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // '+' opens the Certain collection tree.
                btn_Add_Certain_Collection_Tree_Click(null, null);
                e.Handled = true;
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txt_Collection_Tafzill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                // '+' opens the Tafzill collection tree.
                btnAdd_CollectionTafzill_Tree_Click(null, null);
                e.Handled = true;
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txt_Collection_CodeRefrence_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // This box has no '+' shortcut; it only filters characters.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;

        }

        private void txt_Collection_dcCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Same character filter as the reference collection, also with no '+' shortcut.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void cbo_bed_Or_bes_Monde_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 resets the condition type to its first entry and locks it. Any other index
            // re-enables the combo but does not restore an earlier choice.
            if (cbo_bed_Or_bes_Monde.SelectedIndex == 3)
            {
                cbo_Condition_Type_Monde.SelectedIndex = 0;
                cbo_Condition_Type_Monde.Enabled = false;
            }
            else
                cbo_Condition_Type_Monde.Enabled = true;

        }

        private void cbo_bed_Or_bes_Gardesh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the Monde pair, applied to the Gardesh combos.
            if (cbo_bed_Or_bes_Gardesh.SelectedIndex == 3)
            {
                cbo_Condition_Type_Gardesh.SelectedIndex = 0;
                cbo_Condition_Type_Gardesh.Enabled = false;
            }
            else
                cbo_Condition_Type_Gardesh.Enabled = true;
        }

        private void cboGhanooniTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document date box is usable only when index 3 is chosen.
            txtGhanooniDocDate.Enabled = cboGhanooniTime.SelectedIndex == 3;
        }

        private void txtVcExplaneSearch_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only during explicit disposal and only if it was
            // created. The base form then disposes its own resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
