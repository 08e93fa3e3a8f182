/*
 * Shows the SMS inbox in a grid and lets the user view, refresh and delete messages. The
 * constructor fills the grid through RefreshGrid, which loads every row from the shared
 * ClsSmsInbox instance and sets up the columns. btnRefresh_Click and btnDel_Click reuse
 * RefreshGrid, while btnDelete_Click removes the row from the bound view instead. Showing a
 * message, by button or by a double-click on a cell, opens frmShowMessage for the first selected
 * row. The handlers read cells by column name, so the table from Select_All must carry those
 * columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using DorriLor.Class;
using CydeZo.Form;
using ZARA;

namespace DorriLor.Frm
{
    public partial class FrmInbox : ZARAForm
    {
        public FrmInbox()
        {
            InitializeComponent();
            // cls is a field initializer, and those run before the constructor body, so cls
            // already exists here.
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            DataTable dt = cls.Select_All();
            dgrMaster.DataSource = dt;
            // dcid, bIsRead, bDel and dcidClient get width 0 and the false flag, unlike the
            // labelled columns, yet dcid and dcidClient are still read from the cells by the
            // delete and show handlers.
            ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false);
            ClsGridFunction.InitColumn(dgrMaster, "bIsRead", 0, "", false);
            ClsGridFunction.InitColumn(dgrMaster, "bDel", 0, "", false);
            ClsGridFunction.InitColumn(dgrMaster, "dcRow", 100, "ردیف");
            ClsGridFunction.InitColumn(dgrMaster, "flName", 300, "نام فرستنده");
            ClsGridFunction.InitColumn(dgrMaster, "vcNumber", 200, "شماره فرستنده");
            ClsGridFunction.InitColumn(dgrMaster, "vcBody", 300, "متن", true, true, false, DataGridViewContentAlignment.MiddleLeft, 5);
            ClsGridFunction.InitColumn(dgrMaster, "dDate", 200, "تاریخ و زمان");
            ClsGridFunction.InitColumn(dgrMaster, "Location", 200, "مکان پیام");
            ClsGridFunction.InitColumn(dgrMaster, "dcidClient", 200, "0", false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows.Count > 0)
            {
                if (ZARA.Message.ShowMessage("حذف شود؟", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
                    {
                        // The check is on the table, not the row, so every selected row takes the
                        // same branch: panel messages by vcKeySMS, the others by dcid.
                        if (((DataTable)dgrMaster.DataSource).Columns.Contains("dcidDomainPanel"))
                        {
                            try
                            {
                                // Only rows whose dcidDomainPanel is "1" are handled, and rows
                                // with any other value are left alone; && makes the local delete
                                // run only when DeleteMsg returns true.
                                if (dgrMaster.SelectedRows[i].Cells["dcidDomainPanel"].Value.ToString() == "1" && SMS.ParsGreenSMS.DeleteMsg(SelnoLix.Cls.ClsSyConstants.vcKeyPanleSMS_ParsGreen, dgrMaster.SelectedRows[i].Cells["vcKeySMS"].Value.ToString()))
                                {
                                    cls.Delete(0, dgrMaster.SelectedRows[i].Cells["vcKeySMS"].Value.ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                ZARA.Message.ShowMessage(ex.ToString(), "خطای مدیریت نشده", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // break stops the loop, so rows after the failing one are not
                                // deleted, while earlier deletions stay.
                                break;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Nothing is removed from the grid during the loop, so index i
                                // keeps pointing at the same selected row until the reload.
                                long dcid = long.Parse(dgrMaster.SelectedRows[i].Cells["dcid"].Value.ToString());
                                cls.Delete(dcid, "");
                            }
                            catch (Exception ex)
                            {
                                ZARA.Message.ShowMessage(ex.ToString(), "خطای مدیریت نشده", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                // This sits outside the confirmation if, so the grid reloads even when the user
                // answers No.
                RefreshGrid();
            }
        }


        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes nulls, which button1_Click never reads; it acts on the first selected row.
            button1_Click(null, null);
        }

        ClsSmsInbox cls = new ClsSmsInbox();

        private void button1_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource == null)
                return;
            if (dgrMaster.SelectedRows.Count == 0)
                return;
            // flName holds the vcNumber cell, the sender's number, not the flName column.
            string flName = dgrMaster.SelectedRows[0].Cells["vcNumber"].Value.ToString();
            string body = dgrMaster.SelectedRows[0].Cells["vcBody"].Value.ToString();
            int dcidData = -1;
            // On failure TryParse writes 0 to dcidData, so an empty or non-numeric dcidClient
            // reaches frmShowMessage as 0, not -1.
            int.TryParse(Convert.ToString(dgrMaster.SelectedRows[0].Cells["dcidClient"].Value), out dcidData);
            frmShowMessage frm = new frmShowMessage(flName, body, dcidData);
            frm.ShowDialog();
        }

        /// <summary>
        /// Deletes only the first selected row, by vcKeySMS, and takes it out of the grid instead of
        /// reloading the grid (WinForms refuses to hide the row at the currency manager's position).
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource == null)
                return;
            if (dgrMaster.SelectedRows.Count == 0)
                return;
            cls.Delete(0, dgrMaster.SelectedRows[0].Cells["vcKeySMS"].Value.ToString());
            ((DataRowView)dgrMaster.SelectedRows[0].DataBoundItem).Delete();
        }
    }
}
