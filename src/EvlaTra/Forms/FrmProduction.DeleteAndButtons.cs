/*
 * Deletes a production record with everything linked to it, and keeps the form's buttons and their
 * menu items in step. The delete handler asks for confirmation, then sends one SQL batch that
 * finds the linked in/out and accounting headers through the production header, removes their rows
 * and rebalances the accounting headers. Each EnabledChanged handler copies a button's Enabled
 * state onto its menu items, so turning a button off also turns off its menu entries. The
 * remaining handlers clear the grids, open the import menu, run the accounting save, close the
 * form and dispose it.
 */
using BraroRio;
using BraroRio.Controls;
using Create_Properties;
using Popup;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace EvlaTra.Forms
{
    public partial class FrmProduction : ZARAForm
    {
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZARA.Message.ShowMessage("عملیات تولید حذف گردد؟", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // The batch order matters. Body rows are deleted before their headers. The
                // accounting totals are summed only after the deletes, so each header holds the
                // sum of its remaining rows; if none remain, SUM returns NULL and so do the
                // totals. The production header's links are set to NULL before the in/out headers
                // are deleted, so no production row still points at them. If no header matches the
                // uId, every variable stays NULL, the IN lists match nothing, and the statements
                // that use them change no rows.
                var query = $@" DECLARE @uIdProductionHeader UNIQUEIDENTIFIER = '{_uIdHeader.ToString()}'
 
 DECLARE @dcidInOutHeaderRaw INT
 DECLARE @dcidInOutHeaderWaste INT
 DECLARE @dcidInOutHeaderProduct INT
 
 DECLARE @dcidAcc_1 INT
 DECLARE @dcidAcc_2 INT
 
 DECLARE @dcidAccSumBed_1 BIGINT
 DECLARE @dcidAccSumBes_1 BIGINT
 DECLARE @dcidAccSumBed_2 BIGINT
 DECLARE @dcidAccSumBes_2 BIGINT
 
 
 
 SELECT @dcidInOutHeaderRaw = ph.dcidSendToRawMaterial,
        @dcidInOutHeaderWaste = ph.dcidSendToWaste,
        @dcidInOutHeaderProduct = ph.dcidReciveFromProduct,
        @dcidAcc_1 = ph.dcidAcc_1,
        @dcidAcc_2 = ph.dcidAcc_2
 FROM prd.tblProductionHeader AS ph
 WHERE ph.uId = @uIdProductionHeader
 
 DELETE FROM dbo.tblIn_OutBody
 WHERE dcidHeader IN ( @dcidInOutHeaderRaw, @dcidInOutHeaderWaste, @dcidInOutHeaderProduct )
 DELETE FROM dbo.tbl_Acc_DocumentBody
 WHERE dcidHeader IN ( @dcidAcc_1, @dcidAcc_2 )
       AND dcidDomainAttach = 721
       AND dcidAttachment IN ( @dcidInOutHeaderRaw, @dcidInOutHeaderWaste, @dcidInOutHeaderProduct )
 
 SELECT @dcidAccSumBed_1 = SUM(adb.dcBedehKar),
        @dcidAccSumBes_1 = SUM(adb.dcBesTankar)
 FROM dbo.tbl_Acc_DocumentBody AS adb
 WHERE adb.dcidHeader = @dcidAcc_1
 
 
 SELECT @dcidAccSumBed_2 = SUM(adb.dcBedehKar),
        @dcidAccSumBes_2 = SUM(adb.dcBesTankar)
 FROM dbo.tbl_Acc_DocumentBody AS adb
 WHERE adb.dcidHeader = @dcidAcc_2
 
 UPDATE dbo.tbl_Acc_DocumentHeader
 SET dcBedehkar = @dcidAccSumBed_1,
     dcBestankar = @dcidAccSumBes_1
 WHERE dcid = @dcidAcc_1
 UPDATE dbo.tbl_Acc_DocumentHeader
 SET dcBedehkar = @dcidAccSumBed_2,
     dcBestankar = @dcidAccSumBes_2
 WHERE dcid = @dcidAcc_2
 
 
 UPDATE prd.tblProductionHeader
 SET bDel = 1,
     dcidSendToRawMaterial = NULL,
     dcidSendToWaste = NULL,
     dcidReciveFromProduct = NULL
 WHERE uId = @uIdProductionHeader
 
 DELETE FROM dbo.tblIn_OutHeader
 WHERE dcid IN ( @dcidInOutHeaderRaw, @dcidInOutHeaderWaste, @dcidInOutHeaderProduct )
 
 DELETE FROM prd.tblProductionCosts
 WHERE uIdHeader = @uIdProductionHeader
 DELETE FROM prd.tblProductionMaterials
 WHERE uIdHeader = @uIdProductionHeader
 DELETE FROM prd.tblProductionHeader
 WHERE uId = @uIdProductionHeader
";

                // The whole batch is sent in a single call, and the success popup is shown only
                // after that call returns.
                new IDU().Doing(query);

                PopupManager.ShowPopup("عملیات تولید حذف گردید", 5);
            }
        }

        private void btnSelectFromSale_Click(object sender, EventArgs e)
        {
            // The x offset is minus (menu width − button width), which lines the menu's right edge
            // up with the button's right edge. For example, a 200-wide menu on an 80-wide button
            // gets x = −120, so it spans −120 to 80 from the button's left and opens above it.
            ContextImport.Show((Control) sender,
                new Point((ContextImport.Width - ((Control) sender).Width) * -1, 0),
                ToolStripDropDownDirection.AboveRight);
        }

        private void btnSave_Movaghat_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_SaveMovaghat.Enabled = ((Control) sender).Enabled;
        }

        private void btnSave_Daem_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_SaveDaem.Enabled = ((Control) sender).Enabled;
        }

        private void btnSave_Rialy_EnabledChanged(object sender, EventArgs e)
        {
            // One button drives four menu items: the rial save and the three accounting price
            // methods.
            ToolStripMenuItem_SaveRialy.Enabled = ToolStripMenuItem_Acc_LastPrice.Enabled = ToolStripMenuItem_Acc_Average.Enabled =
                ToolStripMenuItem_Acc_FIFO.Enabled = ((Control) sender).Enabled;
        }

        private void btnSave_Acc_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_SaveMali.Enabled = ((Control) sender).Enabled;
        }

        private void btnBack_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_BackMain.Enabled = ((Control) sender).Enabled;
        }

        private void btnDelete_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_Delete.Enabled = ((Control) sender).Enabled;
        }

        private void btnEditFormula_EnabledChanged(object sender, EventArgs e)
        {
            // This handler also sets ToolStripMenuItem_Delete, just as btnDelete_EnabledChanged
            // does, so the item takes whichever state was set last.
            ToolStripMenuItem_Copy.Enabled = ToolStripMenuItem_SelectFromSale.Enabled = ToolStripMenuItem_EditAll.Enabled =
                     ToolStripMenuItem_Delete.Enabled = ToolStripMenuItem_DeleteAll.Enabled = ((Control) sender).Enabled;
        }

        /// <summary>
        /// These handlers are wired to menu items, so sender is cast to ToolStripMenuItem rather
        /// than to Control.
        /// </summary>
        private void ContexBackMovaghat_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_BackMain_Movaghat.Enabled = ((ToolStripMenuItem) sender).Enabled;
        }

        private void ContexBackDaem_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_BackMain_Daem.Enabled = ((ToolStripMenuItem) sender).Enabled;
        }

        private void ContexBackRialy_EnabledChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem_BackMain_Rialy.Enabled = ((ToolStripMenuItem) sender).Enabled;
        }




        private void ToolStripMenuItem_SaveMali_Click(object sender, EventArgs e)
        {
            // The accounting save runs only while the rial save item is disabled, and it is given
            // btnSave_Acc as its sender.
            if (ToolStripMenuItem_SaveRialy.Enabled == false)
            {
                BtnSave_Acc_Click(btnSave_Acc, null);
            }
        }

        private void فاکتورعمدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem_Sale_Report_Click(object sender, EventArgs e)
        {
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The three backing tables are cleared first and the grid's table last. If Grid's
                // DataSource is not a DataTable, the cast yields null, the exception is caught,
                // and the earlier tables stay cleared.
                _dtCost.Rows.Clear();
                _dtRawMaterial.Rows.Clear();
                _dtWasteMaterial.Rows.Clear();
                (Grid.DataSource as DataTable).Rows.Clear();
            }
            catch
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose; the base class
            // then disposes the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
