/*
 * A borderless, topmost popup lists account codes from tbl_Acc_Coding and writes the chosen code
 * back into the control that opened it. Callers use ShowFrmFastSearchCode or
 * ShowFrmFastSearchCode_ForGrid, which reuse one shared instance and call SelectCodeType.
 * SelectCodeType places the popup over the caller, reloads the cached table only when rows have
 * changed, and filters it by code type, relations and access. Showing the form seeds the search
 * box with the key that was typed. Left arrow opens a side grid of balances through Load_UsedData,
 * and Enter there runs SelectCode, which writes the codes (and, with Shift, amounts) before
 * Grid_CellDoubleClick commits and hides.
 */
namespace SelvaTec.Frm
{
    #region Using
    using BraroRio.SelvivikGrid;
    using SelnoLix.Cls;
    using Create_Properties;
    using SelvaTec.Classes;
    using MelteZo;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public partial class frm_Acc_Fast_SearchCode : Form
    {
        #region Fields

        /// <summary>
        /// Code text supplied by the caller and used by setDefultView to look up rows in dtMain; an
        /// empty value skips that relation filter.
        /// </summary>
        private string vcCodeCertain;
        private string vcCodeTafsil;
        private string vcCodeTafsil_1;
        private string vcCodeTafsil_2;
        private string vcCodeTafsil_3;
        /// <summary>
        /// Filled by SelectCode through long.TryParse; zero means nothing was picked, and only
        /// values above zero are written back.
        /// </summary>
        private long dcSelectedCertain = 0;
        private long dcSelectedTafsil_1 = 0;
        private long dcSelectedTafsil_2 = 0;
        private long dcSelectedTafsil_3 = 0;
        /// <summary>
        /// Target boxes for the text-box path, replaced on every ShowFrmFastSearchCode call; any of
        /// them may be null.
        /// </summary>
        private TextBox txtCertain;
        private TextBox txtTafsil_1;
        private TextBox txtTafsil_2;
        private TextBox txtTafsil_3;
        private TextBox txtAmount;
        /// <summary>
        /// Control that Grid_CellDoubleClick writes the code into and refocuses; for a grid sender
        /// it is the grid's editing control, set in setSize_Location.
        /// </summary>
        private Control _Sender;

        /// <summary>
        /// Single instance, created on first use by the static show methods and reused afterwards,
        /// so dtMain and its refresh date carry over between calls.
        /// </summary>
        public static frm_Acc_Fast_SearchCode frmFastSearchCode;
        /// <summary>
        /// When true, setDefultView limits the list to rows whose bHasAccess is 1.
        /// </summary>
        public bool bIsCancel = true;
        public bool bCheckAccess = true;
        /// <summary>
        /// Grid row that SelectCode writes codes and amounts into when bSenderIsGrid is true.
        /// </summary>
        public DataGridViewRow DataCurrentRow;
        /// <summary>
        /// The typed character that opened the popup; VisibleChanged puts it into the search box.
        /// </summary>
        public string selectedCode = "";
        public bool _bIsCode = false;
        /// <summary>
        /// Chooses the write-back path in SelectCode: grid cells when true, text boxes when false.
        /// </summary>
        public bool bSenderIsGrid = false;
        public bool bCanShowUsedItem = false;
        public EnuCodeType _Domain;
        private bool bNeedRefresh;
        /// <summary>
        /// اگر دیتاتیبل مقدار دهی شده باشد آخرین تاریخ چک تغییرات برای دیداتیبل تنظیم می گردد و
        /// در هر مرحله زمان اضافه شده به جدول انتخاب شده و در صورت مقدار دهی شدن و با این تاریخ مقایسه
        /// خودکار مجدد دیتاتیبل را رفرش می نمایید
        /// </summary>
        private DateTime date = new DateTime();
        /// <summary>
        /// نوع اتوکامپلیت جاری در فرم
        /// </summary>
        private EnuCodeType enCodeType;
        /// <summary>
        /// نوع سطح بندی عمومی 
        /// </summary>
        private enuDomainTypeGeneral enDomainTypeGeneral = enuDomainTypeGeneral.هیچکدام;
        /// <summary>
        /// دیتاتیبل کل جدول جستجو
        /// </summary>
        private DataTable dtMain;

        /// <summary>
        /// Values are compared with the dcidDomainTypeGeneral column in setDefultView; هیچکدام (0)
        /// adds no filter.
        /// </summary>
        public enum enuDomainTypeGeneral { هیچکدام = 0, درآمد = 437, هزینه = 438 };
        /// <summary>
        /// 83, 84, 98 and 99 match dcidDomainType values used in the filters; the 991 to 993
        /// members are mapped to 99 by setDefultView. The extra names share values with the
        /// originals, so they compare and switch as the same member, and ordered checks such as
        /// "&gt;= تفصیل" cover تفصیل and 991 to 993 because they are the largest values.
        /// </summary>
        public enum EnuCodeType { گروه = 82, کل = 83, معین = 84, گروه_تفصیل = 98, تفصیل = 99, تفصیل_1 = 991, تفصیل_2 = 992, تفصیل_3 = 993,
            Certain = معین, Tafsil_1 = تفصیل_1, Tafsil_2 = تفصیل_2, Tafsil_3 = تفصیل_3,
            معين = معین, تفصيل_يك = تفصیل_1, تفصيل_دو = تفصیل_2, تفصيل_سه = تفصیل_3 };

        #endregion

        #region Constractor

        /// <summary>
        /// Trims the grid's search panel down to a full-width search box and hooks its KeyDown so
        /// Escape and Left work while the user types.
        /// </summary>
        public frm_Acc_Fast_SearchCode()
        {
            InitializeComponent();
            GridCodes.lbSearchText.Visible = false;
            GridCodes.txtSearch.Dock = DockStyle.Fill;
            GridCodes.btnFillter.Visible = false;
            GridCodes.btnSelectVisibelColumn.Visible = false;
            GridCodes.txtSearch.Font = new Font("B Nazanin", 11f);
            GridCodes.txtSearch.KeyDown += TxtSearch_KeyDown;
        }

        #endregion

        #region Event

        /// <summary>
        /// Escape hides the form rather than closing it, so the shared instance stays usable for
        /// the next call.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Opens the balance panel only for معین (84) and for 99 and above; for example
                // تفصیل_2 (992) qualifies, while کل (83) and گروه_تفصیل (98) do not.
                if (enCodeType == EnuCodeType.معین || enCodeType.GetHashCode() >= EnuCodeType.تفصیل.GetHashCode())
                {
                    Load_UsedData();
                }
            }
        }

        /// <summary>
        /// Same keys as the search box, for when focus is in the code list itself.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Excluding the three group-level types selects the same enum members as the test
                // in TxtSearch_KeyDown.
                if (enCodeType != EnuCodeType.کل && enCodeType != EnuCodeType.گروه && enCodeType != EnuCodeType.گروه_تفصیل)
                {
                    Load_UsedData();
                }
            }
        }

        /// <summary>
        /// Commits the selected row's dcCode into _Sender. SelectCode also calls it with null
        /// arguments, which is fine because neither argument is read.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GridCodes.SelectedRows.Count > 0)
            {
                if (_Sender.Text != "" && _Sender.Text[_Sender.Text.Length - 1] != ',' && _Sender.Text[_Sender.Text.Length - 1] != '-')
                {
                    _Sender.Text = GridCodes.SelectedRows[0].Cells["dcCode"].Value.ToString();
                }
                else
                {
                    _Sender.Text += GridCodes.SelectedRows[0].Cells["dcCode"].Value.ToString();
                }

                _Sender.Text = GridCodes.SelectedRows[0].Cells["dcCode"].Value.ToString();
                // Marks the choice as accepted for callers that check DialogResult.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Hide();
                _Sender.Focus();
                // SendKeys goes to the focused control, so the form is hidden and the sender
                // focused first; the Enter then runs the sender's own Enter handling.
                SendKeys.Send("{Enter}");
            }
        }

        /// <summary>
        /// Runs on each Show because the form is hidden rather than closed between uses.
        /// </summary>
        private void frm_Acc_Fast_SearchCode_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                WindowState = FormWindowState.Normal;
                BringToFront();
                Activate();
                Focus();
                GridCodes.Focus();
                GridCodes.txtSearch.Focus();
                // Setting the search text filters the list by the typed character right away.
                GridCodes.vcSearchText = selectedCode;
                try
                {
                    // Places the caret after the seeded text so further typing appends to it;
                    // Rows[0] throws when the filter leaves no rows, and the empty catch then
                    // leaves no current cell.
                    GridCodes.txtSearch.Select(selectedCode.Length, 0);
                    GridCodes.Gv.CurrentCell = GridCodes.Rows[0].Cells["dcCode"];
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Losing focus hides the popup, the same as Escape.
        /// </summary>
        private void frm_Acc_Fast_SearchCode_Leave(object sender, EventArgs e)
        {
            this.Hide();
        }


        /// <summary>
        /// Widens the popup to the left and fills GridUsedItem with debit and credit balances for
        /// the selected code; the query used depends on enCodeType.
        /// </summary>
        private void Load_UsedData()
        {
            //اگر مقدار لفت صفر یا منفی باشد یعنی از خود صفحه خارج شده است
            if (Location.X - 200 < 0)
                return;

            // The cast needs the dcCode cell to hold an Int64; a zero code opens nothing.
            if (GridCodes.SelectedRows.Count > 0)
            {
                long _dcCode = (long)GridCodes.SelectedRows[0].Cells["dcCode"].Value;
                if (_dcCode != 0)
                {
                    // Widening happens only at the base width of 300 that the show methods set, so
                    // repeated Left presses do not widen again. If GridUsedItem is 385 wide, the
                    // form becomes 685 and Left moves 385 pixels left, so the right edge stays in
                    // place.
                    if (this.Width == 300)
                    {
                        GridCodes.Visible = GridUsedItem.Visible = false;
                        this.Width += GridUsedItem.Width;
                        this.Left -= GridUsedItem.Width;
                        GridUsedItem.Visible = GridCodes.Visible = true;
                    }

                    // For a certain code, the query groups the undeleted document lines posted to
                    // it by first tafsil. For each group it returns the net debit (MondeBed) or
                    // net credit (MondeBes), and only one of the two is non-zero. Debits 500 and
                    // credits 200 give MondeBed 300 and MondeBes 0. Headers with dcidDomainType
                    // 113 are excluded, and the total panel stays hidden in this mode.
                    if (enCodeType == EnuCodeType.معین)
                    {
                        pnlSum.Visible = false;
                        string query = "declare @dcCode as bigint= " + _dcCode.ToString() + @" 
 
SELECT  
       adb.dcCodeTafzil_1,  
	   tc1.vcExplain as vcTafsil_1, 
	   CASE   
            WHEN ISNULL(ISNULL(SUM(adb.dcBedehKar), 0), 0) > ISNULL(SUM(adb.dcBesTankar), 0) THEN   
                 ISNULL(SUM(adb.dcBedehKar), 0) - ISNULL(SUM(adb.dcBesTankar), 0)  
            ELSE 0  
       END                AS MondeBed,  
       CASE   
            WHEN ISNULL(SUM(adb.dcBedehKar), 0) < ISNULL(SUM(adb.dcBesTankar), 0) THEN   
                 ISNULL(SUM(adb.dcBesTankar), 0)   
                 - ISNULL(SUM(dcBedehKar), 0)  
            ELSE 0  
       END                AS MondeBes  
FROM   tbl_Acc_DocumentBody adb  
       inner JOIN tbl_Acc_DocumentHeader adh  
            ON  adb.dcidHeader = adh.dcid  
       left join tbl_Acc_Coding tc1 on tc1.dcCode= adb.dcCodeTafzil_1 and tc1.dcidDomainType=99 
WHERE  ISNULL(adh.bDel, 0) = 0  
       AND ISNULL(adb.bDel, 0) = 0  
       AND adh.dcidDomainType <> 113  
	   AND adb.dcCodeCertain=@dcCode 
 group by        adb.dcCodeTafzil_1,  
	   tc1.vcExplain 
";
                        DataTable dt = new select().selected_DataTable(query, "");
                        // On null the grid keeps whatever it showed before.
                        if (dt != null)
                        {
                            GridUsedItem.DataSource = dt;
                            ClsGridFunction.InitColumn(GridUsedItem, "dcCodeTafzil_1", 0, "تفصیل1", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "vcTafsil_1", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "MondeBed", 0, "مانده بد", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "MondeBes", 0, "مانده بس", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                            // The description column takes the spare width, and the code and
                            // amount columns size to their contents.
                            GridUsedItem.Gv.Columns["vcTafsil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            GridUsedItem.Gv.Columns["vcTafsil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            GridUsedItem.Gv.Columns["dcCodeTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["MondeBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["MondeBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["dcCodeTafzil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            GridUsedItem.Gv.Columns["MondeBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            GridUsedItem.Gv.Columns["MondeBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else if (enCodeType.GetHashCode() >= EnuCodeType.تفصیل.GetHashCode())
                    {
                        string query = @"DECLARE @dcCodeTafzill BIGINT ="
    + _dcCode.ToString() + @"DECLARE @tblTemp AS TABLE
( 
    dcCodeCertain BIGINT, 
    dcBedehKar BIGINT, 
    dcBesTankar BIGINT 
) 
 
INSERT INTO @tblTemp 
SELECT adb.dcCodeCertain, 
       SUM(ISNULL(adb.dcBedehKar, 0)) AS dcBedehKar, 
       SUM(ISNULL(adb.dcBesTankar, 0)) AS dcBesTankar 
FROM tbl_Acc_DocumentBody adb 
    INNER JOIN tbl_Acc_DocumentHeader adh 
        ON adb.dcidHeader = adh.dcid 
           AND ISNULL(adh.bDel, 0) <> 1 
           AND adh.dcidDomainType <> 113 
WHERE NOT ( 
              adb.dcCodeTafzil_1 <> @dcCodeTafzill 
              AND adb.dcCodeTafzil_2 <> @dcCodeTafzill 
              AND adb.dcCodeTafzil_3 <> @dcCodeTafzill 
          ) 
GROUP BY adb.dcCodeCertain 
SELECT -1 AS dcCodeCertain, 
       'سرجمع' AS vcExplain, 
       CASE 
           WHEN SUM(dcBedehKar) > SUM(t.dcBesTankar) THEN 
               SUM(dcBedehKar) - SUM(t.dcBesTankar) 
           ELSE 
               0 
       END AS MondeBed, 
       CASE 
           WHEN SUM(dcBedehKar) < SUM(t.dcBesTankar) THEN 
               SUM(t.dcBesTankar) - SUM(dcBedehKar) 
           ELSE 
               0 
       END AS MondeBes 
FROM @tblTemp t 
UNION ALL 
SELECT t.dcCodeCertain, 
       ac.vcExplain, 
       CASE 
           WHEN dcBedehKar > t.dcBesTankar THEN 
               dcBedehKar - t.dcBesTankar 
           ELSE 
               0 
       END AS MondeBed, 
       CASE 
           WHEN dcBedehKar < t.dcBesTankar THEN 
               t.dcBesTankar - dcBedehKar 
           ELSE 
               0 
       END AS MondeBes 
FROM @tblTemp t 
    INNER JOIN tbl_Acc_Coding ac 
        ON ac.dcCode = t.dcCodeCertain 
           AND ac.dcidDomainType = 84 
";
                        DataTable dt = new select().selected_DataTable(query, "");
                        // The filter acts on DefaultView only, so the -1 total row is hidden from
                        // the bound grid but is still dt.Rows[0].
                        dt.DefaultView.RowFilter = "dcCodeCertain > 0";
                        if (dt != null)
                        {
                            GridUsedItem.DataSource = dt;
                            ClsGridFunction.InitColumn(GridUsedItem, "dcCodeCertain", 0, "کد", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "vcExplain", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "MondeBed", 0, "مانده بد", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                            ClsGridFunction.InitColumn(GridUsedItem, "MondeBes", 0, "مانده بس", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                            GridUsedItem.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            GridUsedItem.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            GridUsedItem.Gv.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["MondeBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["MondeBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            GridUsedItem.Gv.Columns["dcCodeCertain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            GridUsedItem.Gv.Columns["MondeBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            GridUsedItem.Gv.Columns["MondeBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                            long BedTotal = 0;
                            long BesTotal = 0;
                            // Reads the total row from the first SELECT of the UNION. Both casts
                            // need Int64 values, which SUM over the BIGINT temp-table columns
                            // yields.
                            BedTotal = (long)dt.Rows[0]["MondeBed"];
                            BesTotal = (long)dt.Rows[0]["MondeBes"];
                            string Status = "";
                            // Only one of the two totals is non-zero, so their sum is the balance.
                            // MondeBed 1234567 and MondeBes 0 show "1,234,567 | بدهکار"; when both
                            // are zero the status is تراز.
                            if (BedTotal > BesTotal)
                                Status = "بدهکار";
                            else if (BedTotal < BesTotal)
                                Status = "بستانکار";
                            else Status = "تراز";
                            lbMonde.Text = (BedTotal + BesTotal).ToString("#,##0") + " | " + Status;
                        }
                        pnlSum.Visible = true;
                    }
                    // Selecting the first row lets Enter pick it without further navigation.
                    GridUsedItem.Focus();
                    if (GridUsedItem.Rows.Count > 0)
                    {
                        GridUsedItem.Gv.Rows[0].Selected = true;
                        GridUsedItem.Gv.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Enter picks the highlighted row, and Shift+Enter also copies its amounts; Right undoes
        /// the widening done in Load_UsedData and returns focus to the code list.
        /// </summary>
        private void GridUsedItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectCode(e.Shift);
            }
            else if (e.KeyCode == Keys.Right)
            {
                this.Width -= GridUsedItem.Width;
                this.Left += GridUsedItem.Width;
                GridCodes.Focus();
            }
        }

        /// <summary>
        /// Double-click acts like Enter without Shift, so no amounts are copied.
        /// </summary>
        private void GridUsedItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectCode(false);
        }


        #endregion


        /// <summary>
        /// Builds the DefaultView RowFilter on dtMain from four parts: row type from enCodeType,
        /// optional general type, optional relation rules from the caller's codes, and optional
        /// access. For تفصیل_1 with certain code 1101, where row 1101 has vcIdRelation_1 "{5},{7}",
        /// the result is " dcidDomainType=99  AND ((" plus "(dcCode in (5,7) OR dcCodeGroupTafsil
        /// in (5,7))" plus ") and ((vcIdRelation_1='' OR vcIdRelation_1 like '%{1101}%' )))".
        /// </summary>
        private void setDefultView()
        {
            string DomainType = "";
            // گروه has no case here, so it gets no type filter.
            switch (enCodeType)
            {
                case EnuCodeType.کل:
                    DomainType = " dcidDomainType=83 ";
                    break;
                case EnuCodeType.معین:
                    DomainType = " dcidDomainType=84 ";
                    break;
                case EnuCodeType.گروه_تفصیل:
                    DomainType = " dcidDomainType=98 ";
                    break;
                case EnuCodeType.تفصیل:
                case EnuCodeType.تفصیل_1:
                case EnuCodeType.تفصیل_2:
                case EnuCodeType.تفصیل_3:
                    DomainType = " dcidDomainType=99 ";
                    break;
            }
            string DomainTypeGeneral = "";
            if (enDomainTypeGeneral != enuDomainTypeGeneral.هیچکدام)
            {
                DomainTypeGeneral = " AND  dcidDomainTypeGeneral=" + enDomainTypeGeneral.GetHashCode().ToString();
            }

            string vcRealtedTol = "";
            string vcRelatedMoeen = "";
            try
            {
                // For a plain tafsil, all three relation lists of the certain row are merged. With
                // "{5}", "" and "{9}" the string is ",{5},{9}". Removing the leading comma gives
                // "{5},{9}", and stripping the braces gives "5,9".
                if (enCodeType == EnuCodeType.تفصیل && vcCodeCertain != "")
                {
                    DataRow[] dr = dtMain.Select("dcCode=" + vcCodeCertain);
                    vcRealtedTol = ((dr[0]["vcIdRelation_1"].ToString() != "") ? "," + dr[0]["vcIdRelation_1"].ToString() : "")
                        + ((dr[0]["vcIdRelation_2"].ToString() != "") ? "," + dr[0]["vcIdRelation_2"].ToString() : "")
                        + ((dr[0]["vcIdRelation_3"].ToString() != "") ? "," + dr[0]["vcIdRelation_3"].ToString() : "");
                    if (vcRealtedTol != "")
                    {
                        vcRealtedTol = vcRealtedTol.Remove(0, 1);
                    }
                    vcRealtedTol = vcRealtedTol.Replace(",,", ",").Replace(",,", ",").Replace("{", "").Replace("}", "");
                    vcRealtedTol = vcRealtedTol == "" ? "" : " (dcCode in (" + vcRealtedTol + ") OR dcCodeGroupTafsil in (" + vcRealtedTol + "))";
                    // The braces written by RefreshData make the like match whole ids only:
                    // '%{11}%' matches "{11}" but not "{110}". The clause keeps tafsils that list
                    // no related certain codes or that list this one.
                    vcRelatedMoeen = "(vcIdRelation_1='' OR vcIdRelation_1 like '%{" + vcCodeCertain + "}%' )";
                }
                else if (enCodeType == EnuCodeType.تفصیل_1 && vcCodeCertain != "")
                {
                    // Only the certain-type (84) row with that code is used for the first tafsil's
                    // relation list.
                    DataRow[] dr = dtMain.Select("dcidDomainType=84 and  dcCode=" + vcCodeCertain);
                    vcRealtedTol = dr[0]["vcIdRelation_1"].ToString().Replace("{", "").Replace("}", "");
                    vcRealtedTol = vcRealtedTol == "" ? "" : " (dcCode in (" + vcRealtedTol + ") OR dcCodeGroupTafsil in (" + vcRealtedTol + "))";
                    vcRelatedMoeen = "(vcIdRelation_1='' OR vcIdRelation_1 like '%{" + vcCodeCertain + "}%' )";
                }
                else if (enCodeType == EnuCodeType.تفصیل_2 && vcCodeCertain != "")
                {
                    DataRow[] dr = dtMain.Select("dcCode=" + vcCodeCertain);
                    vcRealtedTol = dr[0]["vcIdRelation_2"].ToString().Replace("{", "").Replace("}", "");
                    vcRealtedTol = vcRealtedTol == "" ? "" : " (dcCode in (" + vcRealtedTol + ") OR dcCodeGroupTafsil in (" + vcRealtedTol + "))";
                    vcRelatedMoeen = "(vcIdRelation_1='' OR vcIdRelation_1 like '%{" + vcCodeCertain + "}%' )";
                }
                else if (enCodeType == EnuCodeType.تفصیل_3 && vcCodeCertain != "")
                {
                    DataRow[] dr = dtMain.Select("dcCode=" + vcCodeCertain);
                    vcRealtedTol = dr[0]["vcIdRelation_3"].ToString().Replace("{", "").Replace("}", "");
                    vcRealtedTol = vcRealtedTol == "" ? "" : " (dcCode in (" + vcRealtedTol + ") OR dcCodeGroupTafsil in (" + vcRealtedTol + "))";
                    vcRelatedMoeen = "(vcIdRelation_1='' OR vcIdRelation_1 like '%{" + vcCodeCertain + "}%' )";
                }
                else if (enCodeType == EnuCodeType.معین && vcCodeTafsil != "" && vcCodeTafsil != "")
                {
                    DataRow[] dr = dtMain.Select("dcCode=" + vcCodeTafsil);
                    vcRealtedTol = dr[0]["vcIdRelation_1"].ToString().Replace("{", "").Replace("}", "");
                    vcRelatedMoeen = vcRealtedTol == "" ? "" : " dcCode in (" + vcRealtedTol + ")";
                    vcRealtedTol = " (( vcIdRelation_1 + vcIdRelation_2 + vcIdRelation_3 = '') or  vcIdRelation_1 + ','+ vcIdRelation_2 + ',' + vcIdRelation_3  like '%{" + vcCodeTafsil + "}%')";
                }
            }
            catch
            {
            }

            // Both parts present are joined with AND, and a single part is used alone.
            string ACC_Search = "";
            if (vcRealtedTol != "" && vcRelatedMoeen != "")
            {
                ACC_Search = " AND ((" + vcRealtedTol + ") and (" + vcRelatedMoeen + "))";
            }
            else if (vcRealtedTol + vcRelatedMoeen != "")
            {
                ACC_Search = " AND ((" + vcRealtedTol + vcRelatedMoeen + "))";
            }

            // The access condition is appended whenever bCheckAccess is set, even when there are
            // no relation rules.
            ACC_Search = ACC_Search.Replace("AND (())", "") + (bCheckAccess ? " AND  bHasAccess=1" : "");
            try
            {
                // ToTable copies the filtered rows into a new table, so the grid's own search
                // works on that copy. A failure here, such as dtMain still being null, is
                // swallowed and the grid keeps its previous source.
                dtMain.DefaultView.RowFilter = DomainType + DomainTypeGeneral + ACC_Search;
                GridCodes.DataSource = dtMain.DefaultView.ToTable();
            }
            catch
            {
            }
            // Runs even when filtering failed, so the column setup is applied to whatever is
            // bound.
            initGridCodesColumns();
        }

        /// <summary>
        /// Reloads dtMain only when an active coding row has dDateLastModify later than the last
        /// load time in date.
        /// </summary>
        public void RefreshData()
        {
            try
            {
                // An unset date (year 1) becomes 1990-01-01, so the first call loads the table;
                // the invariant ISO format keeps the text readable by SQL Server whatever the
                // local culture or calendar is.
                string vcLastUpdate = date.Year == 1 ? "1990-01-01" : date.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                select sl = new select();
                DataTable dtCheckUpdateData = sl.selected_DataTable("select top(1) 1 from tbl_Acc_Coding  WHERE ISNULL(bActive,0)=1 AND dDateLastModify > '" + vcLastUpdate + "'", ClsSyConstants.vcServerName_Database);
                if (dtCheckUpdateData != null && dtCheckUpdateData.Rows.Count > 0)
                {
                    // @tbl merges, for rows with related collections, the row's own vcIdRelation_1
                    // with the coding ids of every collection named in vcIdRelatedCollection. The
                    // main select wraps each relation id in braces, "5,7" becoming "{5},{7}".
                    // bHasAccess is 1 unless the current role has an entry in
                    // tbl_Acc_RelationUserRoletoCoding. Certain rows find their parent by joining
                    // dcidGroup and dcidGeneral as digits, so group 1 and general 12 give code
                    // 112. Tafsil rows find their group through dcidGroup, and both inherit
                    // dcidDomainTypeGeneral from that parent.
                    string queryCode = @"DECLARE @dcidRole INT = " + ClsSetUserAccess._dcidRole.ToString() + @" 

DECLARE @tbl AS TABLE 
( 
    dcid INT, 
    vcRelationCertain NVARCHAR(MAX) 
) 
INSERT INTO @tbl 
SELECT dcid, 
       dbo.StringAgg(ll.vcId, ',') AS vcIdRaltionCertain 
FROM 
( 
    SELECT ac.dcid, 
           ac.vcIdRelation_1 + ',' + tr.vcId AS vcId 
    FROM dbo.tbl_Acc_Coding AS ac 
        LEFT JOIN 
        ( 
            SELECT s.dcidCollection, 
                   dbo.StringAgg(N'' + s.dcidAccCoding + N'', ',') AS vcId 
            FROM dbo.tbl_Acc_RelationCollectionToCoding AS s 
            GROUP BY s.dcidCollection 
        ) tr 
            ON EXISTS 
               ( 
                   SELECT * 
                   FROM dbo.fn_Splitstring(ac.vcIdRelatedCollection, ',') AS fs 
                   WHERE CAST(fs.Name AS INT) = tr.dcidCollection 
               ) 
    WHERE ac.vcIdRelatedCollection <> '' 
) ll 
GROUP BY ll.dcid 
 
SELECT tc.vcExplain, 
       tc.dcid, 
       tc.dcCode, 
       tc.dcidDomainType, 
       CASE 
           WHEN (tc.vcIdRelatedCollection +tc.vcIdRelation_1) <> '' THEN 
               '{' + REPLACE((   CASE 
                                    WHEN tc.vcIdRelatedCollection <> '' THEN 
                                        t.vcRelationCertain 
                                    ELSE 
                                        REPLACE( tc.vcIdRelation_1, ' ','') 
                                END), 
                                ',', 
                                '},{' 
                            ) + '}' 
           ELSE 
               '' 
       END AS vcIdRelation_1, 
       CASE 
           WHEN tc.vcIdRelation_2 <> '' THEN 
               '{' + REPLACE( REPLACE( tc.vcIdRelation_2, ' ',''), ',', '},{') + '}' 
           ELSE 
               '' 
       END AS vcIdRelation_2, 
       CASE 
           WHEN tc.vcIdRelation_3 <> '' THEN 
               '{' + REPLACE( REPLACE( tc.vcIdRelation_3, ' ',''), ',', '},{') + '}' 
           ELSE 
               '' 
       END AS vcIdRelation_3, 
       CASE 
           WHEN tr.dcid IS NULL THEN 
               1 
           ELSE 
               0 
       END AS bHasAccess, 
       tGeneral.dcid AS dcidGeneral, 
       tGeneral.dcCode AS dcCodeGeneral, 
       tGroupTafsil.dcid AS dcidGroupTafsil, 
       tGroupTafsil.dcCode AS dcCodeGroupTafsil, 
       CASE 
           WHEN tc.dcidDomainType = 99 THEN 
               tGroupTafsil.dcidDomainTypeGeneral 
           WHEN tc.dcidDomainType = 84 THEN 
               tGeneral.dcidDomainTypeGeneral 
           ELSE 
               tc.dcidDomainTypeGeneral 
       END AS dcidDomainTypeGeneral 
FROM tbl_Acc_Coding tc 
    LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr 
        ON tr.dcidCode = tc.dcid 
           AND tr.dcidRole = @dcidRole 
    LEFT JOIN dbo.tbl_Acc_Coding AS tGeneral 
        ON tc.dcidDomainType = 84 
           AND CAST(CAST(tc.dcidGroup AS NVARCHAR(10)) + CAST(tc.dcidGeneral AS NVARCHAR(10)) AS BIGINT) = tGeneral.dcCode 
           AND tGeneral.dcidDomainType = 83 
    LEFT JOIN dbo.tbl_Acc_Coding AS tGroupTafsil 
        ON tc.dcidDomainType = 99 
           AND tc.dcidGroup = tGroupTafsil.dcid 
           AND tGroupTafsil.dcidDomainType = 98 
    LEFT JOIN @tbl AS t 
        ON t.dcid = tc.dcid 
WHERE ISNULL(tc.bActive, 0) = 1 ";





                    // date moves forward only after a successful load; on an exception the catch
                    // leaves dtMain and date unchanged, so the next call checks again.
                    dtMain = new select().selected_DataTable(queryCode, ClsSyConstants.vcServerName_Database);
                    date = DateTime.Now;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only vcExplain and dcCode stay visible, with no headers; the other columns stay in the
        /// source for filtering and for lookups in SelectCode.
        /// </summary>
        private void initGridCodesColumns()
        {
            ClsGridFunction.InitColumn(GridCodes, "dcid", 80, "دومین", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(GridCodes, "dcidDomainType", 80, "دومین", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(GridCodes, "vcExplain", 80, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcCode", 150, "کد", true, true, false);

            ClsGridFunction.InitColumn(GridCodes.Gv, "vcIdRelation_1", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "vcIdRelation_2", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "vcIdRelation_3", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "bHasAccess", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcidGeneral", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcCodeGeneral", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcidGroupTafsil", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcCodeGroupTafsil", 0, "", false, true, false);
            ClsGridFunction.InitColumn(GridCodes.Gv, "dcidDomainTypeGeneral", 0, "", false, true, false);

            GridCodes.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            GridCodes.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GridCodes.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridCodes.Gv.ColumnHeadersVisible = false;
            GridCodes.Gv.Columns["dcCode"].ValueType = typeof(double);
        }


        /// <summary>
        /// قراردهی نشانگر در جستجو جستجوکد
        /// </summary>
        /// <param name="Sender"></param>
        private void setSize_Location(Control Sender)
        {
            // For a grid, the popup is placed at the current cell's on-screen rectangle, which
            // needs a current cell. With a form width of 300 and a column width of 100, the offset
            // x is 200. A cell at X=500 moves the form to 300, so both right edges sit at 600. A
            // cell at X=150 gives a negative difference, and the form stays at 150.
            if (Sender is DataGridView)
            {
                DataCurrentRow = (Sender as DataGridView).CurrentRow;
                var rCell = (Sender as DataGridView).GetCellDisplayRectangle((Sender as DataGridView).CurrentCell.ColumnIndex, (Sender as DataGridView).CurrentCell.RowIndex, false);
                Point pLocation = rCell.Location;
                // تنظیم محل نمایش فرم جستجوکد نسبت ِدر محل کد و در راستی سمت راست در صورت کمی فضا
                // ومنطبق با انتخاب در راست سلی که این فرم نمایش داده می شود.
                int x = this.Width - (Sender as DataGridView).CurrentCell.OwningColumn.Width;
                pLocation.X = pLocation.X - ((pLocation.X - x) < 0 ? 0 : x);
                this.Location = (Sender as DataGridView).PointToScreen(pLocation);
                // EditingControl is null unless a cell is in edit mode.
                _Sender = (Sender as DataGridView).EditingControl;
                bSenderIsGrid = true;
            }
            else
            {
                // For other controls the same right-edge alignment is used in screen coordinates,
                // with the popup raised one pixel over the control.
                Point pLocation = Sender.PointToScreen(Point.Empty);
                int x = this.Width - Sender.Width;
                pLocation.X = pLocation.X - ((pLocation.X - x) < 0 ? 0 : x);
                pLocation.Y -= 1;
                this.Location = pLocation;
                _Sender = Sender;
                bSenderIsGrid = false;
            }
        }
        /// <summary>
        /// انتخاب کد نهایی
        /// </summary>
        /// <param name="bSelectAmont"></param>
        private void SelectCode(bool bSelectAmont)
        {
            // With a non-certain type, the code list gives the tafsil and the balance row gives
            // the certain code; for معین the roles are reversed. An empty string from a missing
            // balance row parses to 0, which the checks below skip.
            if (GridCodes.SelectedRows.Count > 0)
            {
                if (enCodeType != EnuCodeType.معین)
                {
                    long.TryParse(GridCodes.SelectedRows[0].Cells["dcCode"].Value.ToString(), out dcSelectedTafsil_1);
                    long.TryParse(GridUsedItem.SelectedRows.Count > 0 ? GridUsedItem.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString() : "", out dcSelectedCertain);
                }
                else
                {
                    long.TryParse(GridCodes.SelectedRows[0].Cells["dcCode"].Value.ToString(), out dcSelectedCertain);
                    long.TryParse(GridUsedItem.SelectedRows.Count > 0 ? GridUsedItem.SelectedRows[0].Cells["dcCodeTafzil_1"].Value.ToString() : "", out dcSelectedTafsil_1);
                }

                //انتخاب کد در گرید
                if (bSenderIsGrid)
                {
                    // اگر در گرید معین را انتخاب کرده باشیم شماره معین خالی نمی باشد
                    if (enCodeType != EnuCodeType.معین && dcSelectedCertain > 0)
                    {
                        DataCurrentRow.Cells["dcCodeCertain"].Value = dcSelectedCertain;
                    }
                    if (enCodeType != EnuCodeType.تفصیل_1 && dcSelectedTafsil_1 > 0)
                    {
                        DataCurrentRow.Cells["dcCodeTafzil_1"].Value = dcSelectedTafsil_1;
                    }
                    if (cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                    {
                        if (enCodeType != EnuCodeType.تفصیل_2 && dcSelectedTafsil_2 > 0)
                        {
                            DataCurrentRow.Cells["dcCodeTafzil_2"].Value = dcSelectedTafsil_2;
                        }


                        if (enCodeType != EnuCodeType.تفصیل_3 && dcSelectedTafsil_3 > 0)
                        {
                            DataCurrentRow.Cells["dcCodeTafzil_3"].Value = dcSelectedTafsil_3;
                        }
                    }
                }
                //انتخاب در جستجو
                else
                {
                    if (txtCertain != null && dcSelectedTafsil_1 > 0)
                    {
                        txtCertain.Text = dcSelectedCertain.ToString();
                    }
                    if (txtTafsil_1 != null && dcSelectedTafsil_1 > 0)
                    {
                        txtTafsil_1.Text = dcSelectedTafsil_1.ToString();
                    }
                    if (cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                    {
                        if (txtCertain != null && dcSelectedTafsil_2 > 0)
                        {
                            txtTafsil_2.Text = dcSelectedTafsil_2.ToString();
                        }
                        if (txtTafsil_3 != null && dcSelectedTafsil_3 > 0)
                        {
                            txtTafsil_3.Text = dcSelectedTafsil_3.ToString();
                        }
                    }
                }

                //انتخاب مبالغ
                if (bSelectAmont)
                {
                    // A remaining debit is written to the credit cell and a remaining credit to
                    // the debit cell. For text boxes the non-zero one is used: MondeBed 0 and
                    // MondeBes 450 give "450". With no balance row selected, SelectedRows[0]
                    // throws and no amounts are copied.
                    try
                    {
                        long.TryParse(GridUsedItem.SelectedRows[0].Cells["MondeBed"].Value.ToString(), out long MondeBed);
                        long.TryParse(GridUsedItem.SelectedRows[0].Cells["MondeBes"].Value.ToString(), out long MondeBes);

                        if (bSenderIsGrid)
                        {
                            DataCurrentRow.Cells["dcBedehKar"].Value = MondeBes;
                            DataCurrentRow.Cells["dcBesTankar"].Value = MondeBed;
                        }
                        else if (txtAmount != null)
                        {
                            txtAmount.Text = (MondeBed > 0 ? MondeBed : MondeBes).ToString();

                        }
                    }
                    catch
                    {

                    }
                }
                // Commits the code from the code list into _Sender and hides the popup, exactly as
                // a double-click would.
                Grid_CellDoubleClick(null, null);
            }


        }

        /// <summary>
        /// قرار دادن نوع اتو کامپلیت در جدول دیتا
        /// </summary>
        public void SelectCodeType(Control Sender, EnuCodeType _enuCodeType, char InsertedChar, string _vcCodeCertain, string _vcCodeTafsil, string _vcCodeTafsil_1, string _vcCodeTafsil_2, string _vcCodeTafsil_3, bool _bCheckAccess = false, bool _bCanShowUsedItem = true, enuDomainTypeGeneral _enuDomainTypeGeneral = enuDomainTypeGeneral.هیچکدام)
        {
            // The order matters: setSize_Location uses the width the caller has just set, and
            // setDefultView filters the dtMain that RefreshData may have reloaded.
            enCodeType = _enuCodeType;
            selectedCode = InsertedChar.ToString();
            vcCodeCertain = _vcCodeCertain;
            vcCodeTafsil = _vcCodeTafsil;
            vcCodeTafsil_1 = _vcCodeTafsil_1;
            vcCodeTafsil_2 = _vcCodeTafsil_2;
            vcCodeTafsil_3 = _vcCodeTafsil_3;
            bCheckAccess = _bCheckAccess;
            bCanShowUsedItem = _bCanShowUsedItem;
            enDomainTypeGeneral = _enuDomainTypeGeneral;
            setSize_Location(Sender);
            RefreshData();
            setDefultView();
        }
        /// <summary>
        /// Only letters and digits open the popup; other keys go to the grid unchanged.
        /// </summary>
        public static void ShowFrmFastSearchCode_ForGrid(DataGridView control, EnuCodeType enuCodeType, KeyPressEventArgs e, bool _bCanShowUsedItem = true)
        {
            if (!(char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar)))
            {
                return;
            }
            if (frmFastSearchCode == null)
            {
                frmFastSearchCode = new frm_Acc_Fast_SearchCode();
                // Deactivate is hooked only once, when the shared instance is created, so the
                // popup hides whenever another window takes focus.
                frmFastSearchCode.Deactivate += (b, q) => { frmFastSearchCode.Hide(); };
            }
            frmFastSearchCode.Width = 300;
            // The row's dcCodeCertain and dcCodeTafzil_1 to _3 cells must exist. The tafsil
            // argument is "", so a معین search from a grid gets no relation filter, and access is
            // never checked on this path.
            frmFastSearchCode.SelectCodeType(control, enuCodeType, e.KeyChar, control.CurrentRow.Cells["dcCodeCertain"].Value.ToString(), "", control.CurrentRow.Cells["dcCodeTafzil_1"].Value.ToString(), control.CurrentRow.Cells["dcCodeTafzil_2"].Value.ToString(), control.CurrentRow.Cells["dcCodeTafzil_3"].Value.ToString(), false, _bCanShowUsedItem);
            frmFastSearchCode.DataCurrentRow = control.CurrentRow;
            frmFastSearchCode.Show();
            // Marks the key handled so it does not reach the cell; the same character reappears as
            // the popup's search text.
            e.Handled = true;
        }
        /// <summary>
        /// استاتیک برای استفاده از تکست باکس ها و seletctype
        /// </summary>
        /// <param name="CurrentControl"></param>
        /// <param name="txtCertain"></param>
        /// <param name="txtTafsil_1"></param>
        /// <param name="txtTafsil_2"></param>
        /// <param name="txtTafsil_3"></param>
        /// <param name="e"></param>
        public static void ShowFrmFastSearchCode(Control CurrentControl, TextBox txtCertain, TextBox txtTafsil_1, TextBox txtTafsil_2, TextBox txtTafsil_3, KeyPressEventArgs e, EnuCodeType enuCodeType, TextBox txtAmont = null, bool bCheckAccess = false, bool bCanShowUsedItem = false, enuDomainTypeGeneral enuDomainTypeGeneral = enuDomainTypeGeneral.هیچکدام)
        {
            // Same entry rules as the grid version.
            if (!(char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar)))
            {
                return;
            }
            if (frmFastSearchCode == null)
            {
                frmFastSearchCode = new frm_Acc_Fast_SearchCode();
                frmFastSearchCode.Deactivate += (b, q) => { frmFastSearchCode.Hide(); };
            }
            frmFastSearchCode.txtCertain = txtCertain;
            frmFastSearchCode.txtTafsil_1 = txtTafsil_1;
            frmFastSearchCode.txtTafsil_2 = txtTafsil_2;
            frmFastSearchCode.txtTafsil_3 = txtTafsil_3;
            frmFastSearchCode.Width = 300;
            frmFastSearchCode.txtAmount = txtAmont;
            // The first tafsil box is passed both as the tafsil code and as the first tafsil, so a
            // معین search is filtered by the first tafsil box's relations. Null boxes are passed
            // as "".
            frmFastSearchCode.SelectCodeType(CurrentControl, enuCodeType, e.KeyChar,
                txtCertain != null ? txtCertain.Text : "",
               txtTafsil_1 != null ? txtTafsil_1.Text : "",
               txtTafsil_1 != null ? txtTafsil_1.Text : "",
               txtTafsil_2 != null ? txtTafsil_2.Text : "",
               txtTafsil_3 != null ? txtTafsil_3.Text : "",
               bCheckAccess, bCanShowUsedItem, enuDomainTypeGeneral);
            frmFastSearchCode.Show();
            e.Handled = true;
        }
    }
}
