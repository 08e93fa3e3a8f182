/*
 * Handles the voucher grid's coding lookup and its context-menu actions: picking account codes
 * from the coding tree, and deleting, repeating, inserting, copying and pasting rows. Every action
 * works on the current cell or the selection of Grid and on its bound table dtBody. Handlers that
 * change coding cells then call checkValidatingCoding_2 for the row, refresh the footer with
 * setFoterText and call Commit, in that order. Copy and paste pass rows through the static
 * cls_Acc_DocumentBody.dtCopyRow, so copied rows stay available to a later paste from any instance
 * of this form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SelvaTec.Classes;
using Create_Properties;
using SelnoLix.Cls;
using ZARA;
using MellaVan.GUI;

namespace SelvaTec.Frm
{
    partial class frm_Acc_DocNew
    {
        /// <summary>
        ///  چک کردن کدینگ در گرید و باز نمودن جستجوی کدینگ در صورت تغییر کد
        /// </summary>
        /// <param name="ColName"> نام ستونی که باید چک شود</param>
        private void OpenCoding(string ColName)
        {
            // The whole lookup sits in an empty catch, so any failure leaves the grid as it was
            // and shows no message. A missing current row, or a null EditingControl when the cell
            // is not in edit mode, are examples of such failures.
            try
            {
                // کدینگ ستون معین
                if (ColName == "dcCodeCertain")
                {
                    // Builds a comma-separated list of the row's non-empty Tafzil codes to pass to
                    // the coding tree. For example, Tafzil_1 = 12, an empty Tafzil_2 and Tafzil_3
                    // = 40 give "12,40". Each cell is read in its own try, so a null Value in one
                    // column skips only that column.
                    string dcCodes = "";
                    try
                    {
                        if (Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value.ToString() != "")
                            dcCodes = Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        if (Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value.ToString() != "")
                        {
                            if (dcCodes != "")
                                dcCodes += "," + Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value.ToString();
                            else
                                dcCodes = Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value.ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value.ToString() != "")
                        {
                            if (dcCodes != "")
                                dcCodes += "," + Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value.ToString();
                            else
                                dcCodes = Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value.ToString();
                        }
                    }
                    catch { }

                    // Opens the tree at the معین level with the Tafzil list. If the text typed in
                    // the cell parses as a long, it becomes the preselected code; otherwise
                    // TryParse sets SelectedCode to 0.
                    Frm_Acc_CodingTree frmcoding = new Frm_Acc_CodingTree(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, true, -1, "", dcCodes);
                    long.TryParse(Grid.CurrentCell.EditedFormattedValue.ToString(), out frmcoding.SelectedCode);
                    frmcoding.ShowDialog();
                    // On confirm, the chosen code goes into the editing control and its group and
                    // general codes go into the row's dcCodeGroup and dcCodeGeneral cells. EndEdit
                    // then commits the cell and a Left arrow key press is queued. On cancel the
                    // typed text is cleared.
                    if (frmcoding.bIsCancel == false)
                    {
                        Grid.EditingControl.Text = frmcoding.SelectedCode.ToString();
                        Grid.CurrentRow.Cells["dcCodeGroup"].Value = frmcoding.SelectedCodeGroup;
                        Grid.CurrentRow.Cells["dcCodeGeneral"].Value = frmcoding.SelectedCodeGeneral;
                        Grid.EndEdit();
                        SendKeys.Send("{LEFT}");
                    }
                    else
                        Grid.EditingControl.Text = "";
                }
                // کدینگ ستون تفصیل یک
                else if (ColName == "dcCodeTafzil_1")
                {
                    // For Tafzil columns the tree opens at the تفصیل level, given the column
                    // number and the row's displayed certain code. A nonzero SelectedCode_2 from
                    // the dialog replaces the row's dcCodeCertain. Unlike the certain column,
                    // cancelling here leaves the typed text in place.
                    Frm_Acc_CodingTree frmcoding = new Frm_Acc_CodingTree(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, Grid.CurrentRow.Cells["dcCodeCertain"].FormattedValue.ToString());
                    long.TryParse(Grid.CurrentCell.EditedFormattedValue.ToString(), out frmcoding.SelectedCode);
                    frmcoding.ShowDialog();
                    if (frmcoding.bIsCancel == false)
                    {
                        if (frmcoding.SelectedCode_2 != 0)
                            Grid.CurrentRow.Cells["dcCodeCertain"].Value = frmcoding.SelectedCode_2;
                        Grid.EditingControl.Text = frmcoding.SelectedCode.ToString();
                        Grid.EndEdit();
                        SendKeys.Send("{LEFT}");
                    }
                }
                // کدینگ ستون تفصیل دو
                else if (ColName == "dcCodeTafzil_2")
                {
                    // Same steps as the Tafzil_1 branch, with column number 2.
                    Frm_Acc_CodingTree frmcoding = new Frm_Acc_CodingTree(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 2, Grid.CurrentRow.Cells["dcCodeCertain"].FormattedValue.ToString());
                    long.TryParse(Grid.CurrentCell.EditedFormattedValue.ToString(), out frmcoding.SelectedCode);
                    frmcoding.ShowDialog();
                    if (frmcoding.bIsCancel == false)
                    {
                        if (frmcoding.SelectedCode_2 != 0)
                            Grid.CurrentRow.Cells["dcCodeCertain"].Value = frmcoding.SelectedCode_2;
                        Grid.EditingControl.Text = frmcoding.SelectedCode.ToString();
                        Grid.EndEdit();
                        SendKeys.Send("{LEFT}");
                    }
                }
                // کدینگ ستون تفصیل سه
                else if (ColName == "dcCodeTafzil_3")
                {
                    // Same steps as the Tafzil_1 branch, with column number 3.
                    Frm_Acc_CodingTree frmcoding = new Frm_Acc_CodingTree(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 3, Grid.CurrentRow.Cells["dcCodeCertain"].FormattedValue.ToString());
                    long.TryParse(Grid.CurrentCell.EditedFormattedValue.ToString(), out frmcoding.SelectedCode);
                    frmcoding.ShowDialog();
                    if (frmcoding.bIsCancel == false)
                    {
                        if (frmcoding.SelectedCode_2 != 0)
                            Grid.CurrentRow.Cells["dcCodeCertain"].Value = frmcoding.SelectedCode_2;
                        Grid.EditingControl.Text = frmcoding.SelectedCode.ToString();
                        Grid.EndEdit();
                        SendKeys.Send("{LEFT}");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the current row only when no cell is being edited. Any exception, such as one
        /// from removing the uncommitted new row, is swallowed.
        /// </summary>
        private void حدفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid.CurrentRow != null && !Grid.IsCurrentCellInEditMode)
                    Grid.Rows.RemoveAt(Grid.CurrentRow.Index);
            }
            catch 
            { }
        }
        /// <summary>
        /// Copies every column value from the row above into the current row, then revalidates all
        /// four coding columns of that row. It does nothing on the first row, where index 0 has no
        /// row above.
        /// </summary>
        private void تکرارسطرقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Grid.CurrentRow.Index > 0)
            {
                for (int i = 0; i < Grid.ColumnCount; i++)
                    Grid.Rows[Grid.CurrentRow.Index].Cells[i].Value = Grid.Rows[Grid.CurrentRow.Index - 1].Cells[i].Value;
                checkValidatingCoding_2("dcCodeCertain", Grid.CurrentRow.Index);
                checkValidatingCoding_2("dcCodeTafzil_1", Grid.CurrentRow.Index);
                checkValidatingCoding_2("dcCodeTafzil_2", Grid.CurrentRow.Index);
                checkValidatingCoding_2("dcCodeTafzil_3", Grid.CurrentRow.Index);

                setFoterText(Grid.CurrentRow.Index);
                Commit();
            }
        }
        /// <summary>
        /// Copies only the current cell's value from the row above, with special handling for the
        /// amount and coding columns.
        /// </summary>
        private void تکرارسلولقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid.CurrentRow.Index > 0)
                {
                    switch (Grid.Columns[Grid.CurrentCell.ColumnIndex].Name)
                    {
                        // For the debit/credit pair, both cells are first set to 0. The current
                        // cell then takes the previous row's debit if it is neither "0" nor empty,
                        // otherwise the previous row's credit. For example, a previous debit of 0
                        // and credit of 500 puts 500 into whichever of the two columns is current.
                        case "dcBedehKar":
                        case "dcBesTankar":
                            Grid.CurrentRow.Cells["dcBesTankar"].Value = 0;
                            Grid.CurrentRow.Cells["dcBedehKar"].Value = 0;
                            if (Grid.Rows[Grid.CurrentRow.Index - 1].Cells["dcBedehKar"].Value.ToString() != "0" && Grid.Rows[Grid.CurrentRow.Index - 1].Cells["dcBedehKar"].Value.ToString() != "")
                                Grid.CurrentCell.Value = Grid.Rows[Grid.CurrentRow.Index - 1].Cells["dcBedehKar"].Value;
                            else
                                Grid.CurrentCell.Value = Grid.Rows[Grid.CurrentRow.Index - 1].Cells["dcBesTankar"].Value;
                            break;
                        // Coding columns are revalidated and the footer refreshed after the copy,
                        // as in the whole-row repeat.
                        case "dcCodeCertain":
                        case "dcCodeTafzil_1":
                        case "dcCodeTafzil_2":
                        case "dcCodeTafzil_3":
                            Grid.CurrentCell.Value = Grid.Rows[Grid.CurrentRow.Index - 1].Cells[Grid.CurrentCell.ColumnIndex].Value;
                            checkValidatingCoding_2(Grid.Columns[Grid.CurrentCell.ColumnIndex].Name, Grid.CurrentRow.Index);
                            setFoterText(Grid.CurrentRow.Index);

                            break;
                        default:
                            Grid.CurrentCell.Value = Grid.Rows[Grid.CurrentRow.Index - 1].Cells[Grid.CurrentCell.ColumnIndex].Value;
                            break;
                    }

                }
                // Commit is called even on the first row, where nothing was copied.
                Commit();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Collects the dcOrder values of the selected rows, for example "3,7," trimmed to "3,7".
        /// It filters dtBody's default view with an IN clause on them and stores a copy of the
        /// filtered rows, in the view's order, in the shared dtCopyRow. The previous RowFilter is
        /// saved and put back so the grid is not left filtered.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                string dcOrder = "";
                foreach (DataGridViewRow dgvr in Grid.SelectedRows)
                    dcOrder += dgvr.Cells["dcOrder"].Value.ToString() + ",";
                if (dcOrder != "")
                {
                    dcOrder = dcOrder.Remove(dcOrder.Length - 1, 1);
                    string tmpFilter = "";
                    tmpFilter = dtBody.DefaultView.RowFilter;
                    dtBody.DefaultView.RowFilter = " dcOrder in (" + dcOrder + ")";
                    cls_Acc_DocumentBody.dtCopyRow = dtBody.DefaultView.ToTable().Copy();
                    dtBody.DefaultView.RowFilter = tmpFilter;
                }
            }
        }

        /// <summary>
        /// Pastes dtCopyRow into dtBody, starting at the topmost selected row, or at the current
        /// row when no row is selected.
        /// </summary>
        private void paseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Grid.CurrentRow == null)
            {
                ZARA.Message.ShowMessage("هیچ سطری انتخاب نشده لطفا یک سطر انتخاب نمایید");
                return;
            }
            if (cls_Acc_DocumentBody.dtCopyRow.Rows.Count > 0)
            {
                // Read before EndCurrentEdit, which pushes a pending edit of the bound row into
                // dtBody before rows are inserted around it.
                bool bCurrentRowIsNew = Grid.CurrentRow.IsNewRow;
                ((CurrencyManager)Grid.BindingContext[Grid.DataSource, Grid.DataMember]).EndCurrentEdit();
                // Starts at the row count so that the loop keeps the smallest selected index.
                int SelectedLowerRow = Grid.Rows.Count;
                try
                {
                    if (Grid.SelectedRows.Count != 0)
                    {
                        foreach (DataGridViewRow dgvr in Grid.SelectedRows)
                            if (SelectedLowerRow > dgvr.Index)
                                SelectedLowerRow = dgvr.Index;
                    }
                    else
                        SelectedLowerRow = Grid.CurrentRow.Index;
                }
                catch { }
                // Copied rows beyond the number of selected rows get blank rows inserted right
                // after the selected block. For example, 5 copied rows over 2 selected rows
                // starting at index 4 insert 3 rows at indices 6, 7 and 8. Rows from the start
                // index onward are then overwritten with the copied values.
                int RealRow = cls_Acc_DocumentBody.dtCopyRow.Rows.Count;
                int NewBlankRows = cls_Acc_DocumentBody.dtCopyRow.Rows.Count - Grid.SelectedRows.Count;
                if (NewBlankRows > 0)
                {
                    for (int index = 0; index < NewBlankRows; index++)
                    {
                        dtBody.Rows.InsertAt(dtBody.NewRow(), SelectedLowerRow + Grid.SelectedRows.Count + index);
                    }
                }
                for (int ind = 0; ind < RealRow; ind++)
                {
                    // Starts at column 1, so each target row keeps its own first column. Values
                    // are matched to dtBody by column name.
                    for (int c = 1; c < cls_Acc_DocumentBody.dtCopyRow.Columns.Count; c++)
                    {
                        dtBody.Rows[SelectedLowerRow + ind][cls_Acc_DocumentBody.dtCopyRow.Columns[c].ColumnName] = cls_Acc_DocumentBody.dtCopyRow.Rows[ind][c];
                    }
                }
                try
                {
                    // When the paste started on the grid's new-row placeholder, the last table row
                    // is removed if all its columns after the first are empty.
                    if (bCurrentRowIsNew)
                    {
                        bool RemoveRow = true;
                        try
                        {
                            for (int Col = 1; Col < dtBody.Columns.Count; Col++)
                            {
                                if (dtBody.Rows[dtBody.Rows.Count - 1][Col].ToString() != "")
                                {
                                    RemoveRow = false;
                                }
                            }
                        }
                        catch { }
                        if (RemoveRow)
                            dtBody.Rows.RemoveAt(dtBody.Rows.Count - 1);
                    }
                }
                catch { }
                // Renumbers the rows after the inserts.
                setRowNumber();
            }
        }
        #region Drag And Drop Grid
        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Grid_DragOver(object sender, DragEventArgs e)
        {
        }

        private void Grid_DragDrop(object sender, DragEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Inserts a blank row above the current one. The current row's first cell is set to its
        /// index plus 2 and the new row's first column to index plus 1, so at index 3 the new row
        /// gets 4 and the current row becomes 5. Rows below are not renumbered here.
        /// </summary>
        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Grid.CurrentRow.Cells[0].Value = Grid.CurrentRow.Index + 2;
                DataRow row = dtBody.NewRow();
                row[0] = (Grid.CurrentRow.Index + 1);
                dtBody.Rows.InsertAt(row, Grid.CurrentRow.Index);
            }
            catch { }
        }

        /// <summary>
        /// On the last row this calls Commit instead of inserting a row; otherwise a blank row is
        /// inserted just after the current one.
        /// </summary>
        private void insertAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid.CurrentRow.Index == Grid.RowCount - 1)
                    Commit();
                else
                    dtBody.Rows.InsertAt(dtBody.NewRow(), Grid.CurrentRow.Index + 1);
            }
            catch { }
        }
       
    }
}
