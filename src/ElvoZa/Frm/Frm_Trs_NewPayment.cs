/*
 * Builds a Windows Forms entry screen around three grid controls, GrdAllPayment, GrdSource and
 * GrdDebtorCreditor, whose column objects are declared as fields and attached to each grid's inner
 * Gv view in a fixed order. The constructor runs InitializeComponent and then OneTimeConfig, which
 * sets column headers or hides columns according to cls_Acc_Configs.bConfig_ShowTafsill_2_3, adds
 * the columns, gives all three grids the same Cms context menu and wires their click and selection
 * handlers. Selecting a single cell in GrdDebtorCreditor fills the four LblDown labels through
 * ccoding lookups. Clicking a cell in GrdAllPayment re-evaluates whether the two print buttons are
 * enabled. When the form is first shown, ConfigForm and then LoadData are awaited before focus
 * moves to TxtTaf1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using ElvoZa.Cls;
using ElvoZa.Properties;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        public int dcidAccDocHeader { get; set; }
        #region Variable


        /// <summary>
        /// Lookup helper used by GrdDebtorCreditor_SelectionChanged to turn the codes stored in the
        /// Certain and Tafsil cells into their vcExplain text.
        /// </summary>
        clsCoding ccoding = new clsCoding();
        /// <summary>
        /// OneTimeConfig sets this to false inside the constructor. A caller that needs true must
        /// therefore assign it after construction, for example in an object initializer, and before
        /// the form is shown.
        /// </summary>
        public bool OnlyCheque { get; set; }
        ///<summary>
        ///عملیات فرم به صورت ثبت عملیات دریافت یا پرداخت
        ///</summary>
        public clsSyConstants.OprationTypes OprationType { get; set; }
        /// <summary>
        /// OneTimeConfig resets this to 0 during construction, so a value is only kept if it is
        /// assigned after new returns.
        /// </summary>
        public int EditingID { get; set; }
        public long dcCodeTafsil { get; set; }
    
       
        int RedColor;
        bool IsEftetahie;
        bool NoRefresh;
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// OneTimeConfig fixes the column set and column order. SetEnablePrintbtn reads the
        /// GrdAllChequeCashCode cell of this grid by column name, so that column's Name must stay
        /// unchanged.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView GrdAllPayment;
        private BraroRio.Controls.ButtonA btnCancel;
        private BraroRio.Controls.ButtonA BtnPrintCheque;
        private BraroRio.Controls.ButtonA BtnPrintBody;
        private BraroRio.Controls.ButtonA BtnShowAccHeader;
        private Label lblAccCode;
        private Label lblAccExplain;
        private Label lblRas;
        private Label lblSumTotal;
        private Label lblSumCash;
        private Label lblSumCheque;
        private NumericUpDown TxtCode;
        private TextBox TxtTitle;
        private ComboBox DpProject;
        private Timer TmrAtfDate;
        private ToolTip ToolTip;
        private Panel PnlMultiGrids;
        private GroupBox GrpAcc;
        private BraroRio.Controls.ButtonA BtnShowHideAcc;
        private BraroRio.Controls.ButtonA BtnCancelEdit;
        private ComboBox DpAccDocHeader;
        private Panel PnlSrcDC;
        private ComboBox DpDebtorCreditorType;
        private ComboBox DpSourceDeptorCreditor;
        private ComboBox DpBabat;
        private Label LblTaf1;
        private TextBox TxtChequeNumber;
        private TextBox TxtCertain;
        private TextBox TxtTaf2;
        private TextBox TxtTaf3;
        private ZARA.Controls.DatePicker txtAtfDate;
        private ContextMenuStrip Cms;
        private ToolStripMenuItem CmsDelete;
        /// <summary>
        /// From here through Description, these column fields are attached to GrdSource by
        /// OneTimeConfig, in the order they are listed there.
        /// </summary>
        private DataGridViewTextBoxColumn dcidBodySource;
        private DataGridViewTextBoxColumn ChequeCashCode;
        private DataGridViewTextBoxColumn ChequeCash;
        private DataGridViewTextBoxColumn Typedcid;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Sourcedcid;
        private DataGridViewTextBoxColumn Source;
        private DataGridViewTextBoxColumn SourceAmount;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn ChequeSetdcid;
        private DataGridViewTextBoxColumn ChequeSet;
        private DataGridViewTextBoxColumn Chequedcid;
        private DataGridViewTextBoxColumn ChequeNumber;
        private DataGridViewTextBoxColumn BillNumber;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn DCDescription;
        /// <summary>
        /// This column and the GrdDC, DC, Babat, Tafsil, Amount and Certain columns that follow,
        /// plus DCDescription above, make up GrdDebtorCreditor's column set. The selection handler
        /// looks up Certain, Tafsil1, Tafsil2 and Tafsil3 by name.
        /// </summary>
        private DataGridViewTextBoxColumn dcidBodyDC;
        private DataGridViewTextBoxColumn GrdDCChequeOrCashCode;
        private DataGridViewTextBoxColumn GrdDCChequeOrCash;
        private DataGridViewTextBoxColumn DCTypedcid;
        private DataGridViewTextBoxColumn DCType;
        private DataGridViewTextBoxColumn DCSourcedcid;
        private DataGridViewTextBoxColumn DCSource;
        private DataGridViewTextBoxColumn Babatdcid;
        private DataGridViewTextBoxColumn Babat;
        private DataGridViewTextBoxColumn Tafsil1;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn GrdDCDate;
        private DataGridViewTextBoxColumn GrdDCBankBranchCode;
        private DataGridViewTextBoxColumn GrdDCBankBranch;
        private DataGridViewTextBoxColumn GrdDCChequeNumber;
        private DataGridViewTextBoxColumn GrdDCAccountNumber;
        private DataGridViewTextBoxColumn GrdDCCurrent;
        private DataGridViewTextBoxColumn GrdDCBillNumber;
        private DataGridViewTextBoxColumn GrdDCPriceDiscount;
        private DataGridViewTextBoxColumn GrdDCPriceWage;
        private DataGridViewTextBoxColumn Certain;
        private DataGridViewTextBoxColumn Tafsil2;
        private DataGridViewTextBoxColumn Tafsil3;
        private ZARA.Controls.DatePicker TxtHeaderDate;
        /// <summary>
        /// From dcid through GrdMasterdcAmountCheque, every column field is added to GrdAllPayment
        /// by OneTimeConfig. The headers of the Taf and Certain columns are also set or hidden
        /// there.
        /// </summary>
        private DataGridViewTextBoxColumn dcid;
        private DataGridViewTextBoxColumn GrdMasterRow;
        private DataGridViewTextBoxColumn GrdAllChequeCashCode;
        private DataGridViewTextBoxColumn GrdAllChequeCash;
        private DataGridViewTextBoxColumn GrdMasterSourceTypeCode;
        private DataGridViewTextBoxColumn GrdMasterSourceType;
        private DataGridViewTextBoxColumn GrdMasterSourceSourceCode;
        private DataGridViewTextBoxColumn GrdMasterSourceSource;
        private DataGridViewTextBoxColumn GrdMasterTaf1Source;
        private DataGridViewTextBoxColumn GrdMasterCertain;
        private DataGridViewTextBoxColumn GrdMasterTaf2Source;
        private DataGridViewTextBoxColumn GrdMasterTaf3Source;
        private DataGridViewTextBoxColumn Kind;
        private DataGridViewTextBoxColumn GrdMasterAmount;
        private DataGridViewTextBoxColumn GrdMasterDate;
        private DataGridViewTextBoxColumn GrdMasterChequeSetCode;
        private DataGridViewTextBoxColumn GrdMasterChequeSet;
        private DataGridViewTextBoxColumn GrdMasterChequeNumber;
        private DataGridViewTextBoxColumn GrdMasterBankBranch;
        private DataGridViewTextBoxColumn GrdMasterCurrentNumber;
        private DataGridViewTextBoxColumn GrdMasterBillNumber;
        private DataGridViewTextBoxColumn GrdMasterAccountNumber;
        private DataGridViewTextBoxColumn GrdMasterDesc;
        private DataGridViewTextBoxColumn GrdMasterDCTypeCode;
        private DataGridViewTextBoxColumn GrdMasterDCSourceCode;
        private DataGridViewTextBoxColumn GrdMasterDCType;
        private DataGridViewTextBoxColumn GrdMasterDCSource;
        private DataGridViewTextBoxColumn GrdMasterBabat;
        private DataGridViewTextBoxColumn GrdMasterDCTaf1;
        private DataGridViewTextBoxColumn GrdMasterDCTaf1Desc;
        private DataGridViewTextBoxColumn GrdMasterDCCertain;
        private DataGridViewTextBoxColumn GrdMasterDCTaf2;
        private DataGridViewTextBoxColumn GrdMasterDCTaf3;
        private DataGridViewTextBoxColumn GrdMasterUniqueID;
        private DataGridViewTextBoxColumn GrdMasterdcAmountCheque;
        private BraroRio.SelvivikGrid.SelvivikDataGridView GrdDebtorCreditor;
        private BraroRio.SelvivikGrid.SelvivikDataGridView GrdSource;
        private MenuStrip Ms;
        private ToolStripMenuItem MsNew;
        private ToolStripMenuItem MsSave;
        private ToolStripMenuItem MsCopyField;
        private ToolStripMenuItem MsCopyRow;
        private ToolStripMenuItem MsPaymentPrev;
        private ToolStripMenuItem MsPaymentNext;
        private Panel PnlTafCer;
        private Label LblDownTaf3;
        private Label LblDownTaf2;
        private Label LblDownTaf1;
        private Label LblDownCer;
        private ContextMenuStrip CmsMain;
        private ToolStripMenuItem TsmiNew;
        private ToolStripMenuItem TsmiSave;
        private ToolStripMenuItem TsmiPrev;
        private ToolStripMenuItem TsmiNext;
        private ToolStripMenuItem TsmiFieldCopy;
        private ToolStripMenuItem TsmiCopyRow;
        private ToolStripMenuItem MsSaveMulti;
        private ToolStripMenuItem MsMultiCancel;
        private ToolStripMenuItem MsCancel;
        private ToolStripMenuItem CmsCopyRow;
        private ToolStripMenuItem CmsCopyField;
        private ToolStripMenuItem MsAcc;
        private ToolStripMenuItem MsPrintBody;
        private TextBox TxtCertainText;
        private TextBox TxtTaf2Text;
        private TextBox TxtTaf3Text;
        private ToolStripMenuItem CmsEdit;
        private BraroRio.Controls.ButtonA BtnPrintResid;
        private BraroRio.Controls.ButtonA BtnSave;
        private BraroRio.Controls.ButtonA BtnDCCancel;
        private BraroRio.Controls.ButtonA BtnAddDebtor;
        private ZARA.Controls.DatePicker TxtDueDateCheque;
        private ZARA.Controls.TextBoxMoney TxtSourceAmountCheque;
        private ComboBox DpChequeNumber;
        private ComboBox DpChequeSet;
        private TextBox TxtAccountNumber;
        private TextBox TxtBillNumber;
        private ComboBox DpSourceCash;
        private ComboBox DpType;
        private ComboBox DpBankBranch;
        private TextBox TxtCurrentNumber;
        private ZARA.Controls.TextBoxMoney TxtAmount;
        private LinkLabel lbRemaindFirstPrice;
        private LinkLabel lbRemainPrice;
        private Label LblDCSource;
        private Label LblSourceType;
        private ToolStripMenuItem TsmiGardeshDp;
        private Panel pnlChequePardakhty;
        private Panel pnlChequeDaryaft;
        private Panel pnlDpSource;
        private Panel pnlDp_AccCode;
        private Panel pnlCash;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private Label LblSourceSource;
        private Label label11;
        private Panel pnlObject;
        private Panel panel3;
        private TextBox TxtDCDesc;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel2;
        private Panel PnlDp_Taf_1_2;
        private BraroRio.Controls.ButtonA BtnDebtorCreditorMulti;
        private Panel pnlMulti;
        private Label lbDeccription;
        private ComboBox DpSourceCheque;
        private Label lbAmontSum;
        private TableLayoutPanel pnlTop;
        private BraroRio.Controls.Buttton_SmallA btnCodeTafsill;
        private Panel PnlTotals;
        private Panel PnlFillTop;
        private ZARA.Controls.TextBoxMoney txtDcPriceWage;
        private ZARA.Controls.TextBoxMoney txtDcPriceDiscount;
        private Label lbPriceWage;
        private Label lbPriceDiscount;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label lbNotPassedCheque;
        private Label lbPassedCheque;
        private Label lbMondeLabel;
        private LinkLabel lbRemaindOfTafsil;
        private Label lbNotPassedChequeLabel;
        private Panel panel1;
        private Label lbBargasht;
        private Label lbPassLabel;
        private Label lbBargashtLabel;
        private Label lbPaymentType;
        private TextBox TxtTaf1Text;
        private TextBox TxtTaf1;
        #endregion
        #region Private Property
        private int EditingRowID { get; set; }
        private int SourceInsertedIDs { get; set; }       
        private int SourceEditingRowID { get; set; }
        private int DCInsertedIDs { get; set; }
        private int DCEditingRowID { get; set; }
        private int EditingRowIndex { get; set; }
        private byte EditingRowKind { get; set; }
        private int GrdAlldcid { get; set; }
        private int GrdDebtorCreditorHeight { get; set; }
        private DateTime DDateLastHeaderEdit { get; set; }
        #endregion
        #region Load Event
        /// <summary>
        /// Order matters here. InitializeComponent has to create the grids and column objects
        /// before OneTimeConfig changes their headers and adds them. With the calls reversed, those
        /// fields would still be null when OneTimeConfig dereferences them.
        /// </summary>
        public Frm_Trs_NewPayment()
        {
            InitializeComponent();
            OneTimeConfig();
        }
        #endregion
        bool IsFirstLoad = true;
         /// <summary>
         /// Runs once per form instance, from the constructor. It resets the public flags, chooses
         /// the headers or visibility of the Taf and Certain columns, attaches each column field to
         /// its grid in display order, and wires the event handlers. Running it again would add the
         /// same column objects a second time.
         /// </summary>
         private void OneTimeConfig()
        {
            OnlyCheque = false;
            EditingID = 0;
            // When the flag is true, the source and counterpart columns get distinct headers for
            // detail levels 1 to 3. When it is false, the level 2 and 3 columns stay in the grid
            // but are hidden, and only the Certain header is set.
            if (cls_Acc_Configs.bConfig_ShowTafsill_2_3)
            {
                GrdMasterTaf1Source.HeaderText = "تفصیل 1 منبع";
                GrdMasterCertain.HeaderText = "معین";
                GrdMasterTaf2Source.HeaderText = "تفصیل 2"; GrdMasterTaf3Source.HeaderText = "تفصیل 3";
                GrdMasterDCTaf1.HeaderText = "تفصیل 1 طرف"; GrdMasterDCTaf1Desc.HeaderText = "تفصیل 1 طرف"; GrdMasterDCCertain.HeaderText = "معین";
                GrdMasterDCTaf2.HeaderText = "تفصیل 2"; GrdMasterDCTaf3.HeaderText = "تفصیل 3";
            }
            else
            {
                // A chained assignment that hides all four level 2 and 3 columns, two on the
                // source side and two on the counterpart side, in one statement.
                GrdMasterTaf2Source.Visible = GrdMasterTaf3Source.Visible = GrdMasterDCTaf2.Visible = GrdMasterDCTaf3.Visible = false;
               GrdMasterCertain.HeaderText = "معین";
            }
            // The order in this array becomes GrdAllPayment's display order and column index
            // order, starting with dcid at index 0. Code that reads cells by index rather than by
            // name depends on this sequence.
            GrdAllPayment.Gv.Columns.AddRange(new DataGridViewColumn[]
              { dcid,
                GrdMasterRow,GrdAllChequeCashCode,GrdAllChequeCash

                ,GrdMasterSourceTypeCode
                ,GrdMasterSourceType
                ,GrdMasterSourceSourceCode
                ,GrdMasterSourceSource
                ,GrdMasterCertain,
                  GrdMasterTaf1Source,
                  GrdMasterTaf2Source,
                  GrdMasterTaf3Source,
                  Kind
                ,GrdMasterChequeSetCode
                ,GrdMasterChequeSet
                ,GrdMasterChequeNumber
                ,GrdMasterAmount
                ,GrdMasterDate
                ,GrdMasterDCTaf1
                ,GrdMasterDCTaf1Desc
                ,GrdMasterDCCertain
                ,GrdMasterDCTaf2
                ,GrdMasterDCTaf3,
GrdMasterDCTypeCode,GrdMasterDCSourceCode
                ,GrdMasterDCType
                ,GrdMasterDCSource
                ,GrdMasterBabat
                ,GrdMasterDesc,GrdMasterUniqueID
                ,GrdMasterBankBranch
                ,GrdMasterCurrentNumber
                ,GrdMasterBillNumber
                ,GrdMasterAccountNumber
                  , GrdMasterdcAmountCheque });
            // The single Cms instance is shared by all three grids. Its handlers must therefore
            // work out which grid was right-clicked, for example from the menu's SourceControl.
            GrdAllPayment.Gv.ContextMenuStrip = Cms;
            GrdAllPayment.Gv.RowsRemoved += new DataGridViewRowsRemovedEventHandler(GrdAllPayment_RowsRemoved);
            GrdAllPayment.Gv.SelectionChanged += new EventHandler(GrdAllPayment_SelectionChanged);            
            GrdAllPayment.Gv.CellDoubleClick += new DataGridViewCellEventHandler(GrdAllPayment_CellDoubleClick);
            // Cell clicks are the trigger wired here for re-evaluating the print buttons.
            GrdAllPayment.Gv.CellClick += Gv_CellClick;
            // The columns are attached in the listed order. Certain and DCDescription come after
            // the bill number, and Tafsil2 and Tafsil3 come last.
            GrdDebtorCreditor.Gv.Columns.AddRange(new DataGridViewColumn[]
                {
                dcidBodyDC,
                GrdDCChequeOrCashCode,GrdDCChequeOrCash
                ,DCTypedcid
                ,DCType
                ,DCSourcedcid
                ,DCSource
                ,Babatdcid
                ,Babat
                ,
                Tafsil1,Amount,GrdDCDate
                ,GrdDCBankBranchCode,GrdDCBankBranch
                ,GrdDCChequeNumber
                ,GrdDCAccountNumber
                ,GrdDCCurrent
                ,GrdDCBillNumber,Certain,DCDescription,Tafsil2,Tafsil3});
            GrdDebtorCreditor.Gv.CellDoubleClick += new DataGridViewCellEventHandler(GrdDebtorCreditor_CellDoubleClick);
            GrdDebtorCreditor.Gv.SelectionChanged += new EventHandler(GrdDebtorCreditor_SelectionChanged);
            GrdDebtorCreditor.Gv.ContextMenuStrip = Cms;
            // GrdSource only gets a double-click handler and the shared context menu. It has no
            // selection or click handler here, so selecting in it never updates the LblDown labels
            // or the print buttons.
            GrdSource.Gv.Columns.AddRange(new DataGridViewColumn[]{dcidBodySource
                ,ChequeCashCode,ChequeCash,Typedcid,Type,Sourcedcid,Source,SourceAmount,Date,ChequeSetdcid
                ,ChequeSet,Chequedcid,ChequeNumber,BillNumber,AccountNumber,Description});
            GrdSource.Gv.CellDoubleClick += new DataGridViewCellEventHandler(GrdSource_CellDoubleClick);
            GrdSource.Gv.ContextMenuStrip = Cms;
        }

        /// <summary>
        /// Shows explanatory text for the Certain and Tafsil codes of the row that owns the one
        /// selected cell. Any other selection clears all four labels.
        /// </summary>
        private void GrdDebtorCreditor_SelectionChanged(object sender, EventArgs e)
        {
            // The labels are filled only when exactly one cell is selected. A multi-cell or empty
            // selection, such as after a row delete, goes to the else branch and blanks them.
            if (GrdDebtorCreditor.Gv.SelectedCells != null && GrdDebtorCreditor.Gv.SelectedCells.Count == 1)
            {
                // Each label follows the same pattern: a null cell gives an empty string, and
                // otherwise the cell text is parsed as a long and passed to GetOfflineCoding.
                // Certain uses the argument 84 and the three Tafsil cells use 99. Example: Certain
                // is null and Tafsil1 holds 1001, so LblDownCer becomes empty and LblDownTaf1 gets
                // vcExplain from GetOfflineCoding(1001, 99). Text that is not numeric makes
                // long.Parse throw a FormatException.
                LblDownCer.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value != null ? (string)ccoding.GetOfflineCoding(long.Parse(GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value.ToString()), 84)["vcExplain"] : "";
                LblDownTaf1.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value != null ? (string)ccoding.GetOfflineCoding(long.Parse(GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value.ToString()), 99)["vcExplain"] : "";
                LblDownTaf2.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value != null ? (string)ccoding.GetOfflineCoding(long.Parse(GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value.ToString()), 99)["vcExplain"] : "";
                LblDownTaf3.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value != null ? (string)ccoding.GetOfflineCoding(long.Parse(GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value.ToString()), 99)["vcExplain"] : "";
            }
            else
            {
                // Clearing all four labels keeps them from showing the explanations of a
                // previously selected row.
                LblDownCer.Text = ""; LblDownTaf1.Text = ""; LblDownTaf2.Text = ""; LblDownTaf3.Text = "";
            }
        }

        private void Gv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only re-evaluates the print buttons. Any other reaction to the click is left to the
            // handlers wired separately.
            SetEnablePrintbtn();
        }
        /// <summary>
        /// Enables or disables BtnPrintCheque and BtnPrintResid from OprationType and the current
        /// GrdAllPayment selection. It does nothing at all when bConfigTrsSimple is true, so the
        /// buttons keep their earlier state.
        /// </summary>
        private void SetEnablePrintbtn()
        {
            if (!cls_Acc_Configs.bConfigTrsSimple)
            {
                // Enabled only when the operation type is not عملیات_دریافت, exactly one cell is
                // selected, and that row's GrdAllChequeCashCode holds 3 or 5. Example: one
                // selected cell, code (byte)3, any other operation type gives true, while code
                // (byte)1 gives false. The && chain checks for null before the casts run. The cell
                // must hold a boxed byte, because unboxing an int or string throws
                // InvalidCastException.
                BtnPrintCheque.Enabled = OprationType != clsSyConstants.OprationTypes.عملیات_دریافت && GrdAllPayment.Gv.SelectedCells != null && GrdAllPayment.Gv.SelectedCells.Count == 1 && GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value != null
                    &&
                    ((byte)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 3 ||
                    (byte)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 5);
                // Uses the same operation-type and single-cell test as the cheque button but
                // ignores the row's code. Example: one selected cell whose code is (byte)1 leaves
                // BtnPrintCheque disabled and BtnPrintResid enabled. Selecting two cells disables
                // both buttons.
                BtnPrintResid.Enabled = OprationType != clsSyConstants.OprationTypes.عملیات_دریافت&& GrdAllPayment.Gv.SelectedCells != null && GrdAllPayment.Gv.SelectedCells.Count == 1 ; 
            }
        }
        /// <summary>
        /// An async void handler, so exceptions from ConfigForm or LoadData surface on the UI
        /// synchronization context rather than being returned to a caller.
        /// </summary>
        private async void Frm_Trs_NewPayment_Shown(object sender, EventArgs e)
        {
            // ConfigForm is awaited to completion before LoadData starts, so loading can rely on
            // whatever configuration it applies. Focus goes to TxtTaf1 only after both finish,
            // which keeps early typing from landing before the data is in place.
            await ConfigForm();
            await LoadData();
            TxtTaf1.Focus();
        }

    }
}
