/*
 * Shows the server data records that are not marked deleted in a grid and opens a connection
 * dialog for the server database. RefreshGrid reads the records, binds them to dgrMaster, adds an
 * unbound check column and then sets up each grid column through ClsGridFunction.InitColumn;
 * btnServer_Click only shows the dialog.
 */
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


        #region  Constructor

        public FrmSettingDBServer()
        {
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Builds the grid again from a fresh query on each call, replacing any earlier DataSource.
        /// </summary>
        private void RefreshGrid()
        {
            var clsRs = new SelnoLix.Cls.ClsSetting.ClsRSDataServer();
            // The filter text is passed as a WHERE clause, so only rows with bDel equal to 0 come
            // back.
            var dt = clsRs.Select_All("WHERE  bDel =0");

            // A null result leaves the grid and its current data unchanged.
            if (dt != null)
            {
                dgrMaster.DataSource = dt;

                // The column is added to the table after binding, so later rows default to false
                // and the bCheck setup below finds it.
                dt.Columns.Add("bCheck", typeof(bool)).DefaultValue = false;

                ClsGridFunction.InitColumn(dgrMaster, "dcOrder", 0, "ترتیب", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 0, "نام ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcTableName", 0, "جدول های مرتبط", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dDatePR", 0, "آخرین بروز رسانی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dlastDateRecive", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dLastDateSend", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcCountRecive", 0, "تعداد رکورد دریافتی", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);

                ClsGridFunction.InitColumn(dgrMaster, "bDel", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);
                ClsGridFunction.InitColumn(dgrMaster, "bCheck", 0, "انتخاب", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NormalText, false);

            }
        }


        private void btnServer_Click(object sender, EventArgs e)
        {
            // Passes the server database name constant to the dialog; ShowDialog blocks until the
            // dialog closes, and its result is not read here.
            var frm = new Create_Properties.FrmConnection2(SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            frm.ShowDialog();
        }
    }
}
