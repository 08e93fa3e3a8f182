using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The handlers the designer wires. A button whose screen is a catalogue member opens it
    /// through the catalogue (ClsEvents), like the menu; a button whose screen or setting no file
    /// of the program holds does nothing (each says which).
    /// </summary>
    public partial class FrmSettingDBServer
    {
        private void FrmSettingDBServer_Shown(object sender, EventArgs e)
        {
            RefreshGrid();
            chk_SyncCRMOnline.Checked = ClsSyConstants.bSyncCRM_Online;
            chk_bActiveCRM.Checked = ClsSyConstants.bActiveSerive_SyncCRM;
            chkSnedFactorToCRMbyUser.Checked = ClsSyConstants.bSendFactorToCRMbyUser;
            chkConfigDiscountCRM.Checked = ClsSyConstants.bSendPriceToCRM_WithOutDisCount;
            chk_FillAutoExplainInFactor.Checked = ClsSyConstants.bAutoFillExplainFieldForCRM;
            chk_CRMActiveRowDiscountCRM.Checked = ClsSyConstants.bCRM_ActiveDiscountRow;
            chk_JustKalaWithDiscount.Checked = ClsSyConstants.bCRM_JustKalaWithDiscount;
            chkFillTashilat.Checked = ClsSyConstants.bFillTashilat;
            chk_Tashilatonline.Checked = ClsSyConstants.buseTashilatOnlie;
            chk_Print_tashilatRadifi.Checked = ClsSyConstants.bPrintTashilatRadifiFactor;
            chk_Print_TashilatPelekani.Checked = ClsSyConstants.bActive_PrintTashilatAfterSaveFactor;
            chkActiveShatootIsland.Checked = ClsSyConstants.bActiveShatootIsland;
        }

        /// <summary>Opens a catalogue member's screen as the menu does; nothing when the catalogue has no screen for it.</summary>
        private void OpenCatalogue(object sender, EventArgs e, ClsForm_MenuMaker.enuForms enu)
        {
            EventHandler open = new ClsEvents(sender, MdiParent, e).FillEvents(sender, enu);
            if (open != null)
                open(sender, e);
        }

        /// <summary>Picks one row of a table by name; -1 when nothing is picked.</summary>
        private static int Pick(string vcTable)
        {
            frmSearch f = new frmSearch(vcTable, "vcName", "dcid", true, "dcid");
            f.ShowDialog();
            return f.dcidResult;
        }

        #region connections
        private void btnConnect_Click(object sender, EventArgs e)
        {
            new Create_Properties.FrmConnection2("").ShowDialog();
        }

        private void btnAttachMent_Click(object sender, EventArgs e)
        {
            new TelleRel.Utility.dboperation().showSelectdbForm(TelleRel.Utility.clsConstant.dbKeyAttachment);
        }

        private void btnRadin_Click(object sender, EventArgs e)
        {
            new Create_Properties.FrmConnection2(ClsSyConstants.vcRadinConnection).ShowDialog();
        }

        private void btnConnectCRM_Click(object sender, EventArgs e)
        {
            // No code of the program reads a CRM database connection.
        }

        private void btnConnectOnlineShop_Click(object sender, EventArgs e)
        {
            // No code of the program reads an online-shop connection.
        }

        private void btnConnectToShatootserver_Click(object sender, EventArgs e)
        {
            // No file of the program holds the online server's connection screen.
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // No file of the program holds a software update.
        }

        private void btnBackUpRestor_Click(object sender, EventArgs e)
        {
            // No file of the program holds the backup and restore screen.
        }
        #endregion

        #region this station
        private void btnSelect_Station_Click(object sender, EventArgs e)
        {
            int dcid = Pick("tblStation");
            if (dcid > 0)
                ClsSyConstants.dcidStation = dcid;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int dcid = Pick("tblStation");
            if (dcid > 0)
                ClsSyConstants.dcidGeneralStation = dcid;
        }

        private void btnSelectCash_Click(object sender, EventArgs e)
        {
            int dcid = Pick("tblCash");
            if (dcid > 0)
                ClsSyConstants.dcidCash = dcid;
        }

        private void btnSelectName_Click_1(object sender, EventArgs e)
        {
            int dcid = Pick("tblStock");
            if (dcid > 0)
                ClsSyConstants.dcidAnbarForosh = dcid;
        }

        private void lblSoftwareCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Clipboard.SetText(lblSoftwareCode.Text);
        }
        #endregion

        #region other settings and screens
        private void btnSetting_Click(object sender, EventArgs e)
        {
            new Setting.FrmStationSetting().ShowDialog();
        }

        private void btnDefineCard_Click(object sender, EventArgs e)
        {
            new FrmCard(false, 0).ShowDialog();
        }

        private void btnDefineBank_Click(object sender, EventArgs e)
        {
            new FrmlstDic_2(ClsSyConstants.enuConstant.بانک, null).ShowDialog();
        }

        private void btnSmsSettingForSale_Click(object sender, EventArgs e)
        {
            new CydeZo.Form.Setting.frmSMSSetting().ShowDialog();
        }

        private void btnAdvancedUserAccess_Click(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.تعیین_سطوح_دسترسی);
        }

        private void btnGoodsbyProps_Click(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.لیست_کالا_ها_همراه_با_خصوصیت_و_موجودی);
        }

        private void frmBarcodePackages_Click(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.فروش_پکیج_ساز_بارکد);
        }

        private void btnDriverReport_Click(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.گزارش_رانندگان);
        }

        private void buttonX1_Click_2(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.فرم_اقساط);
        }

        private void btnReqKala_Click(object sender, EventArgs e)
        {
            OpenCatalogue(sender, e, ClsForm_MenuMaker.enuForms.درخواست_کالا);
        }

        private void btnStockPriority_Click(object sender, EventArgs e)
        {
            // No file of the program holds the stores' priority screen.
        }

        private void btnTelegramBot_Click(object sender, EventArgs e)
        {
            // No file of the program holds the Telegram bot settings.
        }

        private void btnMicroUser_Click(object sender, EventArgs e)
        {
            // No file of the program holds the MikroTik users screen.
        }

        private void btnRFT200_Click(object sender, EventArgs e)
        {
            // No file of the program holds the RFT device screen.
        }

        private void btnPrinter_Click(object sender, EventArgs e)
        {
            // No file of the program holds the printers screen.
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // The licence settings are in no file of the program; the licence check (ClsLock) stays as it is.
        }

        private void btnPrintSetting_Click(object sender, EventArgs e)
        {
            // No file of the program holds the report templates screen.
        }

        private void btnConfigPrint_Click(object sender, EventArgs e)
        {
            new Setting.FrmConfigPrint().ShowDialog();
        }

        private void btnSetTax_Click(object sender, EventArgs e)
        {
            // No file of the program holds the base settings screen.
        }

        private void btnTimeLottry_Click(object sender, EventArgs e)
        {
            // No file of the program holds the time lottery screen.
        }

        private void btnKalaRelation_Click(object sender, EventArgs e)
        {
            // No file of the program holds the related goods screen.
        }

        private void btnSettingshatootIsland_Click(object sender, EventArgs e)
        {
            // No file of the program holds the island plan's settings.
        }
        #endregion

        #region exchange with the server
        private void chk_TransferSystem_CheckedChanged(object sender, EventArgs e)
        {
            pnlServerRate.Enabled = chk_TransferSystem.Checked;
        }

        private void chk_AtuSaver_CheckedChanged(object sender, EventArgs e)
        {
            num_SaveServer.Enabled = num_RefreshServer.Enabled = chk_AtuSaver.Checked;
        }

        private void chk_Active_BonSync_CheckedChanged(object sender, EventArgs e)
        {
            num_BonSync.Enabled = chk_Active_BonSync.Checked;
        }

        private void chk_bActiveCRM_CheckedChanged(object sender, EventArgs e)
        {
            num_dcNumCRM.Enabled = chk_bActiveCRM.Checked;
        }

        private void chkActiveShatootIsland_CheckedChanged(object sender, EventArgs e)
        {
            btnSettingshatootIsland.Visible = chkActiveShatootIsland.Checked;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the customer club options in the running settings (ClsSyConstants). The exchange
        /// rates have no setting in the program to go to.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ClsSyConstants.bSyncCRM_Online = chk_SyncCRMOnline.Checked;
            ClsSyConstants.bActiveSerive_SyncCRM = chk_bActiveCRM.Checked;
            ClsSyConstants.bSendFactorToCRMbyUser = chkSnedFactorToCRMbyUser.Checked;
            ClsSyConstants.bSendPriceToCRM_WithOutDisCount = chkConfigDiscountCRM.Checked;
            ClsSyConstants.bAutoFillExplainFieldForCRM = chk_FillAutoExplainInFactor.Checked;
            ClsSyConstants.bCRM_ActiveDiscountRow = chk_CRMActiveRowDiscountCRM.Checked;
            ClsSyConstants.bCRM_JustKalaWithDiscount = chk_JustKalaWithDiscount.Checked;
            ClsSyConstants.bFillTashilat = chkFillTashilat.Checked;
            ClsSyConstants.buseTashilatOnlie = chk_Tashilatonline.Checked;
            ClsSyConstants.bPrintTashilatRadifiFactor = chk_Print_tashilatRadifi.Checked;
            ClsSyConstants.bActive_PrintTashilatAfterSaveFactor = chk_Print_TashilatPelekani.Checked;
            ClsSyConstants.bActiveShatootIsland = chkActiveShatootIsland.Checked;
        }

        /// <summary>Puts the club options back as the running settings hold them.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSettingDBServer_Shown(sender, e);
        }

        private void btnGetDefultData_Click(object sender, EventArgs e)
        {
            // The exchange with the server that would receive them is in no file of the program.
        }

        /// <summary>Clears the selected tables' last receive date, so each is received again from the start.</summary>
        private void تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgrMaster.SelectedRows)
                ClsParamSql.Execute("UPDATE tblRSDataServer SET dlastDateRecive = NULL WHERE dcid = @dcid", "", ClsParamSql.P("dcid", Convert.ToInt32(r.Cells["dcid"].Value)));
            RefreshGrid();
        }

        // Which tables each group below covers is written in no file of the program.
        private void تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغیرتاریخدریافتکارتخوانهاToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void تغییرتاریخبارکدToolStripMenuItem_Click(object sender, EventArgs e) { }
        #endregion

        #region clicks on containers
        private void panelEx1_Click(object sender, EventArgs e) { }
        private void tabControl1_Click(object sender, EventArgs e) { }
        private void tabControlPanel1_Click(object sender, EventArgs e) { }
        private void tabControlPanel2_Click(object sender, EventArgs e) { }
        private void tabControlPanel5_Click(object sender, EventArgs e) { }
        private void tabControlPanel6_Click(object sender, EventArgs e) { }
        private void tabControlPanel7_Click(object sender, EventArgs e) { }
        private void pnlClientRate_Click(object sender, EventArgs e) { }
        #endregion
    }
}
