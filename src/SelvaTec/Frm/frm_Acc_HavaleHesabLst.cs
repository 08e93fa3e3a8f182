/*
 * Shows transfer vouchers in a grid for a date range and lets the user create, edit, soft-delete
 * and print them, or open the linked accounting document. Both constructors set the grid code and
 * start date, then call Load. The second constructor first stores party fields that later narrow
 * the query and are passed on to new vouchers. Load builds a SQL WHERE clause from the date
 * pickers, the optional party and, on incremental loads, the dLastDate timestamp; bIsAllData and
 * dLastDate carry state between calls. Child voucher forms report back through FormClosing, and a
 * Yes result triggers a merge of changed rows, while a search forces a full rebind.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using Create_Properties;
using DevComponents.DotNetBar;
using Popup;
using SelvaTec.Classes;
using ZARA;

#endregion

#region

#endregion

namespace SelvaTec.Frm
{
    #region

    #endregion

    /// <summary>
    /// Lists transfer vouchers for the chosen date range. It is filtered to one party only when
    /// dcidObject is above zero. After the first load, later loads merge only the changed rows into
    /// the bound table.
    /// </summary>
    public class frm_Acc_HavaleHesabLst : ZARAForm
    {
        #region

        #endregion

        #region

        #endregion

        /// <summary>
        /// Default constructor: no party fields are set, so dcidObject stays 0, Load skips the
        /// party clause, and new vouchers receive id 0 and an empty name.
        /// </summary>
        public frm_Acc_HavaleHesabLst()
        {
            // InitializeComponent must run first, because it creates the grid and date pickers
            // that the next lines and Load use.
            InitializeComponent();
            // Replaces the dcCode value that InitializeComponent sets with the menu enum value for
            // this list.
            Grid.dcCode = (int) SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker.enuForms.لیست_حواله_حساب;
            // A DateTime whose year is 1 is the default value, meaning no accounting year start is
            // set. In that case the picker keeps its own date.
            if (cls_Acc_Configs.dAccYearStart.Year != 1) dFromDate.SelectedDateTime = cls_Acc_Configs.dAccYearStart;
            // bIsAllData is still true here, so this first fetch always binds a fresh table to the
            // grid.
            Load();
        }

        /// <summary>
        /// Opens the list for one party. When no name is passed, the name is looked up from the
        /// object type and id, and it is then used in the caption and passed on to new vouchers.
        /// </summary>
        public frm_Acc_HavaleHesabLst(cls_Acc_HavaleHesab.enuHaveleHesabObjectType _objectType, int _dcidObject = 0,
            string _vcNameObject = "", bool _bBedOrBes = true)
        {
            InitializeComponent();
            // The party fields are stored before the name lookup and Load, because both read them.
            objectType = _objectType;
            dcidObject = _dcidObject;
            vcNameObject = _vcNameObject;
            bBedOrBes = _bBedOrBes;
            // The name is looked up only when none was passed. With the default id of 0, the
            // lookup still runs with 0.
            if (vcNameObject == "") vcNameObject = frm_Acc_HavaleHesab.GetvcObjectName(objectType, dcidObject);

            // The caption is built from a fixed prefix and the party name, whether passed in or
            // looked up.
            Text = "حواله حساب‌های " + vcNameObject;
            Grid.dcCode = (int) SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker.enuForms.لیست_حواله_حساب;
            if (cls_Acc_Configs.dAccYearStart.Year != 1) dFromDate.SelectedDateTime = cls_Acc_Configs.dAccYearStart;
            // The party filter applies here only if _dcidObject is above 0. With the default 0,
            // every party is listed even though the caption names one.
            Load();
        }

        #region

        #endregion

        #region

        private readonly int _dcid = -1;
        /// <summary>
        /// Read only by BtnNew_Click, which forwards it to the new voucher form.
        /// </summary>
        private bool bBedOrBes = true;
        /// <summary>
        /// True means the next Load rebinds the grid. Load clears it after rebinding, and
        /// BtnSearch_Click sets it again.
        /// </summary>
        private bool bIsAllData = true;
        /// <summary>
        /// Time of the previous fetch. It is read only on the incremental path, which runs only
        /// after a full load has set it.
        /// </summary>
        private DateTime dLastDate;
        /// <summary>
        /// Party id. Zero or less leaves the query unfiltered by party.
        /// </summary>
        private int dcidObject;

        /// <summary>
        /// Its numeric value from GetHashCode is written into the SQL as the domain type on both
        /// the credit and debit side.
        /// </summary>
        private cls_Acc_HavaleHesab.enuHaveleHesabObjectType objectType;
        /// <summary>
        /// Shown in the caption and passed to new vouchers.
        /// </summary>
        private string vcNameObject = "";

        /// <summary>
        /// Full load: used on the first call and after a search, because it rebinds the grid and
        /// shows rows with bDel=0. Incremental load: keeps the bound table and fetches only rows
        /// whose dLastDate is later than the previous fetch.
        /// </summary>
        private void Load()
        {
            // Dates go into the SQL text in their default string form. Because dDate is cast to
            // DATE, both end days are included whole; for example, a range from the 1st to the 3rd
            // still returns a row stamped on the 3rd at 18:00. With dcidObject 12, a row matches
            // if either its credit pair or its debit pair equals this type and 12. The parentheses
            // keep that OR under the outer AND.
            var vcFilter = "";

            /// اگر تمام اطلاعات مد نظر باشد چون ستون های آخرین تاریخ سیستم و آخرین کاربر سیستم خالی است ابتدا کل داده ها را بخوان
            if (bIsAllData)
                vcFilter = " where  CAST ( ahh.dDate AS DATE) BETWEEN '" + dFromDate.SelectedDateTime.Date +
                           "' AND '" + dToDate.SelectedDateTime.Date + "' \n";
            else
                vcFilter = " where  CAST ( ahh.dDate AS DATE) BETWEEN '" + dFromDate.SelectedDateTime.Date +
                           "' AND '" + dToDate.SelectedDateTime.Date + "' \n" +
                           " AND ahh.dLastDate > '" + dLastDate + "'";


            /// اگر خود سند در حال نمایش باشد
            if (dcidObject > 0)
                vcFilter = vcFilter + " AND \n" +
                           " ( ahh.dcidDomainTypeBes = " + objectType.GetHashCode().ToString() +
                           "          AND ahh.dcidObjectBes = " + dcidObject.ToString() + " \n " +
                           " OR ahh.dcidDomainTypeBed =  " + objectType.GetHashCode().ToString() +
                           "               AND ahh.dcidObjectBed = " + dcidObject.ToString() + "      )";

            // The timestamp is taken after the query returns. A row changed while the query runs
            // can therefore have a dLastDate earlier than this value, and the next incremental
            // load will not fetch it.
            var dt = new cls_Acc_HavaleHesab().Select_All(vcFilter);
            // The time is stored after a full load too, so the first merge after it asks only for
            // rows changed since that load.
            dLastDate = DateTime.Now;
            /// اگر داده در گرید بار نشده باشد
            /// و یا همه داده ها باید لود شوند
            if (Grid.DataSource == null || bIsAllData)
            {
                // Deleted rows stay in the table but are hidden by the view filter. This lets a
                // later merge replace them by dcid like any other row.
                dt.DefaultView.RowFilter = " bDel=0";
                // Binding a new table drops everything merged earlier, so the grid shows only the
                // range just queried.
                Grid.DataSource = dt;
                // Every call after this one takes the merge path until a search sets bIsAllData
                // again.
                bIsAllData = false;
            }
            else
            {
                // Any error in the merge ends it quietly. Rows merged before the failure stay in
                // the table.
                try
                {
                    // Stays 0 when the fetch returns no rows. The lookup below then finds nothing,
                    // indexing [0] throws, and the inner catch runs.
                    var dcidLastEdit = 0;
                    /// افزودن یا اصلاح داده ها
                    var dtGrid = Grid.DataSource as DataTable;
                    // Each fetched row replaces any grid row with the same dcid: the old row is
                    // removed and a copy is added at the end. The copy is by column position, so
                    // the fetched table must have at least the grid table's columns in the same
                    // order. After the loop, dcidLastEdit holds the id of the last fetched row.
                    foreach (DataRow row in dt.Rows)
                    {
                        // DataTable.Select searches every row in the table, including those hidden
                        // by the bDel view filter, so deleted rows are replaced too.
                        var rowQuery = dtGrid.Select("dcid=" + row["dcid"].ToString());
                        // Removes the row from the table outright, unlike BtnDelete_Click, which
                        // only sets bDel.
                        if (rowQuery.Length > 0) dtGrid.Rows.Remove(rowQuery[0]);

                        var newRow = dtGrid.NewRow();
                        // The loop runs over the grid table's column count, so extra trailing
                        // columns in the fetched table are ignored.
                        for (var i = 0; i < dtGrid.Columns.Count; i++) newRow[i] = row[i];

                        dtGrid.Rows.Add(newRow);

                        // The unboxing cast needs dcid to be stored as an int; any other type
                        // throws, and the outer catch ends the merge.
                        dcidLastEdit = (int) row["dcid"];
                    }

                    // The filter is cleared before ToTable so the copy keeps the hidden deleted
                    // rows. The copy is sorted by dcNumber, which puts the appended rows back in
                    // number order.
                    dtGrid.DefaultView.RowFilter = "";
                    var dv = dtGrid.DefaultView;
                    // With the filter cleared just above, this sort covers every row, hidden ones
                    // included.
                    dv.Sort = "dcNumber";
                    // ToTable copies the rows in view order. For example, rows numbered 5 and 7,
                    // followed by an appended 6, come out as 5, 6, 7.
                    var dtCopy = dv.ToTable();
                    // The dDate filter repeats the date range on the client side. Merged rows are
                    // already limited by the query.
                    dtCopy.DefaultView.RowFilter = " bDel=0 AND dDate >= '" + dFromDate.SelectedDateTime.Date +
                                                   "' AND dDate <  '" + dToDate.SelectedDateTime.Date.AddDays(1) + "' \n";
                    // Guards the lookup of dcidLastEdit, which fails when the fetch was empty.
                    try
                    {
                        // The index comes from the copy's row order, and the deleted-row and date
                        // filters are applied to the view. If any rows are hidden, this index can
                        // differ from the grid row index used below.
                        var index = dtCopy.Rows.IndexOf(dtCopy.Select("dcid=" + dcidLastEdit.ToString())[0]);
                        if (index > -1)
                        {
                            // The sorted copy becomes the grid source, and the next merge reads it
                            // back through Grid.DataSource.
                            Grid.DataSource = dtCopy;
                            // Selects the row and scrolls it to the top, so the last saved voucher
                            // is in view after a child form closes.
                            Grid.Rows[index].Selected = true;
                            Grid.Gv.FirstDisplayedScrollingRowIndex = index;
                        }
                    }
                    catch
                    {
                        // The grid is still bound to dtGrid, whose filter was cleared above.
                        // Restoring bDel=0 keeps deleted rows hidden.
                        dtGrid.DefaultView.RowFilter = " bDel=0";
                    }
                }
                catch
                {
                }
            }

            // Columns are set up after every load because the data source may have been rebound. A
            // width of 0 with the visible flag false keeps key and audit columns hidden.
            ClsGridFunction.InitColumn(Grid, "RowNumber", 40, "ردیف", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            // Hidden id columns stay in the grid because the edit, delete, print and
            // accounting-document actions read their values from the selected row.
            ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter,
                -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidAccDocHeader", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidDomainSysRefrence", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidObjectSysRefrence", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcCodeReference", 50, "عطف", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcNumber", 50, "شماره", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidDomainTypeBes", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "vcName_ObjectBes", 220, "پرداخت کننده (بستانکار)", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidObjectBes", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidDomainTypeBed", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidObjectBed", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "vcName_ObjectBed", 220, "دریافت کننده (یدهکار)", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcPrice", 120, "مبلغ", true, true, true,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            // A width of 0 with the visible flag true: the real width comes from the Fill mode set
            // after these calls.
            ClsGridFunction.InitColumn(Grid, "vcExplain", 0, "توضیحات", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidUser", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dDate", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter,
                -1, ColumnType.Default, false);
            // The Persian date is the visible column. The hidden dDate is the one the merge's
            // client-side date filter compares.
            ClsGridFunction.InitColumn(Grid, "dDateP", 80, "تاریخ", true, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidLastUser", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dLastDate", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "bInProMode", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidCertainBes", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            ClsGridFunction.InitColumn(Grid, "dcidCertainBed", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);
            // bDel has to remain a column, because both row filters and BtnDelete_Click refer to
            // it.
            ClsGridFunction.InitColumn(Grid, "bDel", 0, "", false, true, false,
                DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Default, false);

            // Fill gives vcExplain whatever width the fixed-width columns leave.
            Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // These alignments are set after InitColumn, which gave every column MiddleCenter, so
            // they override it for the name and price columns.
            Grid.Gv.Columns["vcName_ObjectBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Gv.Columns["vcName_ObjectBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Gv.Columns["dcPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #endregion


        #region

        #endregion

        /// <summary>
        /// Opens the accounting document of the selected voucher at its first body line tied to
        /// this voucher. Body lines are tied to a voucher by dcidAttachment equal to the negated
        /// voucher dcid; for example, voucher 57 matches -57. If no row is selected, a value is not
        /// a number, or no such line exists, nothing happens.
        /// </summary>
        public void ShowAccDoc()
        {
            // Errors from the query or from opening the document form are swallowed as well.
            try
            {
                var dcidAccDocHeader = int.Parse(Grid.SelectedRows[0].Cells["dcidAccDocHeader"].Value.ToString());
                // The voucher id is negated inside the SQL to match dcidAttachment.
                var dcidHavaleHesabHeader = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                // MIN over dcOrder picks the earliest matching line, and ISNULL treats a missing
                // order as 0. A document with bDel set is excluded.
                var vcSql =
                    @" select th.dcid,MIN (isnull(tb.dcOrder,0)) as dcOrder from tbl_Acc_DocumentHeader th
inner join tbl_Acc_DocumentBody tb on th.dcid= tb.dcidHeader
where  th.dcid=" +
                    dcidAccDocHeader + @" and ISNULL(th.bDel,0)=0 AND isnull(tb.dcidAttachment,0)= (-1 * " +
                    dcidHavaleHesabHeader + " ) \n" +
                    @"
group by th.dcid";
                var dt = new select().selected_DataTable(vcSql, "");
                // The WHERE clause fixes th.dcid, so the GROUP BY returns one row when any line
                // matches and none otherwise.
                if (dt.Rows.Count > 0)
                {
                    // The smallest matching order is used; lines with orders 3 and 5 give 3, which
                    // is passed to frm_Acc_DocNew with the header id.
                    var dcOrder = int.Parse(dt.Rows[0]["dcOrder"].ToString());
                    var frm = new frm_Acc_DocNew(dcidAccDocHeader, dcOrder);
                    // The document opens in the same MDI container as this list.
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
            catch
            {
            }
        }


        #region

        #endregion

        #region

        /// <summary>
        /// Also reached from the context menu item with Ctrl+F.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // A search forces a full reload, so a changed date range is not merged into rows from
            // the old range.
            bIsAllData = true;
            Load();
        }

        /// <summary>
        /// Also reached from the context menu item with Ctrl+N.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            // -1 is passed in the position that BtnEdit fills with an existing dcid. The form is
            // opened without a dialog, so this list is refreshed from its FormClosing handler
            // instead.
            frm_Acc_HavaleHesab frm = new frm_Acc_HavaleHesab(objectType, -1, dcidObject, vcNameObject, bBedOrBes);
            // The handler is attached before Show, so the child's close is always seen.
            frm.FormClosing += Obj_FormClosing;
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Also reached by double-clicking the grid and from the F2 menu item.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count <= 0) return;
            // The cast requires the dcid cell to hold a boxed int.
            frm_Acc_HavaleHesab frm = new frm_Acc_HavaleHesab((int) Grid.SelectedRows[0].Cells["dcid"].Value);
            frm.FormClosing += Obj_FormClosing;
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell is ignored; the first selected row is edited.
            BtnEdit_Click(null, null);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count <= 0) return;
            // Only OK continues. Cancel leaves the database and the grid untouched.
            if (ZARA.Message.ShowMessage("سند حذف شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                DialogResult.OK)
            {
                var cls = new cls_Acc_HavaleHesab();
                var dcid = (int) Grid.SelectedRows[0].Cells["dcid"].Value;
                // The row is only marked deleted, not removed. Setting bDel hides it through the
                // active row filter and keeps it available if a later merge brings it back.
                if (cls.Delete(dcid))
                {
                    PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 3);
                    // This update has its own try, so if the row cannot be found locally the
                    // success popup has still been shown and nothing else happens. Whichever table
                    // is bound at this point carries a bDel=0 filter, so the row disappears.
                    try
                    {
                        (Grid.DataSource as DataTable).Select("dcid=" + dcid.ToString())[0][
                            "bDel"] = true;
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count <= 0) return;
            // Printing needs only the voucher id, not the grid data.
            new cls_Acc_HavaleHesab().print((int) Grid.SelectedRows[0].Cells["dcid"].Value);
        }

        private void BtnShowAcc_Click(object sender, EventArgs e)
        {
            // Shared by the button and the Ctrl+M menu item.
            ShowAccDoc();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Used for both new and edited vouchers; sender must be a Form. Because bIsAllData is
        /// false by now, Load merges only rows changed since the last fetch, within the current
        /// date range.
        /// </summary>
        private void Obj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The list reloads only when the child form closes with DialogResult.Yes. Closing it
            // any other way leaves the grid unchanged.
            if ((sender as Form).DialogResult == DialogResult.Yes) Load();
        }

        #endregion

        #region

        /// <summary>
        /// Owns the buttons and the context menu created with it. Dispose releases them through
        /// this container.
        /// </summary>
        private IContainer components;
        private SelvivikDataGridView Grid;
        private GroupBox groupBox1;
        private ZARA.Controls.DatePicker dFromDate;
        private ZARA.Controls.DatePicker dToDate;
        private ButtonA btnSearch;
        private ButtonA btnNew;
        private ButtonA btnEdit;
        private ButtonA btnDelete;
        private PanelEx panelEx1;
        private ButtonA btnExit;
        private ButtonA btnShowAcc;
        private ButtonA btnPrint;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The menu items route keyboard shortcuts to the same handlers as the buttons.
        /// </summary>
        private ToolStripMenuItem جدیدToolStripMenuItem;
        private ToolStripMenuItem اصلاحToolStripMenuItem;
        private ToolStripMenuItem حذفToolStripMenuItem;
        private ToolStripMenuItem چاپToolStripMenuItem;
        private ToolStripMenuItem سندمالیToolStripMenuItem;
        private ToolStripMenuItem جستجوToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Grid.dcCode set here is overwritten by both constructors, and
        /// adding or deleting rows directly in the grid is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.Windows.Forms.Label lbFromDate;
            System.Windows.Forms.Label lbToDate;
            var rowHeadersStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(frm_Acc_HavaleHesabLst));
            Grid = new SelvivikDataGridView();
            groupBox1 = new GroupBox();
            dFromDate = new ZARA.Controls.DatePicker();
            dToDate = new ZARA.Controls.DatePicker();
            btnSearch = new ButtonA(components);
            btnNew = new ButtonA(components);
            btnEdit = new ButtonA(components);
            btnDelete = new ButtonA(components);
            panelEx1 = new PanelEx();
            btnExit = new ButtonA(components);
            btnPrint = new ButtonA(components);
            btnShowAcc = new ButtonA(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            جدیدToolStripMenuItem = new ToolStripMenuItem();
            اصلاحToolStripMenuItem = new ToolStripMenuItem();
            حذفToolStripMenuItem = new ToolStripMenuItem();
            چاپToolStripMenuItem = new ToolStripMenuItem();
            سندمالیToolStripMenuItem = new ToolStripMenuItem();
            جستجوToolStripMenuItem = new ToolStripMenuItem();
            lbFromDate = new System.Windows.Forms.Label();
            lbToDate = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            panelEx1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new Size(784, 30);
            lbFormText.Text = "لیست حواله ها";
            // 
            // lbFromDate
            // 
            lbFromDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbFromDate.AutoSize = true;
            lbFromDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            lbFromDate.Location = new Point(726, 14);
            lbFromDate.Name = "lbFromDate";
            lbFromDate.Size = new Size(44, 23);
            lbFromDate.TabIndex = 2;
            lbFromDate.Text = "از تاریخ";
            // 
            // lbToDate
            // 
            lbToDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbToDate.AutoSize = true;
            lbToDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            lbToDate.Location = new Point(607, 14);
            lbToDate.Name = "lbToDate";
            lbToDate.Size = new Size(17, 23);
            lbToDate.TabIndex = 2;
            lbToDate.Text = "تا";
            // 
            // Grid
            // 
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AlternatingRowStyle = null;
            Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Grid.BackColor = Color.White;
            Grid.BBigData = false;
            Grid.bEnableComboSearch = true;
            Grid.BorderStyle = BorderStyle.FixedSingle;
            Grid.bShowExcellButton = true;
            Grid.bShowPrintButton = false;
            Grid.bShowSearchPanel = true;
            Grid.bShowSumPanel = false;
            Grid.CellDoubleClickWithEnter = false;
            Grid.ColumnHeadersRowStyle = null;
            Grid.CurrentCell = null;
            Grid.DataMember = null;
            Grid.dcCode = 98;
            Grid.dcidReport = -1;
            Grid.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            Grid.Location = new Point(2, 75);
            Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Grid.Name = "Grid";
            Grid.ReadOnly = false;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            rowHeadersStyle.ForeColor = Color.Black;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = Color.Black;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            Grid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            Grid.SearchAfterCellDoubleClick = false;
            Grid.Size = new Size(782, 285);
            Grid.TabIndex = 1;
            Grid.vcIndexColumnGrid = "dcid";
            Grid.vcSearchFilterGrid = "";
            Grid.vcSearchText = "";
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(lbFromDate);
            groupBox1.Controls.Add(lbToDate);
            groupBox1.Controls.Add(dFromDate);
            groupBox1.Controls.Add(dToDate);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Location = new Point(2, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(782, 46);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // dFromDate
            // 
            dFromDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dFromDate.IsAcceptNullOnLeave = true;
            dFromDate.IsNull = false;
            dFromDate.Location = new Point(630, 11);
            dFromDate.Name = "dFromDate";
            dFromDate.Size = new Size(90, 28);
            dFromDate.TabIndex = 0;
            // 
            // dToDate
            // 
            dToDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dToDate.IsAcceptNullOnLeave = true;
            dToDate.IsNull = false;
            dToDate.Location = new Point(511, 11);
            dToDate.Name = "dToDate";
            dToDate.Size = new Size(90, 28);
            dToDate.TabIndex = 1;
            // 
            // btnSearch
            // 
            btnSearch.AccessibleRole = AccessibleRole.PushButton;
            btnSearch.ColorTable = eButtonColor.BlueWithBackground;
            btnSearch.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnSearch.HoverImage = (Image) resources.GetObject("btnSearch.HoverImage");
            btnSearch.Image = (Image) resources.GetObject("btnSearch.Image");
            btnSearch.Kind = ButtonA.TypeButton.Search;
            btnSearch.Location = new Point(6, 11);
            btnSearch.Name = "btnSearch";
            btnSearch.RightToLeft = RightToLeft.Yes;
            btnSearch.Shortcuts.Add(eShortcut.CtrlF);
            btnSearch.Size = new Size(83, 32);
            btnSearch.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSearch.TabIndex = 2;
            btnSearch.Text = "جستجو";
            btnSearch.Tooltip = " ";
            btnSearch.Click += BtnSearch_Click;
            // 
            // btnNew
            // 
            btnNew.AccessibleRole = AccessibleRole.PushButton;
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.ColorTable = eButtonColor.BlueWithBackground;
            btnNew.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnNew.HoverImage = (Image) resources.GetObject("btnNew.HoverImage");
            btnNew.Image = (Image) resources.GetObject("btnNew.Image");
            btnNew.Kind = ButtonA.TypeButton.New;
            btnNew.Location = new Point(687, 8);
            btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnNew.Name = "btnNew";
            btnNew.RightToLeft = RightToLeft.Yes;
            btnNew.Size = new Size(85, 37);
            btnNew.Style = eDotNetBarStyle.StyleManagerControlled;
            btnNew.TabIndex = 0;
            btnNew.Text = "جدید";
            btnNew.Tooltip = " Ctrl+N";
            btnNew.Click += BtnNew_Click;
            // 
            // btnEdit
            // 
            btnEdit.AccessibleRole = AccessibleRole.PushButton;
            btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnEdit.ColorTable = eButtonColor.BlueWithBackground;
            btnEdit.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnEdit.HoverImage = (Image) resources.GetObject("btnEdit.HoverImage");
            btnEdit.Image = (Image) resources.GetObject("btnEdit.Image");
            btnEdit.Kind = ButtonA.TypeButton.Edit;
            btnEdit.Location = new Point(596, 8);
            btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.RightToLeft = RightToLeft.Yes;
            btnEdit.Size = new Size(85, 37);
            btnEdit.Style = eDotNetBarStyle.StyleManagerControlled;
            btnEdit.TabIndex = 1;
            btnEdit.Text = "اصلاح";
            btnEdit.Tooltip = " F2";
            btnEdit.Click += BtnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.AccessibleRole = AccessibleRole.PushButton;
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.ColorTable = eButtonColor.BlueWithBackground;
            btnDelete.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnDelete.HoverImage = (Image) resources.GetObject("btnDelete.HoverImage");
            btnDelete.Image = (Image) resources.GetObject("btnDelete.Image");
            btnDelete.Kind = ButtonA.TypeButton.Delete;
            btnDelete.Location = new Point(505, 8);
            btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeft = RightToLeft.Yes;
            btnDelete.Size = new Size(85, 37);
            btnDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDelete.TabIndex = 2;
            btnDelete.Text = "حذف";
            btnDelete.Tooltip = " Shift+Del";
            btnDelete.Click += BtnDelete_Click;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(btnExit);
            panelEx1.Controls.Add(btnNew);
            panelEx1.Controls.Add(btnEdit);
            panelEx1.Controls.Add(btnPrint);
            panelEx1.Controls.Add(btnShowAcc);
            panelEx1.Controls.Add(btnDelete);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Bottom;
            panelEx1.Location = new Point(0, 360);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(784, 51);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 2;
            // 
            // btnExit
            // 
            btnExit.AccessibleRole = AccessibleRole.PushButton;
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnExit.ColorTable = eButtonColor.BlueWithBackground;
            btnExit.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnExit.HoverImage = (Image) resources.GetObject("btnExit.HoverImage");
            btnExit.Image = (Image) resources.GetObject("btnExit.Image");
            btnExit.Kind = ButtonA.TypeButton.Exit;
            btnExit.Location = new Point(5, 8);
            btnExit.Name = "btnExit";
            btnExit.RightToLeft = RightToLeft.Yes;
            btnExit.Size = new Size(75, 36);
            btnExit.TabIndex = 3;
            btnExit.Tag = "1";
            btnExit.Text = "خروج";
            btnExit.Click += BtnExit_Click;
            // 
            // btnPrint
            // 
            btnPrint.AccessibleRole = AccessibleRole.PushButton;
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.ColorTable = eButtonColor.BlueWithBackground;
            btnPrint.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnPrint.HoverImage = (Image) resources.GetObject("btnPrint.HoverImage");
            btnPrint.Image = (Image) resources.GetObject("btnPrint.Image");
            btnPrint.Kind = ButtonA.TypeButton.Print;
            btnPrint.Location = new Point(414, 8);
            btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnPrint.Name = "btnPrint";
            btnPrint.RightToLeft = RightToLeft.Yes;
            btnPrint.Size = new Size(85, 37);
            btnPrint.Style = eDotNetBarStyle.StyleManagerControlled;
            btnPrint.TabIndex = 2;
            btnPrint.Text = "چاپ";
            btnPrint.Tooltip = "Ctrl+P";
            btnPrint.Click += BtnPrint_Click;
            // 
            // btnShowAcc
            // 
            btnShowAcc.AccessibleRole = AccessibleRole.PushButton;
            btnShowAcc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnShowAcc.ColorTable = eButtonColor.BlueWithBackground;
            btnShowAcc.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            btnShowAcc.HoverImage = (Image) resources.GetObject("btnShowAcc.HoverImage");
            btnShowAcc.Image = (Image) resources.GetObject("btnShowAcc.Image");
            btnShowAcc.Kind = ButtonA.TypeButton.Document;
            btnShowAcc.Location = new Point(323, 8);
            btnShowAcc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnShowAcc.Name = "btnShowAcc";
            btnShowAcc.RightToLeft = RightToLeft.Yes;
            btnShowAcc.Size = new Size(85, 37);
            btnShowAcc.Style = eDotNetBarStyle.StyleManagerControlled;
            btnShowAcc.TabIndex = 2;
            btnShowAcc.Text = "سند مالی";
            btnShowAcc.Tooltip = "Ctrl+M";
            btnShowAcc.Click += BtnShowAcc_Click;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                جدیدToolStripMenuItem, اصلاحToolStripMenuItem, حذفToolStripMenuItem, چاپToolStripMenuItem,
                سندمالیToolStripMenuItem, جستجوToolStripMenuItem
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(167, 136);
            // 
            // جدیدToolStripMenuItem
            // 
            جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            جدیدToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            جدیدToolStripMenuItem.Size = new Size(166, 22);
            جدیدToolStripMenuItem.Text = "جدید";
            جدیدToolStripMenuItem.Click += BtnNew_Click;
            // 
            // اصلاحToolStripMenuItem
            // 
            اصلاحToolStripMenuItem.Name = "اصلاحToolStripMenuItem";
            اصلاحToolStripMenuItem.ShortcutKeys = Keys.F2;
            اصلاحToolStripMenuItem.Size = new Size(166, 22);
            اصلاحToolStripMenuItem.Text = "اصلاح";
            اصلاحToolStripMenuItem.Click += BtnEdit_Click;
            // 
            // حذفToolStripMenuItem
            // 
            حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            حذفToolStripMenuItem.ShortcutKeys = Keys.Shift | Keys.Delete;
            حذفToolStripMenuItem.Size = new Size(166, 22);
            حذفToolStripMenuItem.Text = "حذف";
            حذفToolStripMenuItem.Click += BtnDelete_Click;
            // 
            // چاپToolStripMenuItem
            // 
            چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            چاپToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            چاپToolStripMenuItem.Size = new Size(166, 22);
            چاپToolStripMenuItem.Text = "چاپ";
            چاپToolStripMenuItem.Click += BtnPrint_Click;
            // 
            // سندمالیToolStripMenuItem
            // 
            سندمالیToolStripMenuItem.Name = "سندمالیToolStripMenuItem";
            سندمالیToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            سندمالیToolStripMenuItem.Size = new Size(166, 22);
            سندمالیToolStripMenuItem.Text = "سند مالی";
            سندمالیToolStripMenuItem.Click += BtnShowAcc_Click;
            // 
            // جستجوToolStripMenuItem
            // 
            جستجوToolStripMenuItem.Name = "جستجوToolStripMenuItem";
            جستجوToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F;
            جستجوToolStripMenuItem.Size = new Size(166, 22);
            جستجوToolStripMenuItem.Text = "جستجو";
            جستجوToolStripMenuItem.Click += BtnSearch_Click;
            // 
            // frm_Acc_HavaleHesabLst
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 411);
            ContextMenuStrip = contextMenuStrip1;
            Controls.Add(panelEx1);
            Controls.Add(groupBox1);
            Controls.Add(Grid);
            Name = "frm_Acc_HavaleHesabLst";
            Text = "";
            Controls.SetChildIndex(Grid, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(panelEx1, 0);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panelEx1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
