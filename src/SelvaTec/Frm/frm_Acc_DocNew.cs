/*
 * Handles the row grid of an accounting document entry form. It checks account and detail codes
 * against cls_Acc_Coding.FindDocRow, enforces each account's debit or credit nature, and checks
 * detail credit limits through cls_Acc_OtherSysMethods.CheckMaxCreadit. It also keeps footer
 * labels and debit, credit and balance totals in step with the rows. Entering a row refreshes the
 * footer through setFoterText; entering the ExplaneText cell of a row flagged bHaveDueDate opens a
 * due-date dialog whose results are written back into hidden attach columns. The handlers share
 * form fields such as indexRow, bNeedValidate, LastValue, cell, dtBody, _dcid and the bEnableAlarm
 * flags, and every handler swallows its own exceptions.
 */
using System;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using System.Drawing;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_DocNew : Form
    {
        #region property



        #endregion

        #region DataModel Events

        /// <summary>
        /// Runs each time a cell gains focus. The footer refreshes only when the row changes, and
        /// the due-date dialog opens only for the ExplaneText column of a row whose bHaveDueDate
        /// parses as true.
        /// </summary>
        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // indexRow remembers the last row shown in the footer, so moving between cells of
                // one row does not redraw the footer labels.
                if (e.RowIndex != this.indexRow)
                {
                    this.indexRow = e.RowIndex;
                    this.setFoterText(this.indexRow);
                }

                if (this.Grid.Columns[e.ColumnIndex].Name == "ExplaneText")
                {

                    try
                    {
                        // A null flag throws NullReferenceException and a DBNull flag gives "",
                        // which bool.Parse rejects. Both are caught by the inner catch, so rows
                        // without a true flag simply open no dialog.
                        if (bool.Parse(this.Grid.CurrentRow.Cells["bHaveDueDate"].Value.ToString()) == true)
                        {
                            // Each attach value is read in its own try, so a missing or null cell
                            // leaves that one field as "" and the dialog still opens with the
                            // rest.
                            string strExplane = "";
                            string strDocNumber = "";
                            string dDueDatestr = "";
                            string dcidDicstr = "";
                            try
                            {
                                strExplane = this.Grid.CurrentRow.Cells["vcExplaneAttach"].Value.ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                strDocNumber = this.Grid.CurrentRow.Cells["vcCodeAttach"].Value.ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                dDueDatestr = this.Grid.CurrentRow.Cells["dDateAttach"].Value.ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                dcidDicstr = this.Grid.CurrentRow.Cells["dcidDicAttach"].Value.ToString();
                            }
                            catch
                            {
                            }
                            int dcid = 0;
                            // A non-numeric or empty dcidDicAttach leaves dcid at 0, because
                            // TryParse writes 0 on failure.
                            int.TryParse(dcidDicstr, out dcid);
                            frm_Acc_DeuDate Fm = new frm_Acc_DeuDate(strExplane, strDocNumber, dcid, dDueDatestr);
                            // ShowDialog blocks until the dialog closes, so the Fm fields read
                            // below hold the user's final choices.
                            Fm.ShowDialog();

                            if (Fm.bCancell == false)
                            {
                                string strTemp = "";
                                // The cell text joins the attach type, optional number, Persian
                                // date and explanation, each after a fixed Persian label. When
                                // strDocNumber is "", the number part and its label are left out.
                                if (Fm.strDocNumber != "")
                                {
                                    strTemp = Fm.AttachTypeText + " به شماره : " + Fm.strDocNumber + " به تاریخ: " + Fm.dDueDatePersian + " به شرح: " + Fm.strExplane;
                                }
                                else
                                {
                                    strTemp = Fm.AttachTypeText + " به تاریخ: " + Fm.dDueDatePersian + " به شرح: " + Fm.strExplane;
                                }

                                // Focus must come before the edit and SendKeys, since SendKeys
                                // delivers the keystroke to whichever control has focus.
                                this.Grid.Focus();
                                this.Grid.CurrentCell.Value = strTemp;
                                // The visible summary goes into the current ExplaneText cell, and
                                // the separate parts go into the hidden attach columns, so the
                                // next CellEnter can prefill the dialog and setFoterText can show
                                // type, number and date.
                                this.Grid.CurrentRow.Cells["dcidDicAttach"].Value = Fm.dcidDicDocType;
                                this.Grid.CurrentRow.Cells["vcExplaneAttach"].Value = Fm.strExplane;
                                this.Grid.CurrentRow.Cells["AttachTypeText"].Value = Fm.AttachTypeText;
                                this.Grid.CurrentRow.Cells["vcCodeAttach"].Value = Fm.strDocNumber;
                                this.Grid.CurrentRow.Cells["dDateAttach"].Value = Fm.dDueDate;
                                this.Grid.CurrentRow.Cells["dDateAttachPersian"].Value = Fm.dDueDatePersian;
                                // EndEdit commits the new values before the Left arrow keystroke
                                // moves the current cell.
                                this.Grid.EndEdit();
                                System.Windows.Forms.SendKeys.Send("{LEFT}");
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A double-click starts code lookup only in edit mode, and only on the certain or one of
        /// the three detail code columns.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (this.bInEditMode == true)
                {
                    string colName = Grid.Columns[e.ColumnIndex].Name;

                    if ((colName == "dcCodeCertain") ||
                        (colName == "dcCodeTafzil_1") ||
                        (colName == "dcCodeTafzil_2") ||
                        (colName == "dcCodeTafzil_3"))
                    {
                        // RowIndex is -1 on the column header, so header double-clicks are
                        // ignored.
                        if (e.RowIndex >= 0)
                        {
                            // BeginEdit(true) puts the cell in edit mode with its text selected
                            // before OpenCoding is called with the column name.
                            Grid.BeginEdit(true);
                            OpenCoding(colName);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DataGridView reuses its editing controls between cells, so this runs many times for the
        /// same control.
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                // Detaching first keeps exactly one subscription of each handler. Without it,
                // every cell entry would add another, and key presses and text changes would be
                // handled repeatedly. Removing a handler that is not attached does nothing.
                try
                {
                    e.Control.KeyPress -= new KeyPressEventHandler(Grid_Cell_KeyPress);
                    Grid.EditingControl.TextChanged -= new EventHandler(EditingControl_TextChanged);
                }
                catch
                {
                }

                e.Control.KeyPress += new KeyPressEventHandler(Grid_Cell_KeyPress);
                Grid.EditingControl.TextChanged += new EventHandler(EditingControl_TextChanged);


            }
            catch
            {
            }


        }


        /// <summary>
        /// Validates the four code cells of a row and fills the derived account columns. Returns
        /// false and clears the editing text when a certain or detail code is unknown, or when a
        /// blocking credit-limit error occurs. Returns true otherwise, and false on any exception.
        /// </summary>
        private bool checkValidatingCoding_2(string ColName, int Rowindex)
        {
            try
            {
                // The three detail footer labels return to black here and turn red further down
                // only when a detail code does not belong to the chosen certain account.
                this.txtTafzill_1.ForeColor = this.txtTafzil_2.ForeColor = this.txtTafzill_3.ForeColor = System.Drawing.Color.Black;

                if (bNeedValidate == true)
                {
                    DataGridViewRow dr = Grid.Rows[Rowindex];
                    // Domain nature is cleared first, so a failed lookup does not leave the
                    // previous account's nature for CheckValidationBed_Bes to act on.
                    dr.Cells["dcidDomainNature"].Value = System.DBNull.Value;


                    // Stored cell values are read as strings. The column being validated is then
                    // replaced by LastValue when that is not null, so the code being typed is
                    // checked rather than the committed one.
                    int row_effect = Grid.CurrentCell.RowIndex;
                    long dcCodeCertain = -1;
                    long dcCodeTafzil_1 = -1;
                    long dcCodeTafzil_2 = -1;
                    long dcCodeTafzil_3 = -1;

                    string dcCodeCertain_str = "";
                    string dcCodeTafzil_1_str = "";
                    string dcCodeTafzil_2_str = "";
                    string dcCodeTafzil_3_str = "";

                    if (dr.Cells["dcCodeCertain"].Value != null)
                    {
                        dcCodeCertain_str = dr.Cells["dcCodeCertain"].Value.ToString();
                    }
                    if (dr.Cells["dcCodeTafzil_1"].Value != null)
                    {
                        dcCodeTafzil_1_str = dr.Cells["dcCodeTafzil_1"].Value.ToString();
                    }
                    if (dr.Cells["dcCodeTafzil_2"].Value != null)
                    {
                        dcCodeTafzil_2_str = dr.Cells["dcCodeTafzil_2"].Value.ToString();
                    }
                    if (dr.Cells["dcCodeTafzil_3"].Value != null)
                    {
                        dcCodeTafzil_3_str = dr.Cells["dcCodeTafzil_3"].Value.ToString();
                    }

                    // Changing the certain code drops the relation tags, detail relation flags and
                    // due-date and follow flags, so nothing from the previous account survives if
                    // the new lookup fails.
                    if (ColName == "dcCodeCertain")
                    {
                        dr.Cells["dcCodeTafzil_1"].Tag = null;
                        dr.Cells["dcCodeTafzil_2"].Tag = null;
                        dr.Cells["dcCodeTafzil_3"].Tag = null;
                        dr.Cells["ExplaneTafzil_1"].Tag = null;
                        dr.Cells["ExplaneTafzil_2"].Tag = null;
                        dr.Cells["ExplaneTafzil_3"].Tag = null;
                        dr.Cells["bHaveDueDate"].Value = System.DBNull.Value;
                        dr.Cells["bHaveFollow"].Value = System.DBNull.Value;
                        if (this.LastValue != null)
                        {
                            dcCodeCertain_str = this.LastValue.ToString();
                        }

                    }

                    if ((ColName == "dcCodeTafzil_1") && (this.LastValue != null))
                    {
                        dcCodeTafzil_1_str = this.LastValue.ToString();
                    }
                    if ((ColName == "dcCodeTafzil_2") && (this.LastValue != null))
                    {
                        dcCodeTafzil_2_str = this.LastValue.ToString();
                    }
                    if ((ColName == "dcCodeTafzil_3") && (this.LastValue != null))
                    {
                        dcCodeTafzil_3_str = this.LastValue.ToString();
                    }

                    // TryParse always writes its out argument, so the -1 defaults are replaced. An
                    // empty or non-numeric string becomes 0 and "1203" becomes 1203.
                    long.TryParse(dcCodeCertain_str, out dcCodeCertain);
                    long.TryParse(dcCodeTafzil_1_str, out dcCodeTafzil_1);
                    long.TryParse(dcCodeTafzil_2_str, out dcCodeTafzil_2);
                    long.TryParse(dcCodeTafzil_3_str, out dcCodeTafzil_3);


                    cls_Acc_Coding.struct_Acc_Doc_Body_Row result = new cls_Acc_Coding.struct_Acc_Doc_Body_Row();
                    // One lookup returns every flag and text used below: existence of the certain
                    // and each detail code, the detail to certain relation, and the account
                    // fields.
                    result = cls_Acc_Coding.FindDocRow(dcCodeCertain, dcCodeTafzil_1, dcCodeTafzil_2, dcCodeTafzil_3);

                    // On success the general and group codes, explanations, domain nature and
                    // due-date and follow flags are copied into the row. The relation ids go into
                    // the detail code cells' Tag.
                    if (result.bOkCertainExist == true)
                    {
                        dr.Cells["dcCodeGeneral"].Value = result.dcCodeGeneral;
                        dr.Cells["dcCodeGroup"].Value = result.dcCodeGroup;
                        dr.Cells["dcCodeTafzil_1"].Tag = result.strvcIdRelation_1;
                        dr.Cells["dcCodeTafzil_2"].Tag = result.strvcIdRelation_2;
                        dr.Cells["dcCodeTafzil_3"].Tag = result.strvcIdRelation_3;
                        dr.Cells["ExplaneGeneral"].Value = result.ExplaneGeneral;
                        dr.Cells["ExplaneCertain"].Value = result.ExplaneCertain;
                        dr.Cells["dcidDomainNature"].Value = result.dcidDomainNature;
                        dr.Cells["bHaveDueDate"].Value = result.bHaveDueDate;
                        dr.Cells["bHaveFollow"].Value = result.bHaveFollow;
                    }
                    else
                    {
                        // An empty certain code is not an error, so validation continues to the
                        // detail codes. A non-empty unknown code clears the editor text, stores
                        // the current cell in the cell field and stops here.
                        if (dcCodeCertain_str != "")
                        {
                            Message.ShowMessage("کد معین وارد شده صحیح نیست");
                            Grid.BeginEdit(false);
                            Grid.EditingControl.Text = "";
                            Grid.EndEdit();
                            cell = Grid.CurrentCell;
                            return false;
                        }
                    }

                    // Each detail code follows the same pattern. If it exists, its explanation is
                    // shown and the relation flag goes into the explanation cell's Tag, which
                    // setFoterText reads to colour the footer. If it is unknown and non-empty, it
                    // is cleared and validation fails.
                    if (result.bOkTafzilExist_1 == true)
                    {
                        dr.Cells["ExplaneTafzil_1"].Value = result.ExplaneTafzil_1;
                        dr.Cells["ExplaneTafzil_1"].Tag = result.bOkTafzilInRelation_1;

                        // A detail code outside the certain account's relation is allowed. It is
                        // only marked red and, when bEnableAlarm_Relation is set, announced with a
                        // warning.
                        if (result.bOkTafzilInRelation_1 == false)
                        {
                            txtTafzill_1.ForeColor = System.Drawing.Color.Red;
                            if (this.bEnableAlarm_Relation == true)
                            {
                                Message.ShowMessage("ارتباط بین معین و تفصیل انتخاب شده صحیح نیست", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            }

                        }

                    }
                    else
                    {
                        // Checks run in the order certain, detail 1, detail 2, detail 3, and the
                        // first unknown code ends the method. Later codes are left unchecked in
                        // that call.
                        if (dcCodeTafzil_1_str != "")
                        {
                            Message.ShowMessage("کد تفصیل وارد شده تعریف نشده است");
                            Grid.BeginEdit(false);
                            Grid.EditingControl.Text = "";
                            Grid.EndEdit();
                            dr.Cells["ExplaneTafzil_1"].Value = null;
                            dr.Cells["ExplaneTafzil_1"].Tag = null;
                            cell = Grid.CurrentCell;
                            return false;
                        }
                    }

                    if (result.bOkTafzilExist_2 == true)
                    {
                        dr.Cells["ExplaneTafzil_2"].Value = result.ExplaneTafzil_2;
                        dr.Cells["ExplaneTafzil_2"].Tag = result.bOkTafzilInRelation_2;

                        if (result.bOkTafzilInRelation_2 == false)
                        {
                            this.txtTafzil_2.ForeColor = System.Drawing.Color.Red;

                            if (this.bEnableAlarm_Relation == true)
                            {
                                Message.ShowMessage("ارتباط بین معین و تفصیل انتخاب شده صحیح نیست", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            }
                        }

                    }
                    else
                    {
                        if (dcCodeTafzil_2_str != "")
                        {
                            Message.ShowMessage("کد تفصیل وارد شده تعریف نشده است");
                            Grid.BeginEdit(false);
                            Grid.EditingControl.Text = "";
                            Grid.EndEdit();
                            dr.Cells["ExplaneTafzil_2"].Value = null;
                            dr.Cells["ExplaneTafzil_2"].Tag = null;
                            cell = Grid.CurrentCell;
                            return false;
                        }
                    }

                    if (result.bOkTafzilExist_3 == true)
                    {
                        dr.Cells["ExplaneTafzil_3"].Value = result.ExplaneTafzil_3;
                        dr.Cells["ExplaneTafzil_3"].Tag = result.bOkTafzilInRelation_3;
                        if (result.bOkTafzilInRelation_3 == false)
                        {
                            this.txtTafzill_3.ForeColor = System.Drawing.Color.Red;
                            if (this.bEnableAlarm_Relation == true)
                            {
                                Message.ShowMessage("ارتباط بین معین و تفصیل انتخاب شده صحیح نیست", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            }

                        }
                    }
                    else
                    {
                        if (dcCodeTafzil_3_str != "")
                        {
                            Message.ShowMessage("کد تفصیل وارد شده تعریف نشده است");
                            Grid.BeginEdit(false);
                            Grid.EditingControl.Text = "";
                            Grid.EndEdit();
                            dr.Cells["ExplaneTafzil_3"].Value = null;
                            dr.Cells["ExplaneTafzil_3"].Tag = null;
                            cell = Grid.CurrentCell;
                            return false;
                        }
                    }

                    #region сheckCreadit

                    //اعمال کردیت برای کدهای تفصیلی
                    if (ColName.Contains("dcCodeTafzil"))
                    {
                        long dc;
                        long cred__bed_Certan = 0;
                        long cred__bes_Certan = 0;

                        // dc comes from the cell's stored value, not from LastValue. A null cell
                        // makes ToString throw, and the outer catch then returns false.
                        long.TryParse(dr.Cells[ColName].Value.ToString(), out dc);

                        try
                        {
                            // Sums debit over all dtBody rows that use dc in any of the three
                            // detail slots. If no row matches, Compute returns DBNull, the long
                            // cast throws, and the catch leaves the total at 0.
                            cred__bed_Certan = (long)dtBody.Compute("sum (dcBedehKar)", "dcCodeTafzil_1=" + dc + " or  dcCodeTafzil_2=" + dc + " or dcCodeTafzil_3=" + dc);
                        }
                        catch
                        {
                        }
                        try
                        {
                            cred__bes_Certan = (long)dtBody.Compute("sum (dcBestanKar)", "dcCodeTafzil_1=" + dc + " or  dcCodeTafzil_2=" + dc + " or dcCodeTafzil_3=" + dc);
                        }
                        catch
                        {
                        }

                        long bedehkar = 0;
                        long bestankar = 0;

                        try
                        {
                            // Unboxing to long succeeds only when the cell holds a boxed long. Any
                            // other type or DBNull is caught and leaves 0.
                            bedehkar = (long)dr.Cells["dcBedehKar"].Value;
                        }
                        catch
                        {
                        }
                        try
                        {
                            bestankar = (long)dr.Cells["dcBestanKar"].Value;
                        }
                        catch
                        {
                        }

                        // Credit limits are checked only when the current row already carries an
                        // amount on either side.
                        if (bedehkar + bestankar > 0)
                        {
                            cls_Acc_OtherSysMethods.clsCodeCreadit thisCrdit = cls_Acc_OtherSysMethods.CheckMaxCreadit(cls_Acc_OtherSysMethods.enuTypeSystems.حسابداری, _dcid, dc, cred__bed_Certan, cred__bes_Certan);
                            if (thisCrdit.dcErrCode == 1)
                            {
                                Message.ShowMessage("سقف اعتبار تفصیل انتخاب شده از حد مجاز عبور کرده است");
                                // When CheckMaxCreadit reports dcErrCode 1, bAllarmType true means
                                // a warning only and validation passes. Otherwise the amount is
                                // reset and validation fails.
                                if (thisCrdit.bAllarmType == true)
                                {
                                    return true;
                                }
                                else
                                {
                                    dr.Cells["dcBedehkar"].Value = dr.Cells["dcBedehkar"].Value = 0;
                                    return false;
                                }
                            }
                        }
                    }

                    #endregion
                }
                else
                {
                    // When no validation is pending, the method returns true without touching the
                    // row.
                    bNeedValidate = false;
                }

                return true;
            }
            catch
            {
                return false;
            }




        }

        /// <summary>
        /// Runs after an amount is entered in the debit or credit column. Checks the entry against
        /// the row's dcidDomainNature and keeps only the entered side, then checks credit limits
        /// for the row's detail codes over all grid rows.
        /// </summary>
        private void CheckValidationBed_Bes(string ColName, object Value)
        {

            try
            {
                // The debit branch matches the column name exactly, while the credit branch below
                // ignores case.
                if (ColName == "dcBedehKar")
                {
                    object v = this.Grid.CurrentCell.Value;
                    // A null or zero debit returns at once, which also skips the credit-limit
                    // check at the end of the method.
                    if (v == null || v.ToString() == "0")
                    {
                        return;
                    }
                    else
                    {
                        int  dcidDomainNature = -1;

                        try
                        {
                            // The dcidDomainNature filled by checkValidatingCoding_2 drives the
                            // switch. A null cell throws and is caught, so no nature rule is
                            // applied.
                            int.TryParse(this.Grid.CurrentRow.Cells["dcidDomainNature"].Value.ToString(), out dcidDomainNature);
                            switch ((cls_Acc_Coding.EnuDomainNatureHesab)dcidDomainNature)
                            {
                                // For the بستانکار nature the user is asked to confirm when
                                // bEnableAlarm_Mahiat is set. Declining zeroes both amounts, sends
                                // a Right arrow keystroke and breaks, so the credit-limit check
                                // below still runs.
                                case cls_Acc_Coding.EnuDomainNatureHesab.بستانکار:
                                    if (this.bEnableAlarm_Mahiat == true)
                                    {
                                        if (Message.ShowMessage("ماهیت معین انتخاب شده بستانکار است  آیا از بدهکار کردن این حساب اطمینان دارید؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                                        {
                                            this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                            this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                            System.Windows.Forms.SendKeys.Send("{RIGHT}");
                                            break;
                                        }
                                    }

                                    // Confirmed, or with the alarm off, the credit side is zeroed,
                                    // so the row keeps only its debit amount.
                                    this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                    break;

                                // The اکیدا_بستانکار nature never accepts a debit. Both amounts
                                // are zeroed and the method returns before the credit-limit check.
                                case cls_Acc_Coding.EnuDomainNatureHesab.اکیدا_بستانکار:
                                    Message.ShowMessage("ماهیت معین انتخاب شده اکیدا بستانکار است و نمی توان آن را بدهکار کرد");
                                    this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                    this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                    System.Windows.Forms.SendKeys.Send("{RIGHT}");
                                    return;

                                // Every other nature, including -1 when the cell could not be
                                // parsed, accepts the debit and zeroes the credit side.
                                default:
                                    this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                    break;
                            }

                        }
                        catch
                        {
                        }

                    }

                }

                // Mirror of the debit branch for the credit column, with a Left arrow keystroke.
                // Here a declined confirmation returns, so the credit-limit check is skipped on
                // that path as well.
                if (string.Equals(ColName, "dcBesTankar", StringComparison.OrdinalIgnoreCase))
                {
                    object v = this.Grid.CurrentCell.Value;


                    int dcidDomainNature = -1;

                    try
                    {
                        int.TryParse(this.Grid.CurrentRow.Cells["dcidDomainNature"].Value.ToString(), out dcidDomainNature);
                        switch ((cls_Acc_Coding.EnuDomainNatureHesab)dcidDomainNature)
                        {
                            case cls_Acc_Coding.EnuDomainNatureHesab.بدهکار:
                                if (this.bEnableAlarm_Mahiat == true)
                                {
                                    if (Message.ShowMessage("ماهیت معین انتخاب شده بدهکار است  آیا از بستانکار کردن این حساب اطمینان دارید؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                        this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                        System.Windows.Forms.SendKeys.Send("{LEFT}");
                                        return;
                                    }
                                }
                                this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                break;

                            case cls_Acc_Coding.EnuDomainNatureHesab.اکیدا_بدهکار:
                                Message.ShowMessage("ماهیت معین انتخاب شده اکیدا بدهکار است و نمی توان آن را بستانکار کرد", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                this.Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                                System.Windows.Forms.SendKeys.Send("{LEFT}");
                                return;

                            default:
                                this.Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                                break;
                        }

                    }
                    catch
                    {
                    }
                }

                // Runs for either amount column unless an earlier branch returned. It gathers
                // per-detail totals across the grid and checks each non-zero detail code of the
                // current row against its limit.
                if ((ColName == "dcBedehKar") || string.Equals(ColName, "dcBestanKar", StringComparison.OrdinalIgnoreCase))
                {

                    #region siryalVariables
                    long dcCodetafzil_1 = 0;
                    long dcCodetafzil_2 = 0;
                    long dcCodetafzil_3 = 0;

                    // A null detail code cell throws and the outer catch ends the method silently.
                    // An empty or non-numeric code parses to 0 and is skipped below.
                    long.TryParse(this.Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value.ToString(), out dcCodetafzil_1);
                    long.TryParse(this.Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value.ToString(), out dcCodetafzil_2);
                    long.TryParse(this.Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value.ToString(), out dcCodetafzil_3);

                    #region checkcreadit
                    long trdbedehkar = 0;
                    long trdbestankar = 0;
                    long tafzil_1_bed = 0;
                    long tafzil_2_bed = 0;
                    long tafzil_3_bed = 0;
                    long tafzil_1_bes = 0;
                    long tafzil_2_bes = 0;
                    long tafzil_3_bes = 0;

                    // Totals come from the grid rows, not from dtBody as in
                    // checkValidatingCoding_2, and they include the current row. Null or DBNull
                    // amounts and codes count as 0. For example, if the current tafzil_1 is 5001
                    // and rows hold 5001 with debit 300, 5001 with credit 100 and 7000 with debit
                    // 50, then tafzil_1_bed is 300 and tafzil_1_bes is 100.
                    foreach (DataGridViewRow dr in this.Grid.Rows)
                    {
                        // The explicit long cast requires the amount cells to hold boxed longs.
                        // Any other type throws here and aborts the whole check.
                        trdbedehkar = dr.Cells["dcBedehKar"].Value != null && dr.Cells["dcBedehKar"].Value != DBNull.Value ? (long)dr.Cells["dcBedehKar"].Value : 0;
                        trdbestankar = dr.Cells["dcBestanKar"].Value != null && dr.Cells["dcBestanKar"].Value != DBNull.Value ? (long)dr.Cells["dcBestanKar"].Value : 0;

                        if (dcCodetafzil_1 > 0)
                        {
                            long p = dr.Cells["dcCodeTafzil_1"].Value != null && dr.Cells["dcCodeTafzil_1"].Value != DBNull.Value ? (long)dr.Cells["dcCodeTafzil_1"].Value : 0;
                            if (p == dcCodetafzil_1)
                            {
                                tafzil_1_bed += trdbedehkar;
                                tafzil_1_bes += trdbestankar;
                            }
                        }

                        if (dcCodetafzil_2 > 0)
                        {
                            long p = dr.Cells["dcCodeTafzil_2"].Value != null && dr.Cells["dcCodeTafzil_2"].Value != DBNull.Value ? (long)dr.Cells["dcCodeTafzil_2"].Value : 0;
                            if (p == dcCodetafzil_2)
                            {
                                tafzil_2_bed += trdbedehkar;
                                tafzil_2_bes += trdbestankar;
                            }
                        }

                        if (dcCodetafzil_3 > 0)
                        {
                            long p = dr.Cells["dcCodeTafzil_3"].Value != null && dr.Cells["dcCodeTafzil_3"].Value != DBNull.Value ? (long)dr.Cells["dcCodeTafzil_3"].Value : 0;
                            if (p == dcCodetafzil_3)
                            {
                                tafzil_3_bed += trdbedehkar;
                                tafzil_3_bes += trdbestankar;
                            }
                        }
                    }

                    // Each detail slot is checked on its own, so up to three limit messages can
                    // appear for one entry.
                    if (dcCodetafzil_1 > 0)
                    {
                        if ((tafzil_1_bed + tafzil_1_bes) > 0)
                        {
                            cls_Acc_OtherSysMethods.clsCodeCreadit thisCrdit = cls_Acc_OtherSysMethods.CheckMaxCreadit(cls_Acc_OtherSysMethods.enuTypeSystems.حسابداری, _dcid, dcCodetafzil_1, tafzil_1_bed, tafzil_1_bes);
                            if (thisCrdit.dcErrCode == 1)
                            {
                                Message.ShowMessage("سقف اعتبار تفصیل 1 انتخاب شده از حد مجاز عبور کرده است");
                                // When bAllarmType is false, the limit blocks the entry: both
                                // amounts of the current row are set to 0. When it is true, the
                                // message is a warning only.
                                if (thisCrdit.bAllarmType == false)
                                {
                                    this.Grid.CurrentRow.Cells["dcBedehkar"].Value = this.Grid.CurrentRow.Cells["dcBestanKar"].Value = 0;
                                }
                            }
                        }
                    }

                    if (dcCodetafzil_2 > 0)
                    {
                        if ((tafzil_2_bed + tafzil_2_bes) > 0)
                        {
                            cls_Acc_OtherSysMethods.clsCodeCreadit thisCrdit = cls_Acc_OtherSysMethods.CheckMaxCreadit(cls_Acc_OtherSysMethods.enuTypeSystems.حسابداری, _dcid, dcCodetafzil_2, tafzil_2_bed, tafzil_2_bes);
                            if (thisCrdit.dcErrCode == 1)
                            {
                                Message.ShowMessage("سقف اعتبار تفصیل 2 انتخاب شده از حد مجاز عبور کرده است");
                                if (thisCrdit.bAllarmType == false)
                                {
                                    this.Grid.CurrentRow.Cells["dcBedehkar"].Value = this.Grid.CurrentRow.Cells["dcBestanKar"].Value = 0;
                                }
                            }
                        }
                    }

                    if (dcCodetafzil_3 > 0)
                    {
                        if ((tafzil_3_bed + tafzil_3_bes) > 0)
                        {
                            cls_Acc_OtherSysMethods.clsCodeCreadit thisCrdit = cls_Acc_OtherSysMethods.CheckMaxCreadit(cls_Acc_OtherSysMethods.enuTypeSystems.حسابداری, _dcid, dcCodetafzil_3, tafzil_3_bed, tafzil_3_bes);
                            if (thisCrdit.dcErrCode == 1)
                            {
                                Message.ShowMessage("سقف اعتبار تفصیل 3 انتخاب شده از حد مجاز عبور کرده است");
                                if (thisCrdit.bAllarmType == false)
                                {
                                    this.Grid.CurrentRow.Cells["dcBedehkar"].Value = this.Grid.CurrentRow.Cells["dcBestanKar"].Value = 0;
                                }
                            }
                        }
                    }

                    #endregion

                    #endregion
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Recomputes the document's debit and credit totals from dtBody and shows them with the
        /// balance difference.
        /// </summary>
        private void calculateSumBedAndBes()
        {

            try
            {
                long tBed = 0;
                long tBes = 0;
                // lbConvertText is used as a formatter. Each number is assigned to its Text and
                // read back, so the displayed totals carry whatever formatting the control applies
                // with Comma on.
                this.lbConvertText.Comma = true;

                try
                {
                    // An empty table or all-null column makes Compute return DBNull, the cast
                    // throws, and the total stays 0.
                    tBed = (long)this.dtBody.Compute("sum (dcBedehKar)", "");
                }
                catch
                {
                }
                try
                {
                    tBes = (long)this.dtBody.Compute("sum (dcBestanKar)", "");
                }
                catch
                {
                }

                try
                {

                    this.lbConvertText.Text = tBed.ToString();
                    this.txtdcBedehkar.Text = this.lbConvertText.Text;
                    this.lbConvertText.Text = tBes.ToString();
                    this.txtdcBestankar.Text = this.lbConvertText.Text;
                }
                catch
                {

                }

                try
                {
                    // A balanced document shows 0 in green. Otherwise the absolute difference is
                    // shown in red with a short label naming the larger side. For example, debit
                    // 1500 and credit 1200 show 300 with the debit label.
                    if (tBed == tBes)
                    {
                        this.txtTaraz.ForeColor = System.Drawing.Color.Green;
                        this.txtTarazText.Text = "";
                        this.txtTaraz.Text = "0";
                    }
                    else
                    {
                        this.lbConvertText.Text = Math.Abs(tBed - tBes).ToString();
                        this.txtTaraz.Text = this.lbConvertText.Text;
                        this.txtTaraz.ForeColor = System.Drawing.Color.Red;
                        if (tBed > tBes)
                        {
                            this.txtTarazText.Text = "بد";
                        }
                        else
                        {
                            this.txtTarazText.Text = "بس";
                        }
                    }
                }
                catch
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the footer labels from one grid row: general and certain explanations, the three
        /// detail explanations, and the attach type, number and date. Each part sits in its own
        /// try, so a failure in one leaves the others updated.
        /// </summary>
        private void setFoterText(int RowIndex)
        {
            try
            {
                DataGridViewRow dr = this.Grid.Rows[RowIndex];

                try
                {
                    // Only a null code shows the dotted placeholder. A DBNull code counts as
                    // present, and its explanation text is shown even if empty.
                    if (dr.Cells["dcCodeCertain"].Value != null)
                    {
                        txtGeneral.Text = dr.Cells["ExplaneGeneral"].Value.ToString();
                        this.txtCertain.Text = dr.Cells["ExplaneCertain"].Value.ToString();
                    }
                    else
                    {
                        this.txtCertain.Text = "....................................";
                        this.txtGeneral.ForeColor = System.Drawing.Color.Black;
                        this.txtGeneral.Text = "....................................";
                        this.txtGeneral.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {
                    if (dr.Cells["dcCodetafzil_1"].Value != null)
                    {
                        this.txtTafzill_1.Text = dr.Cells["Explanetafzil_1"].Value.ToString();
                        // The explanation cell's Tag holds the relation flag set by
                        // checkValidatingCoding_2. A null Tag or true shows black, and false shows
                        // red to mark a detail outside the certain account.
                        if ((dr.Cells["Explanetafzil_1"].Tag == null) || (bool.Parse(dr.Cells["Explanetafzil_1"].Tag.ToString()) == true))
                        {
                            this.txtTafzill_1.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.txtTafzill_1.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        this.txtTafzill_1.Text = "....................................";
                        this.txtTafzill_1.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {
                    if (dr.Cells["dcCodetafzil_2"].Value != null)
                    {
                        this.txtTafzil_2.Text = dr.Cells["Explanetafzil_2"].Value.ToString();
                        if ((dr.Cells["Explanetafzil_2"].Tag == null) || (bool.Parse(dr.Cells["Explanetafzil_2"].Tag.ToString()) == true))
                        {
                            this.txtTafzil_2.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.txtTafzil_2.ForeColor = System.Drawing.Color.Red;
                        }

                    }
                    else
                    {
                        this.txtTafzil_2.Text = "....................................";
                        this.txtTafzil_2.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {
                    if (dr.Cells["dcCodetafzil_3"].Value != null)
                    {
                        this.txtTafzill_3.Text = dr.Cells["Explanetafzil_3"].Value.ToString();
                        if ((dr.Cells["Explanetafzil_3"].Tag == null) || (bool.Parse(dr.Cells["Explanetafzil_3"].Tag.ToString()) == true))
                        {
                            this.txtTafzill_3.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.txtTafzill_3.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        this.txtTafzill_3.Text = "....................................";
                        this.txtTafzill_3.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {

                    // The attach fields are the hidden columns written by Grid_CellEnter after the
                    // due-date dialog.
                    if (dr.Cells["AttachTypeText"].Value != null)
                    {
                        this.lbAttachType.Text = dr.Cells["AttachTypeText"].Value.ToString();
                    }
                    else
                    {
                        this.lbAttachType.Text = "....................................";
                        this.lbAttachType.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {

                    if (dr.Cells["vcCodeAttach"].Value != null)
                    {
                        this.lbAttachNumber.Text = dr.Cells["vcCodeAttach"].Value.ToString();
                    }
                    else
                    {
                        this.lbAttachNumber.Text = "....................................";
                        this.lbAttachNumber.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }

                try
                {
                    if (dr.Cells["vcCodeAttach"].Value != null)
                    {
                        this.lbAttachDate.Text = dr.Cells["dDateAttachPersian"].Value.ToString();
                    }
                    else
                    {
                        this.lbAttachDate.Text = "....................................";
                        this.lbAttachDate.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }

        }

        #endregion

        #region controlsEvent

        /// <summary>
        /// Removes SelectionChanged unconditionally and re-adds it only when enabling, so repeated
        /// calls leave at most one subscription and disabling always detaches it.
        /// </summary>
        private void ChangeEnableGridEvent(bool bEnable)
        {
            try
            {
                Grid.SelectionChanged -= new EventHandler(Grid_SelectionChanged);

                if (bEnable == true)
                {
                    Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
