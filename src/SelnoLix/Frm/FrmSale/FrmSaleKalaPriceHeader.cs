/*
 * Shows the price list headers in a grid and drives everything done to a list from its buttons.
 * RefreshGrid loads the headers and sets up the columns. Most handlers take the dcid cell of the
 * first selected row as the list key. Create and edit open a modal header dialog and reload the
 * grid only when it returns OK. Delete removes a list's item rows before the header. Two Excel
 * flows share the sample sheet's column order: the import replaces the sheet's items in the lists
 * picked in a date dialog, and the edit-in-place only rewrites items the selected list already
 * holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;
using SelnoLix.Frm.SetPrice;
using SelnoLix.Frm.Kala;
using ZARA;
using Message = ZARA.Message;

namespace SelnoLix.Frm.FrmSale
{
	/// <summary>
	/// Derives from ZARAForm, which supplies the lbFormText label that InitializeComponent sizes
	/// and orders.
	/// </summary>
	public class FrmSaleKalaPriceHeader : ZARA.ZARAForm
	{
        /// <summary>
        /// Owns the designer-created ButtonA instances, because they are constructed with this
        /// container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// MultiSelect is on, but every handler reads only SelectedRows[0], so extra selected rows
        /// are ignored.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private DevComponents.DotNetBar.PanelEx panel1;
        private BraroRio.Controls.ButtonA btnNew;
        private BraroRio.Controls.ButtonA btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnSetPrice;
        private BraroRio.Controls.ButtonA btnDelete;
        private BraroRio.Controls.ButtonA btnExit;
        private DevComponents.DotNetBar.ButtonX btnFromExel;
        private DevComponents.DotNetBar.ButtonX btnExcelDiscount;
        private DevComponents.DotNetBar.ButtonX btnTransferPriceList;
        private DevComponents.DotNetBar.ButtonX btnSampleExcel;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ButtonX btnConnectToCustomerGroup;

        #region "Script Windows"
        /// <summary>
        /// An empty server name is the default. InitializeComponent must run first, because the
        /// client check below changes buttons it creates.
        /// </summary>
        public FrmSaleKalaPriceHeader(string _vcServerName = "")
		{
			//This call is required by the Windows Form Designer.
            InitializeComponent();
            // The field initializer for vcServerName runs before this body, so this assignment is
            // the value RefreshGrid reads on the next line.
            vcServerName = _vcServerName;
            // On a client install, creating, importing, deleting and transferring lists are
            // switched off. Editing, pricing and the Excel edit-in-place stay available.
            if (SelnoLix.Cls.ClsSyConstants.Server_Client == SelnoLix.Cls.ClsSyConstants.enuServer_Client.کلاینت)
            {
                btnNew.Enabled = btnFromExel.Enabled = btnDelete.Enabled = btnExcelDiscount.Enabled = btnTransferPriceList.Enabled = false;

            }
            // Loads the grid once at construction. Later reloads happen only after a create, edit
            // or delete.
            RefreshGrid();
		}

        #endregion
        #region "Script Code"
        private string vcServerName = "";
        /// <summary>
        /// The raw id and Gregorian date columns stay hidden. The dFromDateP and dToDateP columns
        /// are shown in their place.
        /// </summary>
        private void RefreshGrid()
        {
            // A new data object is made on each refresh. No state is kept between loads.
            ClsSaleKalaPriceHeader cls = new ClsSaleKalaPriceHeader();
            // Lists are read from vcServerName, which is empty unless the caller passes a server.
            DataTable dt = cls.Select_All("",vcServerName);

            // Binding comes first because the InitColumn calls below configure columns of the
            // bound table.
            dgrMaster.DataSource = dt;
            // If Select_All returned null the grid is left empty and no columns are configured.
            if (dgrMaster.DataSource != null)
            {
                // Hidden columns get an empty caption and false in the fourth argument. The
                // visible ones pass a caption and true. The cell named dcid is still read by the
                // handlers even though it is not shown.
                dgrMaster.InitColumn("dcid", 0, "", false);
                dgrMaster.InitColumn("dFromDate", 0, "", false);
                dgrMaster.InitColumn("dToDate", 0, "", false);
                dgrMaster.InitColumn("vcName", 0, "نام", true, true, false, DataGridViewContentAlignment.MiddleLeft);
                dgrMaster.InitColumn("bDefault", 0, "پیش فرض", true);
                dgrMaster.InitColumn("bActive", 0, "فعال", true);
                dgrMaster.InitColumn("dFromDateP", 0, "تاریخ شروع", true);
                dgrMaster.InitColumn("dToDateP", 0, "تاریخ پایان", true);
                dgrMaster.InitColumn("vcExplain", 0, "توضیحات", true, true, false, DataGridViewContentAlignment.MiddleLeft);

            }
        }
        #endregion


        #region "Event"

        /// <summary>
        /// Opens item pricing for the selected list. Nothing happens when no row is selected.
        /// </summary>
        private void btnSetPrice_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // The key and name are read as text from the selected row and passed on to the
                // pricing form.
                int dcidPrice = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                string vcName = dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString();
                // Pricing opens on the database from ClsSyConstants, not on this form's
                // vcServerName.
                FrmSetPriceKala FSPK = new FrmSetPriceKala(dcidPrice, vcName, ClsSyConstants.vcServerName_Database);
                // Uses this form's MDI parent so the pricing form opens beside it. When this form
                // has no MDI parent the pricing form opens as a top-level window.
                FSPK.MdiParent = this.MdiParent;
                // Modeless, so this grid is not reloaded when pricing finishes.
                FSPK.Show();
            }
        }

        #endregion

        /// <summary>
        /// Enforces the licensed cap on lists, then opens the header dialog in create mode.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A limit of zero or less means no limit on the number of lists.
            if (ClsSyConstants.dcCountLimitationSaleKalaPriceHeader > 0)
            {
                ClsSaleKalaPriceHeader Cls = new ClsSaleKalaPriceHeader();
                // The count is taken over all lists, with no server name, regardless of what this
                // grid shows.
                DataTable dtLimitation = Cls.Select_All("");
                // With a limit of 3 and three lists already stored, the count 3 reaches the limit
                // and creation is refused. With two lists the dialog opens. A null table skips the
                // check.
                if (dtLimitation != null && dtLimitation.Rows.Count >= ClsSyConstants.dcCountLimitationSaleKalaPriceHeader)
                {
                    // The message shows the limit and the support phone constant, with an error
                    // icon.
                    Message.ShowMessage("کاربر گرامی بسته خریداری شده شما شامل حداکثر " + ClsSyConstants.dcCountLimitationSaleKalaPriceHeader.ToString() + " تعداد لیست قیمت گذاری می باشد.در صورتی که نیاز به تعداد بیشتری لیست قیمت گذاری در نرم افزار دارید" +
                                    "با واحد فروش شرکت تماس بگیرید.\n" + ClsSyConstants.vcPhoneOFFentenorCompany, "عدم دسترسی قفل", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // -1 tells the header dialog to create a new list.
            FrmSaleHeaderSetPrice FSHSP = new FrmSaleHeaderSetPrice(-1 );
            // Cancelling the dialog leaves the grid unchanged.
            if (FSHSP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshGrid();
            }        
        
        }

        /// <summary>
        /// Same dialog as btnNew, but given the selected list's dcid so it opens that list for
        /// editing.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                FrmSaleHeaderSetPrice FSHSP = new FrmSaleHeaderSetPrice(int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString()));
                if (FSHSP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RefreshGrid();
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e) 
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the selected list. The header and body data objects are created before any
        /// prompt.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows!=null && dgrMaster.SelectedRows.Count > 0)
            {
                ClsSaleKalaPriceHeader ClsH = new ClsSaleKalaPriceHeader();
                ClsSaleKalaPriceBody ClsB = new ClsSaleKalaPriceBody();
                // Every delete call below uses this key.
                int dcidHeader = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                // If the list has item rows, they are removed first and the header is removed only
                // after a second confirmation. Declining that second prompt leaves an empty header
                // in place.
                DataTable dt = ClsB.Select_All("where dcidHeader=" + dcidHeader  );
                // A null result is treated like an empty list, so it goes to the
                // single-confirmation branch.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (Message.ShowMessage("کاربر گرامی :\nبرای قیمت گذاری مقصد،لیستی وجود داردآیا میخواهید لیست قیمت گذاری حذف شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The grid is not refreshed on this path unless the header is also
                        // deleted.
                        ClsB.DeleteAllWithHeader(dcidHeader, false);
                        // Asked only after the item rows are already gone. Answering No here does
                        // not restore them.
                        if (Message.ShowMessage("لیست با موفقیت حذف شد.آیا میخواهید عنوان نیز حذف شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The header is removed after its body rows, so no items are left
                            // under a deleted header.
                            ClsH.Delete(dcidHeader);
                            RefreshGrid();
                        }
                    }
                    else
                        return;
                }
                else if (Message.ShowMessage("مورد انتخاب شده حذف شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A list with no item rows needs one confirmation and is removed at once.
                    ClsH.Delete(dcidHeader);
                    RefreshGrid();
                }
            }
 
        
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the edit button, including its selection check.
            btnUpdate.PerformClick();
        }
 
        
      

        /// <summary>
        /// Writes prices from an Excel sheet into one or more lists. The order is: read the sheet,
        /// pick a date and lists, normalise codes, check dates, delete old rows, write new rows,
        /// then report the counts.
        /// </summary>
        private void btnFromExel_Click(object sender, EventArgs e)
        {
            // Stays -1 when no row is selected. The date dialog then opens with no list
            // preselected.
            int dcidSalePriceHeader = -1;

            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows!=null && dgrMaster.SelectedRows.Count > 0)
            {
                dcidSalePriceHeader = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());

            }
            // Counts sheet rows, not rows times lists. A row written to three lists counts once.
            int AddedCount = 0;
            // Failed row count, shown in the final message.
            int vcUnSuccess = 0;
            #region "دریافت از فایل اکسل"
            OpenFileDialog dlg = new OpenFileDialog();
            // The three patterns are offered as separate filter entries, so the dialog shows one
            // extension at a time and the user switches entries to see the others.
            dlg.Filter = "Excel Files(.xls)|*.xls|Excel Files(.xlsx)|*.xlsx| Excel Files(*.xlsm)|*.xlsm";
            // Cancelling the file dialog ends the handler with no message.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the sheet named Sheet1 is read. Column order is fixed: 0 item code, 1
                // price, 2 discount percent, 3 rial discount, the same order as the sample sheet
                // from btnSampleExcel.
                DataTable dtExcel = Create_Properties.ClsReadFromExel.GetExcel(dlg.FileName, "Sheet1$");
                // A sheet that cannot be read ends the import silently, before the date dialog
                // opens.
                if (dtExcel == null) 
                    return;
                 // The active-date dialog is seeded with the selected list, or -1 when no row is
                 // selected. The lists that actually get written come back from it in
                 // dcidSelectedSource as a comma-separated id list.
                 FrmActiveDate frm=new FrmActiveDate(dcidSalePriceHeader , "", false, false);
                 if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                 {
                     // Stored on every row written below. The check loop compares existing rows
                     // against this date.
                     DateTime dActiveDate = frm.dActiveDate;
                     // For example "3,7" gives two lists, and each is checked, cleared and written
                     // in turn.
                     string[] dcidSelectSource = frm.dcidSelectedSource.Split(',');
                     // One flag per sheet row, so a row that fails in several lists is still
                     // counted once.
                     bool[] bRowFailed = new bool[dtExcel.Rows.Count];

                     // Built as ",12,40" and trimmed to "12,40" after the loop. It goes into both
                     // the date check and the IN clause of the delete.
                     string dcidInCludeKalaFromExcel = "";
                     // First pass: normalise item codes in place and build the id list used by the
                     // date check and the bulk delete. A row whose code does not parse lands in
                     // the catch and counts as failed. AddedCount counts every parsed row here,
                     // including codes of zero or less. A row whose write later fails is moved to
                     // the failed count.
                     for (int i = 0; i < dtExcel.Rows.Count; i++)
                     {
                         try
                         {
                             // Positive codes below dcStarterKalaCode are treated as old codes.
                             // They are rewritten to their new code before any later step uses
                             // column 0, so the second pass sees only new codes.
                             if (int.Parse(dtExcel.Rows[i][0].ToString()) < ClsSyConstants.dcStarterKalaCode && int.Parse(dtExcel.Rows[i][0].ToString()) > 0)
                             {//به منظور سازگاری فایل‌های اکسل کدهای قدیمی به کد‌های جدیددغییر داده می‌شوند
                                 // The new code is written back into the DataTable, so the second
                                 // pass and the IN list both use it.
                                 dtExcel.Rows[i][0] = ClsRelation_OldKalaToNewKala.GetNewCode(dtExcel.Rows[i][0].ToString()).ToString();
                             }
                             if (int.Parse(dtExcel.Rows[i][0].ToString()) > 0)
                             {
                                 // Appends the parsed value, so text such as " 0012 " becomes 12
                                 // and matches the item key.
                                 dcidInCludeKalaFromExcel += "," + int.Parse(dtExcel.Rows[i][0].ToString()).ToString();
                             }
                             AddedCount++;
                         }
                         catch 
                         {
                             // Marks the row so the write loop's catch does not count it a second
                             // time.
                             bRowFailed[i] = true;
                             vcUnSuccess++;
                         }
                     }
                     // Drops only the leading comma, for example ",12,40" becomes "12,40".
                     if (dcidInCludeKalaFromExcel != "")
                         dcidInCludeKalaFromExcel = dcidInCludeKalaFromExcel.Remove(0, 1);
                     // Every target list is checked before anything is deleted. If any list has a
                     // later active date for these items, the import stops with no changes made.
                     for (int i = 0; i < dcidSelectSource.Length; i++)
                     {
                         ClsSaleKalaPriceBody Cls1 = new ClsSaleKalaPriceBody();
                         // The check runs for every target list before the delete loop, so a
                         // conflict in the last list still stops the import before anything is
                         // written.
                         if (Cls1.Check_ActiveDate(dActiveDate, int.Parse(dcidSelectSource[i]),dcidInCludeKalaFromExcel,"",false))
                         {
                             Message.ShowMessage("تاریخ موثری برای موارد انتخابی وجود دارد که از تاریخ موثر انتخابی بیشتر است.لطفا تاریخ موثر را افزایش دهید.");
                             return;
                         }
                     }
                     // This runs after the date check, so a sheet with no usable codes is still
                     // date-checked against an empty list before this message.
                     if (dcidInCludeKalaFromExcel == "")
                     {
                         Message.ShowMessage("کاربر گرامی فایل ورودی شامل کدهای شناخته شده ای برای سیستم نمی باشد.لطفا در ورود اطلاعات دقت نمایید", "عدم ورودی صحیح", MessageBoxButtons.OK, MessageBoxIcon.Error);
                         return;

                     }
                     // Each target list gets its own delete-and-write pass over the whole sheet.
                     for (int k = 0; k < dcidSelectSource.Length; k++)
                     {
                         // A fresh data object per list. The same object is reused for every row
                         // of that list.
                         ClsSaleKalaPriceBody Cls = new ClsSaleKalaPriceBody();
                         // Clears the current, non-deleted rows of the imported items in this list
                         // before writing. Rows for items not in the sheet are kept. The -1 branch
                         // keeps the SQL valid when the list is empty, though the empty case has
                         // already returned above.
                         Cls.Delete(" where dcidHeader=" + int.Parse(dcidSelectSource[k]).ToString() + " and bDel=0 " +(dcidInCludeKalaFromExcel !=string.Empty ?" AND dcidKala in ("+dcidInCludeKalaFromExcel+")":" and dcidKala=-1" ));


                         for (int i = 0; i < dtExcel.Rows.Count; i++)
                         {
                             // A blank code cell is skipped here. It already failed int.Parse in
                             // the first pass and is counted there.
                             if (dtExcel.Rows[i][0] != null && dtExcel.Rows[i][0].ToString() != string.Empty)
                             {
                                 try
                                 {
                                     // One instance is reused for every row. dcid = -1 marks each
                                     // write as a new row, so it must be reset before every Write.
                                     Cls.dcid = -1;
                                     Cls.dcidHeader = int.Parse(dcidSelectSource[k]);
                                     // For a row that failed the first pass, this parse throws
                                     // again. The bRowFailed guard in the catch keeps it from
                                     // being counted twice.
                                     Cls.dcidKala = int.Parse(dtExcel.Rows[i][0].ToString());
                                     // Codes of zero or less are skipped with no write, yet stay
                                     // in AddedCount from the first pass.
                                     if (Cls.dcidKala > 0)
                                     {
                                         decimal dcpercentDiscount;
                                         dcpercentDiscount = 0;
                                         // Blank or non-numeric cells leave the value at 0, so an
                                         // empty discount cell clears the discount.
                                         decimal.TryParse(dtExcel.Rows[i][2].ToString(), out dcpercentDiscount);
                                         Cls.dcPercentDiscount = dcpercentDiscount;
                                         // A percentage above 100 is stored as 0, not capped at
                                         // 100.
                                         if (Cls.dcPercentDiscount > 100)
                                             Cls.dcPercentDiscount = 0;
                                         decimal dcPrice;
                                         dcPrice = 0;
                                         // A blank price cell writes a price of 0.
                                         decimal.TryParse(dtExcel.Rows[i][1].ToString(), out dcPrice);
                                         Cls.dcPrice =dcPrice ;

                                         decimal dcdiscount;
                                         dcdiscount = 0;
                                         // Column 3 of the sheet is the rial discount.
                                         decimal.TryParse(dtExcel.Rows[i][3].ToString(), out dcdiscount);
                                         Cls.dcDiscount =dcdiscount ;

                                         Cls.bDel = false;
                                         // dDate records when the row was written. dActiveDate is
                                         // the date chosen in the dialog.
                                         Cls.dDate = DateTime.Now;
                                         Cls.dActiveDate = dActiveDate;
                                         // Also removes any earlier row for the same item in this
                                         // list, so a code repeated in the sheet ends up with only
                                         // its last row.
                                         Cls.Delete(" where dcidHeader=" + Cls.dcidHeader.ToString() + " and bDel=0  AND dcidKala in (" + Cls.dcidKala.ToString() + ")");
                                         // Runs once per row per target list.
                                         Cls.Write("");
                                     }
                                 }
                                 catch
                                 {
                                     // Only the first failure of a row moves it from added to
                                     // failed. Example: 10 rows, 1 unparsable code and 1 failed
                                     // write gives 8 added and 2 failed.
                                     if (!bRowFailed[i])
                                     {
                                         bRowFailed[i] = true;
                                         vcUnSuccess++;
                                         AddedCount--;
                                     }
                                 }
                             }
                         }
                     }
                     // Shown after every list has been processed. No grid refresh is needed
                     // because the grid shows headers only.
                     Message.ShowMessage("تعداد " + AddedCount.ToString() + " داده با موفقیت به سیستم اضافه شد.\n تعداد ناموفق :" + vcUnSuccess.ToString());

                 }
            }
            #endregion
        }

        /// <summary>
        /// Updates prices and discounts of items already in the selected list from a sheet. It adds
        /// no rows and leaves dActiveDate as stored.
        /// </summary>
        private void btnExcelDiscount_Click(object sender, EventArgs e)
        {
            int dcidSalePriceHeader = -1;
          
            // Only the selected list is edited here. With no selection the id stays -1, and the
            // query below finds no rows.
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                dcidSalePriceHeader = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());

            }
            // A positive code is counted as added here whether or not the list holds that item.
            // Only failures in the write loop take it back.
            int AddedCount = 0;
            int vcUnSuccess = 0;
            #region "دریافت از فایل اکسل"
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel Files(.xls)|*.xls|Excel Files(.xlsx)|*.xlsx| Excel Files(*.xlsm)|*.xlsm";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataTable dtExcel = Create_Properties.ClsReadFromExel.GetExcel(dlg.FileName, "Sheet1$");
                // When the sheet cannot be read, all processing is skipped but the summary message
                // below still appears.
                if (dtExcel != null)
                {
                    // Guards the counters in the catch below, so a row that fails once per
                    // repetition of the outer loop is subtracted only once.
                    bool[] bRowFailed = new bool[dtExcel.Rows.Count];
                    string dcidInCludeKalaFromExcel = "";
                    for (int i = 0; i < dtExcel.Rows.Count; i++)
                    {
                        try
                        {
                            // Same old-code mapping as the import, so older sheets match current
                            // item codes.
                            if (int.Parse(dtExcel.Rows[i][0].ToString()) < ClsSyConstants.dcStarterKalaCode && int.Parse(dtExcel.Rows[i][0].ToString()) > 0)
                            {//به منظور سازگاری فایل‌های اکسل کدهای قدیمی به کد‌های جدیددغییر داده می‌شوند
                                dtExcel.Rows[i][0] = ClsRelation_OldKalaToNewKala.GetNewCode(dtExcel.Rows[i][0].ToString()).ToString();
                            }
                            // Unlike the import, codes of zero or less count as failures here.
                            if (int.Parse(dtExcel.Rows[i][0].ToString()) > 0)
                            {
                                dcidInCludeKalaFromExcel += "," + int.Parse(dtExcel.Rows[i][0].ToString()).ToString();
                                AddedCount++;
                            }
                            else
                            {
                                // A code of zero or less is counted as failed without setting its
                                // flag. The write loop later finds no row for it, so it is not
                                // counted again.
                                vcUnSuccess++; 
                            }
                        }
                        catch 
                        {
                            bRowFailed[i] = true;
                            vcUnSuccess++;
                        }
                    }
                    if (dcidInCludeKalaFromExcel != "")
                        dcidInCludeKalaFromExcel = dcidInCludeKalaFromExcel.Remove(0, 1);
                    // This object is used for the query and later reused as the write target. Each
                    // Fill replaces its fields.
                    ClsSaleKalaPriceBody Cls1 = new ClsSaleKalaPriceBody();
                    // Loads only the existing, non-deleted rows of the sheet's items. Items not
                    // already in the list are never added by this button.
                    DataTable dt = Cls1.Select_All(" where dcidHeader=" + dcidSalePriceHeader.ToString() + (dcidInCludeKalaFromExcel != string.Empty ? " AND dcidKala in (" + dcidInCludeKalaFromExcel + ") " : "  and  dcidKala=-1 ") + "  and bDel=0 ");
                    // The outer loop does not use j. The full sheet pass repeats once for every
                    // matched row, so each item is rewritten that many times with the same values.
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        for (int i = 0; i < dtExcel.Rows.Count; i++)
                        {
                            if (dtExcel.Rows[i][0] != null && dtExcel.Rows[i][0].ToString() != string.Empty)
                            {
                                try
                                {
                                    // Finds the existing row for this item in the loaded snapshot.
                                    // Its dcid is what makes Write update that row instead of
                                    // inserting a new one.
                                    dt.DefaultView.RowFilter = "dcidHeader= " + dcidSalePriceHeader.ToString() + " and dcidKala=" + int.Parse(dtExcel.Rows[i][0].ToString()).ToString();
                                    if(dt.DefaultView.Count >0)
                                    {
                                        // Takes the first matching row. The query keeps only
                                        // bDel=0 rows, so deleted rows are never picked.
                                        int dcid=int.Parse(dt.DefaultView[0]["dcid"].ToString());
                                        // This is the same object as Cls1, not a copy. Fill
                                        // reloads all fields from the stored row, so any column
                                        // this form does not set keeps its saved value.
                                        ClsSaleKalaPriceBody Cls = Cls1;
                                        // Fill must come before the assignments below. Setting
                                        // fields first would have them overwritten by the stored
                                        // values.
                                        Cls.Fill(dcid );
                                        Cls.dcid=dcid ;
                                        decimal dcpercentDiscount;
                                        dcpercentDiscount = 0;
                                        decimal.TryParse(dtExcel.Rows[i][2].ToString(), out dcpercentDiscount);
                                        Cls.dcPercentDiscount = dcpercentDiscount;
                                        // Same rule as the import: a percentage above 100 is saved
                                        // as 0.
                                        if (Cls.dcPercentDiscount > 100)
                                            Cls.dcPercentDiscount = 0;
                                        decimal dcPrice ;
                                        dcPrice=0;
                                        decimal.TryParse( dtExcel.Rows[i][1].ToString(),out dcPrice );
                                        // The price changes only when the cell holds a positive
                                        // number. The percent and rial discounts are always
                                        // overwritten, and a blank cell sets them to 0.
                                        if (dcPrice > 0)
                                            Cls.dcPrice = dcPrice;
                                        decimal dcDiscount;
                                        dcDiscount = 0;
                                        decimal.TryParse(dtExcel.Rows[i][3].ToString(), out dcDiscount);
                                        // The rial discount is overwritten, so a blank cell clears
                                        // it.
                                        Cls.dcDiscount = dcDiscount;
                                        Cls.bDel = false;
                                        Cls.dDate = DateTime.Now;
                                        // Uses the dcid of the existing row, and dActiveDate keeps
                                        // the value Fill loaded because it is not set here.
                                        Cls.Write("");

                                    }
                                }
                                catch
                                {
                                    // Any write or parse failure leaves other rows untouched. The
                                    // row is moved from added to failed once.
                                    if (!bRowFailed[i])
                                    {
                                        bRowFailed[i] = true;
                                        vcUnSuccess++;
                                        AddedCount--;
                                    }
                                }
                            }
                        }
                    }
                }
                // This message also appears when the sheet could not be read, and then shows zero
                // counts.
                Message.ShowMessage("تعداد " + AddedCount.ToString() + " داده با موفقیت به سیستم اضافه شد.\n تعداد ناموفق :" + vcUnSuccess.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Opens the transfer form modeless, with no MDI parent and no refresh of this grid
        /// afterward.
        /// </summary>
        private void btnTransferPriceList_Click(object sender, EventArgs e)
        {
            FrmTransferPriceList Frm = new FrmTransferPriceList();
            Frm.Show();
        }

        private void btnSampleExcel_Click(object sender, EventArgs e)
        {
            // Header names only. The import buttons read by column index, so the order matters and
            // the names do not.
            DataTable dtDestination = new DataTable();
            dtDestination.Columns.Add("کد کالا");
            dtDestination.Columns.Add("قیمت");
            dtDestination.Columns.Add("درصد تخفیف");
            dtDestination.Columns.Add("تخفیف ریالی");

            // Only the headers are written. Their order must match the column indices the two
            // import buttons read. The file is saved next to the executable.
            Create_Properties.ClsReadFromExel.ExcelExport(dtDestination, Application.StartupPath + "\\نمونه فایل دریافت از اکسل قیمت گذاری.xls", true);
        }

        private void btnUpdateActiveDate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Links the selected list to customer groups. Unlike the other handlers it does not check
        /// DataSource first.
        /// </summary>
        private void btnConnectToCustomerGroup_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0 )
            {
                // The cell value is cast straight to int here, while the other handlers parse it
                // from text.
                FrmRelationSalePriceToCustomerGroup frm = new FrmRelationSalePriceToCustomerGroup ((int)dgrMaster.SelectedRows[0].Cells["dcid"].Value );
                // Modal, and the grid is not refreshed afterward because the link data is not
                // shown in it.
                frm.ShowDialog();
            }
            else
            {
                // Shown when no row is selected, instead of doing nothing silently.
                Message.ShowMessage("لیست قیمت گذاری را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the components container, which also releases the ButtonA controls created with
        /// it, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the bottom button panel and wires each Click handler and the grid's
        /// double-click. The grid is anchored on all sides above the panel, which is docked to the
        /// bottom. The final SetChildIndex calls set the z-order of the base label, the panel and
        /// the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleKalaPriceHeader));
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSampleExcel = new DevComponents.DotNetBar.ButtonX();
            this.btnTransferPriceList = new DevComponents.DotNetBar.ButtonX();
            this.btnExcelDiscount = new DevComponents.DotNetBar.ButtonX();
            this.btnFromExel = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.btnUpdate = new BraroRio.Controls.ButtonA(this.components);
            this.btnSetPrice = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.btnConnectToCustomerGroup = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(1027, 39);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            this.dgrMaster.Location = new System.Drawing.Point(2, 41);
            this.dgrMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgrMaster.MultiSelect = true;
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(1022, 463);
            this.dgrMaster.TabIndex = 36;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.btnConnectToCustomerGroup);
            this.panel1.Controls.Add(this.btnSampleExcel);
            this.panel1.Controls.Add(this.btnTransferPriceList);
            this.panel1.Controls.Add(this.btnExcelDiscount);
            this.panel1.Controls.Add(this.btnFromExel);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnSetPrice);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 505);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1027, 62);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.TabIndex = 37;
            // 
            // btnSampleExcel
            // 
            this.btnSampleExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSampleExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSampleExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSampleExcel.Location = new System.Drawing.Point(363, 9);
            this.btnSampleExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSampleExcel.Name = "btnSampleExcel";
            this.btnSampleExcel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSampleExcel.Size = new System.Drawing.Size(86, 46);
            this.btnSampleExcel.TabIndex = 7;
            this.btnSampleExcel.Text = "نمونه فایل اکسل";
            this.btnSampleExcel.Click += new System.EventHandler(this.btnSampleExcel_Click);
            // 
            // btnTransferPriceList
            // 
            this.btnTransferPriceList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTransferPriceList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferPriceList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTransferPriceList.Location = new System.Drawing.Point(275, 9);
            this.btnTransferPriceList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTransferPriceList.Name = "btnTransferPriceList";
            this.btnTransferPriceList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTransferPriceList.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnTransferPriceList.Size = new System.Drawing.Size(86, 46);
            this.btnTransferPriceList.TabIndex = 6;
            this.btnTransferPriceList.Text = "انتقال قیمت گذاری ها";
            this.btnTransferPriceList.Click += new System.EventHandler(this.btnTransferPriceList_Click);
            // 
            // btnExcelDiscount
            // 
            this.btnExcelDiscount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcelDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelDiscount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcelDiscount.Location = new System.Drawing.Point(453, 9);
            this.btnExcelDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcelDiscount.Name = "btnExcelDiscount";
            this.btnExcelDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExcelDiscount.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcelDiscount.Size = new System.Drawing.Size(86, 46);
            this.superTooltip1.SetSuperTooltip(this.btnExcelDiscount, new DevComponents.DotNetBar.SuperTooltipInfo("", "", resources.GetString("btnExcelDiscount.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.btnExcelDiscount.TabIndex = 5;
            this.btnExcelDiscount.Text = "اصلاح اطلاعات از اکسل";
            this.btnExcelDiscount.Click += new System.EventHandler(this.btnExcelDiscount_Click);
            // 
            // btnFromExel
            // 
            this.btnFromExel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFromExel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFromExel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFromExel.Location = new System.Drawing.Point(546, 9);
            this.btnFromExel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromExel.Name = "btnFromExel";
            this.btnFromExel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFromExel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnFromExel.Size = new System.Drawing.Size(86, 46);
            this.superTooltip1.SetSuperTooltip(this.btnFromExel, new DevComponents.DotNetBar.SuperTooltipInfo("دریافت لیست قیمت گذاری از فایل اکسل", "", resources.GetString("btnFromExel.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Default));
            this.btnFromExel.TabIndex = 5;
            this.btnFromExel.Text = "از اکسل (F8)";
            this.btnFromExel.Click += new System.EventHandler(this.btnFromExel_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnNew.Location = new System.Drawing.Point(931, 9);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNew.Size = new System.Drawing.Size(86, 46);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "جدید ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUpdate.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.HoverImage")));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Kind = BraroRio.Controls.ButtonA.TypeButton.Edit;
            this.btnUpdate.Location = new System.Drawing.Point(838, 9);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUpdate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnUpdate.Size = new System.Drawing.Size(86, 46);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = " اصلاح";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSetPrice
            // 
            this.btnSetPrice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetPrice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetPrice.Location = new System.Drawing.Point(728, 9);
            this.btnSetPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetPrice.Name = "btnSetPrice";
            this.btnSetPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSetPrice.Size = new System.Drawing.Size(107, 46);
            this.btnSetPrice.TabIndex = 2;
            this.btnSetPrice.Text = "قیمت گذاری (Ctr+R)";
            this.btnSetPrice.Click += new System.EventHandler(this.btnSetPrice_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.btnDelete.Location = new System.Drawing.Point(638, 9);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftDel);
            this.btnDelete.Size = new System.Drawing.Size(86, 46);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "حذف ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(8, 9);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Size = new System.Drawing.Size(86, 46);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = " خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, (DevComponents.DotNetBar.eTooltipColor)17);
            // 
            // btnConnectToCustomerGroup
            // 
            this.btnConnectToCustomerGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnectToCustomerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectToCustomerGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnectToCustomerGroup.Location = new System.Drawing.Point(183, 9);
            this.btnConnectToCustomerGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnectToCustomerGroup.Name = "btnConnectToCustomerGroup";
            this.btnConnectToCustomerGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnConnectToCustomerGroup.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnConnectToCustomerGroup.Size = new System.Drawing.Size(86, 46);
            this.btnConnectToCustomerGroup.TabIndex = 8;
            this.btnConnectToCustomerGroup.Text = "ارتباط با گروه اشخاص";
            this.btnConnectToCustomerGroup.Click += new System.EventHandler(this.btnConnectToCustomerGroup_Click);
            // 
            // FrmSaleKalaPriceHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 567);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "FrmSaleKalaPriceHeader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

	}
}
