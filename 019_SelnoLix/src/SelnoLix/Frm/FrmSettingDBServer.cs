using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;

namespace SelnoLix.Frm
{
    public partial class FrmSettingDBServer : ZARA.ZARAForm
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btnDb;
        private DevComponents.DotNetBar.ButtonX btnServer;
        private DevComponents.DotNetBar.ButtonX btnConnect;
        private DevComponents.DotNetBar.ButtonX btnSelect_Station;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnBackUpRestor;
        private DevComponents.DotNetBar.ButtonX btnSelect_GeneralStation;
        private DevComponents.DotNetBar.ButtonX btnPrintSetting;
        private DevComponents.DotNetBar.TabControl tbGeneral;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tb_Recive;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tbKartable;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tb_BackUp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.ButtonX btnGetDefultData;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tb_Setting;
        private DevComponents.DotNetBar.ButtonX btnSetTax;
        private DevComponents.DotNetBar.ButtonX btnDefineCard;
        private DevComponents.DotNetBar.ButtonX btnSelectCash;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.StatusStrip lblExplain;
        private DevComponents.DotNetBar.ButtonX btnConfigPrint;
        private DevComponents.DotNetBar.ButtonX btnPrinter;
        private DevComponents.DotNetBar.ButtonX btnSelectStock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_ReciveDelayClient;
        private DevComponents.DotNetBar.PanelEx pnlServerRate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_SaveServer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_RefreshServer;
        private DevComponents.DotNetBar.PanelEx pnlClientRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_RefreshClient;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_SendDelayClient;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnNew;
        private System.Windows.Forms.CheckBox chk_AtuSaver;
        private System.Windows.Forms.CheckBox chk_RefreshClient;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_TransferSystem;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lbl_Sync_Bon;
        private System.Windows.Forms.NumericUpDown num_BonSync;
        private System.Windows.Forms.CheckBox chk_Active_BonSync;
        private DevComponents.DotNetBar.ButtonX btnConnectCRM;
        private DevComponents.DotNetBar.PanelEx PnlCRM;
        private System.Windows.Forms.CheckBox chk_bActiveCRM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_dcNumCRM;
        private DevComponents.DotNetBar.ButtonX btnSetting;
        private System.Windows.Forms.CheckBox chk_Print_TashilatPelekani;
        private System.Windows.Forms.CheckBox chk_Print_tashilatRadifi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnDefineBank;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnAttachMent;
        private DevComponents.DotNetBar.ButtonX btnTimeLottry;
        private DevComponents.DotNetBar.ButtonX btnRFT200;
        private System.Windows.Forms.CheckBox chk_SyncCRMOnline;
        private System.Windows.Forms.CheckBox chk_Tashilatonline;
        private System.Windows.Forms.CheckBox chkConfigDiscountCRM;
        private System.Windows.Forms.CheckBox chkFillTashilat;
        private System.Windows.Forms.CheckBox chk_TashilatOmdeh;
        private DevComponents.DotNetBar.ButtonX btnMicroUser;
        private System.Windows.Forms.LinkLabel lblSoftwareCode;
        private System.Windows.Forms.CheckBox chkDiffdb;
        private System.Windows.Forms.CheckBox chk_JustKalaWithDiscount;
        private System.Windows.Forms.CheckBox chk_CRMActiveRowDiscountCRM;
        private DevComponents.DotNetBar.ButtonX btnAdvancedUserAccess;
        private DevComponents.DotNetBar.ButtonX btnTelegramBot;
        private System.Windows.Forms.CheckBox chkSnedFactorToCRMbyUser;
        private System.Windows.Forms.CheckBox chk_FillAutoExplainInFactor;
        private System.Windows.Forms.CheckBox chk_SendIntroducerOfFactor;
        private DevComponents.DotNetBar.ButtonX btnConnectOnlineShop;
        private DevComponents.DotNetBar.ButtonX btnLock;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخدریافتکارتخوانهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnReqKala;
        private DevComponents.DotNetBar.ButtonX btnInstallment;
        private DevComponents.DotNetBar.ButtonX btnStockPriority;
        private DevComponents.DotNetBar.ButtonX btnConnectToFentenorserver;
        private System.Windows.Forms.CheckBox chk_CRMControllerByUser;
        private DevComponents.DotNetBar.ButtonX btnSmsSettingForSale;
        private DevComponents.DotNetBar.ButtonX btnDriverReport;
        private DevComponents.DotNetBar.ButtonX frmBarcodePackages;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخبارکدToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnGoodsbyProps;
        private System.Windows.Forms.CheckBox chkActiveFentenorIsland;
        private BraroRio.Controls.Buttton_SmallA btnSettingfentenorIsland;
        private DevComponents.DotNetBar.ButtonX btnRadin;
        private DevComponents.DotNetBar.ButtonX btnKalaRelation;


        #region  Constructor

        public FrmSettingDBServer()
        {
            // InitializeComponent must run first, because it creates the grid and every other
            // control field that the rest of the form uses.
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Rebuilds the sync-table grid from the server settings source. Each call creates a new
        /// DataTable and re-applies every column's header, visibility and alignment.
        /// </summary>
        private void RefreshGrid()
        {
            var clsRs = new SelnoLix.Cls.ClsSetting.ClsRSDataServer();
            // Only rows whose bDel flag is 0 are loaded, so a sync table marked deleted does not
            // appear in the grid. The filter text is passed straight into the select as a WHERE
            // clause.
            var dt = clsRs.Select_All("WHERE  bDel =0");

            // If the select returns null, the grid keeps whatever DataSource it had before and no
            // columns are configured. The screen then shows stale or empty data without an error.
            if (dt != null)
            {
                dgrMaster.DataSource = dt;

                // The bCheck column is added after the table is bound as DataSource, so the grid
                // picks it up through the DataTable's column-changed notification. Its default of
                // false applies only to rows added later; rows already loaded get DBNull in this
                // column, not false, so code reading bCheck must handle DBNull.
                dt.Columns.Add("bCheck", typeof(bool)).DefaultValue = false;

                // The column names passed here must match the names returned by Select_All.
                // InitColumn is called per column, so a renamed database field leaves that column
                // unconfigured.
                ClsGridFunction.InitColumn(dgrMaster, "dcOrder", 0, "ترتیب", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                // dcid is hidden and has no header. It stays in the bound table so a selected row
                // can still be tied back to its record.
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 0, "نام ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcTableName", 0, "جدول های مرتبط", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dDatePR", 0, "آخرین بروز رسانی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                // The receive and send dates, the record count and bDel are bound but hidden from
                // the operator. Only the order, name and last-update date are shown as ordinary
                // columns.
                ClsGridFunction.InitColumn(dgrMaster, "dlastDateRecive", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dLastDateSend", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcCountRecive", 0, "تعداد رکورد دریافتی", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);

                ClsGridFunction.InitColumn(dgrMaster, "bDel", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                // bCheck is the only column set with the fifth argument true and the sixth false,
                // which in this column setup lets the operator tick rows. The other visible
                // columns pass true for the sixth argument and stay display-only.
                ClsGridFunction.InitColumn(dgrMaster, "bCheck", 0, "انتخاب", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);

            }
        }


        /// <summary>
        /// Opens the database connection dialog for the server database named in
        /// ClsSyConstants.vcServerName_Database.
        /// </summary>
        private void btnServer_Click(object sender, EventArgs e)
        {
            var frm = new Create_Properties.FrmConnection2(SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            // ShowDialog blocks this form until the dialog closes. Its result is ignored, so the
            // grid is not refreshed after a connection change here.
            frm.ShowDialog();
        }
    }
}
