/*
 * Compares counted stock quantities from an Excel sheet with system quantities for one stock and
 * turns the differences into adjustment documents. The constructor fills the stock list and the
 * group check-combo. btnFile_Click reads the sheet and hands it, with the chosen stock, date and
 * group filter, to ClsStock.Proc_OperationStock, keeping the result in dtGeneral. The radio
 * buttons filter that table's default view by dcidDomain, and btnSave_Click splits the rows tagged
 * 41 and 40 into two tables, each opened in its own FrmIn_Out_Header. dtGeneral is null until a
 * load succeeds and is cleared when the stock changes; the filter and save handlers do nothing
 * while it is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using System.Data.SqlClient;
using SelnoLix.Cls.Stock;
using BraroRio.SelvivikGrid;
using SelnoLix.Cls;
using DevComponents.DotNetBar.Controls;
using Create_Properties;

namespace SelnoLix.Frm.Stock
{
    public partial class FrmOPerationStock : ZARAForm
    {
        /// <summary>
        /// Result of the last successful load; stays null when nothing is loaded or the load
        /// returned the unknown-codes table.
        /// </summary>
        DataTable dtGeneral;
        public FrmOPerationStock()
        {
            InitializeComponent();
            ClsStock objCls = new ClsStock();
            // Lists only enabled stocks of the current station; the condition is built by
            // appending the station value to the where text.
            DataTable dtItems = objCls.Select_All(" where t.bEnable=1 and t.dcidStation=" + SelnoLix.Cls.ClsSyConstants.dcidStation);
            if (dtItems != null)
            {
                cbo_Stock.DataSource = dtItems;
                cbo_Stock.DisplayMember = "vcName";
                cbo_Stock.ValueMember = "dcid";
            }

            DataTable dtGroup = new ClsDictionary().Select_All_Active(ClsSyConstants.enuConstant.گروه, "");
            if (dtGroup != null)
            {
                // A copy of the group table is handed over, so the combo does not share rows with
                // dtGroup.
                SelnoLix.Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cboGroups, dtGroup.Copy(), "vcName", false);
            }

        }
        private void btnSample_Click(object sender, EventArgs e)
        {
            DataTable dtExport = new DataTable();
            dtExport.Columns.Add("کد");
            dtExport.Columns.Add("موجودی", typeof(float));
            // The template is an empty table with a text code column and a float quantity column,
            // written as an .xls into the application folder.
            ClsReadFromExel.ExcelExport(dtExport, Application.StartupPath + @"\" + @"نمونه فایل انبار گردانی" + @".xls", true);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            string dcidGroup = "";
            if (chkLoadByGroups.Checked)
            {
                // An empty result means no group is checked; the load stops here instead of
                // running with an empty group filter.
                dcidGroup = SelnoLix.Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cboGroups, "dcid");
                if (dcidGroup == "")
                {
                    ZARA.Message.ShowMessage("هیچ گروهی انتخاب نشده است .لطفا حداقل یک گروه کالا را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the sheet named Sheet1 is read.
                DataTable dtSourceGrid = ClsReadFromExel.GetExcel(openFileDialog1.FileName, "Sheet1$");
                if (dtSourceGrid != null)
                {
                    if (chkRemoveFirstChar.Checked)
                    {
                        for (int i = 0; i < dtSourceGrid.Rows.Count; i++)
                        {
                            // Null and empty cells are skipped because Remove(0, 1) throws on an
                            // empty string; for example "A1025" becomes "1025".
                            if (dtSourceGrid.Rows[i][0] != DBNull.Value && dtSourceGrid.Rows[i][0].ToString() != "")
                            {
                                dtSourceGrid.Rows[i][0] = dtSourceGrid.Rows[i][0].ToString().Remove(0, 1);
                            }
                        }
                    }
                  
                     // Needs a selected stock, since its value is parsed as an int.
                     dtGeneral= ClsStock.Proc_OperationStock(dtSourceGrid, int.Parse(cbo_Stock.SelectedValue.ToString()), txt_dDate.SelectedDateTime,chk_JustLoaded.Checked, dcidGroup);
                   // A result with fewer than three columns is taken as the list of codes not
                   // found in the system; it is shown with its own columns and dtGeneral is then
                   // dropped so that filtering and saving stay inactive.
                   if (dtGeneral.Columns.Count<3)
                    {
                        ZARA.Message.ShowMessage("کاربر گرامی کدهایی وجود دارد که در سیستم تعریف نشده است لطفا آنها را اصلاح نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.dgrMaster.DataSource = dtGeneral;
                        dgrMaster.InitColumn("dcidKala", 70, "کد");
                        dgrMaster.InitColumn("dcRemaind", 70, "مقدار");
                        dtGeneral = null;
                        return;
                    }
                   this.dgrMaster.DataSource = dtGeneral;
                    dtGeneral.DefaultView.RowFilter = "";
                    dtGeneral.Compute("sum(dcRemaindReal)", "");
                    RefreshCount();
                    dgrMaster.InitColumn("dcRow", 70, "ردیف");
                    dgrMaster.InitColumn("dcid", 80, "کد");
                    dgrMaster.InitColumn("vcName", 200, "شرح");
                    dgrMaster.InitColumn("dcRemaindSys", 120, "موجودی سیستمی", true, true, true);
                    dgrMaster.InitColumn("dcRemaindReal", 120, "موجودی ورودی", true, true, true);
                    dgrMaster.InitColumn("Difrence", 120, "اختلاف", true, true, true);
                    dgrMaster.InitColumn("dcidDomain", 80, "", false);
                }
            }
        }
        void RefreshCount()
        {
            // Sums the Difrence values per domain instead of counting rows: two rows tagged 40
            // with differences 3 and 2 show 5. When no row matches, Compute returns DBNull, whose
            // text is empty, so TryParse fails and the label shows 0.
            object dPlus = dtGeneral.Compute("sum(Difrence)", "dcidDomain=40");
            object dMine = dtGeneral.Compute("sum(Difrence)", "dcidDomain=41");
            decimal.TryParse(dMine.ToString(), out decimal MineCount);
            decimal.TryParse(dPlus.ToString(), out decimal PlusCount);
            lbl_mines.Text = "تعداد تعدیل منفی " + MineCount.ToString("N0");
            lblPlus.Text = "تعداد تعدیل مثبت " + PlusCount.ToString("N0");
        }
        /// <summary>
        /// One handler serves all four radio buttons and picks the filter from the sender; the
        /// zero-adjustment button shows rows whose dcidDomain is -1.
        /// </summary>
        private void rbnMines_CheckedChanged(object sender, EventArgs e)
        {
            if (dtGeneral != null)
            {
                if ((sender as RadioButton) == rbnMines)
                {
                    this.dtGeneral.DefaultView.RowFilter = "dcidDomain=41";
                }
                else if ((sender as RadioButton) == rbnPlus)
                {
                    this.dtGeneral.DefaultView.RowFilter = "dcidDomain=40";
                }
                else if ((sender as RadioButton) == rbnZero)
                {
                    this.dtGeneral.DefaultView.RowFilter = "dcidDomain=-1";
                }
                else if ((sender as RadioButton) == rbnAll)
                {
                    this.dtGeneral.DefaultView.RowFilter = "";
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dtGeneral != null)
            {
                DataTable dtLess = new DataTable();
                dtLess.Columns.Add("dcid", typeof(int));
                dtLess.Columns.Add("vcName");
                dtLess.Columns.Add("dcNum", typeof(decimal));

                DataTable dtMore = new DataTable();
                dtMore.Columns.Add("dcid", typeof(int));
                dtMore.Columns.Add("vcName");
                dtMore.Columns.Add("dcNum", typeof(decimal));


                // The default view filter is reused to select rows, which also changes what the
                // grid shows until the filter is reset to "" at the end.
                this.dtGeneral.DefaultView.RowFilter = "dcidDomain=41";
                for (int i = 0; i < dtGeneral.DefaultView.Count; i++)
                {
                    DataRow dr = dtLess.NewRow();
                    dr["dcid"] = dtGeneral.DefaultView[i]["dcid"];
                    dr["vcName"] = dtGeneral.DefaultView[i]["vcName"];
                    dr["dcNum"] = dtGeneral.DefaultView[i]["Difrence"];
                    dtLess.Rows.Add(dr);
                }
                this.dtGeneral.DefaultView.RowFilter = "dcidDomain=40";
                for (int i = 0; i < dtGeneral.DefaultView.Count; i++)
                {
                    DataRow dr = dtMore.NewRow();
                    dr["dcid"] = dtGeneral.DefaultView[i]["dcid"];
                    dr["vcName"] = dtGeneral.DefaultView[i]["vcName"];
                    dr["dcNum"] = dtGeneral.DefaultView[i]["Difrence"];
                    dtMore.Rows.Add(dr);
                }
                if (dtLess.Rows.Count > 0)
                {
                    // Each non-empty table opens its own header form with its domain code and the
                    // selected stock; Show is non-modal, so both forms can be open together.
                    FrmIn_Out_Header frmIn_Out_Header = new FrmIn_Out_Header(dtLess, 41,int.Parse(cbo_Stock.SelectedValue.ToString()));
                    frmIn_Out_Header.Show();
                }

                if (dtMore.Rows.Count > 0)
                {
                    FrmIn_Out_Header frmIn_Out_Header = new FrmIn_Out_Header(dtMore, 40, int.Parse(cbo_Stock.SelectedValue.ToString()));
                    frmIn_Out_Header.Show();
                }




                this.dtGeneral.DefaultView.RowFilter = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbo_Stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the grid and dtGeneral makes the user reload, so differences computed for
            // one stock cannot be saved against another.
            dgrMaster.DataSource = null;
            dtGeneral = null;
        }
    }
}
