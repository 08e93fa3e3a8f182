/*
 * Sets up the window for entering or viewing a sale, sale return, pro-forma or related invoice,
 * according to the sale kind passed to the constructor and the global settings in ClsSyConstants.
 * The constructor builds the change table, then decides the tax checkbox, stock and contract
 * combos, grid column editability, the window title and the back-sale factor picker. It then
 * either loads an existing invoice with fillFrom and CalCute, or starts a new one with today's
 * date and the next factor number from GetNextdcidFactor. A final block of settings applies after
 * that branch, so it overrides earlier column choices, and a passed-in client is filled in last.
 * Escape closes the form through ProcessCmdKey.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;
using SelnoLix.Cls;
using SelnoLix.Frm.FrmSale;
using FarsiLibrary.Utils;
using BraroRio.Controls;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        #region declaration
        /// <summary>
        /// Header helper; GetNextdcidFactor asks it for the next factor number of the current sale
        /// kind.
        /// </summary>
        ClsSale.ClsSaleHeader clsh = new ClsSale.ClsSaleHeader();
        ClsSale.ClsSaleBody clsb = new ClsSale.ClsSaleBody();
        ClsSale.ClsSaleMony clsm = new ClsSale.ClsSaleMony();
        LabelMoney lbConvertText = new LabelMoney();
        bool bISVisitor = true;
        string vcNameKala = string.Empty;
        string dcidkala_Kala = string.Empty;
        /// <summary>
        /// Item price and discount values are kept as strings and start at "0" rather than empty.
        /// </summary>
        string dcPriceKala = "0";
        string dcDiscountkala = "0";
        string dcPercentDiscountkala = "0";
        /// <summary>
        /// Starts with no columns; the constructor gives it its thirteen-column schema before any
        /// other use.
        /// </summary>
        DataTable dtBodyChang = new DataTable();
        bool bNeedCalcTax = true;
        bool bNeedCal_dcPeiceRemaindTashil_untilDate = true;
        string vcBarcodeReaded = "";
        bool bCheckOtherBarcode_inKeyPress = true;
        int Card_dcidSelected = -1;
        string Card_vcNameSelected = "", Card_vcCodeSelected = "";
        DataTable dtPayMent = new DataTable();
        bool bSaving = true;
        bool bActiveSaleWithPrint = true;
        bool bActiveSaleOnly = true;
        int dcidVisitorSelected_PanelCRM = -1;
        string vcNameVisitorSelected_PanelCRM = "";
        bool bSearchVisitory_CRMPanel = true;
        string vcTextinput_CRMPanel = "";
        bool bEnableTextChange = true;
        int dcidVisitorSelected_PanelCRM_selected = -1;
        string vcResultAfterNoAlarm = "";
        bool bChangeSaleNumberEvent_ForBackSale = true;
        string vcFactorNumberLoaded = "";
        Guid gidUsedInFactor = Guid.Empty;
        #endregion

        #region Event

        /// <summary>
        /// _dcid above zero loads that invoice, otherwise a new one is prepared; _dcidCLient above
        /// zero preselects a client, and -1 means none was given.
        /// </summary>
        public FrmSaveSaleNew(int _dcid, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale _enuSale, bool _bshowOnly = false, int _dcFormConter = 0, int _dcidCLient=-1)
        {
            enuSale = _enuSale;
            // bFirstLoad stays true for the whole setup below and is cleared only near the end of
            // the constructor, so it marks the construction phase.
            bFirstLoad = true;
            InitializeComponent();
            dcidCLientinput = _dcidCLient;
            // This is a static setting, so it turns off the cross-thread access check for every
            // control in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            dcFormConter = _dcFormConter;

            #region Creatr Tabale
            // Column names and types here define the shape of every row added to dtBodyChang
            // later.
            dtBodyChang.Columns.Add("dcid", typeof(long));
            dtBodyChang.Columns.Add("dcidKala", typeof(int));
            dtBodyChang.Columns.Add("dcNum", typeof(decimal));
            dtBodyChang.Columns.Add("dcPrice", typeof(decimal));
            dtBodyChang.Columns.Add("dcPercentDiscount", typeof(decimal));
            dtBodyChang.Columns.Add("dcDiscount", typeof(decimal));
            dtBodyChang.Columns.Add("dcidHeader", typeof(int));
            dtBodyChang.Columns.Add("dcFNum", typeof(decimal));
            dtBodyChang.Columns.Add("dDate", typeof(DateTime));
            dtBodyChang.Columns.Add("vcTime", typeof(string));
            dtBodyChang.Columns.Add("dcidUser", typeof(int));
            dtBodyChang.Columns.Add("dcidSys", typeof(int));
            dtBodyChang.Columns.Add("dcidVisitor", typeof(int));
            #endregion
            bShowOnly = _bshowOnly;

            // Both the facilities link and its text box are usable only when the CRM sync service
            // is active.
            lbl_GardeshTashilat.Enabled = txt_Tashilat.Enabled = SelnoLix.Cls.ClsSyConstants.bActiveSerive_SyncCRM;
            ChkMaliatMaliat.Text = "افزوده (" + SelnoLix.Cls.ClsSyConstants.dcTaxPercent + "%)";

            #region Tax
            // Example: with a percent of 9 and selectivity off, the box is forced checked; with a
            // percent of 0 it is unchecked whatever the other flags say.
            if (SelnoLix.Cls.ClsSyConstants.dcTaxPercent > 0)
            {
                if (SelnoLix.Cls.ClsSyConstants.bTaxSelectivity_InSale)
                {
                    if (SelnoLix.Cls.ClsSyConstants.bWIthTaxByDefaultInSale)
                    { ChkMaliatMaliat.Checked = true; }
                    else
                    { ChkMaliatMaliat.Checked = false; }
                }
                else
                {
                    ChkMaliatMaliat.Checked = true;
                }
            }
            else
            {
                ChkMaliatMaliat.Checked = false;
            }

            // Enabled is only ever set to true here, so without selectivity the checkbox keeps its
            // designer state unless a later branch enables it.
            if (SelnoLix.Cls.ClsSyConstants.bTaxSelectivity_InSale)
            {
                ChkMaliatMaliat.Enabled = true;
            }
            #endregion

            #region Warehouse SAle

            // For these three kinds the wholesale tax percent replaces the choice made above:
            // label and check state are recomputed and the checkbox is always enabled.
            if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
            {
                btnSave.Text = "ثبت موقت";
                btnSaveOnly.Text = "ثبت دائم";

                ChkMaliatMaliat.Text = "افزوده (" + SelnoLix.Cls.ClsSyConstants.dcTaxPercent_SaleAll + "%)";
                if (SelnoLix.Cls.ClsSyConstants.dcTaxPercent_SaleAll > 0)
                {
                    ChkMaliatMaliat.Checked = true;
                }
                else
                {
                    ChkMaliatMaliat.Checked = false;
                }

                ChkMaliatMaliat.Enabled = true;

                cbo_Stock.Visible = true;
                SelnoLix.Cls.Stock.ClsStock clsStock = new SelnoLix.Cls.Stock.ClsStock();
                // Enum GetHashCode yields the underlying value, so the filter lists two domain
                // ids; in client mode a station clause is appended, e.g. station 3 gives "...
                // bEnable=1 \n and dcidStation=3".
                string vcSelect = " where dcidDomain in("
                    + SelnoLix.Cls.ClsSyConstants.enuConstant.انبار.GetHashCode()
                    + "," + SelnoLix.Cls.ClsSyConstants.enuConstant.فروشگاه.GetHashCode()
                    + ") and bEnable=1 \n"
                    + (SelnoLix.Cls.ClsSyConstants.Server_Client != SelnoLix.Cls.ClsSyConstants.enuServer_Client.کلاینت ? "" : " and dcidStation=" + SelnoLix.Cls.ClsSyConstants.dcidStation)
                    ;
                DataTable dt = clsStock.Select_All(vcSelect);
                if (dt != null)
                {
                    cbo_Stock.DataSource = dt;
                    cbo_Stock.DisplayMember = "vcName";
                    cbo_Stock.ValueMember = "dcid";

                    // A failed selection of the configured sale stock only shows an error; loading
                    // continues and bChangStockSale is still set.
                    try
                    {
                        if (SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh > 0)
                        {
                            cbo_Stock.SelectedValue = SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh;
                        }
                    }
                    catch
                    {
                        ZARA.Message.ShowMessage("انبار فروش به درستی انتخاب نشده است", "انبار فروش", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    bChangStockSale = true;
                }
            }
            else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
            {
                ChkMaliatMaliat.Enabled = true;

                cbo_Stock.Visible = true;
                SelnoLix.Cls.Stock.ClsStock clsStock = new SelnoLix.Cls.Stock.ClsStock();
                string vcSelect = " where dcidDomain in("
                    + SelnoLix.Cls.ClsSyConstants.enuConstant.انبار.GetHashCode()
                    + "," + SelnoLix.Cls.ClsSyConstants.enuConstant.فروشگاه.GetHashCode()
                    + ") and bEnable=1 \n"
                    + (SelnoLix.Cls.ClsSyConstants.Server_Client != SelnoLix.Cls.ClsSyConstants.enuServer_Client.کلاینت ? "" : " and dcidStation=" + SelnoLix.Cls.ClsSyConstants.dcidStation)
                    ;
                DataTable dt = clsStock.Select_All(vcSelect);
                if (dt != null)
                {
                    cbo_Stock.DataSource = dt;
                    cbo_Stock.DisplayMember = "vcName";
                    cbo_Stock.ValueMember = "dcid";
                    try
                    {
                        if (SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh > 0)
                        {
                            cbo_Stock.SelectedValue = SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh;
                        }
                    }
                    catch
                    {
                         ZARA.Message.ShowMessage("انبار فروش به درستی انتخاب نشده است", "انبار فروش", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    bChangStockSale = true;
                }
            }
            #endregion
            // The price column made editable here can be reset further down, where the price
            // setting reassigns its ReadOnly state.
            if (SelnoLix.Cls.ClsSyConstants.bISBarcod_Code_Much)
            {
                dgrMaster.Columns["dcPrice"].ReadOnly = false;
                dgrMaster.Columns["dcNum"].HeaderText = "مقدار";
                lbl_Much.Text = "جمع مقدار اقلام :";
            }
            // The package barcode panel follows a single global flag.
            pnlPackageBarcode.Visible = SelnoLix.Cls.ClsSyConstants.bActiveBarcodePackagesInsales;
            dcid = _dcid;

            #region Contract
            // The contract combo appears only for the three kinds listed, and only when contracts
            // are active in sales.
            if (SelnoLix.Cls.ClsSyConstants.bActiveContractInSale)
            {
                if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                    || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                {
                    cbo_Contract.Visible = cnt_contract_loadprice.Visible = true;
                    DataTable dt = ClsSale.ClsSaleHeader.LoadSimpleCOntracts();
                    // Rows.Add fills values by column order, so the empty Guid and the text land
                    // in the table's first two columns; selecting Guid.Empty makes that row the
                    // default.
                    dt.Rows.Add(Guid.Empty, "هیچکدام");
                    cbo_Contract.DataSource = dt;
                    cbo_Contract.DisplayMember = "vcName";
                    cbo_Contract.ValueMember = "uId";
                    cbo_Contract.SelectedValue = Guid.Empty;
                }
            }
            #endregion
            // Both return kinds take this branch.
            if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
            {
                // When returns are made from a sale factor, item entry buttons are disabled and a
                // numeric factor picker replaces the item code box.
                if (SelnoLix.Cls.ClsSyConstants.bSave_BackSale_bySalefactor)
                {
                    btnAdd.Enabled = false;
                    btnNum.Enabled = false;
                    btnAddClient.Enabled = false;

                    lblKala.Text = "فاکتور:";
                    // The picker takes the factor box's size and x position and the item label's
                    // row, accepting 1 to 10000000.
                    NumFactorSale = new NumericUpDown() { Minimum = 1, Maximum = 10000000, AutoSize = false, Size = new Size(txt_Factor.Size.Width, txt_Factor.Size.Height), Location = new Point(txt_Factor.Location.X, lblKala.Location.Y), Anchor = AnchorStyles.Right | AnchorStyles.Top };
                    // The add button is moved to sit one pixel to the left of the new picker.
                    btnAddKala.Location = new Point(NumFactorSale.Location.X - btnAddKala.Width - 1, NumFactorSale.Location.Y);
                    // The handler is attached before the picker is added to the panel, so every
                    // later value change reaches NumFactorSale_ValueChanged.
                    NumFactorSale.ValueChanged += new EventHandler(NumFactorSale_ValueChanged);
                    txt_kalaCode.Visible = false;
                    pnlTopOFForm.Controls.Add(NumFactorSale);
                }
                // Card and check inputs are locked for every return, whether or not the factor
                // picker is used.
                txt_card.ReadOnly = true;
                btncard.Enabled = false;
                txt_Check.ReadOnly = true;

                this.Text = "برگشت از فروش";
            }
            else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده 
                || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده 
                || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
            {
                if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده)
                {
                    this.Text = @"فروش عمده";
                }
                else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
                {
                    this.Text = "برگشت از فروش عمده";
                }
                else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                {
                    this.Text = "فروش عمده تحویل نشده";
                }

                // Only the dcNum editability set here is certain to last; price and discount
                // columns are reassigned further down from the global settings.
                dgrMaster.Columns["dcPrice"].ReadOnly = false;
                dgrMaster.Columns["dcNum"].ReadOnly = false;

                dgrMaster.Columns["dcPercentDiscount"].ReadOnly = false;
                dgrMaster.Columns["dcDiscount"].ReadOnly = false;
                txt_dDateFactor.Enabled = true;
            }
            else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
            {
                this.Text = @"پیش فاکتور";

                dgrMaster.Columns["dcPrice"].ReadOnly = false;
                dgrMaster.Columns["dcNum"].ReadOnly = false;

                dgrMaster.Columns["dcPercentDiscount"].ReadOnly = false;
                dgrMaster.Columns["dcDiscount"].ReadOnly = false;
                txt_dDateFactor.Enabled = true;
            }

            // Loading runs CalCute right after fillFrom so totals reflect the loaded rows, then
            // bNeedCalcTax is reset to true.
            if (dcid > 0)
            {
                fillFrom(true);
                CalCute();
                bNeedCalcTax = true;
                // With no client passed in, the loaded invoice's client becomes the input client,
                // which the client block near the end then fills in.
                if (dcidCLientinput < 0)
                {
                    dcidCLientinput = dcidClientSelected_InFactor;
                }
            }
            else
            {
                txt_dDateFactor.SelectedDateTime = DateTime.Now;

                // In server mode the stock list is narrowed through the view filter to this
                // station; in client mode the query above already limited it.
                if (SelnoLix.Cls.ClsSyConstants.Server_Client == SelnoLix.Cls.ClsSyConstants.enuServer_Client.سرور)
                {
                    if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده 
                        || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                        || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                    {
                        if (cbo_Stock.DataSource != null)
                        {
                            (cbo_Stock.DataSource as DataTable).DefaultView.RowFilter = " dcidStation =" + SelnoLix.Cls.ClsSyConstants.dcidStation;
                        }
                    }
                }

                // A new invoice gets its number before the visitor list is refreshed.
                GetNextdcidFactor();
                RefreshVisitoryOrd();
            }
            // Uses the price header combo only when it is visible, bound and has a non-empty
            // value; otherwise the global active header is used, e.g. a hidden combo always yields
            // the global id.
            dcidActiveHeader = cboPriceHeader.Visible && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : SelnoLix.Cls.ClsSyConstants.dcidActiveHeaderPrice;

            // Each ReadOnly is the negation of its flag, so a flag set to true leaves that column
            // editable; these lines run after every branch above and win over them.
            dgrMaster.Columns["dcPrice"].ReadOnly = !SelnoLix.Cls.ClsSyConstants.bReadOnlyPriceSale;
            dgrMaster.Columns["dcPercentDiscount"].ReadOnly = !SelnoLix.Cls.ClsSyConstants.bReadOnlyDisCountSale;
            dgrMaster.Columns["dcDiscount"].ReadOnly = !SelnoLix.Cls.ClsSyConstants.bReadOnlyDisCountSale;
            // A value of -1 means no pricing is defined, so both save buttons are disabled after
            // the message.
            if (dcidActiveHeader == -1)
            {
                ZARA.Message.ShowMessage("هیچ نوع قیمت گذاری ثبت نشده است.لطفا ابتدا از منوی فروش،زیر منو قیمت گذاری ،قیمت کالاها را وارد نمایید.دقت نمایید یا قیمت گذاری به عنوان پیش فرض انتخاب شود و یا بازه زمانی انتخابی را درست انتخاب نمایید");
                btnSave.Enabled = false;
                btnSaveOnly.Enabled = false;
            }
            // "#,0.##" groups thousands and shows at most two decimals, e.g. 1234.5 shows as
            // 1,234.5 and 1000 as 1,000.
            dgrMaster.Columns["dcPrice"].DefaultCellStyle.Format = "#,0.##";
            dgrMaster.Columns["dcPercentDiscount"].DefaultCellStyle.Format = "#,0.##";
            dgrMaster.Columns["dcDiscount"].DefaultCellStyle.Format = "#,0.##";

            // The old code column shows when either the second code or the first external code
            // option is on.
            dgrMaster.Columns["dcidOldKala_Code"].Visible =SelnoLix.Cls. ClsSyConstants.bIsUseCode_2 || SelnoLix.Cls.ClsSyConstants.bShow_FirstExternalCode;

            // Setup is finished from here on, so later changes are no longer treated as part of
            // first load.
            bFirstLoad = false;
            dgrMaster.ContextMenuStrip = cntVisitory;
            // With this limitation the factor number stays as loaded or as generated.
            if (ClsSyConstants.blimitation_ChangeFactorNumber_Sale)
            {
                txt_Factor.Enabled = false;
            }
            // Tag and dcidClientSelected_InFactor both receive the client id, and the box shows
            // first name, last name and mobile joined as "First Last_Mobile".
            if (dcidCLientinput > 0)
            {
                txt_client.Tag = dcidClientSelected_InFactor = dcidCLientinput;
                ClsClient cls = new ClsClient();
                cls.Fill(dcidCLientinput, false);
                txt_client.Text = cls.vcFirstName + " " + cls.vcLastName + "_" + cls.vcMobile;
                if (SelnoLix.Cls.ClsSyConstants.bActiveSerive_SyncCRM)
                {
                    // The CRM click handler is called directly with null sender and args to fetch
                    // the client's CRM info.
                    btnGetInFoCRM_Click(null, null);
                }
            }

            txt_Discount.Enabled = ClsSyConstants.bChangeFactorDiscount;
            // The balance labels show only when profile access is allowed and the balance
            // limitation is off.
            bool bAccessToProfile = SelnoLix.Cls.ClsSyConstants.bAccessToProfile_inSale && !ClsSyConstants.blimitationMandehesab;
            lblTextMandehHesab.Visible = lbl_MandehHesab.Visible = bAccessToProfile;
            if (SelnoLix.Cls.ClsSyConstants.bAccessToProfile_inSale)
            {
                toolTip1.SetToolTip(lblGroupOfClient, "جهت مشاهده پروفایل مشتری روی این بخش کلیک کنید");    
            }
        }
        /// <summary>
        /// Escape closes the form and returns true so the key is treated as handled; all other keys
        /// go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.Escape))
            {
                this.Close();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Function

        /// <summary>
        /// Passes 0 and the current sale kind to the header helper and shows the returned number in
        /// the factor box.
        /// </summary>
        void GetNextdcidFactor()
        {
            txt_Factor.Text = clsh.GetNextdcidFactor(0, enuSale).ToString();
        }

        #endregion
    }
}
