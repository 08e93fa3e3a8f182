/*
 * Shows posted document rows (debit, credit and a running balance) for the account and up to three
 * detail codes typed in the four code boxes, narrowed by document number, reference number and
 * date. Each code box is normalised and checked on every keystroke, and its description is looked
 * up; an accepted code calls RunSelect. RunSelect starts backgroundWorker1, whose DoWork runs
 * Search to rebuild ObjCls.objFilter and fill ObjCls.dtMain. RunWorkerCompleted then binds the
 * grid, fills the totals and reruns once if another search was asked for meanwhile. Ticked rows
 * feed CalcSelectedItem, which computes an amount-weighted average due date, and Print packs the
 * visible rows with optional person and invoice detail into one DataSet for the report engine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Frm;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using SelvaTec.Classes;
using ZARA;
using TelneLix;
using TelneLix.Classes;
using Create_Properties;
using Create_Properties.Class;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_NoteBook_All : ZARAForm 
    {
        /// <summary>
        /// Grouping mode handed to ObjCls.dcMonthCountPeriod by Search. RunSelect(int) sets it and
        /// it persists, so later plain RunSelect calls keep the last chosen grouping. 0 is the only
        /// value for which the document-view menu item stays enabled.
        /// </summary>
        int dcPeriodTime = 0;
        /// <summary>
        /// Result of the last person lookup in the person-info menu handler; reset to null when
        /// that lookup throws.
        /// </summary>
        DataTable dtClientInfo = null;
        /// <summary>
        /// Read-only mode. When set, Init disables the code boxes and the code menu, the document
        /// viewers are hidden, and double-click and the '+' shortcut do nothing.
        /// </summary>
        private bool _bShowOnly = false;
        /// <summary>
        /// Stays at its default value when the constructor gets no filter type, because casting a
        /// null int? to the enum throws and the exception is swallowed.
        /// </summary>
        frm_Acc_Fillters.Enu_Acc_FillterType FilterType;
        /// <summary>
        /// Cleared by Init while it writes filter codes into the boxes, so each box's TextChanged
        /// does not start its own search; Init then runs one search and sets it back.
        /// </summary>
        private bool bCanSearch = true;
        /// <summary>
        /// Mirrors the checkable context-menu item and is copied into ObjCls.bShowMondeGhabl on
        /// every Search.
        /// </summary>
        private bool bShowMondeGhabl = true;
        /// <summary>
        /// Holds both the filter and the result table dtMain. Search writes it on the worker
        /// thread, and InitGrid, CalcSelectedItem and Print read it on the UI thread afterwards.
        /// </summary>
        public Cls_Acc_NoteBook ObjCls = new Cls_Acc_NoteBook();
        /// <summary>
        /// Last code text accepted by either validation handler, from any box. Print passes it to
        /// the report as its extra argument.
        /// </summary>
        string str;
        /// <summary>
        /// Caret position carried across the re-entrant TextChanged call that follows a separator
        /// collapse. Both validation handlers share it, and it is reset to 0 once used.
        /// </summary>
        int selectionstart;
        /// <summary>
        /// Last text each box accepted; a box reverts to it when the new text fails the pattern, or
        /// to an empty string if it never accepted anything.
        /// </summary>
        Dictionary<Control, string> dicLastValidCode = new Dictionary<Control, string>();
        /// <summary>
        /// Set when RunSelect is asked for a search while the worker is still busy; the completion
        /// handler clears it and runs one more search with the current inputs.
        /// </summary>
        bool bSearchPending = false;
        
        /// <summary>
        /// جهت نمایش دفترها
        /// </summary>
        /// <param name="Objfilter"></param>
        /// <param name="dcEnuFilterType"></param>
        /// <param name="bShowOnly"></param>
        public frm_Acc_NoteBook_All(Cls_Acc_Fillter Objfilter = null, int? dcEnuFilterType = null, bool bShowOnly = false)
        {
            // The designer wires TextChanged handlers that call RunSelect, so every control must
            // exist before any of the code below writes to a box.
            InitializeComponent();
            // Search runs on the worker thread and reads text boxes, radio buttons and date
            // pickers directly; turning this check off keeps those reads from throwing.
            CheckForIllegalCrossThreadCalls = false;
            try
            {
                // With dcEnuFilterType null the cast throws, the catch swallows it, and FilterType
                // keeps its default value.
                FilterType = (frm_Acc_Fillters.Enu_Acc_FillterType)dcEnuFilterType;
            }
            catch { }
            // Must be stored before Init, which sizes the filter panels and fills the boxes from
            // this object.
            ObjCls.objFilter = Objfilter;
            _bShowOnly = bShowOnly;
            if (ObjCls.objFilter != null)
            {
                //بررسی کد های ورودی
                if (ObjCls.objFilter.dcCodeCertain > 0)
                {
                    // Setting rdoCertain last leaves it the checked one of the pair, because radio
                    // buttons in one container exclude each other.
                    rdoGeneral.Checked = ObjCls.objFilter.dcCodeGeneral > 0;
                    rdoCertain.Checked = ObjCls.objFilter.dcCodeCertain > 0;
                    // A throwaway box receives bOkCode's result, so the visible description boxes
                    // are not touched by this check.
                    TextBox x = new TextBox();
                    Cls_Acc_Fillter.bOkCode(x, new TextBox() { Text = ObjCls.objFilter.dcCodeCertain.ToString() }, (int)(rdoGeneral.Checked ? Cls_Acc_SyConstants.enuConstant.حسابداری_کل : Cls_Acc_SyConstants.enuConstant.حسابداری_معین), true);
                    // An empty result means the incoming code did not resolve; the form closes and
                    // Init is skipped.
                    if (x.Text == "")
                    {
                        Close();
                        return;
                    }
                }

                // Any detail code above zero triggers one combined check of all the detail codes
                // in the filter.
                if (ObjCls.objFilter.dcCodeTafsill > 0 || ObjCls.objFilter.dcCodeTafsill > 0 || ObjCls.objFilter.dcCodeTafsill_1 > 0
                    || ObjCls.objFilter.dcCodeTafsill_2 > 0 || ObjCls.objFilter.dcCodeTafsill_3 > 0)
                {
                    string code = "";
                    // Each positive code adds a leading comma, then the first character is cut
                    // off; for example dcCodeTafsill 12 and dcCodeTafsill_2 34 give ",12,34",
                    // which becomes "12,34".
                    code += ObjCls.objFilter.dcCodeTafsill > 0 ? "," + ObjCls.objFilter.dcCodeTafsill.ToString() : "";
                    code += ObjCls.objFilter.dcCodeTafsill_1 > 0 ? "," + ObjCls.objFilter.dcCodeTafsill_1 : "";
                    code += ObjCls.objFilter.dcCodeTafsill_2 > 0 ? "," + ObjCls.objFilter.dcCodeTafsill_2 : "";
                    code += ObjCls.objFilter.dcCodeTafsill_3 > 0 ? "," + ObjCls.objFilter.dcCodeTafsill_3 : "";
                    code = code != "" ? code.Remove(0, 1) : "";
                    TextBox x = new TextBox();
                    // All detail codes are checked together against the detail domain; as above,
                    // an empty result closes the form.
                    Cls_Acc_Fillter.bOkCode(x, new TextBox() { Text = code }, (int)Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, true);
                    if (x.Text == "")
                    {
                        Close();
                        return;
                    }
                }
            }
            
            // Runs only when every check above resolved its codes.
            Init();
        }

        /// <summary>
        /// چاپ
        /// </summary>
        private void BtnPrintDoc_Click(object sender, EventArgs e)
        {
            // The X offset lines up the menu's right edge with the button's right edge as the menu
            // opens upward. For example, with a menu 305 wide and a button 86 wide the offset is
            // -219, so the menu spans -219 to 86.
            ContexPrint.Show(sender as Control, new Point((ContexPrint.Width - (sender as Control).Width) * -1, 0), ToolStripDropDownDirection.AboveRight);
        }

        /// <summary>
        /// خروج
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// جستجوی مجدد
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Runs Search directly on the UI thread, not through the background worker, so the
            // grid is not rebound by InitGrid here.
            Search();
        }

        /// <summary>
        /// مشاهده سند مالی
        /// </summary>
        private void BtnViewDoc_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, even when several rows are selected.
            if (Grid.SelectedRows != null && Grid.SelectedRows.Count > 0)
            {
                try
                {
                    // A missing or non-numeric dcidHeader throws; the outer catch below then ends
                    // the click silently.
                    int dcidHeader = int.Parse(Grid.SelectedRows[0].Cells["dcidHeader"].Value.ToString());
                    int dcOrder = 0;
                    try
                    {
                        // dcOrder is optional; when it can't be read the document opens with order
                        // 0.
                        dcOrder = int.Parse(Grid.SelectedRows[0].Cells["dcOrder"].Value.ToString());
                    }
                    catch { }
                    frm_Acc_DocNew x = new frm_Acc_DocNew(dcidHeader, dcOrder);
                    x.ShowDialog();
                    // The document dialog flags whether its edits should refresh this list; if so,
                    // the search is run again.
                    if (x.bNeedRefreshGridLstDoc)
                    {
                        RunSelect();
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Shown when nothing is selected, not when parsing fails.
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است. لطفا یک مورد را انتخاب نمایید");
            }
        }

        /// <summary>
        /// Clicks on the tick column recompute the selection summary; CalcSelectedItem reads the
        /// edited value, so the click just made is counted before it is committed.
        /// </summary>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.Gv.Columns[e.ColumnIndex].Name == "bselect")
            {
                CalcSelectedItem();
            }
        }

        /// <summary>
        /// باز شدن صفحه جزئیات سند
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only mode opens no source documents.
            if (_bShowOnly)
            {
                return;
            }

            // Both ids stay 0 when a cell is empty or does not hold an int, because the unboxing
            // casts throw and the catch swallows it.
            int dcidDomainAttach = 0;
            int dcidAttachment = 0;
            try
            {
                dcidDomainAttach = (int)Grid.CurrentRow.Cells["dcidDomainAttach"].Value;
                dcidAttachment = (int)Grid.CurrentRow.Cells["dcidAttachment"].Value;
            }
            catch { }
            // Rows with both attachment fields set open the attached source form chosen by the
            // attachment domain code; any other row falls back to the accounting-document view.
            if ((dcidDomainAttach != 0) && (dcidAttachment != 0))
            {
                if (dcidDomainAttach == 109)
                {
                    // For this domain the sign of the attachment id picks between two viewers:
                    // positive ids go to one, non-positive ids to the other.
                    if (dcidAttachment>0)
                    Classes.cls_Acc_DocumentBody.show_Frm_Trs(this, dcidAttachment);
                    else
                        Classes.cls_Acc_DocumentBody.show_Frm_Trs_HavaleHesab(this, dcidAttachment);

                }
                else if (dcidDomainAttach == 108)
                {
                    Classes.cls_Acc_DocumentBody.Show_Frm_InOut(this, dcidAttachment);
                }
                else if (dcidDomainAttach == 107)
                {
                    Classes.cls_Acc_DocumentBody.Show_Frm_Sale(this, dcidAttachment);
                }
            }
            else
            {
                // PerformClick runs BtnViewDoc_Click, which opens the document for the first
                // selected row.
                btnViewDoc.PerformClick();
            }
        }

        /// <summary>
        /// The first context-menu item, the repeat-search item, is enabled only while at most one
        /// row is selected; if counting throws, it stays enabled.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            contextMenuStrip1.Items[0].Enabled = true;
            try
            {
                contextMenuStrip1.Items[0].Enabled = Grid.SelectedRows.Count <= 1;
            }
            catch { }
        }

        /// <summary>
        /// Subscribed in Init to the inner grid, so a right-click first selects the row under the
        /// cursor and the context menu then works on that row.
        /// </summary>
        private void MyDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Right-clicking the header or empty space gives row index -1; indexing then
                    // throws and the catch ignores the click.
                    Grid.Gv.Rows[Grid.Gv.HitTest(e.X, e.Y).RowIndex].Selected = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Calls the double-click handler with null arguments; that handler uses neither argument
        /// and works on the current row.
        /// </summary>
        private void مشاهدهسندمرجعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Grid_CellDoubleClick(null, null);
        }
        /// <summary>
        /// Items 0, 1 and 9 hide in read-only mode; otherwise items 1 and 9 are enabled from the
        /// first selected row's attachment domain and domain type.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ToolStripItem x = contextMenuStrip1.Items[0];
            bool b;
            // The chained assignment gives item 9, item 1 and then item 0 the same visibility,
            // !_bShowOnly.
            contextMenuStrip1.Items[1].Visible = b =
                contextMenuStrip1.Items[9].Visible = !_bShowOnly;
            x.Visible = b;

            if (_bShowOnly)
            {
                return;
            }

            // With no rows the whole menu is disabled, yet it still opens.
            contextMenuStrip1.Enabled = Grid.Rows.Count != 0;

            try
            {
                // Item 1 is disabled when the row has no attachment domain or has domain "106";
                // when no row is selected the exception leaves it as it was.
                contextMenuStrip1.Items[1].Enabled = !(Grid.SelectedRows[0].Cells["dcidDomainAttach"].Value.ToString() == "" || Grid.SelectedRows[0].Cells["dcidDomainAttach"].Value.ToString() == "106");
            }
            catch
            { }

            try
            {
                // Item 9 is enabled only for rows whose domain type text is "116".
                contextMenuStrip1.Items[9].Enabled = (Grid.SelectedRows[0].Cells["dcidDomainType"].Value.ToString() == "116");
            }
            catch { }
        }

        /// <summary>
        /// Runs on the worker thread; every UI read inside Search depends on the cross-thread check
        /// turned off in the constructor.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Runs on the UI thread once Search returns, so binding the grid and setting totals happen
        /// here and not in DoWork.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // InitGrid throws on an empty result (it reads row 0's height), and that exception
                // stops InitGrid partway; the controls below are still re-enabled.
                InitGrid();
            }
            catch { }
            // Re-enables the controls that RunSelect disabled before starting the worker.
            Grid.Enabled =
            btnViewDoc.Enabled = btnPrint.Enabled = true;
            // The worker is idle again, so the request RunSelect recorded while it was busy can
            // start now with the current inputs.
            if (bSearchPending)
            {
                bSearchPending = false;
                RunSelect();
            }
        }

        /// <summary>
        /// Stores the text on focus so txt_Leave can tell whether it changed; this overwrites any
        /// design-time Tag such as "99" on the detail boxes.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            (sender as Control).Tag = (sender as Control).Text;
        }

        /// <summary>
        /// Searches on leave only when the text differs from the stored Tag. TxtCode_TextChang sets
        /// Tag after its own search, so an accepted code is not searched twice; a box never entered
        /// has a null Tag, which throws and is ignored.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((sender as Control).Tag.ToString() != (sender as Control).Text)
                {
                    RunSelect();
                }
            }
            catch { }
        }

        /// <summary>
        /// نمایش پنل جستجوی سریع کد
        /// </summary>
        /// <param name="Domain">دامین کد</param>
        /// <param name="str">متن فعلی کنترل</param>
        /// <param name="e"></param>
        /// <param name="sender">کنترل جستجوی کد</param>
        /// <param name="enCodeType">نوع کد</param>
        void ShowCombo(int Domain, string str, KeyPressEventArgs e, TextBox sender, frm_Acc_Fast_SearchCode.EnuCodeType enCodeType)
        {
            // Passes the typing box and all four code boxes to the fast-search popup, together
            // with the key event and the code type, with no extra domain filter.
            frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender, txtCodeCertainGeneral, txtCodeTaf_1, txtCodeTaf_2, txtCodeTaf_3, e, enCodeType, null, true, true, frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام);
        }
        /// <summary>
        /// رخداد تیک زدن برای کلید میانبر جستجوی کد از جعبه متن
        /// </summary>
        private void TxtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            //کلید برای پیدا کردن از طریق کد حساب
            if (e.KeyChar == '+' && !_bShowOnly)
            {
                // The box is identified by name, so renaming a code box in the designer silently
                // disables its '+' shortcut.
                string strName = (sender as Control).Name;
                switch (strName)
                {
                    case "txtCodeCertainGeneral":
                        // In the account box, the level given to the coding tree follows
                        // rdoCertain.
                        SelectCodeFromCoding(rdoCertain.Checked ? cls_Acc_Taraz_Az.Enu_Taraz_Level.نگه_داری : cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, txtCodeCertainGeneral);
                        break;
                    case "txtCodeTaf_1":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_1);
                        break;
                    case "txtCodeTaf_2":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_2);
                        break;
                    case "txtCodeTaf_3":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_3);
                        break;
                }
                // The '+' itself is swallowed so it never reaches the box text.
                e.Handled = true;
                return;
            }
            // Char.IsNumber includes digits, so digits as well as letters open the fast-search
            // popup for that box.
            if (Char.IsLetter(e.KeyChar) || Char.IsNumber(e.KeyChar))
            {
                string strName = (sender as Control).Name;
                switch (strName)
                {
                    case "txtCodeCertainGeneral":
                        ShowCombo(rdoCertain.Checked ? (int)Cls_Acc_SyConstants.enuConstant.حسابداری_معین : (int)Cls_Acc_SyConstants.enuConstant.حسابداری_کل, txtCodeCertainGeneral.Text, e, txtCodeCertainGeneral, rdoCertain.Checked ? frm_Acc_Fast_SearchCode.EnuCodeType.معین : frm_Acc_Fast_SearchCode.EnuCodeType.کل);
                        break;
                    case "txtCodeTaf_1":
                        ShowCombo((int)Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, txtCodeTaf_1.Text, e, txtCodeTaf_1, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_1);
                        break;
                    case "txtCodeTaf_2":
                        ShowCombo((int)Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, txtCodeTaf_2.Text, e, txtCodeTaf_2, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_2);
                        break;
                    case "txtCodeTaf_3":
                        ShowCombo((int)Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, txtCodeTaf_3.Text, e, txtCodeTaf_3, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_3);
                        break;
                }
                // Letters and digits return here without setting Handled. The filter below
                // therefore only sees other keys, letting through comma, dash and control keys
                // such as Backspace and blocking the rest.
                return;
            }
            //بررسی ورود کلید + و دش و و خط فاصله و عدد
            if (e.KeyChar != ',' && e.KeyChar != '-' && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;  
        }

        /// <summary>
        /// رخداد تغییر متن کنترل جستجو
        /// </summary>
        private void TxtCode_TextChang(object sender, EventArgs e)
        {
                // Shared by the account box and the three detail boxes. The sibling boxes are
                // found through the parent container rather than by name.
                TextBox txtCode, txtExp;
                // The editable box in the parent is the code box and the read-only one is the
                // description box.
                FindTextBox((sender as Control).Parent, out txtCode, out txtExp);

                
            // Spaces are stripped from the code before any check, so "12, 5" is later written back
            // as "12,5".
            string code = txtCode.Text.Replace(" ", "");
                //اگر خالی باشد طرف مقابل را خالی کن
                if (code == "")
                {
                    // Clearing the code also clears the description, both tooltips and the result
                    // rows, so the grid shows nothing for an empty box. The catch covers dtMain
                    // still being null before the first search.
                    txtExp.Text = txtCode.Text = "";
                    toolTip1.SetToolTip(txtCode, "");
                    toolTip1.SetToolTip(txtExp, "");

                    try
                    {
                        ObjCls.dtMain.Rows.Clear();
                    }
                    catch { }
                    return;
                }
                // The caret position is worked out before the text is rewritten, because writing
                // Text moves the caret to the start.
                int selectStart = 0;
                // The letter "و" is treated as a comma separator.
                code = code.Replace("و", ",");
                //اصلاح خطای ارور سینتکس
                if (code.Contains(",,") || code.Contains("--") || code.Contains(",-") || code.Contains("-,"))
                {
                    //حفظ مکان نما برای بعد از جایگزینی بافت مورد نظر
                    selectionstart = txtCode.SelectionStart - 1;
                    //نمایش کد مرتب شده
                    txtCode.Text = code.Replace(",,", ",").Replace("--", "-").Replace("-,", "-").Replace(",-", ",");
                    // Collapsing a doubled separator rewrites Text, which re-enters this handler.
                    // The caret saved one place to the left is picked up there; for example
                    // "12,,5" becomes "12,5" and the second call finishes the checks.
                    return;
                }

                // A non-zero saved caret means this is the re-entrant call after a collapse; it is
                // used once and reset.
                if (selectionstart>0)
                {
                    selectStart = selectionstart;
                    selectionstart = 0;
                }
                else
	            {
                    selectStart = txtCode.SelectionStart;
	            }
                

                // Accepted forms are numbers or ranges separated by commas, such as "10-20,35".
                // Trailing separators are ignored while the user is still typing. On a mismatch,
                // the text falls back to the last value this box accepted.
                if (System.Text.RegularExpressions.Regex.IsMatch(code.Trim(new char[]{ ',', '-' }), @"^\d+(?:-\d+)?(?:,\d+(?:-\d+)?)*$"))
                {
                    // On a match the cleaned text becomes the last valid value for this box and
                    // the shared str used by Print. Writing it back re-enters this handler once if
                    // spaces were stripped.
                    str = code;
                    dicLastValidCode[sender as Control] = code;
                if (txtCode.Text != code)
                {
                    txtCode.Text = code;
                }
                }
                
                else
                    (sender as TextBox).Text = dicLastValidCode.ContainsKey(sender as Control) ? dicLastValidCode[sender as Control] : "";
                
              // Restores the caret that the Text writes above would otherwise move.
              txtCode.SelectionStart = selectStart;
                // bOkCode writes the resolved description into txtExp. The account box is checked
                // against the level the radio buttons select, and each detail box against the
                // detail level.
                switch (txtCode.Name)
                {
                    case "txtCodeCertainGeneral":
                        Cls_Acc_Fillter.bOkCode(txtExp, txtCode, (int)(rdoGeneral.Checked ? Cls_Acc_SyConstants.enuConstant.حسابداری_کل : Cls_Acc_SyConstants.enuConstant.حسابداری_معین), true);
                        break;
                    case "txtCodeTaf_1":
                    case "txtCodeTaf_2":
                    case "txtCodeTaf_3":
                        Cls_Acc_Fillter.bOkCode(txtExp, txtCode, (int)Cls_Acc_SyConstants.enuConstant.حسابداری_تفصیل, true);
                        break;
                }
                // An empty description means the code did not resolve, so no search is started and
                // Tag is left alone.
                if (txtExp.Text != "")
                {
                    // Tooltips show at most the first 1000 characters of long lists.
                    toolTip1.SetToolTip(txtExp, txtExp.Text.Length < 1000 ? txtExp.Text : txtExp.Text.Substring(0, 1000));
                    toolTip1.SetToolTip(txtCode, txtCode.Text.Length < 1000 ? txtCode.Text : txtCode.Text.Substring(0, 1000));
                    
                    // Init clears bCanSearch while it fills several boxes, so that it can run a
                    // single search at the end.
                    if (bCanSearch)
                    {
                        RunSelect();
                    }
                    // Matching Tag to the text stops txt_Leave from running the same search again.
                    txtCode.Tag = txtCode.Text;
                }

            
           
        }

        /// <summary>
        /// جستجو
        /// </summary>
        void Search()
        {
            // Rebuilds ObjCls.objFilter from scratch on each call, turning every code box into an
            // SQL subquery string over the coding or document-header table. Any exception silently
            // skips the fill.
            try
            {
                // The two show flags default to true, and are carried over from the previous
                // filter, because the filter object is replaced below.
                bool bShowbastankar = true;
                bool bShowektetamie = true;
                if (ObjCls != null && ObjCls.objFilter != null)
                {
                    bShowbastankar = ObjCls.objFilter.bShowBastanHesabha;
                    bShowektetamie = ObjCls.objFilter.bShowEkhtetamie;
                }

                // The new filter carries numeric codes only as subquery strings; its numeric code
                // fields keep their defaults.
                ObjCls.objFilter = new Cls_Acc_Fillter();

                ObjCls.objFilter.bShowBastanHesabha = bShowbastankar;
                ObjCls.objFilter.bShowEkhtetamie = bShowektetamie;

                string text;
                // The account box fills exactly one of the general or certain subqueries, chosen
                // by the radio buttons; the other field keeps its default.
                if (rdoGeneral.Checked)
                {
                    text = Cls_Acc_Fillter.strCreatorForSearch(txtCodeCertainGeneral.Text, "dcCode");
                    if (text != "")
                    {
                        // strCreatorForSearch turns the typed list or range into a condition on
                        // dcCode, which is wrapped to select only active codes of one domain type.
                        ObjCls.objFilter.strdcCodeGeneral = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=83 " +
                     "AND (" + text + ")";
                    }
                    else
                    {
                        ObjCls.objFilter.strdcCodeGeneral = "";
                    }
                }
                else
                {
                    text = Cls_Acc_Fillter.strCreatorForSearch(txtCodeCertainGeneral.Text, "dcCode");
                    if (text != "")
                    {
                        ObjCls.objFilter.strdcCodeCertain = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=84 " +
                     "AND (" + text + ")";
                    }
                    else
                    {
                        ObjCls.objFilter.strdcCodeCertain = "";
                    }
                }

                try
                {
                    text = Cls_Acc_Fillter.strCreatorForSearch(txtCodeTaf_1.Text, "dcCode");
                    // The checkbox decides which filter field the first detail box fills; the
                    // other field is set to empty, so exactly one of them carries the code.
                    if (chkSearchInAllTafsill.Checked)
                    {
                        if (text != "")
                        {
                            ObjCls.objFilter.strdcCodeTafsill_1 = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=99 " +
                         "AND (" + text + ")";
                        }
                        else
                        {
                            ObjCls.objFilter.strdcCodeTafsill_1 = "";
                        }
                        ObjCls.objFilter.strdcCodeTafsill = "";
                    }
                    else
                    {
                        if (text != "")
                        {
                            ObjCls.objFilter.strdcCodeTafsill = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=99 " +
                         "AND (" + text + ")";
                        }
                        else
                        {
                            ObjCls.objFilter.strdcCodeTafsill = "";
                        }
                        ObjCls.objFilter.strdcCodeTafsill_1 = "";
                    }

                }
                catch { }
                try
                {
                    // The second and third detail boxes each fill their own field, and an empty
                    // box gives an empty string.
                    text = Cls_Acc_Fillter.strCreatorForSearch(txtCodeTaf_2.Text, "dcCode");
                    if (text != "")
                    {
                        ObjCls.objFilter.strdcCodeTafsill_2 = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=99 " +
                     "AND (" + text + ")";
                    }
                    else
                    {
                        ObjCls.objFilter.strdcCodeTafsill_2 = "";
                    }
                }
                catch { }
                try
                {
                    text = Cls_Acc_Fillter.strCreatorForSearch(txtCodeTaf_3.Text, "dcCode");
                    if (text != "")
                    {
                        ObjCls.objFilter.strdcCodeTafsill_3 = @" SELECT dcCode 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE ISNULL(ac.bActive,0)=1  
 AND ac.dcidDomainType=99 " +
                     "AND (" + text + ")";
                    }
                    else
                    {
                        ObjCls.objFilter.strdcCodeTafsill_3 = "";
                    }
                }
                catch { }

                try
                {
                    // A date picker showing only its empty mask counts as no date and passes
                    // DateTime's default value.
                    ObjCls.objFilter.dTimeStart = (dFromDate.Text == "    /  /") ? new DateTime() : dFromDate.SelectedDateTime;
                    ObjCls.objFilter.dTimeEnd = (dToDate.Text == "    /  /") ? new DateTime() : dToDate.SelectedDateTime;

                    // Document and reference bounds are reset before parsing, so a cleared box no
                    // longer filters.
                    ObjCls.objFilter.dcCodeRefrenceStart = 0;
                    ObjCls.objFilter.dcCodeRefrenceEnd = 0;
                    ObjCls.objFilter.strdcCodeRefrence = "";

                    ObjCls.objFilter.dcCodeStart = 0;
                    ObjCls.objFilter.dcCodeEnd = 0;
                    ObjCls.objFilter.strdcCode = "";
                    // Document number text falls into one of three shapes. A comma list without
                    // dashes is passed as raw text; a single range "a-b" sets start and end;
                    // anything else is turned into a header subquery.
                    if (txtDcCode.Text.Trim() != "")
                    {
                        // For example "5,9,12" goes through untouched as strdcCode.
                        if (txtDcCode.Text.Contains(",") && !txtDcCode.Text.Contains("-"))
                        {
                            ObjCls.objFilter.strdcCode = txtDcCode.Text;
                        }
                        else if (!txtDcCode.Text.Contains(",") && txtDcCode.Text.Contains("-") && txtDcCode.Text.Split('-').Length < 3 && txtDcCode.Text.Split('-').Length > 1)
                        {
                            // For example "100-150" splits into two parts, giving start 100 and
                            // end 150. A trailing dash, as in "100-", leaves an empty second part;
                            // Parse then throws, the catch below swallows it and Fill_DdtMain is
                            // not reached.
                            ObjCls.objFilter.dcCodeStart = Int32.Parse(txtDcCode.Text.Split('-')[0]);
                            ObjCls.objFilter.dcCodeEnd = Int32.Parse(txtDcCode.Text.Split('-')[1]);
                        }
                        else
                        {
                            // Covers single numbers, ranges with more than one dash and mixes such
                            // as "5,10-20".
                            text = Cls_Acc_Fillter.strCreatorForSearch(txtDcCode.Text, "dcCode");
                            if (text != "")
                            {
                                ObjCls.objFilter.strdcCodeRefrence = @"SELECT adh.dcCodeReference
 FROM dbo.tbl_Acc_DocumentHeader AS adh 
 WHERE adh.dcidDomainType <> 113 
 AND ISNULL(adh.bDel, 0) = 0 
 AND (" + text + ")";
                            }
                        }
                    }
                    // The reference number box follows the same three shapes; this branch runs
                    // after the document number one and writes to the same reference fields.
                    if (txtdcCodeReference.Text.Trim() != "")
                    {
                        if (txtdcCodeReference.Text.Contains(",") && !txtdcCodeReference.Text.Contains("-"))
                        {
                            ObjCls.objFilter.strdcCodeRefrence = txtdcCodeReference.Text;
                        }
                        else if (!txtdcCodeReference.Text.Contains(",") && txtdcCodeReference.Text.Split('-').Length < 3 && txtdcCodeReference.Text.Split('-').Length > 1)
                        {
                            // A single reference range such as "40-60" sets the reference start
                            // and end.
                            ObjCls.objFilter.dcCodeRefrenceStart = Int32.Parse(txtdcCodeReference.Text.Split('-')[0]);
                            ObjCls.objFilter.dcCodeRefrenceEnd = Int32.Parse(txtdcCodeReference.Text.Split('-')[1]);
                        }
                        else
                        {
                            // The condition is built on dcCodeReference and wrapped in a subquery
                            // over document headers that are not deleted.
                            text = Cls_Acc_Fillter.strCreatorForSearch(txtdcCodeReference.Text, "dcCodeReference");
                            if (text != "")
                            {
                                ObjCls.objFilter.strdcCodeRefrence = @"SELECT adh.dcCodeReference
 FROM dbo.tbl_Acc_DocumentHeader AS adh 
 WHERE adh.dcidDomainType <> 113 
 AND ISNULL(adh.bDel, 0) = 0 
 AND (" + text + ")";
                            }
                        }
                    }

                    // The grouping mode and the previous-balance flag go on ObjCls rather than on
                    // the filter; Fill_DdtMain is the call whose result InitGrid reads back from
                    // ObjCls.dtMain.
                    ObjCls.dcMonthCountPeriod = dcPeriodTime;
                    ObjCls.bShowMondeGhabl = bShowMondeGhabl;
                    ObjCls.Fill_DdtMain();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// تنظیمات کردن گرید
        /// </summary>
        void InitGrid()
        {
            // Must run on the UI thread. It binds the result, sets up the columns, shows the final
            // balance and totals, and scrolls to the last row.
            string vcFilterDataTable = ObjCls.dtMain.DefaultView.RowFilter;
            try
            {
                // Binding happens before the row filter is set, so the grid shows the filtered
                // default view.
                Grid.DataSource = ObjCls.dtMain;
                // The row filter hides rows whose dcCodeTafsill_3 is null. The sums below and
                // Print both read DefaultView, so they cover only the rows shown; a missing column
                // throws here and leaves the view unfiltered.
                ObjCls.dtMain.DefaultView.RowFilter = "dcCodeTafsill_3 is not null ";
                int Count = ObjCls.dtMain.DefaultView.ToTable().Rows.Count;
            }
            catch { }
            // Columns are set up by name after binding; the ones read by the handlers (dcidHeader,
            // dcidDomainAttach, dcidAttachment, dcOrder, dcidDomainType) are set up with the
            // fourth argument false.
            Grid.InitColumn("bselect", 50, "انتخاب", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcRowNumber", 40, "رد", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcCodeReference", 40, "عطف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcCode", 50, "شماره", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dDatepersian", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("vcExplane", 90, "شرح سند", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcBedehKar", 120, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcBesTankar", 120, "بستانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcidHeader", 90, "انتخاب", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Grid.InitColumn("dcidDomainAttach", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcidAttachment", 90, "", false, true, true, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcOrder", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

            Grid.InitColumn("dcMonde", 120, "مانده", true, true, true, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcMondeReal", 120, "مانده", false, true, true, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("Taraz", 70, "تشخیص", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcOrder", 90, "انتخاب", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.InitColumn("dcidDomainType", 90, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            Grid.Gv.Columns["dcBedehKar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Grid.Gv.Columns["dcBesTankar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Grid.Gv.Columns["dcMonde"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // The debit/credit marker comes from the Taraz text of the table's last row. An
            // unknown value hides it, and so does an empty table, because index -1 throws.
            lbTaraz.Visible = true;
            lbTaraz.ForeColor = Color.Black;
            try
            {
                if (ObjCls.dtMain.Rows[ObjCls.dtMain.Rows.Count - 1]["Taraz"].ToString() == "بدهکار")
                {
                    lbTaraz.ForeColor = Color.Green;
                    lbTaraz.Text = "بد";
                }
                else if (ObjCls.dtMain.Rows[ObjCls.dtMain.Rows.Count - 1]["Taraz"].ToString() == "بستانکار")
                {
                    lbTaraz.ForeColor = Color.Blue;
                    lbTaraz.Text = "بس";
                }
                else
                {
                    lbTaraz.Visible = false;
                }
            }
            catch
            {
                lbTaraz.Visible = false;
            }
            // Sorting is turned off on every column, so the rows stay in the order they were
            // filled.
            foreach (DataGridViewColumn col in Grid.Gv.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The totals stay 0 when Compute returns DBNull for an empty view or a value that
            // can't be unboxed as long.
            long sumBed = 0;
            long sumBes = 0;
            long sumTaraz = 0;
            // Sums run over a copy of the filtered view, not over every row in dtMain.
            DataTable SD = ObjCls.dtMain.DefaultView.ToTable();
            try
            {
                sumBed = (long)SD.DefaultView.ToTable().Compute("Sum(dcBedehKar)", "");
            }
            catch { }
            try
            {
                sumBes = (long)SD.DefaultView.ToTable().Compute("Sum(dcBestanKar)", "");
            }
            catch { }
            txtBedehkar.Value = sumBed.ToString();
            txtBestankar.Value = sumBes.ToString();

            try
            {
                // The balance shown is the dcMonde of the last row in the unfiltered table.
                sumTaraz = (long)ObjCls.dtMain.Rows[ObjCls.dtMain.Rows.Count - 1]["dcMonde"];
            }
            catch { }
            txtTaraz.Value = sumTaraz.ToString();

            Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Gv.Columns["bselect"].ReadOnly = false;
            // Counts how many rows fit below the header; for example a 344-high grid with a
            // 23-high header and 22-high rows gives 321 / 22 = 14, plus one, so 15. An empty grid
            // throws here, and the caller's catch ends InitGrid.
            int displayableRowsCount = (Grid.Gv.Height - Grid.Gv.ColumnHeadersHeight) / Grid.Gv.Rows[0].Height + 1;
            
            // Short results are left at the top; longer ones jump to the end.
            if (Grid.Gv.Rows.Count > 10)
            {
                // The current cell is set to the first row before the last row is selected.
                Grid.Gv.CurrentCell = Grid.Rows[0].Cells[0];
                Grid.Gv.Rows[Grid.Gv.Rows.Count - 1].Selected = true;
                Grid.Gv.Rows[Grid.Gv.Rows.Count - 1].Cells[0].Selected = true;
                // For example with 40 rows and 15 visible, the first visible row becomes 25, so
                // the last rows fill the view.
                Grid.Gv.FirstDisplayedScrollingRowIndex = Grid.Gv.Rows.Count - displayableRowsCount;

                // Focus goes to the search button first, so that the queued keystrokes start from
                // a known control.
                btnSearch.Select();
                btnSearch.Focus();
                // SendKeys queues two Tab presses and then Ctrl+End for the focused control; they
                // are processed after this method returns.
                SendKeys.Send("{tab}");
                SendKeys.Send("{tab}");
                SendKeys.Send("^{END}");
            }
        }

        /// <summary>
        /// Rebuilds the selection summary from every ticked row: the count, the net amount (debit
        /// minus credit) and an amount-weighted due date passed to Ras_Giri.
        /// </summary>
        private void CalcSelectedItem()
        {
            int cnt = 0;
            long mond = 0;
            // Collects one dated amount per ticked row; Ras_Giri expects exactly these two
            // columns.
            DataTable DT = new DataTable();
            DT.Columns.Add("dDate", typeof(DateTime));
            DT.Columns.Add("dcPrice", typeof(decimal));

            // Treasury-attached rows are collected here instead, so that the server can supply
            // dated amounts for them.
            DataTable DTTrs = new DataTable();
            DTTrs.Columns.Add("dcid", typeof(int));
            DTTrs.Columns.Add("dcPrice", typeof(decimal));
            foreach (DataGridViewRow Row in Grid.Gv.Rows)
            {
                bool bselect;
                // The edited value includes a tick that has not been committed yet; a value that
                // does not parse counts as unticked.
                bool.TryParse(Row.Cells["bselect"].EditedFormattedValue.ToString(), out bselect);
                if (bselect == true)
                {
                    try
                    {
                        // Amounts that are missing or fail to parse count as 0.
                        long dcBedehkar = 0;
                        long dcBestankar = 0;
                        if (Row.Cells["dcBedehkar"].Value != null)
                        {
                            long.TryParse(Row.Cells["dcBedehkar"].Value.ToString(), out dcBedehkar);
                        }
                        if (Row.Cells["dcBestankar"].Value != null)
                        {
                            long.TryParse(Row.Cells["dcBestankar"].Value.ToString(), out dcBestankar);
                        }

                        try
                        {
                            // Only rows with the treasury attachment domain and a positive
                            // attachment id are sent to the server.
                            if (int.Parse(Row.Cells["dcidDomainAttach"].Value.ToString()) == (int)frm_Acc_Fillters.Enu_Acc_AttachType.اسناد_خزانه_داری && int.Parse(Row.Cells["dcidAttachment"].Value.ToString()) > 0)
                            {
                                DataRow dr = DTTrs.NewRow();
                                dr["dcid"] = Row.Cells["dcidAttachment"].Value;
                                dr["dcPrice"] = dcBedehkar - dcBestankar;
                                DTTrs.Rows.Add(dr);
                            }
                            else
                            {
                                DataRow dr = DT.NewRow();
                                dr["dDate"] = ClsDateTime.ChangPersianToDateTime(Row.Cells["dDatepersian"].Value.ToString());
                                dr["dcPrice"] = dcBedehkar - dcBestankar;
                                DT.Rows.Add(dr);
                            }
                        }
                        catch (Exception)
                        {
                            // When the attachment cells can't be read, the row is treated as an
                            // ordinary dated amount.
                            DataRow dr = DT.NewRow();
                            dr["dDate"] = ClsDateTime.ChangPersianToDateTime(Row.Cells["dDatepersian"].Value.ToString());
                            dr["dcPrice"] = dcBedehkar - dcBestankar;
                            DT.Rows.Add(dr);
                        }

                        // The net amount and count include every ticked row, whatever table it
                        // went into. A row whose date fails to convert throws before this line and
                        // is counted neither here nor in the due date.
                        mond += dcBedehkar - dcBestankar;
                        cnt += 1;
                    }
                    catch { }
                }
            }

            if (DTTrs.Rows.Count > 0)
            {
                // The returned rows are appended as they are, so the procedure must return dDate
                // and dcPrice columns.
                DataSet DS = getTrsDateForRasGiri(DTTrs);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in DS.Tables[0].Rows)
                    {
                        DataRow dr = DT.NewRow();
                        dr["dDate"] = item["dDate"];
                        dr["dcPrice"] = item["dcPrice"];
                        DT.Rows.Add(dr);
                    }
                }
            }


            // Ras_Giri returns "" when the selected amounts sum to zero.
            txtRasGiri.Text = "راس: " + Ras_Giri(DT);
            txtSelectedCount.Text = cnt.ToString();
            // The amount is shown unsigned, its sign given by colour: positive is green; zero and
            // negative are blue, negative after flipping the sign. For example debit 200 and
            // credit 500 gives -300, shown as 300 in blue.
            if (mond > 0)
            {
                txtSelectedMonde.ForeColor = Color.Green;
            }
            else
            {
                mond *= -1;
                txtSelectedMonde.ForeColor = Color.Blue;
            }
            txtSelectedMonde.Text = mond.ToString();
        }

        /// <summary>
        /// Sends the (dcid, dcPrice) rows as a table-valued parameter to a stored procedure and
        /// returns its result sets.
        /// </summary>
        public DataSet getTrsDateForRasGiri(DataTable dt)
        {
            connectin C = new connectin();
            SqlCommand Cmd = new SqlCommand("Proc_Acc_GetChequeForRasGiri", C.returned());
            // The DataTable's columns must match the column order of the user-defined table type
            // dbo.type_dcidPrice named below.
            SqlParameter tBLP = Cmd.Parameters.Add("@tbldcid", SqlDbType.Structured);
            tBLP.Value = dt;
            tBLP.TypeName = "dbo.type_dcidPrice";
            // Allows up to 600 seconds for the procedure.
            Cmd.CommandTimeout = 600;
            SqlDataAdapter Da = new SqlDataAdapter(Cmd);
            DataSet Ds = new DataSet();
            Cmd.CommandType = CommandType.StoredProcedure;
            C.open();
            try
            {
                Da.Fill(Ds);
            }
            catch (Exception ex)
            {
                // A failed fill shows the exception text and still returns the DataSet, which may
                // then have no tables.
                ZARA.Message.ShowMessage(ex.ToString());
            }
            C.close();
            return Ds;
        }

        /// <summary>
        /// Splits the sale-invoice and sale-return attachments of the given rows into two id lists
        /// for the detail procedure. It writes 0 into the dcidAttachment of duplicate rows, so
        /// Print passes it a copy.
        /// </summary>
        DataSet FindSaleRowForGetDateil(DataTable dtMain)
        {
            DataTable dtSale = new DataTable();
            dtSale.Columns.Add("dcid", typeof(int));
            DataTable dtStock = new DataTable();
            dtStock.Columns.Add("dcid", typeof(int));
            // The two lists track ids already taken, one per attachment kind.
            List<int> haveAfter = new List<int>();
            List<int> haveBefore = new List<int>();

            //باید از آخر به اول بررسی کنیم
            for (int i = dtMain.Rows.Count - 1; i >= 0; i--)
            {
                int dcidDomainAttach = 0;
                int dcidAttachment = 0;
                try
                {
                    // Ids that don't parse stay 0, and such rows match neither case.
                    int.TryParse(dtMain.Rows[i]["dcidDomainAttach"].ToString(), out dcidDomainAttach);
                    int.TryParse(dtMain.Rows[i]["dcidAttachment"].ToString(), out dcidAttachment);
                    switch (dcidDomainAttach)
                    {
                        // Walking from the bottom, the last row carrying a given invoice keeps its
                        // id and earlier rows get 0. For example sale ids 5, 7, 5 from top to
                        // bottom give the list {5, 7} and set the top row's id to 0.
                        case (int)frm_Acc_Fillters.Enu_Acc_AttachType.قاکتور_فروش:
                            if (haveBefore.Contains(dcidAttachment))
                            {
                                dtMain.Rows[i]["dcidAttachment"] = 0;
                            }

                            else
                            {
                                dtSale.Rows.Add(dcidAttachment);
                                haveBefore.Add(dcidAttachment);
                            }
                            break;
                        // Return invoices are deduplicated the same way into their own list.
                        case (int)frm_Acc_Fillters.Enu_Acc_AttachType.فاکتور_برگشت_فروش:
                            if (haveAfter.Contains(dcidAttachment))
                            {
                                dtMain.Rows[i]["dcidAttachment"] = 0;
                            }
                            else
                            {
                                dtStock.Rows.Add(dcidAttachment);
                                haveAfter.Add(dcidAttachment);
                            }
                            break;
                    }
                }
                catch { }

            }
            // Both lists go to the server in one call, even when one of them is empty.
            return getSaleDetailForNotebook(dtSale, dtStock);
        }

        /// <summary>
        /// تابع دریافت ردیف های فاکتور
        /// </summary>
        public DataSet getSaleDetailForNotebook(DataTable dtSale, DataTable dtStock)
        {
            // Both table-valued parameters use the single-column type dbo.type_JustDcidTable;
            // Print reads only the first result table.
            connectin C = new connectin();
            SqlCommand Cmd = new SqlCommand("Proc_Acc_GetSaleDetailForNoteBookPrint", C.returned());
            SqlParameter tBLP = Cmd.Parameters.Add("@tbldcidSale", SqlDbType.Structured);
            tBLP.Value = dtSale;
            tBLP.TypeName = "dbo.type_JustDcidTable";
            SqlParameter tBLP2 = Cmd.Parameters.Add("@tbldcidStock", SqlDbType.Structured);
            tBLP2.Value = dtStock;
            tBLP2.TypeName = "dbo.type_JustDcidTable";
            Cmd.CommandTimeout = 600;
            SqlDataAdapter Da = new SqlDataAdapter(Cmd);
            DataSet Ds = new DataSet();
            Cmd.CommandType = CommandType.StoredProcedure;
            C.open();
            try
            {
                Da.Fill(Ds);
            }
            catch (Exception ex)
            {
                // As in getTrsDateForRasGiri, a failure shows a message and returns whatever was
                // filled.
                ZARA.Message.ShowMessage(ex.ToString());
            }
            C.close();
            return Ds;
        }
        /// <summary>
        /// تهیه داده های اولیه
        /// </summary>
        void Init()
        {
            // Without the second and third detail levels, the all-detail checkbox is hidden and
            // the first code box takes the width and position of its description box.
            if (!cls_Acc_Configs.bConfig_ShowTafsill_2_3)
            {
                chkSearchInAllTafsill.Visible = false;
                txtCodeTaf_1.Width = txtExpTaf_1.Width;
                txtCodeTaf_1.Left = txtExpTaf_1.Left;
            }

            //محوریت فیلتر به تفصیل و نگه داری و کل و کنترل تاریخ
            if (ObjCls.objFilter != null)
            {
                // With a filter, each group that has a code gets an equal share of the panel row.
                // Column 3 holds the account panel, 2 the first detail panel, and 1 and 0 the
                // second and third detail panels.
                int Count = 0;
                int bCodeGeneral_1 = 0, bCodeTafsill = 0, bCodeTafsill_2 = 0;

                //اگر حسابداری.کل یا حسابداری.نگه_داری هر دو صفر نباشند
                if (ObjCls.objFilter.dcCodeGeneral != 0 || ObjCls.objFilter.dcCodeCertain != 0)
                {
                    // The account panel counts once if either a general or a certain code is
                    // present.
                    bCodeGeneral_1 = 1;
                    Count++;
                }
                //اگر حسابداری.تفصیل_1 یا حسابداری.تفصیل هر دو صفر نباشند
                if (ObjCls.objFilter.dcCodeTafsill != 0 || ObjCls.objFilter.dcCodeTafsill_1 != 0)
                {
                    bCodeTafsill = 1;
                    Count++;
                }
                // The second and third detail panels appear, and count twice, only with the first
                // detail level present and the extra levels enabled; in read-only mode they also
                // need a code of their own.
                if (bCodeTafsill == 1 && cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                {
                    if (_bShowOnly)
                    {
                        if (ObjCls.objFilter.dcCodeTafsill_2 != 0 || ObjCls.objFilter.dcCodeTafsill_3 != 0)
                        {
                            //اگر تفصیل_2 یا تفصیل_3 پر باشند
                            bCodeTafsill_2 = 1;
                            Count += 2;
                        }
                    }
                    else
                    {
                        bCodeTafsill_2 = 1;
                        Count += 2;
                    }
                }
                // For example account and first detail only gives Count 2, so 0, 0, 50 and 50
                // percent; adding the extra detail panels gives Count 4 and 25 percent each.
                tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, (100f / Count) * bCodeTafsill_2);
                tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, (100f / Count) * bCodeTafsill_2);
                tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, (100f / Count) * bCodeTafsill);
                tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, (100f / Count) * bCodeGeneral_1);
                

                // Read-only mode locks every input and hides the document and reference number
                // panel.
                if (_bShowOnly)
                {
                    contextMenu_CodeFunction.Enabled = !_bShowOnly;
                    txtCodeTaf_2.Enabled = txtCodeTaf_3.Enabled = txtCodeTaf_1.Enabled = txtdcCodeReference.Enabled = txtDcCode.Enabled = txtCodeCertainGeneral.Enabled = !_bShowOnly;

                    chkSearchInAllTafsill.Visible = false;
                    txtCodeTaf_1.Width = txtExpTaf_1.Width;
                    txtCodeTaf_1.Left = txtExpTaf_1.Left;

                    pnlCoreReference.Visible = false;
                }
                
            }
            else
            {
                // With no filter the layout follows FilterType; the default case keeps the
                // designer's widths.
                if (!_bShowOnly)
                {
                    switch (FilterType)
                    {
                        case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـکلـمعین:
                            tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, 100);
                            break;
                        case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـتفصیل:
                            // For the detail ledger, the designer's four-column layout is kept
                            // when the extra detail levels are enabled.
                            if (!cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                            {
                                tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
                                tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);
                                tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 50);
                                tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, 50);
                            }
                            break;
                        case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه:
                            tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);
                            tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, 100);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Read-only mode without a filter shows only the account and first detail
                    // panels, split 50/50.
                    contextMenu_CodeFunction.Enabled = !_bShowOnly;
                    txtCodeTaf_2.Enabled = txtCodeTaf_3.Enabled = txtCodeTaf_1.Enabled = txtdcCodeReference.Enabled = txtDcCode.Enabled = txtCodeCertainGeneral.Enabled = !_bShowOnly;
                    pnlTaf_3.Visible = pnlTaf_2.Visible = !_bShowOnly;

                    chkSearchInAllTafsill.Visible = false;
                    txtCodeTaf_1.Width = txtExpTaf_1.Width;
                    txtCodeTaf_1.Left = txtExpTaf_1.Left;




                    tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
                    tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);
                    tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 50);
                    tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, 50);

                    txtCodeCertainGeneral.ContextMenu =txtDcCode.ContextMenu=null;
                }
                
            }

            // The radio-button column is 60 wide only without a filter, so a form opened from a
            // filter hides the general/certain choice.
            tableLayoutPanel2.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, (ObjCls.objFilter == null ? 60 : 0));
            tableLayoutPanel2.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100);



            Left = 5;
            // The journal type starts at today; other types start at a fixed early date. A
            // filter's own dates replace both below.
            dFromDate.SelectedDateTime = FilterType == frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه ? DateTime.Now : (new DateTime(2011, 3, 21));//امروز                                
            dToDate.SelectedDateTime = DateTime.Now;

            // Subscribed here because the handler sits on the grid's inner view, which the
            // designer does not reach.
            Grid.Gv.MouseDown += new MouseEventHandler(MyDataGridView_MouseDown);

            // With no filter the first access throws, so nothing in this block runs and bCanSearch
            // stays true.
            try
            {
                
                // Any code in the filter suppresses per-box searching while the boxes are filled.
                // Ticking the checkbox also fires CheckBox1_CheckedChanged, which calls RunSelect
                // regardless of bCanSearch.
                if (ObjCls.objFilter.dcCodeGeneral != 0 || ObjCls.objFilter.dcCodeCertain != 0 || ObjCls.objFilter.dcCodeTafsill != 0
                    || ObjCls.objFilter.dcCodeTafsill_1 != 0 || ObjCls.objFilter.dcCodeTafsill_2 != 0 || ObjCls.objFilter.dcCodeTafsill_3 != 0)
                {
                    bCanSearch = false;
                    chkSearchInAllTafsill.Checked = true;
                }
                try
                {
                    // A date the picker rejects leaves the default set above.
                    dFromDate.SelectedDateTime = ObjCls.objFilter.dTimeStart;
                }
                catch { }
                try
                {
                    dToDate.SelectedDateTime = ObjCls.objFilter.dTimeEnd;
                }
                catch { }
                // A general code wins over a certain code, and selects the matching radio button
                // before the code is written, so the box is checked against the right level.
                if (ObjCls.objFilter.dcCodeGeneral != 0)
                {
                    rdoGeneral.Checked = true;
                    txtCodeCertainGeneral.Text = ObjCls.objFilter.dcCodeGeneral.ToString();
                }
                else
                {
                    rdoCertain.Checked = true;
                    txtCodeCertainGeneral.Text = ObjCls.objFilter.dcCodeCertain == 0 ? "" : ObjCls.objFilter.dcCodeCertain.ToString();
                }
                // A plain detail code unchecks the all-detail option; this fires RunSelect again,
                // and with codes already in the boxes it can start a search.
                if (ObjCls.objFilter.dcCodeTafsill != 0)
                {
                    txtCodeTaf_1.Text = ObjCls.objFilter.dcCodeTafsill.ToString();
                    chkSearchInAllTafsill.Checked =false;
                }
                else
                {
                    txtCodeTaf_1.Text = ObjCls.objFilter.dcCodeTafsill_1 == 0 ? "" : ObjCls.objFilter.dcCodeTafsill_1.ToString();
                }


                txtCodeTaf_2.Text = ObjCls.objFilter.dcCodeTafsill_2 == 0 ? "" : ObjCls.objFilter.dcCodeTafsill_2.ToString();
                txtCodeTaf_3.Text = ObjCls.objFilter.dcCodeTafsill_3 == 0 ? "" : ObjCls.objFilter.dcCodeTafsill_3.ToString();
                // One search for all the codes just written; a search already running turns this
                // into a pending one. The journal type skips it here.
                if (!bCanSearch && FilterType != frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه)
                {
                    RunSelect();
                }
                // From here on, each accepted code change searches by itself.
                bCanSearch = true;
                
            }
            catch { }

            btnViewDoc.Visible = !_bShowOnly;
        }

        /// <summary>
        /// Starts a background search when any code box has text or the form is a journal. While a
        /// search runs, it only records the request in bSearchPending.
        /// </summary>
        private void RunSelect()
        {
            try
            {
                if (txtCodeCertainGeneral.Text != "" || txtCodeTaf_1.Text != "" || txtCodeTaf_2.Text != "" || txtCodeTaf_3.Text != "" || FilterType == frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه)
                {
                    // Only one search runs at a time. The pending flag set here makes the
                    // completion handler run one more search with the latest inputs.
                    if (backgroundWorker1.IsBusy)
                    {
                        bSearchPending = true;
                        backgroundWorker1.CancelAsync();
                        return;
                    }
                    // Locks viewing, printing and the grid until RunWorkerCompleted re-enables
                    // them.
                    btnViewDoc.Enabled = btnPrint.Enabled =
                    Grid.Enabled = false;
                    // Clears the totals so stale numbers are not shown during the search.
                    txtBedehkar.Text = txtBestankar.Text = txtTaraz.Text = "";
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as RunSelect(), but first stores the grouping mode, which Search copies into
        /// ObjCls.
        /// </summary>
        private void RunSelect(int _dcPeriodTime)
        {
            // The document-view item (index 1) works only in row-by-row mode, 0.
            contextMenuStrip1.Items[1].Enabled = _dcPeriodTime == 0;
            dcPeriodTime = _dcPeriodTime;
            try
            {
                if (txtCodeCertainGeneral.Text != "" || txtCodeTaf_1.Text != "" || txtCodeTaf_2.Text != "" || txtCodeTaf_3.Text != "" || FilterType == frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه)
                {
                    if (backgroundWorker1.IsBusy)
                    {
                        bSearchPending = true;
                        backgroundWorker1.CancelAsync();
                        return;
                    }
                    btnViewDoc.Enabled = btnPrint.Enabled = Grid.Enabled = false;
                    txtBedehkar.Text = txtBestankar.Text = txtTaraz.Text = "";
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }
        }
        /// <summary>
        /// جستجوی کد
        /// </summary>
        private void جستجویکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the box the menu was opened on; each box's enclosing group box
                // decides which field the action targets.
                ContextMenuStrip owner = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
                Control ctrl = owner.SourceControl;
                // For the account box the direct parent is a plain Panel, so this cast gives null
                // and the name lookup below throws into the catch.
                GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;
                string strName = pnl.Name;
                switch (strName)
                {
                    case "pnlCertainGeneral":
                        SelectCodeFromCoding(rdoCertain.Checked ? cls_Acc_Taraz_Az.Enu_Taraz_Level.نگه_داری : cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, txtCodeCertainGeneral);
                        break;
                    case "pnlTaf_1":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_1);
                        break;
                    case "pnlTaf_2":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_2);
                        break;
                    case "pnlTaf_3":
                        SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_3);
                        break;
                }
            }
            catch { }

        }
        /// <summary>
        /// جستجوی کد از مجموعه
        /// </summary>
        private void جستجویکدازمجموعهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the handler above, this one falls back to the control's own name, so the
                // account box is handled too.
                ContextMenuStrip owner = ((sender as ToolStripMenuItem).Owner as ContextMenuStrip);
                Control ctrl = owner.SourceControl;
                GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;

                string strName = "";
                if (pnl != null)
                {
                    strName = pnl.Name;
                }
                else if (ctrl != null)
                {
                    strName = ctrl.Name;
                }

                // Names are matched by fragment, so "txtCodeCertainGeneral" and
                // "pnlCertainGeneral" both match.
                if (strName.Contains("CertainGeneral"))
                {
                    SelectCodeFromCollection(rdoCertain.Checked ? cls_Acc_Taraz_Az.Enu_Taraz_Level.نگه_داری : cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, txtCodeCertainGeneral);
                }
                else if (strName.Contains("Taf_1"))
                {
                        SelectCodeFromCollection(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_1);
                }
                else if (strName.Contains("Taf_2"))
                {
                        SelectCodeFromCollection(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_2);
                }
                else if (strName.Contains("Taf_3"))
                {
                        SelectCodeFromCollection(cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, txtCodeTaf_3);
                }
            }
            catch { }
        }
        /// <summary>
        /// موارد استفاده کد
        /// </summary>
        private void موارداستفادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the related-items list for the code in the chosen box; an empty box or a
                // list such as "1,2" fails long.Parse and nothing opens.
                ContextMenuStrip owner = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
                Control ctrl = owner.SourceControl;
                GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;
                string strName = pnl.Name;
                switch (strName)
                {
                    case "pnlCertainGeneral":
                        new frm_Acc_ObjectList_Related_Tafsillcs(long.Parse(txtCodeCertainGeneral.Text), rdoCertain.Checked ? cls_Acc_Taraz_Az.Enu_Taraz_Level.نگه_داری : cls_Acc_Taraz_Az.Enu_Taraz_Level.معین).ShowDialog();
                        break;
                    case "pnlTaf_1":
                        new frm_Acc_ObjectList_Related_Tafsillcs(long.Parse(txtCodeTaf_1.Text), cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل).ShowDialog();
                        break;
                    case "pnlTaf_2":
                        new frm_Acc_ObjectList_Related_Tafsillcs(long.Parse(txtCodeTaf_2.Text), cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل).ShowDialog();
                        break;
                    case "pnlTaf_3":
                        new frm_Acc_ObjectList_Related_Tafsillcs(long.Parse(txtCodeTaf_3.Text), cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل).ShowDialog();
                        break;
                }

            }
            catch { }
        }
        /// <summary>
        /// معین های دارای گردش
        /// </summary>
        private void معینهایدارایگردشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // When the item is reached by its shortcut key without opening the menu,
                // SourceControl is null and the focused box is used instead.
                ContextMenuStrip owner = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
                Control ctrl = owner.SourceControl;
                //چون در مجموعه تفصیل 1 تا 3 ممکن است از شیرت کات ها برای این منو آیتم استفاده شود
                if (ctrl == null)
                {
                    // The account box maps straight to its group box; each detail box maps to
                    // itself and its parent group box is taken below.
                    if (txtCodeCertainGeneral.Focused)
                    {
                        ctrl = pnlCertainGeneral;
                    }
                    if (txtCodeTaf_1.Focused)
                    {
                        ctrl = txtCodeTaf_1;
                    }
                    else if (txtCodeTaf_2.Focused)
                    {
                        ctrl = txtCodeTaf_2;
                    }
                    else if (txtCodeTaf_3.Focused)
                    {
                        ctrl = txtCodeTaf_3;
                    }
                }

                GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;
                // From a detail box it lists certain accounts for that detail code; from the
                // account box, and only when rdoCertain is checked, it lists details for that
                // account.
                if (pnl.Name != "pnlCertainGeneral")
                {
                    TextBox txtCode = new TextBox();
                    switch (pnl.Name)
                    {
                        case "pnlTaf_1":
                            txtCode = txtCodeTaf_1;
                            break;
                        case "pnlTaf_2":
                            txtCode = txtCodeTaf_2;
                            break;
                        case "pnlTaf_3":
                            txtCode = txtCodeTaf_3;
                            break;
                    }
                    // The detail code must parse as a single number; a list or empty box throws
                    // and is ignored.
                    frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(cls_Acc_Coding.EnuDomainTypeHesab.Tafzil, long.Parse(txtCode.Text));
                    frm.ShowDialog();
                    // A choice switches to certain mode and writes the chosen account, which
                    // starts its own validation and search.
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        rdoCertain.Checked = true;
                        txtCodeCertainGeneral.Text = frm.SelectedCode_1.ToString();
                    }

                }
                else if(rdoCertain.Checked)
                {
                    frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(cls_Acc_Coding.EnuDomainTypeHesab.Certain, long.Parse(txtCodeCertainGeneral.Text));
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        rdoCertain.Checked = true;
                        // The three returned detail codes are written into the three boxes, each
                        // starting its own validation and search.
                        txtCodeTaf_1.Text = frm.SelectedCode_1.ToString();
                        txtCodeTaf_2.Text = frm.SelectedCode_2.ToString();
                        txtCodeTaf_3.Text = frm.SelectedCode_3.ToString();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// سرجمع ماهانه
        /// </summary>
        private void سرجمعماهانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grouping handlers pass 1, 3, 4, 6, 0, -1 and 7 to RunSelect(int), which stores
            // the value for Search.
            RunSelect(1);
        }
        /// <summary>
        /// سرجمع3 ماهه
        /// </summary>
        private void سرجمع3ماههToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunSelect(3);
        }
        /// <summary>
        /// سرجمع 4 ماهه
        /// </summary>
        private void سرجمع6ماههToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunSelect(4);
        }

        private void سرجمع6ماههToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RunSelect(6);
        }
        /// <summary>
        /// مشاهده ردیفی
        /// </summary>
        private void مشاهدهردیفیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunSelect(0);
        }
        /// <summary>
        /// سرجمع سند
        /// </summary>
        private void سرجمعسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunSelect(-1);
        }
        /// <summary>
        /// سرجمع روزانه
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RunSelect(7);
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Search reads the checkbox to decide which detail field the first box fills, so a
            // change reruns the search.
            RunSelect();
        }

        /// <summary>
        /// بازکردن منو کانتکس مدیریت کد
        /// </summary>
        private void contextMenu_CodeFunction_Opening(object sender, CancelEventArgs e)
        {
            // Items 2, 3 and 5 are disabled when the menu opens on the account box and enabled on
            // the detail boxes.
            ToolStripItem x = contextMenu_CodeFunction.Items[2];
            bool b;
            contextMenu_CodeFunction.Items[3].Enabled = contextMenu_CodeFunction.Items[5].Enabled = b = !((sender as ContextMenuStrip).SourceControl as TextBox == txtCodeCertainGeneral);
            x.Enabled = b;

        }

        /// <summary>
        /// سال مالی قبل
        /// </summary>
        private void مشاهدهسالمالیقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The previous year is opened by switching the shared selected-year setting for the
            // whole connection. It is restored after the dialog closes, so other screens are
            // affected while the dialog is open.
            // There is no filter before the first search, and a search keeps the codes only as
            // subqueries of the code boxes. So the previous year opens as the menu opens it, with
            // its own default dates; the copy carries the show-closing flags, and the boxes' codes
            // are typed into it, which checks and searches them in that year.
            Cls_Acc_Fillter ObjF = ObjCls.objFilter == null ? null : ObjCls.objFilter.Copy();
            // The current year is read before switching, so that it can be restored afterwards.
            string CurrentYear = new connectin().GetYearDataBase();
            // For example a current year of "1402" selects "1401" for the new form.
            connectin.vcSelectedYears = (int.Parse(CurrentYear) - 1).ToString();
            // The new form is opened only if a connection to that year's database succeeds.
            if (ClsDbConfig.TestConnection())
            {
                // Constructed without a filter, so its Init uses the default layout and dates
                // before the fields below are set.
                frm_Acc_NoteBook_All frm = new frm_Acc_NoteBook_All();
                frm.ObjCls.objFilter = ObjF;
                frm.rdoGeneral.Checked = rdoGeneral.Checked;
                frm.rdoCertain.Checked = rdoCertain.Checked;
                frm.chkSearchInAllTafsill.Checked = chkSearchInAllTafsill.Checked;
                // Each code written here is validated and searched in the selected year by the new
                // form's TextChanged handler.
                frm.txtCodeCertainGeneral.Text = txtCodeCertainGeneral.Text;
                frm.txtCodeTaf_1.Text = txtCodeTaf_1.Text;
                frm.txtCodeTaf_2.Text = txtCodeTaf_2.Text;
                frm.txtCodeTaf_3.Text = txtCodeTaf_3.Text;
                frm.ShowDialog();
            }
            else ZARA.Message.ShowMessage("بانک اطلاعاتی یافت نشد", "عدم وجود بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            // Runs after the dialog closes, or after the missing-database message.
            connectin.vcSelectedYears = CurrentYear.ToString();
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBSelect(Grid.Rows, true);
        }

        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBSelect(Grid.Rows, false);
        }

        private void تیکزدنمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBSelect(Grid.SelectedRows, true);
        }

        private void حذفتیکمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBSelect(Grid.SelectedRows, false);
        }

        /// <summary>
        /// Accepts either the full row collection or the selected rows, sets every tick cell to the
        /// given value, and recomputes the summary.
        /// </summary>
        private void SetBSelect(object LstRows, bool bCheck)
        {
            if (LstRows is DataGridViewSelectedRowCollection)
            {
                foreach (DataGridViewRow item in (DataGridViewSelectedRowCollection)LstRows)
                {
                    item.Cells["bselect"].Value = bCheck;
                }
            }
            else if (LstRows is DataGridViewRowCollection)
            {
                foreach (DataGridViewRow item in (DataGridViewRowCollection)LstRows)
                {
                    item.Cells["bselect"].Value = bCheck;
                }
            }
            // The summary is recomputed once, after all the ticks are set.
            CalcSelectedItem();
        }

        private void نمایشماندهقبلToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is copied into ObjCls on the next Search, started here.
            bShowMondeGhabl = (sender as ToolStripMenuItem).Checked;
            RunSelect();
        }


        /// <summary>
        /// Cleans the document and reference number boxes like the code boxes, but looks nothing up
        /// and starts no search; their search comes from txt_Leave.
        /// </summary>
        private void TxtDcCode_TextChanged(object sender, EventArgs e)
        {
            TextBox T = (sender as TextBox);
            string strTextOfNumeric = T.Text;
            // An empty box returns at once and keeps its remembered last valid value.
            if (strTextOfNumeric == "")
            {
                return;
            }
            int selectStart = 0;
            // "و" becomes a comma, as in the code boxes.
            strTextOfNumeric = strTextOfNumeric.Replace("و", ",");
            if (strTextOfNumeric.Contains(",,") || strTextOfNumeric.Contains("--") || strTextOfNumeric.Contains(",-") || strTextOfNumeric.Contains("-,"))
            {
                // Rewriting Text re-enters this handler, which then restores the caret saved one
                // place to the left.
                selectionstart = T.SelectionStart - 1;
                T.Text = strTextOfNumeric.Replace(",,", ",").Replace("--", "-").Replace("-,", "-").Replace(",-", ",");
                return;
            }
            // The saved caret is shared with TxtCode_TextChang and used once.
            if (selectionstart > 0)
            {
                selectStart = selectionstart;
                selectionstart = 0;
            }
            else
            {
                selectStart = T.SelectionStart;
            }

            // Trailing separators are ignored while checking, so "10-" is accepted while typing.
            if (System.Text.RegularExpressions.Regex.IsMatch(strTextOfNumeric.Trim(new char[] { ',', '-' }), @"^\d+(?:-\d+)?(?:,\d+(?:-\d+)?)*$"))
            {
                str = strTextOfNumeric;
                dicLastValidCode[T] = strTextOfNumeric;
                if (T.Text != strTextOfNumeric)
                {
                    T.Text = strTextOfNumeric;
                }
            }
            else
                T.Text = dicLastValidCode.ContainsKey(T) ? dicLastValidCode[T] : "";
            // Restores the caret after any rewrite above.
            T.SelectionStart = selectStart;
        }
        /// <summary>
        /// Returns the editable and read-only text boxes directly inside the given container. When
        /// one is missing, a new unattached TextBox is returned in its place, so callers never get
        /// null.
        /// </summary>
        private void FindTextBox(Control pnl, out TextBox txtCode, out TextBox txtExp)
        {
            txtCode = new TextBox();
            txtExp = new TextBox();
            foreach (Control item in pnl.Controls)
            {
                if (item is TextBox)
                {
                    // The description boxes are the read-only ones; when there are several of a
                    // kind, the last one found wins.
                    if ((item as TextBox).ReadOnly)
                    {
                        txtExp = (item as TextBox);
                    }
                    else
                    {
                        txtCode = (item as TextBox);
                    }
                }
            }
        }

        private void اطلاعات_تکمیلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the extra-properties form for the detail code in the chosen box; on the
            // account box it does nothing.
            ContextMenuStrip owner = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
            Control ctrl = owner.SourceControl;

            // As in the related handler above, a shortcut use without opening the menu falls back
            // to the focused box.
            if (ctrl == null)
            {
                if (txtCodeCertainGeneral.Focused)
                {
                    ctrl = pnlCertainGeneral;
                }
                if (txtCodeTaf_1.Focused)
                {
                    ctrl = txtCodeTaf_1;
                }
                else if (txtCodeTaf_2.Focused)
                {
                    ctrl = txtCodeTaf_2;
                }
                else if (txtCodeTaf_3.Focused)
                {
                    ctrl = txtCodeTaf_3;
                }
            }
            GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;
            if (pnl.Name != "pnlCertainGeneral")
            {
                TextBox txtCode = new TextBox();
                TextBox txtExp = new TextBox();
                switch (pnl.Name)
                {
                    case "pnlTaf_1":
                        txtCode = txtCodeTaf_1;
                        txtExp = txtExpTaf_1;
                        break;
                    case "pnlTaf_2":
                        txtCode = txtCodeTaf_2;
                        txtExp = txtExpTaf_2;
                        break;
                    case "pnlTaf_3":
                        txtCode = txtCodeTaf_3;
                        txtExp = txtExpTaf_3;
                        break;
                }

                long dcCodeTafsil = 0;
                // A code that doesn't parse, such as a list, stays 0.
                long.TryParse(txtCode.Text, out dcCodeTafsil);

                //پیدا کردن همه ایتم های اطلاعات تکمیلی مربوط به تفصیل
                string strSql = @"DECLARE @dcidObjectType INT = " + (int)clsConstant.ObjectTypeForProperty.شخص + @" 
DECLARE @dcCodeTafsil BIGINT = " + dcCodeTafsil.ToString() + @" 

DECLARE @dcidTafsil INT = 0 
DECLARE @dcidGroupTafsill INT = 0 

SELECT @dcidTafsil = ac.dcid  
      ,@dcidGroupTafsill = ac.dcidGroup 
FROM dbo.tbl_Acc_Coding AS ac 
WHERE ac.dcCode = @dcCodeTafsil 
SELECT dcid 
FROM tbl_ObjectToProperty 
WHERE dcidObjectType = @dcidObjectType 
      AND dcidObject = @dcidGroupTafsill 
 SELECT @dcidTafsil AS dcidTafsil 
";
                // The batch returns two result sets: the property-link ids for the code's group
                // and then the detail's own id.
                select sel = new select();
                DataSet Ds = sel.selected(strSql);
                // Only the first property link found is opened.
                if (Ds != null && Ds.Tables[0].Rows.Count > 0)
                {
                    int dcidObjectToProperty = int.Parse(Ds.Tables[0].Rows[0]["dcid"].ToString());
                    new FrmProperty(int.Parse(Ds.Tables[1].Rows[0]["dcidTafsil"].ToString()), dcidObjectToProperty) { Text = " اطلاعات تکمیلی " + txtExp.Text }.ShowDialog();
                }
                else
                {
                    // Shown when the group has no property link, which includes a code that
                    // matched no coding row.
                    ZARA.Message.ShowMessage("هیچ اطلاعات تکمیلی ای برای این نود تعریف نشده است");
                }
            }

        }

        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            RunSelect();
        }

        /// <summary>
        /// Opens the coding tree at the given level and writes the choice back. Each write fires
        /// the box's TextChanged, which validates it and may search.
        /// </summary>
        void SelectCodeFromCoding(cls_Acc_Taraz_Az.Enu_Taraz_Level objlevel, TextBox textBox)
        {
            Frm_Acc_CodingTree frm = new Frm_Acc_CodingTree(objlevel, true, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A second code from the tree also sets the account box, before the target box
                // gets the main code.
                if (frm.SelectedCode_2 != 0)
                {
                    txtCodeCertainGeneral.Text = frm.SelectedCode_2.ToString();
                    textBox.Text = frm.SelectedCode.ToString();
                }
                else if (frm.vcSelectedCodes != "")
                {
                    // A multi-selection arrives as one text list and is written as it stands.
                    textBox.Text = frm.vcSelectedCodes;
                }
                else if (frm.SelectedCode != 0)
                {
                    textBox.Text = frm.SelectedCode.ToString();
                }
            }
        }


        private void frm_Acc_NoteBook_All_Load(object sender, EventArgs e)
        {
            // Sizes the form against its MDI parent once it loads.
            SelnoLix.Cls.ClsSetting.ClsEvents.SetFormSize(this, MdiParent);
        }

        /// <summary>
        /// The four print handlers pass two flags to Print: person data and invoice detail.
        /// </summary>
        private void ContexPrintItem_Click(object sender, EventArgs e)
        {
            Print(false, false);
        }

        private void ContexPrintWithClientData_Click(object sender, EventArgs e)
        {
            Print(true, false);
        }

        private void ContexPrintWithFactorData_Click(object sender, EventArgs e)
        {
            Print(false, true);
        }

        private void ContexPrintWithAllData_Click(object sender, EventArgs e)
        {
            Print(true, true);
        }

        /// <summary>
        /// نمایش اطلاعات شخص
        /// </summary>        
        private void اطلاعاتشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks up the person behind the detail code in the chosen box and opens either the
            // client or the provider form for it.
            try
            {
                // On the account box no case matches, so the lookup runs with code 0.
                long dcCode = 0;

                ContextMenuStrip owner = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
                Control ctrl = owner.SourceControl;
                GroupBox pnl = ctrl is GroupBox ? ctrl as GroupBox : ctrl.Parent as GroupBox;
                string strName = pnl.Name;
                switch (strName)
                {
                    case "pnlTaf_1":
                        dcCode = long.Parse(txtCodeTaf_1.Text);
                        break;
                    case "pnlTaf_2":
                        dcCode = long.Parse(txtCodeTaf_2.Text);
                        break;
                    case "pnlTaf_3":
                        dcCode = long.Parse(txtCodeTaf_3.Text);
                        break;
                }
                // The code is a parsed long, so only digits are added to the statement.
                dtClientInfo = new select().selected_DataTable(@"EXECUTE [Proc_Acc_GetTasillDataForPrint] " + dcCode.ToString(), "");

                if (dtClientInfo != null && (dtClientInfo.Rows.Count > 0))
                {
                    int dcid = 0;
                    int kindOfGroupAccount = 0;

                    dcid = (int)dtClientInfo.Rows[0]["dcid"];
                    kindOfGroupAccount = (int)dtClientInfo.Rows[0]["Domain"];

                    // The Domain column picks the form: 1 opens the client form, anything else the
                    // provider form.
                    if (kindOfGroupAccount == 1)
                        new frmClient(dcid).ShowDialog();
                    else
                        new SelnoLix.Frm.FrmProvider(dcid).ShowDialog();
                }
            }
            catch (Exception)
            {
                // Any failure, including a non-numeric code, leaves dtClientInfo null and opens
                // nothing.
                dtClientInfo = null;                
            }
        }

        void SelectCodeFromCollection(cls_Acc_Taraz_Az.Enu_Taraz_Level objlevel, TextBox textBox)
        {
            // Opens the collection list at the given level; the chosen code text fires the box's
            // TextChanged.
            frm_Acc_CollectionLst frm = new frm_Acc_CollectionLst(objlevel, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                textBox.Text = frm.vcSelectedCode;
            }
        }
        
        private void btnPrintWithSaleDetail_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Ras Giri
        /// </summary>
        /// <param name="dtG">dDate , dcPrice(+)</param>
        /// <returns></returns>
        public static string Ras_Giri(DataTable dtG)
        {
            // Computes an amount-weighted average day offset from today over rows of (dDate,
            // dcPrice) and returns that date, its distance in days and the net amount.
            try
            {
                decimal Total = 0;
                decimal N = 0;
                decimal Sum = 0;

                // Sum and N grow in step; both are the signed total of dcPrice.
                for (int j = 0; j < dtG.Rows.Count; j++)
                {
                    decimal R = 0;
                    // The offset is whole days from today's midnight; a past date gives a negative
                    // value.
                    R = ((DateTime)dtG.Rows[j]["dDate"]
                        - System.DateTime.Now.Date).Days;
                    decimal dcPrice = (decimal)dtG.Rows[j]["dcPrice"];
                    // Each row's days are weighted by its signed amount; for example +30 days at
                    // 200 and 0 days at 100 give Total 6000 and N 300.
                    R *= dcPrice;
                    Sum += dcPrice;
                    N += dcPrice;
                    Total += R;
                }
                // A net total of zero, for example +100 and -100, returns an empty string.
                if (N != 0)
                {
                    // A negative average means the weighted date lies in the past; this picks the
                    // wording after the day count.
                    bool Az_Emrooz = Total / N < 0;
                    // The cast truncates toward zero, so 20.7 days becomes 20 and -0.4 becomes 0,
                    // which is shown as today.
                    long Devide = Math.Abs((long)(Total / N));
                    // With the example above the date is today plus 20 days, and the amount 300 is
                    // shown with thousands separators and labelled by its sign.
                    return clsFunctions.ToPerisanDate(System.DateTime.Now.AddDays((double)(long)(Total / N)))
                + " (" + (Devide == 0 ? "امروز" : (Devide + " روز " + (Az_Emrooz ? "گذشته" : "مانده"))) + ")"
                + " به مبلغ :"
                + Math.Abs(Sum).ToString("#,##0")
                + (Sum > 0 ? " بدهکار" : " بستانکار");
                }
                // Reached only when no rows were given or the amounts cancel out.
                return "";
            }
            catch (Exception)
            {
                // A missing or non-date dDate, or a non-decimal dcPrice, fails its cast and lands
                // here.
                return " قابل محاسبه نیست";
            }
        }

        /// <summary>
        /// Builds the report DataSet: the filter description, the chosen codes, the visible rows,
        /// invoice detail and optional person data. The report format depends on whether person
        /// data came back.
        /// </summary>
        private void Print(bool bShowClientData, bool bshowFactorData)
        {            
            // Nothing is printed before a first search has filled dtMain.
            if (ObjCls.dtMain == null)
            {
                return;
            }
            DataTable dtTaf = new DataTable();
            DataTable dtFactor = null;
            // A copy of the filtered view, so FindSaleRowForGetDateil can zero attachment ids
            // without touching the grid.
            DataTable dtDoc = ObjCls.dtMain.DefaultView.ToTable().Copy();
            if (bShowClientData)
            {
                // Person data comes only from the first detail box; a list there fails TryParse
                // and looks up code 0.
                if (txtCodeTaf_1.Text != "")
                {
                    try
                    {
                        long dcCodeTaf_1 = 0;
                        long.TryParse(txtCodeTaf_1.Text, out dcCodeTaf_1);
                        dtTaf = new select().selected_DataTable
                            (@"EXECUTE [Proc_Acc_GetTasillDataForPrint] " + dcCodeTaf_1.ToString(), "");
                        // The report finds this table by the name tblClientData.
                        dtTaf.TableName = "tblClientData";
                    }
                    catch (Exception)
                    {
                        dtTaf = null;
                    }
                }
            }

            if (bshowFactorData)
            {
                // Deduplicates invoice ids in the copy and fetches their lines.
                DataSet dsFactor = FindSaleRowForGetDateil(dtDoc);
                if (dsFactor != null)
                {
                    dtFactor = dsFactor.Tables[0].Copy();
                }
            }
             
            // Without invoice data an empty table with a fixed column set is used, so the report
            // always finds dtFactorData.
            if (dtFactor == null )
            {
                dtFactor = new DataTable();
                dtFactor.Columns.Add(new DataColumn("dcidDomainAtach", typeof(int)));
                dtFactor.Columns.Add(new DataColumn("dcidHeader", typeof(int)));
                dtFactor.Columns.Add(new DataColumn("dcidKala", typeof(int)));
                dtFactor.Columns.Add(new DataColumn("vcName", typeof(string)));
                dtFactor.Columns.Add(new DataColumn("dcPrice", typeof(decimal)));
                dtFactor.Columns.Add(new DataColumn("dcNum", typeof(decimal)));
                dtFactor.Columns.Add(new DataColumn("dcSum", typeof(decimal)));
            }

            DataSet D = new DataSet();


            // Holds one row with the filter's text description; before any search the filter is
            // null and the table stays empty.
            DataTable dtFillterPersian = new DataTable();
            dtFillterPersian.Columns.Add("vcPublicFilterPersian", typeof(string));
            try
            {
                dtFillterPersian.Rows.Add(ObjCls.objFilter.strPublicFilterPersian);
            }
            catch { }

            // One row per non-empty code box, with title, group (0 for the account and first
            // detail, 1 for the second and third), code and description.
            DataTable dt = new DataTable();
            dt.Columns.Add("vcTitle", typeof(string));
            dt.Columns.Add("dcDomain", typeof(int));
            dt.Columns.Add("dcCode", typeof(string));
            dt.Columns.Add("vcExplain", typeof(string));

            if (txtCodeCertainGeneral.Text != "")
            {
                dt.Rows.Add("حساب", 0, txtCodeCertainGeneral.Text, txtExplainCertainGeneral.Text);
            }
            if (txtCodeTaf_1.Text != "")
            {
                dt.Rows.Add("تفصیل 1", 0, txtCodeTaf_1.Text, txtExpTaf_1.Text);
            }
            if (txtCodeTaf_2.Text != "")
            {
                dt.Rows.Add("تفصیل 2", 1, txtCodeTaf_2.Text, txtExpTaf_2.Text);
            }
            if (txtCodeTaf_3.Text != "")
            {
                dt.Rows.Add("تفصیل 3", 1, txtCodeTaf_3.Text, txtExpTaf_3.Text);
            }

      

            // Tables are added in this order; the report reads them by name and position.
            D.Tables.Add(dtFillterPersian);
            D.Tables.Add(dt);
            D.Tables.Add(dtDoc);
            dtFactor.TableName = "dtFactorData";
            D.Tables.Add(dtFactor);

            // Person rows switch to the format that includes them; otherwise the other format is
            // used. Both receive the last accepted code text in str.
            if (dtTaf != null && dtTaf.Rows.Count > 0)
            {
                D.Tables.Add(dtTaf.Copy());
                ClsPrint.Print_WithNumber(ClsPrint.bDesigner, D, ((int)Cls_Acc_SyConstants.enuPrint.چاپ_دفتر_در_فرمت_3).GetHashCode(), str);
            }
            else
            {
                ClsPrint.Print_WithNumber(ClsPrint.bDesigner, D, ((int)Cls_Acc_SyConstants.enuPrint.چاپ_دفتر_در_فرمت_2).GetHashCode(), str);
            }
        }
    }
}
