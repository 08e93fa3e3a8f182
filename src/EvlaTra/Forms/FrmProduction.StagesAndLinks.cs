/*
 * Moves a production document through the stages of SelnoLix.Cls.ClsSyConstants.enuSave and opens
 * the documents linked to it. The save buttons and their drop-down menus pair a target stage with
 * a pricing type, ChangeEnable sets which buttons each stage allows, and the back menu passes a
 * stage to Back. Most link handlers read the production header for _uIdHeader in a fresh
 * dbProductionEntities context and open its raw material, waste, product receipt or accounting
 * documents. In manual pricing (Contex_RialyHandle_Click), the raw material and waste documents
 * must be priced before RialyResidAzTolid prices the product receipt from them in one SQL batch.
 * The number box loads another document by its number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelvaTec.Classes;

namespace EvlaTra.Forms
{
    public partial class FrmProduction : ZARA.ZARAForm
    {
        //-------------------------------------------
        void RialyResidAzTolid(Guid uId)
        {
            // The inner joins mean a material row whose item is not on the linked send document
            // adds nothing. A product missing from all three parts never reaches #tbl, so its
            // receipt lines keep their old dcPrice.
            try
            {
                // Per product, the batch adds the raw material rows (dcidDomain 719) at the prices
                // on the document in dcidSendToRawMaterial. It subtracts the waste rows
                // (dcidDomain 720) at the prices on the dcidSendToWaste document, then adds the
                // cost rows. For example, 10 × 500 raw, 2 × 100 waste and 300 of costs give 5000 −
                // 200 + 300 = 5100, cast to BIGINT. The receipt lines for that product take this
                // figure as dcPrice. The receipt header gets the sum of dcNum × dcPrice, with zero
                // discount and tax and flag 11.
                string maghadir = @" DECLARE @uIdHeader UNIQUEIDENTIFIER='" + uId + @"' 
 DECLARE @dcidInoutHeader INT =
         (
             SELECT ph.dcidReciveFromProduct
             FROM prd.tblProductionHeader AS ph
             WHERE ph.uId = @uIdHeader
         )
 
 SELECT k.dcidKalaProduct,
        CAST(SUM(k.dcPrice) AS BIGINT) AS dcPrice
 INTO #tbl
 FROM
 (
     SELECT fb1.dcidKalaProduct,
            SUM(fb1.dcValue * iob.dcPrice) AS dcPrice -- قیمت مواد اولیه
 
     FROM prd.tblProductionHeader AS ph
         INNER JOIN prd.tblProductionMaterials AS fb1
             ON fb1.uIdHeader = ph.uId
                AND fb1.dcidDomain = 719
         INNER JOIN dbo.tblIn_OutBody AS iob
             ON iob.dcidHeader = ph.dcidSendToRawMaterial
                AND iob.dcidkala = fb1.dcidKala
     WHERE ph.uId = @uIdHeader
     GROUP BY fb1.dcidKalaProduct
     UNION ALL
     SELECT fb1.dcidKalaProduct,
            -1 * SUM(fb1.dcValue * iob.dcPrice) AS dcPrice -- قیمت ضایعات 
 
     FROM prd.tblProductionHeader AS ph
         INNER JOIN prd.tblProductionMaterials AS fb1
             ON fb1.uIdHeader = ph.uId
                AND fb1.dcidDomain = 720
         INNER JOIN dbo.tblIn_OutBody AS iob
             ON iob.dcidHeader = ph.dcidSendToWaste
                AND iob.dcidkala = fb1.dcidKala
     WHERE ph.uId = @uIdHeader
     GROUP BY fb1.dcidKalaProduct
     UNION ALL
     SELECT pc.dcidKalaProduct,
            SUM(pc.dcPrice) AS dcPrice -- قیمت مواد اولیه
 
     FROM prd.tblProductionHeader AS ph
         INNER JOIN prd.tblProductionCosts AS pc
             ON pc.uIdHeader = ph.uId
     WHERE ph.uId = @uIdHeader
     GROUP BY pc.dcidKalaProduct
 ) AS k
 GROUP BY k.dcidKalaProduct
 
 UPDATE iob
 SET iob.dcPrice = t.dcPrice
 FROM dbo.tblIn_OutBody AS iob
     INNER JOIN #tbl AS t
         ON iob.dcidkala = t.dcidKalaProduct
 WHERE iob.dcidHeader = @dcidInoutHeader
 
 
 DECLARE @dcMAx DECIMAL(18, 3) =
         (
             SELECT SUM(iob.dcNum * iob.dcPrice)
             FROM dbo.tblIn_OutBody AS iob
             WHERE iob.dcidHeader = @dcidInoutHeader
         )
 UPDATE ioh
 SET ioh.dcDomainFlag = 11,
     ioh.dcDiscount = 0,
     ioh.dcTax = 0,
     ioh.dcOverPrice = 0,
     ioh.dcPrice = @dcMAx,
     ioh.dcDiscountRow = 0,
     ioh.dcOverPriceRow = 0,
     ioh.dDateRialy = GETDATE(),
     ioh.dcLevel = 1
 FROM dbo.tblIn_OutHeader AS ioh
     INNER JOIN dbo.tblIn_OutBody AS iob
         ON iob.dcidHeader = ioh.dcid
 WHERE ioh.dcid = @dcidInoutHeader
";

                // Any failure in the batch is passed on to the caller, so it can tell whether
                // the receipt was priced.
                new Create_Properties.IDU().Doing(maghadir);
            }
            catch
            {
                // A bare throw keeps the original stack trace. Contex_RialyHandle_Click catches
                // it, shows its message and stops before moving the header to سند_ثبت_ریالی.
                throw;
            }
        }

        //----------------------------------------------
        void ChangeEnable(SelnoLix.Cls.ClsSyConstants.enuSave en)
        {
            // Sets the buttons and back menu items allowed at stage en. A value matching no case
            // changes nothing.
            switch (en)
            {
                // At سند_ثبت_موقت every save and edit button is on and btnBack is off. The
                // ContexBack items are left as they were.
                case SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت:
                    {
                        btnDelete.Enabled = btnEditFormula.Enabled
                            = btnSelectFromSale.Enabled = btnEditAllFormula.Enabled
                            = btnDeleteAll.Enabled = btnSave_Acc.Enabled
                            = btnSave_Rialy.Enabled = btnSave_Daem.Enabled = btnSave_Movaghat.Enabled = true;
                        btnBack.Enabled = false;
                        break;
                    }

                // At سند_ثبت_دائم the formula and row edits lock, and only the later saves stay
                // open.
                case SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_دائم:
                    {
                        btnSave_Movaghat.Enabled = btnSave_Daem.Enabled = false;
                        btnSave_Acc.Enabled = btnSave_Rialy.Enabled = true;
                        btnDelete.Enabled = btnEditFormula.Enabled
                            = btnSelectFromSale.Enabled = btnEditAllFormula.Enabled
                            = btnDeleteAll.Enabled = false;
                        btnBack.Enabled = true;
                        break;
                    }

                // At سند_ثبت_ریالی only the accounting save remains. The back menu offers the two
                // earlier stages but not the current one.
                case SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی:
                    {
                        btnSave_Movaghat.Enabled = btnSave_Daem.Enabled = btnSave_Rialy.Enabled = false;
                        btnSave_Acc.Enabled = true;
                        ContexBackMovaghat.Enabled = ContexBackDaem.Enabled = true;
                        ContexBackRialy.Enabled = false;
                        btnDelete.Enabled = btnEditFormula.Enabled
                            = btnSelectFromSale.Enabled = btnEditAllFormula.Enabled
                            = btnDeleteAll.Enabled = false;
                        btnBack.Enabled = true;
                        break;
                    }

                // At سند_مالی every save is off and every back target is offered.
                case SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی:
                    {
                        btnSave_Movaghat.Enabled = btnSave_Daem.Enabled = btnSave_Rialy.Enabled = btnSave_Acc.Enabled = false;
                        ContexBackMovaghat.Enabled = ContexBackDaem.Enabled = ContexBackRialy.Enabled = true;
                        btnDelete.Enabled = btnEditFormula.Enabled
                            = btnSelectFromSale.Enabled = btnEditAllFormula.Enabled
                            = btnDeleteAll.Enabled = false;
                        btnBack.Enabled = true;
                        break;
                    }
            }
        }

        //-------------------------------------------
        private void BtnSave_Movaghat_Click(object sender, EventArgs e)
        {
            // The temporary and permanent saves always pass the دستی pricing type.
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.دستی);
        }

        //-------------------------------------------
        private void BtnSave_Daem_Click(object sender, EventArgs e)
        {
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_دائم, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.دستی);
        }

        //-------------------------------------------
        private void BtnSave_Rialy_Click(object sender, EventArgs e)
        {
            // Opens the pricing menu above the button. x = −(menu width − button width) lines up
            // their right edges: a 200 px menu over an 80 px button starts 120 px to the left.
            Contex_Rialy.Show((Control)sender, new System.Drawing.Point((Contex_Rialy.Width - ((Control)sender).Width) * -1, 0), ToolStripDropDownDirection.AboveRight);
        }

        //-------------------------------------------
        private void BtnSave_Acc_Click(object sender, EventArgs e)
        {
            // A header at سند_ثبت_ریالی or سند_مالی goes straight to سند_مالی with دستی. Earlier
            // stages first pick a pricing type from Contex_Mali.
            if (productionHeader.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی || productionHeader.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی)
            {
                Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.دستی);
            }

            else
            {
                Contex_Mali.Show((Control)sender, new System.Drawing.Point((Contex_Mali.Width - ((Control)sender).Width) * -1, 0), ToolStripDropDownDirection.AboveRight);
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // From سند_ثبت_دائم the target is always سند_ثبت_موقت, so no menu is shown. Any other
            // stage lets the user pick the target in ContexBack.
            if (productionHeader.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_دائم)
            {
                Back(SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت);
            }
            else
            {
                ContexBack.Show((Control)sender, new System.Drawing.Point((ContexBack.Width - ((Control)sender).Width) * -1, 0), ToolStripDropDownDirection.AboveRight);
            }
        }

        private void LbRawMaterial_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a box with text opens its document. The header is read again by _uIdHeader, and
            // any exception, such as no header being found, ends the handler with nothing shown.
            if ((sender as TextBox).Text != "")
            {
                try
                {
                    using (dbProductionEntities db = new dbProductionEntities())
                    {
                        var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        // Opens the document in dcidSendToRawMaterial with the type and flag of
                        // its tblIn_OutHeader record. The LinkClicked handlers pass true where
                        // this passes false.
                        new SelnoLix.Frm.FrmIn_Out_Header(s.dcidSendToRawMaterial.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader.dcDomainFlag.Value, false).ShowDialog();
                    }
                }
                catch (Exception ex)
                {

                }
            }

        }

        private void LbWasteMaterial_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((sender as TextBox).Text != "")
            {
                try
                {
                    using (dbProductionEntities db = new dbProductionEntities())
                    {
                        var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        // Same as the raw material box, but for dcidSendToWaste with
                        // tblIn_OutHeader1, and shown without blocking the form.
                        new SelnoLix.Frm.FrmIn_Out_Header(s.dcidSendToWaste.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader1.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader1.dcDomainFlag.Value, false).Show();
                    }
                }
                catch (Exception ex)
                {

                }
            }

        }

        private void LbProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((sender as TextBox).Text != "")
            {
                try
                {
                    using (dbProductionEntities db = new dbProductionEntities())
                    {
                        var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        // Same again for dcidReciveFromProduct with tblIn_OutHeader2, also shown
                        // without blocking.
                        new SelnoLix.Frm.FrmIn_Out_Header(s.dcidReciveFromProduct.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader2.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader2.dcDomainFlag.Value, false).Show();
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void LbAcconting_1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((sender as TextBox).Text != "")
            {
                try
                {
                    using (dbProductionEntities db = new dbProductionEntities())
                    {
                        var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        // Opens the accounting document in dcidAcc_1. The second argument is 0 in
                        // every accounting link.
                        new SelvaTec.Frm.frm_Acc_DocNew(s.dcidAcc_1.GetValueOrDefault(), 0).Show();
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void LbAcconting_2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((sender as TextBox).Text != "")
            {
                try
                {
                    using (dbProductionEntities db = new dbProductionEntities())
                    {
                        var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        // Same for the second accounting document, dcidAcc_2.
                        new SelvaTec.Frm.frm_Acc_DocNew(s.dcidAcc_2.GetValueOrDefault(), 0).Show();
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void BtnEditFormula_Click(object sender, EventArgs e)
        {
            // Formula edits run only while btnSave_Movaghat is on, and ChangeEnable turns it on
            // only for سند_ثبت_موقت.
            if (btnSave_Movaghat.Enabled == false)
            {
                return;
            }

            try
            {
                // These casts throw when no row is current or a cell is null. The empty catch then
                // ends the handler before any row is deleted.
                int dcidKala = (int)Grid.CurrentRow.Cells["dcidKala"].Value;
                decimal dcValue = (decimal)Grid.CurrentRow.Cells["dcValue"].Value;
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    // The product's lines are read again from its enabled formula; its old raw rows
                    // leave the table first, as RefreshDbs reads every raw row.
                    DeleteKala(dcidKala);
                    // AcceptChanges drops the rows DeleteKala marked Deleted, so RefreshDbs does
                    // not meet them.
                    _dtRawMaterial.AcceptChanges();
                    RefreshDbs();
                }
            }
            catch
            {

            }
        }

        private void BtnstkProduct_Click(object sender, EventArgs e)
        {
            // The product list is edited in a modal dialog, so the combo is rebound only after it
            // closes. It lists active products (bActive), shows vcTolid and keeps dcid as the
            // value.
            SelnoLix.Frm.Stock.FrmStkProductLst frm = new SelnoLix.Frm.Stock.FrmStkProductLst();
            frm.ShowDialog();
            using (dbProductionEntities db = new dbProductionEntities())
            {
                cboStkProduct.DataSource = db.tblStkProducts.Where(q => q.bActive == true).ToList();
                cboStkProduct.DisplayMember = "vcTolid";
                cboStkProduct.ValueMember = "dcid";
            }
        }
        private void btnEditAllFormula_Click(object sender, EventArgs e)
        {
            // Same stage guard as BtnEditFormula_Click.
            if (btnSave_Movaghat.Enabled == false)
            {
                return;
            }

            try
            {
                var ss = Grid.DataSource;
                // Every product's lines are read again from its enabled formula.
                _dtCost.Rows.Clear();
                _dtRawMaterial.Rows.Clear();
                _dtWasteMaterial.Rows.Clear();
                RefreshDbs();
            }
            catch (Exception ex)
            {

            }

        }

        private void Contex_RialyHandle_Click(object sender, EventArgs e)
        {
            // Manual pricing needs the header at سند_ثبت_دائم at least, and a header with
            // dcidDomain 0 gets the same prompt. Yes saves it at سند_ثبت_دائم first; No or Cancel
            // stops.
            if (this.productionHeader.dcidDomain == 0 || this.productionHeader.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت)
            {
                if (ZARA.Message.ShowMessage("سند ثبت موقت است برای ثبت ریالی به صورت دستی،ابتدا باید سند ثبت دائم گردد\n آیا سند ثبت دائم شود؟", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_دائم, false, EvlaTra.Cls.ClsSyConstants.enuRialyType.دستی);
                }
                else
                {
                    return;
                }
            }

            using (dbProductionEntities db = new dbProductionEntities())
            {
                // header stays tracked by db, so the stage change at the end is saved through it.
                var header = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                // Each linked document is handled only when its link label is visible, in the
                // order raw material, waste, product receipt. A step that fails or is left
                // unpriced stops the whole action before the header changes.
                if (lbRawMaterial_1.Visible)
                {
                    try
                    {
                        // The user prices the raw material document in a dialog opened at
                        // سند_ثبت_ریالی.
                        new SelnoLix.Frm.FrmIn_Out_Header(header.dcidSendToRawMaterial.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)header.tblIn_OutHeader.dcDomainType.Value, SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی, false).ShowDialog();
                        using (dbProductionEntities dbCheck = new dbProductionEntities())
                        {
                            // A separate context reads the stored flag, because db keeps the
                            // values it first loaded for the tracked record. A flag still below
                            // سند_ثبت_ریالی means the document was not priced, so the action
                            // stops.
                            if (dbCheck.tblIn_OutHeader.Where(q => q.dcid == header.tblIn_OutHeader.dcid).FirstOrDefault().dcDomainFlag < (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی)
                            {
                                return;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, including a missing linked record, stops the action with
                        // no message.
                        return;
                    }
                }
                if (lbWasteMaterial_1.Visible)
                {
                    try
                    {
                        // Same dialog and flag check for the waste document, through
                        // tblIn_OutHeader1.
                        new SelnoLix.Frm.FrmIn_Out_Header(header.dcidSendToWaste.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)header.tblIn_OutHeader1.dcDomainType.Value, SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی, false).ShowDialog();

                        using (dbProductionEntities dbCheck = new dbProductionEntities())
                        {
                            if (dbCheck.tblIn_OutHeader.Where(q => q.dcid == header.tblIn_OutHeader1.dcid).FirstOrDefault().dcDomainFlag < (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی)
                            {
                                return;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                if (lbProduct_1.Visible)
                {
                    try
                    {
                        // The product receipt is priced last, because RialyResidAzTolid reads the
                        // prices on the raw material and waste documents.
                        RialyResidAzTolid(header.uId);
                    }
                    catch (Exception ex)
                    {
                        ZARA.Message.ShowMessage(ex.Message);
                        return;
                    }
                }

                // Only after every visible step has succeeded is the header moved to سند_ثبت_ریالی
                // and saved.
                header.dcidDomain = (int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی;
                db.SaveChanges();
                // Setting DialogResult closes the form if it was opened with ShowDialog and hands
                // Yes to the caller. LoadData then reloads the header.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                LoadData();
            }

        }

        private void Rialy_AVG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pricing menu items pair سند_ثبت_ریالی with میانگین, آخرین or فایفو.
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.میانگین);
        }

        private void Rialy_Last_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.آخرین);
        }

        private void Rialy_btnFiFo_Click(object sender, EventArgs e)
        {
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.فایفو);
        }

        private void Acconting_AVG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The accounting menu items pair سند_مالی with the same three pricing types.
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.میانگین);
        }

        private void Acconting_Last_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.آخرین);
        }

        private void Acconting_btnFiFo_Click(object sender, EventArgs e)
        {
            Save((int)SelnoLix.Cls.ClsSyConstants.enuSave.سند_مالی, true, EvlaTra.Cls.ClsSyConstants.enuRialyType.فایفو);
        }

        private void ContexBackMovaghat_Click(object sender, EventArgs e)
        {
            // Each back menu item passes its own target stage to Back.
            Back(SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت);
        }

        private void ContexBackDaem_Click(object sender, EventArgs e)
        {
            Back(SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_دائم);
        }

        private void ContexBackRialy_Click(object sender, EventArgs e)
        {
            Back(SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_ریالی);
        }

        private void سندبعدیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Changing the number fires TxtdcNumber_ValueChanged, which loads the document with
            // that number.
            txtdcNumber.Value = txtdcNumber.Value + 1;
        }

        private void سندقبلیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txtdcNumber.Value = txtdcNumber.Value - 1;
        }

        private void LbRawMaterial_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                    // Link labels open the same documents as the double-click boxes, but pass true
                    // as the last argument and open them modally.
                    new SelnoLix.Frm.FrmIn_Out_Header(s.dcidSendToRawMaterial.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader.dcDomainFlag.Value, true).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void LbWasteMaterial_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                    new SelnoLix.Frm.FrmIn_Out_Header(s.dcidSendToWaste.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader1.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader1.dcDomainFlag.Value, true).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void LbProduct_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                    new SelnoLix.Frm.FrmIn_Out_Header(s.dcidReciveFromProduct.GetValueOrDefault(), (SelnoLix.Cls.ClsSyConstants.enuIN_Out)s.tblIn_OutHeader2.dcDomainType.Value, (SelnoLix.Cls.ClsSyConstants.enuSave)s.tblIn_OutHeader2.dcDomainFlag.Value, true).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void LbAccontingDoc_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                    new SelvaTec.Frm.frm_Acc_DocNew(s.dcidAcc_1.GetValueOrDefault(), 0).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void LbAccontingDoc_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    var s = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                    // Unlike the other links, the second accounting document is shown without
                    // blocking.
                    new SelvaTec.Frm.frm_Acc_DocNew(s.dcidAcc_2.GetValueOrDefault(), 0).Show();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // On OK the id is cleared, so LoadData runs with Guid.Empty.
            if (ZARA.Message.ShowMessage("سند جدید ایجاد شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                _uIdHeader = Guid.Empty;
                LoadData();
            }
        }

        private void TxtdcNumber_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While the loaded header has an empty uId, such as after btnNew_Click, changing
                // the number loads nothing.
                if (productionHeader.uId != Guid.Empty)
                {
                    // decimal.ToInt32 truncates toward zero, so 0.7 gives 0 and no lookup is made.
                    int dcNumber = decimal.ToInt32(txtdcNumber.Value);
                    if (dcNumber > 0)
                    {
                        using (dbProductionEntities db = new dbProductionEntities())
                        {
                            // Headers with bDel set are skipped, and the first match on dcNumber
                            // is taken.
                            var header = db.tblProductionHeaders.Where(q => q.bDel == false && q.dcNumber == dcNumber).FirstOrDefault();
                            if (header != null)
                            {
                                _uIdHeader = header.uId;
                                LoadData();
                            }
                            else
                            {
                                ZARA.Message.ShowMessage("سندی با شماره وارد شده وجود ندارد");
                                // If the loaded header's number is 0, the box keeps the missing
                                // number.
                                if (productionHeader.dcNumber != 0)
                                {

                                    // Putting back the loaded number fires this handler again,
                                    // which looks it up and reloads it. For example, from document
                                    // 12, typing a missing 15 shows the message and returns the
                                    // box to 12.
                                    txtdcNumber.Value = productionHeader.dcNumber;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
    }
}
