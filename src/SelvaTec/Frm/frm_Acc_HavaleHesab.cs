/*
 * Edits one account-transfer voucher. It records an amount, date, explanation and document number.
 * The amount goes from a Bes side to a Bed side; the Designer captions them payer (بستانکار) and
 * receiver (بدهکار). The Bes side can be a person/provider, a bank/fund or income codes, and the
 * Bed side a person/provider, a bank/fund or cost codes. The constructors run Init, which picks a
 * simple or detailed layout from code counts, and then either New or a document-number lookup that
 * calls Load. Save validates both sides and writes through cls_Acc_HavaleHesab. Shared state
 * includes the Cls record and the rule that providers and funds carry negative ids inside the UI.
 * It also includes the signed balances kept in the summary labels' Tag, which FindTafsil,
 * GetTafsillDetailData and RefreshTafsillSummeryPrices recompute whenever a side, a person or the
 * amount changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;
using BraroRio.Controls;
using SelvaTec.Classes;
using Create_Properties;
using SelnoLix.Cls;
using SelnoLix.Frm;
using ElvoZa.Cls;
using dorraVik;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_HavaleHesab : ZARAForm
    {
        #region Variable
        /// <summary>
        /// Record being edited, null while a new voucher is typed. New clears it, Save creates it
        /// when null, and TxtDocNumber_ValueChanged reuses or replaces it on each document-number
        /// change.
        /// </summary>
        cls_Acc_HavaleHesab Cls;
        /// <summary>
        /// Set after a successful save or delete. FormClosing turns it into DialogResult.Yes;
        /// otherwise the result is No.
        /// </summary>
        bool bNeedRefresh = false;
        /// <summary>
        /// Source-system kind written into new records by Save. Only the second constructor assigns
        /// it, so with the first constructor it keeps the enum's default value.
        /// </summary>
        ClsSyConstants.enuConstant enuSystemRefrence;
        /// <summary>
        /// Id of the source object paired with enuSystemRefrence. New resets it to 0, which is why
        /// the second constructor assigns it again after calling New.
        /// </summary>
        int dcidObjectSystemRefrence = 0;
        /// <summary>
        /// Price of the record as loaded, 0 for a new voucher. RefreshTafsillSummeryPrices uses it
        /// to take the stored amount out of the fetched balance before applying the amount now
        /// typed.
        /// </summary>
        long dcEditAmountOld;
        /// <summary>
        /// While true, GetTafsillDetailData returns at once. Load raises it around filling the
        /// controls, so each radio and value change does not start its own database query.
        /// </summary>
        bool bStopEvents;
        /// <summary>
        /// Detailed-layout flag computed by Init. Combined with
        /// cls_Acc_Configs.bConfigHavaleHesabTafsilType, it decides whether income and cost sides
        /// take their object from the center combos or from the tafsil selectors. It is also passed
        /// to Cls.Save.
        /// </summary>
        bool bInProMode = true;

        #endregion

        #region Form

        /// <summary>
        /// Opens by record id. A positive _dcid loads that record and pushes its number into
        /// txtDocNumber; otherwise the form starts blank.
        /// </summary>
        public frm_Acc_HavaleHesab(int _dcid = -1)
        {
            InitializeComponent();
            FillCombo();
            SetEvent();
            // Attached before any Value assignment, because setting txtDocNumber.Value is what
            // loads a record through Load.
            txtDocNumber.ValueChanged += TxtDocNumber_ValueChanged;
            if (_dcid > 0)
            {
                Cls = new cls_Acc_HavaleHesab { dcid = _dcid };
                Cls.Fill(_dcid);
                // Changing the value raises TxtDocNumber_ValueChanged, which refills Cls by number
                // and calls Load. Init runs inside Load, not here.
                txtDocNumber.Value = Cls.dcNumber;
            }
            else
            {
                // Lays out the income and cost panels for the current code counts before New
                // resets the fields.
                Init();
                New();
            }
        }

        /// <summary>
        /// Opens from another screen. It loads an existing voucher either by its id or by the
        /// source-system pair. If none exists, it starts a new voucher prefilled with the given
        /// object, side and price.
        /// </summary>
        public frm_Acc_HavaleHesab(cls_Acc_HavaleHesab.enuHaveleHesabObjectType objectType, int dcidHavale = -1, int dcidObject = 0, string vcNameObject = "", bool bBedOrBes = true, long dcPrice = 0,
            ClsSyConstants.enuConstant _enuSystemRefrence = ClsSyConstants.enuConstant.HavaleHesab, int _dcidObjectSystemRefrence = 0)
        {
            InitializeComponent();
            FillCombo();
            SetEvent();
            txtDocNumber.ValueChanged += TxtDocNumber_ValueChanged;
            this.enuSystemRefrence = _enuSystemRefrence;
            this.dcidObjectSystemRefrence = _dcidObjectSystemRefrence;
            cls_Acc_HavaleHesab cls = new cls_Acc_HavaleHesab();
            if (dcidHavale > 0)
            {
                cls.Fill(dcidHavale);
            }
            else if (_dcidObjectSystemRefrence > 0)
            {
                // Looks the record up by the source-system kind (as its int value) and the source
                // object id, so a voucher already made for that source object is loaded for
                // editing.
                cls.Fill((int)this.enuSystemRefrence, this.dcidObjectSystemRefrence);
            }

            // A positive dcid means one of the lookups found a record; otherwise the new-voucher
            // branch runs.
            if (cls.dcid > 0)
            {
                this.Cls = cls;
                // As in the other constructor, setting the number runs TxtDocNumber_ValueChanged,
                // which loads the record.
                txtDocNumber.Value = Cls.dcNumber;
            }
            else
            {
                Init();
                New();
                // Restored because New just reset it to 0; Save copies it into new records.
                this.dcidObjectSystemRefrence = _dcidObjectSystemRefrence;
                if (dcidObject != 0)
                {
                    // Providers and funds travel through the UI as negative ids: a negative person
                    // Tag means a provider, and fund rows use -1 * dcid in FillCombo. A positive
                    // id from the caller is therefore negated to match; for example, provider 15
                    // becomes Tag -15.
                    if (objectType == cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده
                        || objectType == cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق)
                        dcidObject = -1 * dcidObject;
                    // The amount change triggers RefreshTafsillSummeryPrices for both sides before
                    // SetInputObjectDate fills the object.
                    TxtAmount.Value = dcPrice.ToString();
                    SetInputObjectDate(objectType, bBedOrBes, dcidObject, vcNameObject);
                }
            }
        }



        #endregion

        #region Method

        #region Public

        /// <summary>
        /// Prepares mode and layout. It makes sure the shared fast-search form exists, reads how
        /// many candidate objects and default codes exist, derives bInProMode, and sizes the panel
        /// rows. In pnlIncomBes and pnlCostBed, row 0 holds the certain selector, row 1 the tafsil
        /// selector and row 2 the center combo. The focus handlers later pick the first row taller
        /// than 1, so these heights also decide where the cursor lands.
        /// </summary>
        void Init()
        {
            if (frm_Acc_Fast_SearchCode.frmFastSearchCode == null)
            {
                // The shared instance hides itself when it loses focus. The Deactivate handler is
                // added only when the instance is created here, so repeated Init calls do not
                // stack it.
                frm_Acc_Fast_SearchCode.frmFastSearchCode = frm_Acc_Fast_SearchCode.frmFastSearchCode ?? new frm_Acc_Fast_SearchCode();
                frm_Acc_Fast_SearchCode.frmFastSearchCode.Deactivate += (object sender, EventArgs e) => { frm_Acc_Fast_SearchCode.frmFastSearchCode.Hide(); };
            }
            // Reloaded on every Init, which includes each Load and each mode toggle.
            frm_Acc_Fast_SearchCode.frmFastSearchCode.RefreshData();
            int mabda_IncomeOrPerson = 0;
            int mabda_CashOrBank = 0;
            int mabda_CostOrPerson = 0;
            int maghsad_CostOrPerson = 0;
            int CertainincomVocherIndex = 0;
            int incomVocherIndex = 0;
            int CertainCostVocherIndex = 0;
            int CostVocherIndex = 0;
            cls_Acc_HavaleHesab cls_Acc_HavaleHesab = new cls_Acc_HavaleHesab();
            cls_Acc_HavaleHesab.dcCountOfObject(out mabda_IncomeOrPerson, out mabda_CashOrBank, out mabda_CostOrPerson, out maghsad_CostOrPerson,
                out CertainincomVocherIndex, out incomVocherIndex, out CertainCostVocherIndex, out CostVocherIndex);
            // Detailed mode is chosen when any of the four counts exceeds 1. For example, counts
            // 1, 1, 2, 1 give true; all 1 give false.
            bInProMode = (mabda_IncomeOrPerson > 1 || mabda_CashOrBank > 1 || mabda_CostOrPerson > 1 || maghsad_CostOrPerson > 1);
            // Default codes returned by dcCountOfObject. Load overwrites them for existing income
            // or cost sides.
            cboIncomCertainBes.dcid = CertainincomVocherIndex;
            cboIncomTafsil.dcid = incomVocherIndex;
            cboCostCertainBed.dcid = CertainCostVocherIndex;
            cboCostTafsil.dcid = CostVocherIndex;

            // For an existing record, the mode-flip button appears when the computed mode differs
            // from the record's stored one. If either side is income or cost, the stored mode
            // wins, because Load then places the saved object id according to that mode.
            if (Cls != null && Cls.dcid > 0)
            {
                if (bInProMode != Cls.bInProMode)
                {
                    btnRefreshMode.Visible = true;
                }
                if ((Cls.dcidDomainTypeBes == (int)cls_Acc_HavaleHesab.enuHaveleHesabObjectType.درآمد
                        || Cls.dcidDomainTypeBes == (int)cls_Acc_HavaleHesab.enuHaveleHesabObjectType.هزینه
                        || Cls.dcidDomainTypeBed == (int)cls_Acc_HavaleHesab.enuHaveleHesabObjectType.درآمد
                        || Cls.dcidDomainTypeBed == (int)cls_Acc_HavaleHesab.enuHaveleHesabObjectType.هزینه))
                    bInProMode = Cls.bInProMode;
            }


            // Simple mode shows only the tafsil row (31 px) and hides the center combos.
            if (!bInProMode)
            {
                pnlIncomBes.RowStyles[0].Height = 0;
                pnlIncomBes.RowStyles[1].Height = 31;
                pnlIncomBes.RowStyles[2].Height = 0;

                pnlCostBed.RowStyles[0].Height = 0;
                pnlCostBed.RowStyles[1].Height = 31;
                pnlCostBed.RowStyles[2].Height = 0;
                CboCostCenterBed.Visible = CboCostCenterBes.Visible = false;

            }
            else
            {
                // Detailed mode with the tafsil-type setting. The center combo row replaces the
                // tafsil row, and the certain row appears only when its side has more than one
                // candidate.
                if (cls_Acc_Configs.bConfigHavaleHesabTafsilType)
                {
                    pnlIncomBes.RowStyles[0].Height = (mabda_IncomeOrPerson > 1) ? 31 : 0;
                    pnlIncomBes.RowStyles[1].Height = 0;
                    pnlIncomBes.RowStyles[2].Height = 31;

                    pnlCostBed.RowStyles[0].Height = (mabda_CostOrPerson > 1) ? 31 : 0;
                    pnlCostBed.RowStyles[1].Height = 0;
                    pnlCostBed.RowStyles[2].Height = 31;
                    CboCostCenterBed.Visible = CboCostCenterBes.Visible = true;
                }
                else
                {
                    // Detailed mode without that setting. The tafsil row is shown, the certain row
                    // appears only for counts above 1, and the center combos are hidden.
                    pnlIncomBes.RowStyles[0].Height = (mabda_IncomeOrPerson > 1) ? 31 : 0;
                    pnlIncomBes.RowStyles[1].Height = 31;
                    pnlIncomBes.RowStyles[2].Height = 0;

                    pnlCostBed.RowStyles[0].Height = (mabda_CostOrPerson > 1) ? 31 : 0;
                    pnlCostBed.RowStyles[1].Height = 31;
                    pnlCostBed.RowStyles[2].Height = 0;
                    CboCostCenterBed.Visible = CboCostCenterBes.Visible = false;

                }

            }
        }
        /// <summary>
        /// Links each certain selector to its tafsil selector and back, and both to the amount box,
        /// and tags them as cost or income. It then binds the bank/fund combos and the center
        /// combos from one multi-statement query.
        /// </summary>
        void FillCombo()
        {
            cboCostCertainBed.txtTafsil_1 = cboCostTafsil.txtCode;
            cboCostCertainBed.txtAmont = TxtAmount;
            cboCostCertainBed.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هزینه;
            cboCostTafsil.txtCertain = cboCostCertainBed.txtCode;
            cboCostTafsil.txtAmont = TxtAmount;
            cboCostTafsil.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هزینه;

            cboIncomCertainBes.txtTafsil_1 = cboIncomTafsil.txtCode;
            cboIncomCertainBes.txtAmont = TxtAmount;
            cboIncomCertainBes.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.درآمد;
            cboIncomTafsil.txtCertain = cboIncomCertainBes.txtCode;
            cboIncomTafsil.txtAmont = TxtAmount;
            cboIncomTafsil.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.درآمد;

            // Result set 0 unions bank accounts and funds. Funds get -1 * dcid so both fit one
            // value space, and dcDomain marks each row's kind. Save casts dcDomain straight to
            // enuHaveleHesabObjectType, so those values must match that enum's members. Only
            // tables 0 and 5 are bound below.
            string strQuery = @"SELECT  441 AS dcDomain, dcid,'بانک - '+  tba.vcName as vcName ,tba.dcCodeTafsil FROM dbo.tbl_Trs_BankAccounts AS tba 
 UNION ALL
SELECT  442 AS dcDomain,-1 * dcid as dcid ,'صندوق - '+  tf.vcName as vcName, tf.dcCodeTafsil FROM dbo.tbl_Trs_Funds AS tf 
SELECT dcid ,ac.vcExplain as vcName  , ac.dcCode FROM dbo.tbl_Acc_Coding AS ac WHERE ac.dcidDomainType=83 AND ac.dcidDomainTypeGeneral=437 
SELECT dcid ,ac.vcExplain as vcName  , ac.dcCode FROM dbo.tbl_Acc_Coding AS ac WHERE ac.dcidDomainType=83 AND ac.dcidDomainTypeGeneral=438 
SELECT dcid ,ac.vcExplain as vcName  , ac.dcCode FROM dbo.tbl_Acc_Coding AS ac WHERE ac.dcidDomainType=98 AND ac.dcidDomainTypeGeneral=437 
SELECT dcid ,ac.vcExplain as vcName  , ac.dcCode FROM dbo.tbl_Acc_Coding AS ac WHERE ac.dcidDomainType=98 AND ac.dcidDomainTypeGeneral=438 
SELECT ac.dcid,ac.vcExplain as vcName , ac.dcCode FROM dbo.tblConfigs AS c INNER JOIN dbo.tbl_Acc_Coding AS ac ON c.dcF1 = ac.dcidGroup WHERE c.dcidDomain = 394 
";
            DataSet ds = new select().selected(strQuery);

            cboBankFundBed.DataSource = ds.Tables[0];
            // Each combo gets its own DataTable via Copy. Two combos bound to the same source on
            // one form share a currency position, so choosing on one side would move the other.
            cboBankFundBes.DataSource = ds.Tables[0].Copy();
            CboCostCenterBes.DataSource = ds.Tables[5];
            CboCostCenterBed.DataSource = ds.Tables[5].Copy();

            // vcName is displayed, and dcid becomes the SelectedValue that Save, Load and btnMakos
            // read, with funds negative.
            CboCostCenterBes.DisplayMember = CboCostCenterBed.DisplayMember = cboBankFundBed.DisplayMember = cboBankFundBes.DisplayMember = "vcName";
            CboCostCenterBes.ValueMember = CboCostCenterBed.ValueMember = cboBankFundBed.ValueMember = cboBankFundBes.ValueMember = "dcid";
        }



        /// <summary>
        /// Validates the amount and then each side in order, stopping at the first gap with a
        /// message and focus on the control that needs input. It then copies the values into Cls,
        /// creating Cls for a new voucher, and saves. Returns true only when Cls.Save returns a
        /// positive value.
        /// </summary>
        bool Save()
        {
            #region Check
            // TxtAmount_TextChanged keeps Value numeric before this Parse. Zero or negative stops
            // the save.
            if (Int64.Parse(TxtAmount.Value) <= 0)
            {
                Message.ShowMessage("لطفا مبلغ را وارد نمایید", "");
                TxtAmount.Focus();
                return false;
            }
            cls_Acc_HavaleHesab.enuHaveleHesabObjectType mabda_Domain = cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص;
            cls_Acc_HavaleHesab.enuHaveleHesabObjectType maghsad_Domain = cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص;

            // Object ids keep their UI sign until Math.Abs below. The certain ids stay 0 for
            // person and bank/fund sides.
            int mabda_Object = 0;
            int maghsad_Object = 0;
            int mabda_ObjectCertain = 0;
            int maghsad_ObjectCertain = 0;
            // اطلاعات طرف بستانکار
            if (rdoPersonBes.Checked)//Person
            {

                // A null or zero Tag means no person was picked. The sign of a valid Tag tells a
                // client (positive) from a provider (negative).
                if (TxtPersonBes.Tag == null || (int)TxtPersonBes.Tag == 0)
                {
                    Message.ShowMessage("لطفا شخص بستانکار را انتخاب نمایید", "");
                    TxtPersonBes.Focus();
                    return false;
                }
                mabda_Object = (int)TxtPersonBes.Tag;
                mabda_Domain = (mabda_Object > 0) ? cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص : cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده;
            }
            if (rdoBankFundBes.Checked)//Fund
            {

                // SelectedValue is null when nothing is selected, and 0 is rejected as well.
                if (cboBankFundBes.SelectedValue == null || (int)cboBankFundBes.SelectedValue == 0)
                {
                    Message.ShowMessage("لطفا بانک یا صندوق بستانکار را انتخاب نمایید", "");
                    cboBankFundBes.Focus();
                    return false;
                }
                mabda_Object = (int)cboBankFundBes.SelectedValue;
                // The kind, bank or fund, comes from the dcDomain column of the selected row in
                // this combo's own table copy.
                mabda_Domain = (cls_Acc_HavaleHesab.enuHaveleHesabObjectType)(cboBankFundBes.DataSource as DataTable).Select("dcid=" + mabda_Object)[0]["dcDomain"];
            }

            if (rdoIncomBes.Checked)//Income
            {

                // The certain code is required in both modes. Which control then supplies the
                // object id depends on the mode, matching the layout Init chose.
                if (cboIncomCertainBes.dcid <= 0)
                {
                    Message.ShowMessage("لطفا  معین درآمد را انتخاب نمایید", "");
                    cboIncomCertainBes.Focus();
                    return false;
                }
                mabda_Domain = cls_Acc_HavaleHesab.enuHaveleHesabObjectType.درآمد;
                mabda_ObjectCertain = cboIncomCertainBes.dcid;
                if (bInProMode && cls_Acc_Configs.bConfigHavaleHesabTafsilType)//pro mode , خوص مربرد و تفصیل خاص مربوط به حساب
                {
                    if (CboCostCenterBes.SelectedValue == null || (int)CboCostCenterBes.SelectedValue <= 0)
                    {
                        Message.ShowMessage("لطفا مرکز درآمد را انتخاب نمایید", "");
                        CboCostCenterBes.Focus();
                        return false;
                    }
                    // In this mode the center combo's dcid is saved as the object id.
                    mabda_Object = (int)CboCostCenterBes.SelectedValue;
                }
                else
                {
                    if (cboIncomTafsil.dcid <= 0)
                    {
                        Message.ShowMessage("لطفا درآمد را انتخاب نمایید", "");
                        cboIncomTafsil.Focus();
                        return false;
                    }
                    // Otherwise the tafsil selector's dcid is the object id.
                    mabda_Object = cboIncomTafsil.dcid;
                }
            }
            // اطلاعات طرف بستانکار Final
            #region Final


            // اطلاعات طرف بدهکار
            if (rdoPersonBed.Checked)//Person
            {

                // Same person checks as the Bes side, applied to the receiving side.
                if (txtPersonBed.Tag == null || (int)txtPersonBed.Tag == 0)
                {
                    Message.ShowMessage("لطفا شخص بدهکار را انتخاب نمایید", "");
                    txtPersonBed.Focus();
                    return false;
                }
                maghsad_Object = (int)txtPersonBed.Tag;
                maghsad_Domain = (maghsad_Object > 0) ? cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص : cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده;
            }
            if (rdoBankFundBed.Checked)//Fund
            {

                if (cboBankFundBed.SelectedValue == null || (int)cboBankFundBed.SelectedValue == 0)
                {
                    Message.ShowMessage("لطفا بانک یا صندوق بدهکار را انتخاب نمایید", "");
                    cboBankFundBed.Focus();
                    return false;
                }
                maghsad_Object = (int)cboBankFundBed.SelectedValue;
                // Same dcDomain lookup as the Bes side, using cboBankFundBed's table.
                maghsad_Domain = (cls_Acc_HavaleHesab.enuHaveleHesabObjectType)(cboBankFundBed.DataSource as DataTable).Select("dcid=" + maghsad_Object)[0]["dcDomain"];
            }
            if (rdoCostBed.Checked)//Cost
            {
                maghsad_Domain = cls_Acc_HavaleHesab.enuHaveleHesabObjectType.هزینه;

                if (cboCostCertainBed.dcid <= 0)
                {
                    Message.ShowMessage("لطفا هزینه را انتخاب نمایید", "");
                    cboCostCertainBed.Focus();
                    return false;
                }
                maghsad_ObjectCertain = cboCostCertainBed.dcid;
                // Mirrors the income branch: the center combo in detailed tafsil-type mode, the
                // tafsil selector otherwise.
                if (bInProMode && cls_Acc_Configs.bConfigHavaleHesabTafsilType)//pro mode , خوص مربرد و تفصیل خاص مربوط به حساب
                {
                    if (CboCostCenterBed.SelectedValue == null || (int)CboCostCenterBed.SelectedValue <= 0)
                    {
                        Message.ShowMessage("لطفا مرکز هزینه را انتخاب نمایید", "");
                        CboCostCenterBed.Focus();
                        return false;
                    }
                    maghsad_Object = (int)CboCostCenterBed.SelectedValue;
                }
                else
                {
                    if (cboCostTafsil.dcid <= 0)
                    {
                        Message.ShowMessage("لطفا هزینه را انتخاب نمایید", "");
                        cboCostTafsil.Focus();
                        return false;
                    }

                    maghsad_Object = cboCostTafsil.dcid;
                }
            }
            // اطلاعات طرف بدهکار Final
            #endregion
            #region Check
            if (rdoBankFundBed.Checked && rdoBankFundBes.Checked && (int)cboBankFundBed.SelectedValue == (int)cboBankFundBes.SelectedValue)
            {
                // Reached only when both sides are bank/fund with equal SelectedValue. Because
                // funds are negative, a bank and a fund that share a raw id still count as
                // different.
                Message.ShowMessage("منبع سمت بدهکار و بستانکار نمی تواند یکسان باشد", "");
                cboBankFundBes.Focus();
                return false;
            }
            #endregion
            #endregion
            #region Save
            // A new record is created only here. Its user and source-system fields are set once
            // and are not touched on later edits.
            if (Cls == null)
            {
                Cls = new cls_Acc_HavaleHesab();
                Cls.dcidUser = ClsSyConstants.dcidUser;
                Cls.dcid = 0;
                Cls.dcidAccDocHeader = 0;
                // GetHashCode on an int-based enum yields its numeric value, so this stores the
                // enum's number. The same idiom fills the domain types below.
                Cls.dcidDomainSysRefrence = enuSystemRefrence.GetHashCode();
                Cls.dcidObjectSysRefrence = dcidObjectSystemRefrence;
            }

            Cls.dcidDomainTypeBes = mabda_Domain.GetHashCode();
            Cls.dcidDomainTypeBed = maghsad_Domain.GetHashCode();
            // Math.Abs drops the UI sign convention, so the domain type alone now separates
            // provider from client and fund from bank. For example, Tag -15 with domain
            // تامین_کننده is stored as 15.
            Cls.dcidObjectBes = Math.Abs(mabda_Object);
            Cls.dcidObjectBed = Math.Abs(maghsad_Object);
            Cls.dcidCertainBes = mabda_ObjectCertain;
            Cls.dcidCertainBed = maghsad_ObjectCertain;
            Cls.dcidLastUser = ClsSyConstants.dcidUser;
            Cls.dcPrice = Int64.Parse(TxtAmount.Value);
            Cls.dDate = mskDate.SelectedDateTime;
            Cls.vcExplain = txtExplain.Text;
            // Cls.Save receives the mode the ids were chosen under; Init later compares the
            // computed mode with Cls.bInProMode.
            if (Cls.Save(bInProMode) > 0)
            {
                bNeedRefresh = true;
                return true;
            }
            else
            {
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Resets the form to an empty voucher. It clears the fields, drops Cls, hides print and
        /// delete, and reselects the default sides.
        /// </summary>
        void New()
        {
            // Clearing the source link here is why the second constructor restores it afterwards.
            dcidObjectSystemRefrence = 0;
            TxtAmount.Text = "0";
            // If the number was not already 0, this raises TxtDocNumber_ValueChanged.
            txtDocNumber.Value = 0;
            txtExplain.Text = "";
            mskDate.SelectedDateTime = DateTime.Now;
            TxtPersonBes.Text = txtPersonBed.Text = "";
            TxtPersonBes.Tag = txtPersonBed.Tag = null;

            // By the Designer's item order, indexes 4, 5 and 6 are the print, delete and
            // next-document entries. All three are disabled for a new voucher.
            ToolStripItem mnuNewAndSave = contextMenuStrip1.Items[4];
            ToolStripItem mnuPrint = contextMenuStrip1.Items[5];
            ToolStripItem mnuDelete = contextMenuStrip1.Items[6];
            btnDelete.Visible = btnPrint.Visible = mnuDelete.Enabled = mnuNewAndSave.Enabled = mnuPrint.Enabled = false;
            // Cleared after the number change above, so a record loaded through that change does
            // not carry over into the new voucher.
            Cls = null;
            // Unchecking and then checking forces CheckedChanged even when these radios were
            // already selected. This reruns enabling, focus, the cheque panel and the side
            // summaries.
            rdoPersonBes.Checked = rdoBankFundBed.Checked = false;
            rdoPersonBes.Checked = rdoBankFundBed.Checked = true;

        }
        /// <summary>
        /// Asks for confirmation, marks the current record deleted and deletes it, then closes with
        /// bNeedRefresh set. If the delete fails, the form stays open.
        /// </summary>
        void Delete()
        {
            if (Message.ShowMessage("سند حذف شود؟") == DialogResult.OK)
            {
                Cls.bDel = true;
                if (Cls.Delete(Cls.dcid))
                {
                    Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 3);
                    bNeedRefresh = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Shows Cls in the form, or resets to a new voucher when Cls is null.
        /// </summary>
        void Load()
        {
            try
            {
                if (Cls == null)
                {
                    dcEditAmountOld = 0;
                    New();
                }
                else
                {
                    // Indexes 4 and 5 are the print and delete menu entries in the Designer order.
                    ToolStripItem mnuPrint = contextMenuStrip1.Items[4];
                    ToolStripItem mnuDelete = contextMenuStrip1.Items[5];
                    btnDelete.Visible =  btnPrint.Visible  = mnuPrint.Enabled = mnuDelete.Enabled = true;
                    // Init runs before the values are filled because it may switch bInProMode to
                    // the record's stored mode. That mode decides below whether income and cost
                    // ids go to the center combos or the tafsil selectors.
                    Init();

                    // Set before TxtAmount.Value, whose change recomputes the side summaries using
                    // this old amount.
                    dcEditAmountOld = Cls.dcPrice;
                    TxtAmount.Value = Cls.dcPrice.ToString();
                    txtExplain.Text = Cls.vcExplain;
                    mskDate.SelectedDateTime = Cls.dDate;
                    cls_Acc_HavaleHesab.enuHaveleHesabObjectType dcidDomainTypeBes = (cls_Acc_HavaleHesab.enuHaveleHesabObjectType)Cls.dcidDomainTypeBes;
                    cls_Acc_HavaleHesab.enuHaveleHesabObjectType dcidDomainTypeBed = (cls_Acc_HavaleHesab.enuHaveleHesabObjectType)Cls.dcidDomainTypeBed;

                    // Suppresses GetTafsillDetailData while radios and values change; both sides
                    // are refreshed once at the end.
                    bStopEvents = true;
                    switch (dcidDomainTypeBes)
                    {
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص:
                            rdoPersonBes.Checked = true;
                            TxtPersonBes.Tag = Cls.dcidObjectBes;
                            TxtPersonBes.Text = Cls.vcName_ObjectBes;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده:
                            rdoPersonBes.Checked = true;
                            // Providers are stored positive, so the Tag is negated back to the UI
                            // convention that FindTafsil and Save read.
                            TxtPersonBes.Tag = -1 * Cls.dcidObjectBes;
                            TxtPersonBes.Text = Cls.vcName_ObjectBes;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.بانک:
                            rdoBankFundBes.Checked = true;
                            cboBankFundBes.SelectedValue = Cls.dcidObjectBes;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق:
                            rdoBankFundBes.Checked = true;
                            // Funds are negative in the combo's table, so the stored positive id
                            // is negated to select the right row.
                            cboBankFundBes.SelectedValue = -1 * Cls.dcidObjectBes;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.درآمد:
                            rdoIncomBes.Checked = true;
                            cboIncomCertainBes.dcid = Cls.dcidCertainBes;
                            if (bInProMode && cls_Acc_Configs.bConfigHavaleHesabTafsilType)
                                CboCostCenterBes.SelectedValue = Cls.dcidObjectBes;
                            else
                                cboIncomTafsil.dcid = Cls.dcidObjectBes;
                            break;
                    }


                    switch (dcidDomainTypeBed)
                    {
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص:
                            rdoPersonBed.Checked = true;
                            txtPersonBed.Tag = Cls.dcidObjectBed;
                            txtPersonBed.Text = Cls.vcName_ObjectBed;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده:
                            rdoPersonBed.Checked = true;
                            txtPersonBed.Tag = -1 * Cls.dcidObjectBed;
                            txtPersonBed.Text = Cls.vcName_ObjectBed;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.بانک:
                            rdoBankFundBed.Checked = true;
                            cboBankFundBed.SelectedValue = Cls.dcidObjectBed;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق:
                            rdoBankFundBed.Checked = true;
                            cboBankFundBed.SelectedValue = -1 * Cls.dcidObjectBed;
                            break;
                        case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.هزینه:
                            rdoCostBed.Checked = true;
                            cboCostCertainBed.dcid = Cls.dcidCertainBed;
                            if (bInProMode && cls_Acc_Configs.bConfigHavaleHesabTafsilType)
                                CboCostCenterBed.SelectedValue = Cls.dcidObjectBed;
                            else
                                cboCostTafsil.dcid = Cls.dcidObjectBed;
                            break;
                    }
                    // Reset before the two explicit refreshes, which would otherwise return
                    // immediately.
                    bStopEvents = false;
                    GetTafsillDetailData(true);
                    GetTafsillDetailData(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects dcid in a code combo. If the combo's table lacks that id and the coding record
        /// has a positive dcCode, a row is added first. The added values are in dcid, name, code
        /// order, matching the center-combo query's columns. Ids of 0 or below are ignored.
        /// </summary>
        void CheckExistCodeInAcc(ComboBox cbo, int dcid)
        {
            if (dcid > 0)
            {
                if ((cbo.DataSource as DataTable).Select("dcid=" + dcid).Length == 0)
                {
                    cls_Acc_Coding ClsAccCoding = new cls_Acc_Coding();
                    ClsAccCoding.Fill(dcid);
                    if (ClsAccCoding.dcCode > 0)
                        (cbo.DataSource as DataTable).Rows.Add(new object[] { dcid, ClsAccCoding.vcExplain, ClsAccCoding.dcCode });
                }
                if ((int)cbo.SelectedValue != dcid)
                    cbo.SelectedValue = dcid;

            }

        }




        #endregion

        #region تفصیل سنجی

        /// <summary>
        /// Returns the tafsil code of the chosen object on one side (true means the Bes side), or 0
        /// when none applies. Clients read it from tblClient, providers through their template row,
        /// and banks and funds from the combo row at SelectedIndex. Income and cost sides give 0,
        /// and any exception, such as no selected row, also yields 0.
        /// </summary>
        private long FindTafsil(bool bIsBesOrBed)
        {
            //--بدهکار بستانکار
            //--Bes Bed
            //--[P]=[Person] / [S]=[Source]
            long dcidObjectTafsill = 0;
            try
            {
                if (bIsBesOrBed)
                {
                    //بستانکار
                    //بستانکار[P]
                    if (rdoPersonBes.Checked)
                    {
                        if (TxtPersonBes.Tag != null)
                        {
                            if ((int)TxtPersonBes.Tag > 0)
                            {
                                // ISNULL turns a missing client code into 0, which callers treat
                                // as no tafsil.
                                DataTable dtBes = new select().selected_DataTable(
                    @" SELECT ISNULL(c.dcCodeTafsill,0) as dcCodeTafsill FROM dbo.tblClient AS c where c.dcid=" + TxtPersonBes.Tag.ToString()); 
                                if (dtBes != null && dtBes.Rows.Count > 0)
                                    dcidObjectTafsill = (long)dtBes.Rows[0]["dcCodeTafsill"];
                            }
                            else
                            {
                                // A negative Tag is a provider, so the id is negated back for the
                                // query.
                                DataTable dtBes = new select().selected_DataTable(
                     @"SELECT ts.dcCodeTafzill as dcCodeTafsill FROM dbo.tblProvider tp " + @"
 INNER JOIN dbo.tbl_Acc_Shablon ts ON tp.dcid = ts.dcidObject AND ts.dcidDomainTypeShablon = 192 AND ts.dcidDomainType = 210 " + @"
 WHERE tp.dcid = " + (-1 * (int)TxtPersonBes.Tag).ToString());
                                if (dtBes != null && dtBes.Rows.Count > 0)
                                    dcidObjectTafsill = (long)dtBes.Rows[0]["dcCodeTafsill"];
                            }
                        }
                    }
                    else if (rdoBankFundBes.Checked)
                    {
                        //بانک و صندوق بستانکار[S]
                        dcidObjectTafsill = (long)(cboBankFundBes.DataSource as DataTable).Rows[cboBankFundBes.SelectedIndex]["dcCodeTafsil"];
                    }
                    else
                    {
                        dcidObjectTafsill = 0;
                    }
                }
                else
                {
                    //بدهکار
                    //بدهکار[P]
                    if (rdoPersonBed.Checked)
                    {
                        if (txtPersonBed.Tag != null)
                        {
                            if ((int)txtPersonBed.Tag > 0)
                            {
                                DataTable dtBed = new select().selected_DataTable(
                    @" SELECT ISNULL(c.dcCodeTafsill,0) as dcCodeTafsill FROM dbo.tblClient AS c where c.dcid=" + txtPersonBed.Tag.ToString());
                                if (dtBed != null && dtBed.Rows.Count > 0)
                                    dcidObjectTafsill = (long)dtBed.Rows[0]["dcCodeTafsill"];
                            }
                            else
                            {
                                DataTable dtBed = new select().selected_DataTable(
                                @"SELECT ts.dcCodeTafzill as dcCodeTafsill FROM dbo.tblProvider tp " + @"
 INNER JOIN dbo.tbl_Acc_Shablon ts ON tp.dcid = ts.dcidObject AND ts.dcidDomainTypeShablon = 192 AND ts.dcidDomainType = 210 " + @"
 WHERE tp.dcid = " + (-1 * (int)txtPersonBed.Tag).ToString());
                                if (dtBed != null && dtBed.Rows.Count > 0)
                                    dcidObjectTafsill = (long)dtBed.Rows[0]["dcCodeTafsill"];
                            }
                        
                        }
                    }
                    else if (rdoBankFundBed.Checked)
                    {
                        //بانک و صندوق بدهکار[P]
                        dcidObjectTafsill = (long)(cboBankFundBed.DataSource as DataTable).Rows[cboBankFundBed.SelectedIndex]["dcCodeTafsil"];
                    }
                    else
                    {
                        dcidObjectTafsill = 0;
                    }

                }
            }
            catch
            {
                dcidObjectTafsill = 0;
            }
            return dcidObjectTafsill;
        }

        /// <summary>
        /// Fetches the cheque and balance summary for one side's tafsil and writes it into that
        /// side's labels. It then lets RefreshTafsillSummeryPrices replace the balance text with
        /// the effect of this voucher. With no tafsil, or on any error, the labels show zero and
        /// تراز.
        /// </summary>
        void GetTafsillDetailData(bool bIsBesOrBed)
        {
            if (bStopEvents)
                return;

            long dcidObjectTafsill = FindTafsil(bIsBesOrBed);

            var lbNotPassedCheque = bIsBesOrBed ? lbNotPassedChequeBes : lbNotPassedChequeBed;
            var lbBargasht = bIsBesOrBed ? lbBargashtBes : lbBargashtBed;
            var lbmande = bIsBesOrBed ? lbRemaindOfTafsilBes : lbRemaindOfTafsilBed;


            try
            {
                if (dcidObjectTafsill > 0)
                {
                    #region 8) فی مابین تفصیل خاص
                    // Row 0 holds, by position: total paid, cheques not yet passed, returned
                    // cheques, the remaining amount, and that amount's side as text.
                    DataTable dtSum = clsCheques.GetTafsillChequeSummary_WithoutAsync(
                                    clsSyConstants.OprationTypes.انتخاب_از_میان_بدهکاران, dcidObjectTafsill);

                    long dcTotalPay = (long)dtSum.Rows[0][0];
                    long dcTotalChequeNotPass = (long)dtSum.Rows[0][1];
                    long dcTotalBack = (long)dtSum.Rows[0][2];
                    long dcRemindAmount_Document = (long)dtSum.Rows[0][3];


                    lbNotPassedCheque.Text = dcTotalChequeNotPass.ToString("#,##0");
                    lbBargasht.Text = dcTotalBack.ToString("#,##0");
                    lbmande.Text = dcRemindAmount_Document.ToString("#,##0") + " | " + dtSum.Rows[0][4].ToString();

                    lbNotPassedCheque.Tag = dcTotalChequeNotPass;

                    // The Tag keeps the balance signed for later arithmetic: بدهکار stays
                    // positive, بستانکار becomes negative, anything else is 0. For example,
                    // 500,000 with بستانکار gives Tag -500,000.
                    if (dtSum.Rows[0][4].ToString() == "بدهکار")
                        lbmande.Tag = dcRemindAmount_Document;
                    else if (dtSum.Rows[0][4].ToString() == "بستانکار")
                        lbmande.Tag = (-1 * dcRemindAmount_Document);
                    else
                        lbmande.Tag = 0;
                    //10) وضع گردش فعلی تفصیل تاثیر این سند جاری
                    RefreshTafsillSummeryPrices(bIsBesOrBed);


                    #endregion
                    return;
                }
                else
                {
                    lbNotPassedCheque.Text = "0";
                    lbBargasht.Text = "0";
                    lbmande.Text = "0 | تراز";
                    lbNotPassedCheque.Tag = 0;
                    lbmande.Tag = 0;
                    return;
                }
            }
            catch (Exception)
            {
                lbNotPassedCheque.Text = "0";
                lbBargasht.Text = "0";
                lbmande.Text = "0 | تراز";
                lbNotPassedCheque.Tag = 0;
                lbmande.Tag = 0;
            }
        }

        /// <summary>
        /// Recomputes one side's balance label from the signed balance in its Tag, the stored
        /// amount and the amount now typed, without fetching the summary again. Bes side: start =
        /// Tag + old, then result = start - amount. Bed side: start = Tag - old, then result =
        /// start + amount. Bes example: Tag 500,000, stored 200,000, new amount 300,000 gives
        /// 700,000 - 300,000 = 400,000, shown as بدهکار. A negative result shows its absolute value
        /// with بستانکار.
        /// </summary>
        void RefreshTafsillSummeryPrices(bool bIsBesOrBed)
        {
            TextBoxMoney TxtAmount = this.TxtAmount;
            long dcInitialAmount = 0; // subtotal
            long dcAmount = 0;
            long dcTotalRemind_Document = 0;//mande
            long dcNotPass = 0;


            // When called from TxtAmount_TextChanged, non-numeric text has already been reset to
            // 0.
            dcAmount = Int64.Parse(TxtAmount.Value);
            // Each call runs FindTafsil again, so a person side queries the database on every
            // amount change.
            var dcidObjectTafsill = FindTafsil(bIsBesOrBed);
            var lbNotPassedCheque = bIsBesOrBed ? lbNotPassedChequeBes : lbNotPassedChequeBed;
            var lbBargasht = bIsBesOrBed ? lbBargashtBes : lbBargashtBed;
            var lbmande = bIsBesOrBed ? lbRemaindOfTafsilBes : lbRemaindOfTafsilBed;
            if (dcidObjectTafsill > 0)
            {
                if (lbmande.Tag != null)
                    dcInitialAmount = Int64.Parse(lbmande.Tag.ToString()); // مانده


                // Adding back the stored amount on the Bes side, or subtracting it on the Bed
                // side, cancels the voucher as stored, so only the amount now typed moves the
                // result. For a new voucher dcEditAmountOld is 0 and nothing changes.
                if (bIsBesOrBed)
                    dcInitialAmount = dcInitialAmount + dcEditAmountOld;
                else
                    dcInitialAmount = dcInitialAmount - dcEditAmountOld;

                if (bIsBesOrBed)
                    dcTotalRemind_Document = dcInitialAmount - (dcAmount + dcNotPass);
                else
                    dcTotalRemind_Document = dcInitialAmount + dcAmount + dcNotPass;
                //مانده
                if (dcTotalRemind_Document > 0)
                    lbmande.Text = dcTotalRemind_Document.ToString("#,##0") + " | بدهکار";
                else if (dcTotalRemind_Document < 0)
                    lbmande.Text = ((-1) * dcTotalRemind_Document).ToString("#,##0") + " | بستانکار";
                else
                    lbmande.Text = "0 | تراز";
            }
            else
            {
                // Without a tafsil, the labels reset and the balance text shows just this
                // voucher's amount on its own side; for example, 300,000 | بستانکار on the Bes
                // side.
                lbNotPassedCheque.Text = "0";
                lbBargasht.Text = "0";
                lbmande.Text = "0 | تراز";
                lbNotPassedCheque.Tag = 0;
                lbmande.Tag = 0;
                //subtotal
                if (dcAmount > 0)
                    lbmande.Text = dcAmount.ToString("#,##0") + (bIsBesOrBed ? " | بستانکار" : " | بدهکار");
                else
                    lbmande.Text = "0 | تراز";
            }
        }

        /// <summary>
        /// Bound in SetEvent to the Bes bank/fund selection and to the income tafsil text.
        /// </summary>
        void RefreshTafsillSummeryBesEvent(object sender, EventArgs e)
        {
            GetTafsillDetailData(true);
        }

        /// <summary>
        /// Bound in SetEvent to the Bed bank/fund selection and to the cost tafsil text.
        /// </summary>
        void RefreshTafsillSummeryBedEvent(object sender, EventArgs e)
        {
            GetTafsillDetailData(false);
        }
        #endregion


        #region For Other Forms
        /// <summary>
        /// Prefills one side for a caller. bBedOrBes true fills the Bed side and false the Bes
        /// side, the opposite of FindTafsil's flag. Ids arrive already in the UI sign convention,
        /// and income and cost types fall to default and are left unset.
        /// </summary>
        void SetInputObjectDate(cls_Acc_HavaleHesab.enuHaveleHesabObjectType objectType, bool bBedOrBes, int dcidObject, string vcNameObject)
        {
            // An empty name is looked up from the database by type and id.
            if (vcNameObject == "")
                vcNameObject = GetvcObjectName(objectType, dcidObject);

            if (bBedOrBes)
            {
                switch (objectType)
                {
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص:
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده:
                        rdoPersonBed.Checked = true;
                        // Tag is set before Text because the Text change triggers
                        // GetTafsillDetailData, which reads the Tag.
                        txtPersonBed.Tag = dcidObject;
                        txtPersonBed.Text = vcNameObject;
                        break;
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.بانک:
                        rdoBankFundBed.Checked = true;
                        cboBankFundBed.SelectedValue = dcidObject;
                        break;
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق:
                        rdoBankFundBed.Checked = true;
                        cboBankFundBed.SelectedValue = dcidObject;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                switch (objectType)
                {
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص:
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده:
                        rdoPersonBes.Checked = true;
                        TxtPersonBes.Tag = dcidObject;
                        TxtPersonBes.Text = vcNameObject;
                        break;
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.بانک:
                        rdoBankFundBes.Checked = true;
                        cboBankFundBes.SelectedValue = dcidObject;
                        break;
                    case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق:
                        rdoBankFundBes.Checked = true;
                        cboBankFundBes.SelectedValue = dcidObject;
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Resolves a display name for an object type and id, returning an empty string for income,
        /// cost or unmatched ids. The provider branch expects the negative UI id and negates it.
        /// The bank and fund queries use the id as passed and accept only a single matching row.
        /// </summary>
        public static string GetvcObjectName(cls_Acc_HavaleHesab.enuHaveleHesabObjectType objectType, int dcidObject)
        {
            string vcNameObject = "";
            string strQuery = "";

            switch (objectType)
            {
                case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.شخص:
                    ClsClient ClientCls = new ClsClient();
                    ClientCls.Fill(dcidObject, false);
                    vcNameObject = ClientCls.vcFirstName + " " + ClientCls.vcLastName;
                    break;
                case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.تامین_کننده:

                    ClsProvider ProviderCls = new ClsProvider();
                    ProviderCls.Fill(-1 * dcidObject, "");
                    vcNameObject = ProviderCls.vcFirstName + " " + ProviderCls.vcLastName;
                    break;
                case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.بانک:
                 
                    strQuery = "SELECT tba.vcName FROM dbo.tbl_Trs_BankAccounts AS tba WHERE tba.dcid=" + dcidObject.ToString();
                    DataTable dtBank = new select().selected_DataTable(strQuery);
                    if (dtBank != null && dtBank.Rows.Count == 1)
                        vcNameObject = dtBank.Rows[0]["vcName"].ToString();
                    break;
                case cls_Acc_HavaleHesab.enuHaveleHesabObjectType.صندوق:

                    strQuery = "SELECT tba.vcName FROM dbo.tbl_Trs_Funds AS tba WHERE tba.dcid=" + dcidObject.ToString();
                    DataTable dtFund = new select().selected_DataTable(strQuery);
                    if (dtFund != null && dtFund.Rows.Count == 1)
                        vcNameObject = dtFund.Rows[0]["vcName"].ToString();
                    break;
                default:
                    break;
            }
            return vcNameObject;
        }

        #endregion

        #endregion

        #region Event
        /// <summary>
        /// CheckedChanged fires on both the radio being cleared and the one being set. Reacting
        /// only to the checked one refreshes the side once.
        /// </summary>
        void GetRdoCheckedBes(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                GetTafsillDetailData(true);
        }
        void GetRdoCheckedBed(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                GetTafsillDetailData(false);
        }
        /// <summary>
        /// Adds summary refreshes beside the Designer's handlers, so each side radio runs both its
        /// enabling handler and a refresh. The Designer handlers were attached first, so the
        /// controls are enabled before the refresh runs.
        /// </summary>
        void SetEvent()
        {
            rdoPersonBes.CheckedChanged += GetRdoCheckedBes;
            rdoBankFundBes.CheckedChanged += GetRdoCheckedBes;
            rdoIncomBes.CheckedChanged += GetRdoCheckedBes;
            cboBankFundBes.SelectedValueChanged += RefreshTafsillSummeryBesEvent;
            cboIncomTafsil.TextChanged += RefreshTafsillSummeryBesEvent;


            rdoPersonBed.CheckedChanged += GetRdoCheckedBed;
            rdoBankFundBed.CheckedChanged += GetRdoCheckedBed;
            rdoCostBed.CheckedChanged += GetRdoCheckedBed;
            cboBankFundBed.SelectedValueChanged += RefreshTafsillSummeryBedEvent;
            cboCostTafsil.TextChanged += RefreshTafsillSummeryBedEvent;
        }
        #region panel

        /// <summary>
        /// Enables the Bes bank/fund combo only while its radio is checked.
        /// </summary>
        void RdoFundBes_CheckedChanged(object sender, EventArgs e)
        {
            cboBankFundBes.Enabled = (sender as RadioButton).Checked;
            if ((sender as RadioButton).Checked)
                cboBankFundBes.Focus();
        }
        /// <summary>
        /// Enables all three income controls together. When checked, it focuses the first row Init
        /// left taller than 1: the certain selector, else the tafsil selector, else the center
        /// combo.
        /// </summary>
        void RdoIncomBes_CheckedChanged(object sender, EventArgs e)
        {
            CboCostCenterBes.Enabled = cboIncomCertainBes.Enabled = cboIncomTafsil.Enabled = (sender as RadioButton).Checked;
            if ((sender as RadioButton).Checked)
            {
                if (pnlIncomBes.RowStyles[0].Height > 1)
                {
                    cboIncomCertainBes.Focus();
                    cboIncomCertainBes.txtCode.Focus();
                }
                else if (pnlIncomBes.RowStyles[1].Height > 1)
                {
                    cboIncomTafsil.Focus();
                    cboIncomTafsil.txtCode.Focus();
                }
                else
                    CboCostCenterBes.Focus();
            }
        }
        /// <summary>
        /// The Bed cheque panel and person box follow this radio; any other choice hides and
        /// disables them.
        /// </summary>
        void RdoPersonBed_CheckedChanged(object sender, EventArgs e)
        {
            pnlClientChequeBed.Visible = txtPersonBed.Enabled = rdoPersonBed.Checked;
            if ((sender as RadioButton).Checked)
                txtPersonBed.Focus();
        }
        void RdoCashBed_CheckedChanged(object sender, EventArgs e)
        {
            cboBankFundBed.Enabled = (sender as RadioButton).Checked;
            if ((sender as RadioButton).Checked)
                cboBankFundBed.Focus();
        }
        /// <summary>
        /// Same enabling and focus rule as the income side, using pnlCostBed's row heights.
        /// </summary>
        void RdoCostBed_CheckedChanged(object sender, EventArgs e)
        {
            CboCostCenterBed.Enabled = cboCostCertainBed.Enabled = cboCostTafsil.Enabled = (sender as RadioButton).Checked;
            if ((sender as RadioButton).Checked)
            {
                if (pnlCostBed.RowStyles[0].Height > 1)
                {
                    cboCostCertainBed.Focus();
                    cboCostCertainBed.txtCode.Focus();
                }
                else if (pnlCostBed.RowStyles[1].Height > 1)
                {
                    cboCostTafsil.Focus();
                    cboCostTafsil.txtCode.Focus();
                }
                else
                    CboCostCenterBed.Focus();
            }
        }
        /// <summary>
        /// The Bes cheque panel and person box follow this radio.
        /// </summary>
        void RdoPersonBes_CheckedChanged(object sender, EventArgs e)
        {
            pnlClientChequeBes.Visible = TxtPersonBes.Enabled = rdoPersonBes.Checked;
            if ((sender as RadioButton).Checked)
                TxtPersonBes.Focus();
        }
        #endregion
        /// <summary>
        /// '+' opens the full client list and writes the chosen id and name into whichever person
        /// box raised the event. Tag is written first so the TextChanged refresh reads the new id,
        /// and the key itself is swallowed. Any other key goes to the fast client search.
        /// </summary>
        void TxtPerson_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                FrmClientList frmClientList = new FrmClientList(true);
                if (frmClientList.ShowDialog() == DialogResult.OK)
                {
                    (sender as Control).Tag = frmClientList.dcidSelected;
                    (sender as Control).Text = frmClientList.vcSelectedName;
                }
                e.Handled = true;
                return;
            }
            FrmFastSearchClient.ShowFrmFastSearchClient(sender as Control, e, false, false, false, true);
        }
        /// <summary>
        /// '.' is a shortcut for three zeros. It appends 000 to Value when the text length plus
        /// four still stays under MaxLength, which the Designer sets to 15. The dot is never
        /// inserted; for example, 12500 becomes 12500000.
        /// </summary>
        void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                TextBoxMoney txtMoney = (TextBoxMoney)sender;
                if (txtMoney.Text.Length + 4 < txtMoney.MaxLength)
                {
                    txtMoney.Value = txtMoney.Value + "000";
                }
                e.Handled = true;
            }
        }
        void TxtExplain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key goes to the dictionary search for voucher explanations.
            frmFastSearchDictionary_2.ShowFrmFastSearchCode(sender as Control, ClsSyConstants.enuConstant.HavaleHesabExplain, null, e, true);
        }
        /// <summary>
        /// Opens the ledger filtered to the Bes side's tafsil. Nothing happens when there is no
        /// tafsil, and errors are ignored.
        /// </summary>
        void LbRemaindOfTafsilBes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                long dcidObjectTafsill = FindTafsil(true);
                if (dcidObjectTafsill > 0)
                {
                    Cls_Acc_Fillter fillter = new Cls_Acc_Fillter() { dcCodeTafsill = dcidObjectTafsill };
                    frm_Acc_NoteBook_All Frm = new frm_Acc_NoteBook_All(fillter, null, false);
                    Frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as the Bes link, for the Bed side's tafsil.
        /// </summary>
        void LbRemaindOfTafsilBed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                long dcidObjectTafsill = FindTafsil(false);
                if (dcidObjectTafsill > 0)
                {
                    Cls_Acc_Fillter fillter = new Cls_Acc_Fillter() { dcCodeTafsill = dcidObjectTafsill };
                    frm_Acc_NoteBook_All Frm = new frm_Acc_NoteBook_All(fillter, null, false);
                    Frm.ShowDialog();

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Typing or picking a person refreshes that side's summary; FindTafsil reads the Tag, not
        /// the text.
        /// </summary>
        void TxtPersonBes_TextChanged(object sender, EventArgs e)
        {
            GetTafsillDetailData(true);
        }
        void TxtPersonBed_TextChanged(object sender, EventArgs e)
        {
            GetTafsillDetailData(false);
        }

        /// <summary>
        /// Forces Value back to 0 when it is not a valid Int64, such as empty text, which Save and
        /// the summary code rely on. It then recomputes both sides.
        /// </summary>
        void TxtAmount_TextChanged(object sender, EventArgs e)
        {
            Int64 l = 0;
            if (!Int64.TryParse(((TextBoxMoney)sender).Value, out l))
            {
                ((TextBoxMoney)sender).Value = "0";
            }
            this.RefreshTafsillSummeryPrices(true);
            this.RefreshTafsillSummeryPrices(false);
        }
        /// <summary>
        /// Loads the record that carries the entered number, or resets to a new voucher when none
        /// does. Every number change passes through here, including next/previous and the
        /// constructors' assignments.
        /// </summary>
        void TxtDocNumber_ValueChanged(object sender, EventArgs e)
        {
            Cls = Cls ?? new cls_Acc_HavaleHesab();
            Cls.Fill_WithDocNumber((int)txtDocNumber.Value);
            if (Cls.dcid > 0)
            {
                // If the record found has a different number, the box is corrected to it. The
                // handler is detached meanwhile so the correction does not start another lookup.
                if (Cls.dcNumber != txtDocNumber.Value)
                {
                    this.txtDocNumber.ValueChanged -= this.TxtDocNumber_ValueChanged;
                    txtDocNumber.Value = Cls.dcNumber;
                    this.txtDocNumber.ValueChanged += this.TxtDocNumber_ValueChanged;
                }
                Load();
            }
            else
            {
                // Cleared so the summary arithmetic treats the blank voucher as new.
                dcEditAmountOld = 0;
                Cls = null;
                New();
            }
        }

        /// <summary>
        /// Closes only after a successful save. A failed check keeps the form open with focus on
        /// the control that needs input.
        /// </summary>
        void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            if (Save()) this.Close();
        }
        void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            // After a successful save the form is reset for the next voucher.
            if (Save())
                New();
        }
        void BtnNew_Click(object sender, EventArgs e)
        {
            New();
        }

        void BtnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }
        void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Prints the current record after confirmation. The print controls are enabled only by
        /// Load, which requires Cls to be set.
        /// </summary>
        void BtnPrint_Click(object sender, EventArgs e)
        {
            if (Message.ShowMessage("سند چاپ شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                Cls.print(Cls.dcid);
            }
        }

        /// <summary>
        /// Swaps the two sides for person and bank/fund choices. All four radio states are captured
        /// first, because setting one radio clears its siblings in the same group box. Income and
        /// cost choices are not swapped, and each block ignores its own errors.
        /// </summary>
        void btnMakos_Click(object sender, EventArgs e)
        {
            object dcidObject = 0;
            string vcNameObject = "";

            bool bpersonBed = rdoPersonBed.Checked;
            bool bPersonBes = rdoPersonBes.Checked;
            bool bCashBed = rdoBankFundBed.Checked;
            bool bCashBes = rdoBankFundBes.Checked;


            #region person
            try
            {
                if (bpersonBed || bPersonBes)
                {
                    //move Bed => Temp
                    dcidObject = txtPersonBed.Tag;
                    vcNameObject = txtPersonBed.Text;
                    //move Bes => Bed
                    txtPersonBed.Tag = TxtPersonBes.Tag;
                    txtPersonBed.Text = TxtPersonBes.Text;
                    // Checking these radios runs the Designer and SetEvent handlers, which enable
                    // the boxes and refresh the summaries with the swapped Tags.
                    rdoPersonBed.Checked = bPersonBes;
                    //move Temp => Bes
                    TxtPersonBes.Tag = dcidObject;
                    TxtPersonBes.Text = vcNameObject;
                    rdoPersonBes.Checked = bpersonBed;
                }
            }
            catch
            {
            }

            #endregion


            #region fund
            try
            {
                if (bCashBed || bCashBes)
                {
                    //move Bed => Temp
                    object obj = cboBankFundBed.SelectedValue;
                    // Both selections are read before either combo changes, since each assignment
                    // below could otherwise overwrite the value still to be moved.
                    object objBes = cboBankFundBes.SelectedValue;
                    //move Bes => Bed
                    (cboBankFundBed.DataSource as DataTable).DefaultView.RowFilter = (cboBankFundBes.DataSource as DataTable).DefaultView.RowFilter = "";
                    cboBankFundBed.SelectedValue = objBes;
                    rdoBankFundBed.Checked = bCashBes;
                    //move Temp => Bes
                    cboBankFundBes.SelectedValue = obj;
                    rdoBankFundBes.Checked = bCashBed;
                }
            }
            catch
            {
            }
            #endregion

        }
        /// <summary>
        /// Moves to the next number; the ValueChanged handler loads it or starts a new voucher.
        /// </summary>
        private void سندبعدیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtDocNumber.Value++;
        }

        /// <summary>
        /// Stops at 0, the value New uses for an unsaved voucher.
        /// </summary>
        private void سندقبلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtDocNumber.Value > 0)
                txtDocNumber.Value--;
        }

        /// <summary>
        /// Flips the record's stored mode and reruns Init so the layout follows it. The button is
        /// made visible only by Init, and errors such as a null Cls are ignored.
        /// </summary>
        private void btnRefreshMode_Click(object sender, EventArgs e)
        {
            try
            {
                Cls.bInProMode = !Cls.bInProMode;
                Init();
            }
            catch
            { }
        }
        #region شخصــ/حساب‌ها/درآمد

        /// <summary>
        /// Menu shortcut (F9 in the Designer) that selects the Bes person; the parent menu item
        /// shares this handler.
        /// </summary>
        private void شخصبستانکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoPersonBes.Checked = true;
        }

        /// <summary>
        /// F10 selects the Bes bank/fund.
        /// </summary>
        private void بانکوصندوقبستانکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoBankFundBes.Checked = true;
        }

        /// <summary>
        /// F11. If income is already chosen, it moves focus to the first visible row, where row 0
        /// counts when above 0 while the other handlers use above 1. Otherwise, checking the radio
        /// runs the same focus through RdoIncomBes_CheckedChanged.
        /// </summary>
        private void درآمدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rdoIncomBes.Checked)
            {
                if (pnlIncomBes.RowStyles[0].Height > 0)//pro mode
                {
                    cboIncomCertainBes.Focus();
                    cboIncomCertainBes.txtCode.Focus();
                }
                else if (pnlIncomBes.RowStyles[1].Height > 1)//Easy mode
                {
                    cboIncomTafsil.Focus();
                    cboIncomTafsil.txtCode.Focus();
                }
                else
                    CboCostCenterBes.Focus();
            }
            else
                rdoIncomBes.Checked = true;
        }

        #endregion

        #region شخصــ/حساب‌ها/بدهکار

        /// <summary>
        /// F1 selects the Bed person.
        /// </summary>
        private void شخصبدهکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoPersonBed.Checked = true;
        }

        /// <summary>
        /// F2 selects the Bed bank/fund.
        /// </summary>
        private void بانکوصندوقبدهکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoBankFundBed.Checked = true;
        }

        /// <summary>
        /// F3, the cost-side counterpart of the income shortcut.
        /// </summary>
        private void هزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rdoCostBed.Checked)
            {
                if (pnlCostBed.RowStyles[0].Height > 1)
                {
                    cboCostCertainBed.Focus();
                    cboCostCertainBed.txtCode.Focus();
                }
                else if (pnlCostBed.RowStyles[1].Height > 1)
                {
                    cboCostTafsil.Focus();
                    cboCostTafsil.txtCode.Focus();
                }
                else
                    CboCostCenterBed.Focus();
            }
            else
                rdoCostBed.Checked = true;
        }

        #endregion

        void frm_Acc_HavaleHesab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reports through DialogResult whether anything was saved or deleted, so a caller
            // using ShowDialog can tell.
            DialogResult = bNeedRefresh ? DialogResult.Yes : DialogResult.No;
        }

        private void frm_Acc_HavaleHesab_Load(object sender, EventArgs e)
        {
        }

        private void cboCostCertainBed_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ارسال به کارتخوان
        /// </summary>
        private void btnSendPriceToPos_Click(object sender, EventArgs e)
        {
            #region ارسال مبلغ به کارخوان
            // Runs only when the card-terminal system is enabled in the settings. The account is
            // the configured default or one picked in FrmCard, and stays -1 if none is picked.
            if (SelnoLix.Cls.ClsSyConstants.Default_bActivePosBankSystem)
            {
                int dcid_accBank = -1;
                // تعیین حساب پیشفرض جهت ارسال مبلغ پرداخت به دستگاه کارتخوان
                if (ClsSyConstants.CardDefault_dcidSelected > 0)
                    dcid_accBank = SelnoLix.Cls.ClsSyConstants.CardDefault_dcidSelected;
                else
                {
                    SelnoLix.Frm.FrmCard frmCard = new SelnoLix.Frm.FrmCard(true, 0);
                    frmCard.ShowDialog();
                    if (frmCard.dcidSelected > 0) // انتخاب گردیده
                        dcid_accBank = frmCard.dcidSelected;
                }

                try
                {
                    bool bSuccess;

                    // Sends the typed amount to the terminal. On reported success, the
                    // save-and-new handler saves the voucher and resets the form. Exceptions from
                    // the call are shown to the user with their full text.
                    ClsBase_PozBank.SendPriceToPos(
                            ClsBase_PozBank.GetKindpoze(dcid_accBank, 0),
                            dcid_accBank,
                            ClsSyConstants.dcUnic_SYS_Config,
                            Int64.Parse(TxtAmount.Value),
                            1,
                            out bSuccess
                            );
                    if (bSuccess)
                    {
                        btnSaveAndNew_Click(btnSaveAndNew, null);
                    }
                }
                catch (Exception ex)
                {
                    Message.ShowMessage("خطای پیش بینی نشده ای از سمت کارت خوان پیش آماده است." +
                        "شرح خطا:\n" + ex.ToString(), "خطای پیش بینی نشده");
                }
            }
            #endregion
        }
    }
}
#endregion
