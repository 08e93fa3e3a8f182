/*
 * Loads accounting settings into the form's controls when it opens and writes them back when the
 * user saves. Each setting is stored under a key, and is also copied into static fields of
 * cls_Acc_Configs so that other code sees the new values without reloading them. Init sets bInInit
 * while it fills the controls, so the password-guarded checkbox handler stays quiet during
 * loading. A grid lists group-to-detail-group relations: double-clicking a row loads it into
 * objRelarion and the editor controls, and SaveClient writes that object back, reloads the grid
 * and clears the editor. The remaining handlers open related forms, two of them after looking up a
 * document header and payment by query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using SelnoLix.Cls.ClsSetting;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Configs : ZARAForm
    {
        /// <summary>
        /// The relation row being edited, built by Grid_CellDoubleClick. It stays null until a row
        /// is double-clicked and goes back to null after SaveClient writes it, so SaveClient does
        /// nothing when no row is pending.
        /// </summary>
        private cls_Acc_RelationGroup_GroupTafsil objRelarion;
        /// <summary>
        /// True only while Init is filling controls. chkOpenAccDocFor_Sale_CheckedChanged checks
        /// it, so a stored true value that is loaded into the checkbox does not open the password
        /// dialog.
        /// </summary>
        private bool bInInit;
        public frm_Acc_Configs()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Frm_Acc_Configs_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created every control that Init writes
            // to.
            Init();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Builds a fresh object from the grid's first selected row, not from e.RowIndex. Each
            // id cell is read in its own try block, so a DBNull or non-int value makes the cast
            // throw and that field falls back to 0 without affecting the other fields.
            objRelarion = new cls_Acc_RelationGroup_GroupTafsil();
            try
            { objRelarion.dcid = ((int)Grid.SelectedRows[0].Cells["dcid"].Value); }
            catch
            {
                objRelarion.dcid = 0;
            }
            try
            {
                objRelarion.dcidGroup = ((int)Grid.SelectedRows[0].Cells["dcidGroup"].Value);

            }
            catch
            {
                objRelarion.dcidGroup = 0;

            }
            try
            {
                objRelarion.dcidGroupTafsil = ((int)Grid.SelectedRows[0].Cells["dcidGroupTafsil"].Value);

            }
            catch
            {
                objRelarion.dcidGroupTafsil = 0;

            }
            try
            {
                objRelarion.dcDomainTypeAutoSave = ((int)Grid.SelectedRows[0].Cells["dcDomainTypeAutoSave"].Value);

            }
            catch
            {
                objRelarion.dcDomainTypeAutoSave = 0;

            }
            // The code cells use an explicit DBNull check instead of a try block; a null cell
            // gives 0, which clears the selector. The cast to long requires the cell to hold a
            // boxed Int64.
            usrAccCodeSelector1.dcCode = Grid.SelectedRows[0].Cells["dcCode"].Value != DBNull.Value ? ((long)Grid.SelectedRows[0].Cells["dcCode"].Value) : 0;
            usrAccCodeSelector2.dcCode = Grid.SelectedRows[0].Cells["dcCodeCertain"].Value != DBNull.Value ? ((long)Grid.SelectedRows[0].Cells["dcCodeCertain"].Value) : 0;
            txtGroup.Text = Grid.SelectedRows[0].Cells["vcName"].Value.ToString();

            // Maps the stored auto-save mode onto the three radio buttons. For example, a row
            // holding 2 checks OnSendSale. A value outside 0 to 2 matches no case and leaves the
            // radios as they were.
            switch (objRelarion.dcDomainTypeAutoSave)
            {

                case 0:
                    rdoAutoCreateTafsilClient_Disable.Checked = true;
                    break;
                case 1:
                    rdoAutoCreateTafsilClient_CreatClient.Checked = true;
                    break;
                case 2:
                    rdoAutoCreateTafsilClient_OnSendSale.Checked = true;
                    break;
            }
        }

        private void BtnSaveClient_Click(object sender, EventArgs e)
        {
            SaveClient();
        }

        /// <summary>
        /// Writes the pending relation. dcid and dcidGroup keep the values read from the grid,
        /// while the detail group, the certain account and the mode are taken from the editor
        /// controls.
        /// </summary>
        private void SaveClient()
        {
            if (objRelarion == null)
                return;
            // The ids come from the selectors' current dcid, so a code the user changed after the
            // double-click is what gets saved.
            objRelarion.dcidGroupTafsil = usrAccCodeSelector1.dcid;
            objRelarion.dcidCertain = usrAccCodeSelector2.dcid;
            // This is the inverse of the switch in Grid_CellDoubleClick. If no radio is checked,
            // the mode read from the grid row stays unchanged.
            if (rdoAutoCreateTafsilClient_Disable.Checked)
                objRelarion.dcDomainTypeAutoSave = 0;
            else if (rdoAutoCreateTafsilClient_CreatClient.Checked)
            {
                objRelarion.dcDomainTypeAutoSave = 1;

            }
            else if (rdoAutoCreateTafsilClient_OnSendSale.Checked)
            {
                objRelarion.dcDomainTypeAutoSave = 2;

            }
            // After persisting, the grid is reloaded so it shows the change. The editor is then
            // cleared and objRelarion set to null, so the SaveClient call at the end of Save does
            // not write the same row again.
            objRelarion.write();
            FillGrid();
            // A chained assignment that resets both selectors to code 0.
            usrAccCodeSelector1.dcCode = usrAccCodeSelector2.dcCode = 0;
            txtGroup.Text = "";
            objRelarion = null;
        }

        /// <summary>
        /// Runs only when the user confirms with OK. First, every setting is persisted through
        /// Update_Value under its enum key, with the value type following the control: a bool from
        /// a checkbox, an id from a selector. Next, the same values are copied into the static
        /// fields of cls_Acc_Configs. Last, any pending relation edit is saved.
        /// </summary>
        private void Save()
        {
            if (ZARA.Message.ShowMessage("اطلاعات ثبت گردد؟", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                cls_Acc_Configs.Update_Value(chkTakhfif_368.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نحوه_ثبت_تخفیف_در_سند_اتومات_انبار);
                cls_Acc_Configs.Update_Value(chkConfigSaveAllForClient.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_تمام_فاکتورها_برای_مشتریان_دارای_تفصیل);
                cls_Acc_Configs.Update_Value(chkMahiat.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ماهیت_حساب_در_ثبت_سند);
                cls_Acc_Configs.Update_Value(chkRelation.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ارتباط_نادرست_تفصیل);
                cls_Acc_Configs.Update_Value(chkCloseingAllDoc.Checked, Cls_Acc_SyConstants.enuConstant.حسابداری_دفاتر_بسته_شده);
                cls_Acc_Configs.Update_Value(chkShowTafsill_2_3.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_تفصیل2_3);
                cls_Acc_Configs.Update_Value(chkOpenAccDocFor_Sale.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_فروش_در_حسابداری);
                cls_Acc_Configs.Update_Value(chkOpenAccDocFor_Stock.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_انبار_در_حسابداری);
                cls_Acc_Configs.Update_Value(chkAutoGeneratSaleTrsDoc.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_خودکار_اسناد_خزانه_شعب_در_حسابداری);
                cls_Acc_Configs.Update_Value(dcidCostCollection, Cls_Acc_SyConstants.enuConstant.کانفیگ_مجموعه_هزینه_ها_برای_لود_در_خزانه_داری_شعب_);
                cls_Acc_Configs.Update_Value(dcidIncomeCollection, Cls_Acc_SyConstants.enuConstant.کانفیگ_مجموعه_درآمد_ها_برای_لود_در_خزانه_داری_شعب_);
                cls_Acc_Configs.Update_Value(chkDifDateSaleAcc_Allarm.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_فروش_مالی);
                cls_Acc_Configs.Update_Value(chkDifDateStockAcc_Allarm.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_انبار_مالی);
                cls_Acc_Configs.Update_Value(chkDifDateCostOfSaleAcc_Allarm.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_بهای_کالای_فروش_رفته_مالی);
                cls_Acc_Configs.Update_Value(chkDifDatePruductionAcc_Allarm.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_تولید_مالی);

                cls_Acc_Configs.Update_Value(chkDifDateSaleAcc_Ban.Checked, Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_فروش_با_مغایرت_تاریخی_با_مالی);
                cls_Acc_Configs.Update_Value(chkDifDateStockAcc_Ban.Checked, Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_انبار_با_مغایرت_تاریخی_با_مالی);
                cls_Acc_Configs.Update_Value(chkDifDateCostOfSaleAcc_Ban.Checked, Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_بهای_کالای_فروش_رفته_با_مغایرت_تاریخی_با_مالی);
                cls_Acc_Configs.Update_Value(chkDifDatePruductionAcc_Ban.Checked, Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_تولید_با_مغایرت_تاریخی_با_مالی);

                cls_Acc_Configs.Update_Value(usrGroupProvider.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_تامین_کننده);
                cls_Acc_Configs.Update_Value(usrGroupSaleRoom.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_فروشگاه);
                cls_Acc_Configs.Update_Value(usrGroupStock.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_انبار);
                cls_Acc_Configs.Update_Value(usrGroupShenasname.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_شناسنامه);
                cls_Acc_Configs.Update_Value(usrGroupOrgan.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_سازمان);
                cls_Acc_Configs.Update_Value(usrGroupCostCenter.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_هزینه);
                cls_Acc_Configs.Update_Value(usrKarPardaz.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_کارپردازان);
                cls_Acc_Configs.Update_Value(usrCertainProvider.dcid, Cls_Acc_SyConstants.enuConstant.کانفیگ_معین_تامین_کننده);

                cls_Acc_Configs.Update_Value(chkSaghfEtebar.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_محاسبه_چکهای_دریافتی_پاس_نشده_در_سقف_اعتبار);
                cls_Acc_Configs.Update_Value(chkSelectLastCodeReferenceForTrs.Checked, Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_خزانه_داری);
                cls_Acc_Configs.Update_Value(chkSelectLastCodeReferenceForSale.Checked, Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_فروش);
                cls_Acc_Configs.Update_Value(chkSelectLastCodeReferenceForStock.Checked, Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_انبار);
                cls_Acc_Configs.Update_Value(ChkSaveBesInBed.Checked, Cls_Acc_SyConstants.enuConstant.ثبت_تفصیل_بستانکار_در_بدهکار_برای_چک_دریافتی_در_مالی);
                cls_Acc_Configs.Update_Value(chkAutoGeneratSaleTrsDoc.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_چکهای_فروش_در_خزانه);
                // The combo has a data source only when FillComboTrsFund found rows. Otherwise
                // SelectedValue is null, the unboxing cast throws, and the catch leaves the stored
                // fund setting unchanged.
                try
                {
                    cls_Acc_Configs.Update_Value((int)cboTrsFund.SelectedValue, Cls_Acc_SyConstants.enuConstant.کانفیگ_صندوق_ذخیره_چکهای_فروش_در_خزانه);
                }
                catch
                {

                }
                cls_Acc_Configs.Update_Value(chkTrsSimple.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_خزانه_داری_ساده);
                cls_Acc_Configs.Update_Value(chkShowMondeHesabInPrint.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مانده_حساب_در_پرینت_فاکتور_فروش);
                cls_Acc_Configs.Update_Value(chkHavaleHesabTafsilType.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مرکز_هزینه_در_حواله);
                // The fiscal-year range is one record holding a flag and two date strings. When
                // the box is checked, each date loses its time part and is formatted with the
                // sortable "s" pattern, so a start at 14:30 on some day is stored as that day at
                // T00:00:00. Init parses this back with DateTime.Parse.
                if (chkAvoidSaveaccOutOfYear.Checked)
                {
                    new cls_Acc_Configs()
                    {
                        enuType = Cls_Acc_SyConstants.enuConstant.کانفیگ_بازه_تاریخی_سال_مالی,
                        b1 = chkAvoidSaveaccOutOfYear.Checked,

                        vcT1 = mskAccYearDateStart.SelectedDateTime.Date.ToString("s"),
                        vcT2 = mskAccYearDateEnd.SelectedDateTime.Date.ToString("s")
                    }.Update_Value();
                }
                else
                {
                    // When the box is unchecked, empty strings are stored. Init parses the strings
                    // only when b1 is true, so these empty values are never parsed.
                    new cls_Acc_Configs()
                    {
                        enuType = Cls_Acc_SyConstants.enuConstant.کانفیگ_بازه_تاریخی_سال_مالی,
                        b1 = chkAvoidSaveaccOutOfYear.Checked,
                        vcT1 = "",
                        vcT2 = ""
                    }.Update_Value();
                }
                // objConfigSaveBankInCash is the record that Init loaded through FillDomain. Its
                // dcF1 holds 1 or 0 for the checkbox, and any failure while writing it is
                // swallowed so the rest of the save continues.
                try
                {
                    objConfigSaveBankInCash.dcF1 = chkSaveBankInCash.Checked == true ? 1 : 0; ;
                    objConfigSaveBankInCash.Write("");
                }
                catch
                {

                }
                cls_Acc_Configs.Update_Value(chkSaveSaleExplain.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_فروش_در_حسابداری);
                cls_Acc_Configs.Update_Value(chkSaveStockExplain.Checked, Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_انبار_در_حسابداری);


                // Mirrors the just-saved values into static fields, so code that reads
                // cls_Acc_Configs sees them at once without reading storage again.
                cls_Acc_Configs.bConfig_Takhfif_368 = chkTakhfif_368.Checked;
                cls_Acc_Configs.bConfig_Mahiat = chkMahiat.Checked;
                cls_Acc_Configs.bConfig_Relation = chkRelation.Checked;
                cls_Acc_Configs.bConfig_CloseingAllDoc = chkCloseingAllDoc.Checked;
                cls_Acc_Configs.bConfig_ShowTafsill_2_3 = chkShowTafsill_2_3.Checked;
                cls_Acc_Configs.bConfigOpenAccDocFor_Sale = chkOpenAccDocFor_Sale.Checked;
                cls_Acc_Configs.bConfigOpenAccDocFor_Stock = chkOpenAccDocFor_Stock.Checked;
                cls_Acc_Configs.bConfigAutoSaveTrsDoc = chkAutoGeneratSaleTrsDoc.Checked;
                cls_Acc_Configs.bConfigAvoidSaveAccDocOutOfYear = chkAvoidSaveaccOutOfYear.Checked;
                cls_Acc_Configs.dAccYearStart = mskAccYearDateStart.SelectedDateTime;
                cls_Acc_Configs.dAccYearEnd = mskAccYearDateEnd.SelectedDateTime;

                cls_Acc_Configs.dAccYearEnd = mskAccYearDateEnd.SelectedDateTime;
                cls_Acc_Configs.bConfigDifDateSaleAcc_Allarm = chkDifDateSaleAcc_Allarm.Checked;
                cls_Acc_Configs.bConfigDifDateStockAcc_Allarm = chkDifDateStockAcc_Allarm.Checked;
                cls_Acc_Configs.bConfigDifDateCostOfSaleAcc_Allarm = chkDifDateCostOfSaleAcc_Allarm.Checked;
                cls_Acc_Configs.bConfigDifDatePruductionAcc_Allarm = chkDifDatePruductionAcc_Allarm.Checked;

                cls_Acc_Configs.bConfigDifDateSaleAcc_Ban = chkDifDateSaleAcc_Ban.Checked;
                cls_Acc_Configs.bConfigDifDateStockAcc_Ban = chkDifDateStockAcc_Ban.Checked;
                cls_Acc_Configs.bConfigDifDateCostOfSaleAcc_Ban = chkDifDateCostOfSaleAcc_Ban.Checked;
                cls_Acc_Configs.bConfigDifDatePruductionAcc_Ban = chkDifDatePruductionAcc_Ban.Checked;

                cls_Acc_Configs.dcConfig_DcidGroupCostCenter = usrGroupCostCenter.dcid;
                cls_Acc_Configs.dcConfig_DcidGroupOrgan = usrGroupOrgan.dcid;
                cls_Acc_Configs.dcConfig_DcidGroupProvider = usrGroupProvider.dcid;
                cls_Acc_Configs.dcConfig_DcidGroupSaleRoom = usrGroupSaleRoom.dcid;
                cls_Acc_Configs.dcConfig_DcidGroupShenasname = usrGroupShenasname.dcid;
                cls_Acc_Configs.dcConfig_DcidGroupStock = usrGroupStock.dcid;
                cls_Acc_Configs.dcConfig_DcidKarPardaz = usrKarPardaz.dcid;
                cls_Acc_Configs.dcConfig_DcidCertainCost = usrCostCertain.dcid;
                cls_Acc_Configs.dcConfig_DcidCertainIncom = usrIncomCertain.dcid;
                cls_Acc_Configs.dcConfig_DcidCertainProvider = usrCertainProvider.dcid;

                cls_Acc_Configs.bConfigMohasebeCheckDarSaghtEtebar = chkSaghfEtebar.Checked;
                cls_Acc_Configs.bConfigSaveTafSilBedInBesChequeTrs = ChkSaveBesInBed.Checked;
                cls_Acc_Configs.bConfigAutoSaveSaleCheuqeInTrs = chkAutoGeneratSaleTrsDoc.Checked;
                cls_Acc_Configs.bConfigShowMondeHesabInPrint = chkShowMondeHesabInPrint.Checked;
                cls_Acc_Configs.bConfigSaveSaleExplainToAcc = chkSaveSaleExplain.Checked;
                cls_Acc_Configs.bConfigSaveStockExplainToAcc = chkSaveStockExplain.Checked;
                cls_Acc_Configs.bConfigHavaleHesabTafsilType = chkHavaleHesabTafsilType.Checked;
                // Same null-SelectedValue case as the persist step above. On failure, the static
                // fund id keeps its previous value.
                try 
                {
                    cls_Acc_Configs.dcConfig_DcidTrsFundForSaveSaleCheqe = (int)cboTrsFund.SelectedValue;
                }
                catch 
                { 
                }
                cls_Acc_Configs.bConfigTrsSimple = chkTrsSimple.Checked;

                // Saves a relation row that was double-clicked but not yet saved with its own
                // button; this is a no-op when objRelarion is null.
                SaveClient();
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
            }
        }
        /// <summary>
        /// Copies each stored setting into its control. bInInit is raised first because setting
        /// Checked fires CheckedChanged handlers.
        /// </summary>
        private void Init()
        {
            bInInit = true;
            chkTakhfif_368.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_نحوه_ثبت_تخفیف_در_سند_اتومات_انبار);
            chkMahiat.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ماهیت_حساب_در_ثبت_سند);
            chkRelation.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ارتباط_نادرست_تفصیل);
            chkCloseingAllDoc.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.حسابداری_دفاتر_بسته_شده);

            chkConfigSaveAllForClient.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_تمام_فاکتورها_برای_مشتریان_دارای_تفصیل);

            chkShowTafsill_2_3.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_تفصیل2_3);
            chkOpenAccDocFor_Sale.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_فروش_در_حسابداری);
            chkOpenAccDocFor_Stock.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_انبار_در_حسابداری);
            // The final state of this checkbox comes from the later read of a different key
            // further down, which overwrites this value.
            chkAutoGeneratSaleTrsDoc.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_خودکار_اسناد_خزانه_شعب_در_حسابداری);

            // FillDomain loads the record by the enum's numeric value; for an int-based enum,
            // GetHashCode returns that value. The conversion after it treats a nonzero dcF1 as
            // checked, and a failing conversion leaves the checkbox unchanged.
            objConfigSaveBankInCash.FillDomain(Cls_Acc_SyConstants.enuConstant.حسابداری_کانفیگ_ثبت_کاتخوانهای_فروش_در_نقد.GetHashCode(), "", "");
            try
            {
                chkSaveBankInCash.Checked = objConfigSaveBankInCash != null ? Convert.ToBoolean(objConfigSaveBankInCash.dcF1) : false;
            }
            catch
            {

            }
            // Reads the flag and both date strings of the fiscal-year range. When the flag is
            // false, the date pickers keep their existing values instead of parsing the empty
            // strings that Save stores in that case.
            var pObj = new cls_Acc_Configs();
            var tObj = pObj.Fill(Cls_Acc_SyConstants.enuConstant.کانفیگ_بازه_تاریخی_سال_مالی);
            chkAvoidSaveaccOutOfYear.Checked = tObj.b1;
            if (chkAvoidSaveaccOutOfYear.Checked)
            {

                // The strings were written in the "s" pattern, an ISO 8601 form that
                // DateTime.Parse recognises.
                mskAccYearDateStart.SelectedDateTime = DateTime.Parse(tObj.vcT1);
                mskAccYearDateEnd.SelectedDateTime = DateTime.Parse(tObj.vcT2);

            }
            chkDifDateSaleAcc_Allarm.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_فروش_مالی);
            chkDifDateStockAcc_Allarm.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_انبار_مالی);
            chkDifDateCostOfSaleAcc_Allarm.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_بهای_کالای_فروش_رفته_مالی);
            chkDifDatePruductionAcc_Allarm.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_تولید_مالی);

            chkDifDateSaleAcc_Ban.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_فروش_با_مغایرت_تاریخی_با_مالی);
            chkDifDateStockAcc_Ban.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_انبار_با_مغایرت_تاریخی_با_مالی);
            chkDifDateCostOfSaleAcc_Ban.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_بهای_کالای_فروش_رفته_با_مغایرت_تاریخی_با_مالی);
            chkDifDatePruductionAcc_Ban.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_تولید_با_مغایرت_تاریخی_با_مالی);

            // Selector ids are read with GetValue_dcF1, while the flags above use the b1 readers.
            usrGroupCostCenter.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_هزینه);
            usrGroupStock.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_انبار);
            usrGroupProvider.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_تامین_کننده);
            usrGroupOrgan.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_سازمان);
            usrGroupSaleRoom.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_فروشگاه);
            usrGroupShenasname.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_شناسنامه);
            usrKarPardaz.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_کارپردازان);
            usrCertainProvider.dcid = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_معین_تامین_کننده);

            chkSaghfEtebar.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_محاسبه_چکهای_دریافتی_پاس_نشده_در_سقف_اعتبار);
            chkSelectLastCodeReferenceForTrs.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_خزانه_داری);
            chkSelectLastCodeReferenceForSale.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_فروش);
            chkSelectLastCodeReferenceForStock.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_انبار);
            ChkSaveBesInBed.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.ثبت_تفصیل_بستانکار_در_بدهکار_برای_چک_دریافتی_در_مالی);
            chkShowMondeHesabInPrint.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مانده_حساب_در_پرینت_فاکتور_فروش);
            // Must run before SelectedValue is set below; an unbound combo has no items to match
            // the stored fund id.
            FillComboTrsFund();

            // Setting Checked here also raises chkAutoGeneratSaleTrsDoc_CheckedChanged, which
            // enables or disables the fund combo to match.
            chkAutoGeneratSaleTrsDoc.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_چکهای_فروش_در_خزانه);
            // The stored fund is applied only when the option is on. Otherwise the combo shows
            // whatever row binding selected first.
            if (chkAutoGeneratSaleTrsDoc.Checked)
            {
                cboTrsFund.SelectedValue = cls_Acc_Configs.GetValue_dcF1(Cls_Acc_SyConstants.enuConstant.کانفیگ_صندوق_ذخیره_چکهای_فروش_در_خزانه);
            }
            chkTrsSimple.Checked = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant.کانفیگ_خزانه_داری_ساده);
            // These three keys are read with GetValue_b1 and an explicit true argument, unlike the
            // FirstTimeFalse reader used for the others.
            chkSaveSaleExplain.Checked = cls_Acc_Configs.GetValue_b1(Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_فروش_در_حسابداری, true);
            chkSaveStockExplain.Checked = cls_Acc_Configs.GetValue_b1(Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_انبار_در_حسابداری, true);
            chkHavaleHesabTafsilType.Checked = cls_Acc_Configs.GetValue_b1(Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مرکز_هزینه_در_حواله, true);
            // The grid is filled while bInInit is still true, and the flag is cleared only after
            // every control holds its stored value.
            FillGrid();
            bInInit = false;
        }

        /// <summary>
        /// Loads every fund's id and name. The combo is bound only when at least one row comes
        /// back, so with no funds it stays unbound and its SelectedValue is null, which Save
        /// tolerates.
        /// </summary>
        private void FillComboTrsFund()
        {
            DataTable dt = new Create_Properties.select().selected_DataTable("SELECT dcid,tf.vcName FROM dbo.tbl_Trs_Funds AS tf", "");
            if (dt != null && dt.Rows.Count > 0)
            {
                cboTrsFund.DataSource = dt;
                cboTrsFund.ValueMember = "dcid";
                cboTrsFund.DisplayMember = "vcName";
            }
        }
        /// <summary>
        /// Rebinds the grid to all relation rows on each call, then configures the columns by name.
        /// The id columns get width 0 and a false flag, while Grid_CellDoubleClick still reads
        /// their cell values by name, so renaming a column here breaks that handler.
        /// </summary>
        private void FillGrid()
        {
            Grid.DataSource = new cls_Acc_RelationGroup_GroupTafsil().SelectAll();
            if (Grid.DataSource != null)
            {
                ClsGridFunction.InitColumn(Grid, "dcidCertain", 0, "", false, true);
                ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 70, "معین", true, true);
                ClsGridFunction.InitColumn(Grid, "vcExplainCertain", 100, "شرح معین", true, true);
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true);
                ClsGridFunction.InitColumn(Grid, "dcidGroup", 0, "", false, true);
                ClsGridFunction.InitColumn(Grid, "vcName", 90, "گروه", true, true);
                ClsGridFunction.InitColumn(Grid, "dcidGroupTafsil", 0, "", false, true);
                ClsGridFunction.InitColumn(Grid, "dcDomainTypeAutoSave", 0, "", false, true);
                ClsGridFunction.InitColumn(Grid, "dcCode", 80, "گروه تفصیل", false, true);
                ClsGridFunction.InitColumn(Grid, "vcExplain", 100, "گروه تفصیل", true, true);
                // Grid.Gv is the underlying DataGridView. The explain column takes the remaining
                // width but never shrinks below 90.
                Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Grid.Gv.Columns["vcExplain"].MinimumWidth = 90;
            }
        }

        private void btnAllarmChequeDaryaftani_Click(object sender, EventArgs e)
        {
            // Opens the alarm settings modally for one domain type; the button below does the same
            // for a different type.
            new FenvaVia.Frm.Frm_AllarmSetting(FenvaVia.Frm.Frm_AllarmSetting.enuDomainType.چک_های_دریافتی_و_برگشتی).ShowDialog();

        }

        private void btnAllarmSettingChequePardakht_Click(object sender, EventArgs e)
        {
            new FenvaVia.Frm.Frm_AllarmSetting(FenvaVia.Frm.Frm_AllarmSetting.enuDomainType.چک_های_پرداختی).ShowDialog();
        }

        /// <summary>
        /// The fund combo is editable only while automatic sale documents are on. This handler also
        /// fires when Init or the user changes the checkbox.
        /// </summary>
        private void chkAutoGeneratSaleTrsDoc_CheckedChanged(object sender, EventArgs e)
        {
            cboTrsFund.Enabled = chkAutoGeneratSaleTrsDoc.Checked;
        }

        private void buttonA1_Click_1(object sender, EventArgs e)
        {
            // Opens the list modelessly, so this form stays usable.
            new SelvaTec.Frm.frm_Acc_HavaleHesabLst().Show();
        }

        /// <summary>
        /// Finds the first non-deleted document header whose domain type is 116, and left-joins a
        /// payment header that points to it with the cheque-payment operation type. Both ids are
        /// wrapped in ISNULL, so dcidTrs is 0 when no such payment exists and the int casts below
        /// never meet DBNull.
        /// </summary>
        private void buttonA2_Click(object sender, EventArgs e)
        {

            string sql = "SELECT TOP 1 \n" + "      ISNULL( adh.dcid,0)AS dcidAcc, \n" + "      ISNULL( tph.dcid,0)AS dcidTrs \n" + "FROM dbo.tbl_Acc_DocumentHeader AS adh \n" + "    LEFT JOIN dbo.tbl_Trs_PaymentHeaders AS tph \n" + "        ON tph.dcidAccDocHeader = adh.dcid and tph.dcidDomainType=" + ElvoZa.Cls.clsSyConstants.OprationTypes.پرداخت_چک.GetHashCode().ToString() + "\n" +
                "WHERE ISNULL(adh.bDel, 0) = 0 \n" + "      AND adh.dcidDomainType = 116 \n";
            DataTable tbl = new Create_Properties.select().selected_DataTable(sql, "");
            // With no matching header, the handler shows a message and returns before opening the
            // payment form.
            if (tbl == null || tbl.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("سند افتتاحیه حسابداری ثبت نشده است. ابتدا سند افتتاحیه حسابداری را ثبت نمایید");
                return;
            }
            int dcidAccDocHeader = (int)tbl.Rows[0]["dcidAcc"];
            int dcidPayment = (int)tbl.Rows[0]["dcidTrs"];
            // Passes the header id and the found payment id, which may be 0, to the payment form,
            // limited to cheques and set to the cheque-payment operation type.
            var frm = new ElvoZa.Frm.Frm_Trs_NewPayment() { dcidAccDocHeader = dcidAccDocHeader, EditingID = dcidPayment, OprationType = ElvoZa.Cls.clsSyConstants.OprationTypes.پرداخت_چک, OnlyCheque = true };
            frm.Show();
        }

        /// <summary>
        /// Same lookup and form as buttonA2_Click, but for the cheque-receipt operation type, which
        /// both the join and the opened form use.
        /// </summary>
        private void buttonA3_Click(object sender, EventArgs e)
        {
            string sql = "SELECT TOP 1 \n" + "      ISNULL( adh.dcid,0)AS dcidAcc, \n" + "      ISNULL( tph.dcid,0)AS dcidTrs \n" + "FROM dbo.tbl_Acc_DocumentHeader AS adh \n" + "    LEFT JOIN dbo.tbl_Trs_PaymentHeaders AS tph \n" + "        ON tph.dcidAccDocHeader = adh.dcid and tph.dcidDomainType=" + ElvoZa.Cls.clsSyConstants.OprationTypes.دریافت_چک.GetHashCode().ToString() + "\n" +
                "WHERE ISNULL(adh.bDel, 0) = 0 \n" + "      AND adh.dcidDomainType = 116  \n";
            DataTable tbl = new Create_Properties.select().selected_DataTable(sql, "");
            if (tbl == null || tbl.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("سند افتتاحیه حسابداری ثبت نشده است. ابتدا سند افتتاحیه حسابداری را ثبت نمایید");
                return;
            }
            int dcidAccDocHeader = (int)tbl.Rows[0]["dcidAcc"];
            int dcidPayment = (int)tbl.Rows[0]["dcidTrs"];
            var frm = new ElvoZa.Frm.Frm_Trs_NewPayment() { dcidAccDocHeader = dcidAccDocHeader, EditingID = dcidPayment, OprationType = ElvoZa.Cls.clsSyConstants.OprationTypes.دریافت_چک, OnlyCheque = true };

            frm.Show();
        }

        private void buttonA4_Click(object sender, EventArgs e)
        {
            // Opens the report modelessly.
            new EvlaTra.Forms.frm_ReportCostOfGoods().Show();
        }

        private void buttonA5_Click(object sender, EventArgs e)
        {
            // Opens the report modelessly.
            new EvlaTra.Forms.frm_Report_RemainInProduction().Show();

        }

        private void buttonA6_Click(object sender, EventArgs e)
        {
            // Opens the filter form modally with one filter type preset.
            new SelvaTec.Frm.frm_Acc_Fillters(Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص).ShowDialog();
        }

        private void buttonA7_Click(object sender, EventArgs e)
        {
        }

        private void chkOpenAccDocFor_Sale_CheckedChanged(object sender, EventArgs e)
        {
            // A password is needed only when the user checks the box, not when loading or
            // unchecking. Any dialog result other than Yes unchecks it again. That change raises
            // this handler once more, but the box is then unchecked, so the dialog does not
            // reopen.
            if (!bInInit && (sender as CheckBox).Checked)
            {
                var frm = new frm_Acc_AskPassword();
                if (frm.ShowDialog() != DialogResult.Yes)
                {
                    (sender as CheckBox).Checked = false;
                }
            }
        }

        private void buttonA8_Click(object sender, EventArgs e)
        {
            // Opens the filter form modally with another filter type preset.
            var frm = new Frm.frm_Acc_Fillters(Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گزارشات_قانونی);
            frm.ShowDialog();
        }

        private void btnAllarmKala_Click(object sender, EventArgs e)
        {
            // Opens the alarm settings modally for a third domain type.
            new FenvaVia.Frm.Frm_AllarmSetting(FenvaVia.Frm.Frm_AllarmSetting.enuDomainType.کالا_موجودی_اطمینان).ShowDialog();

        }

    }
}
