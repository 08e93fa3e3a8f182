/*
 * Shows the department list in a grid and opens dialogs to add, edit or set goals for a
 * department. The constructor builds the controls and then loads the grid. New passes -1 to
 * FrmKalaDepartments, and Update passes the selected row's dcid. Both reload the grid only when
 * that dialog returns OK. Goal passes the selected row's dcid and vcName to FrmDepartmentGoal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using BraroRio.Controls;
using BraroRio.SelvivikGrid;
using System.Transactions;
using DevComponents.DotNetBar.Controls;

namespace SelnoLix.Frm.Kala
{
    public partial class frmDepartmentLst : ZARAForm
    {
        public frmDepartmentLst()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because RefreshGrid assigns dgrMaster.DataSource
            // and dgrMaster is created there.
            RefreshGrid();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmKalaDepartments _frm = new FrmKalaDepartments(-1);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                RefreshGrid();
            }
        }
        void RefreshGrid()
        {
            // Each call binds a newly fetched table. When it is null the grid is bound to null and
            // column setup is skipped.
            DataTable dt = SelnoLix.Cls.ClsDepartments.GetDepartmentLst(-1);
            dgrMaster.DataSource = dt;
            if (dt != null)
            {
                // The dcid column gets width 0 and false in the fifth argument, unlike the other
                // columns. It must still exist, because the Update and Goal handlers read
                // Cells["dcid"] by name.
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "bEnable", 50, "فعال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "dDate", 120, "تاریخ ثبت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "flNameuser", 120, "کاربر", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "flNameUser2", 120, "کاربرنهایی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
                ClsGridFunction.InitColumn(dgrMaster, "dlateDate", 120, "آخرین تغییر", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSearched);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // Only the first selected row is used. The (int) cast needs the cell to hold a
                // boxed int.
                FrmKalaDepartments _frm = new FrmKalaDepartments((int)dgrMaster.SelectedRows[0].Cells["dcid"].Value);
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshGrid();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGoal_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // The dialog result is ignored and the grid is not reloaded afterwards.
                FrmDepartmentGoal frm = new FrmDepartmentGoal((int)dgrMaster.SelectedRows[0].Cells["dcid"].Value, dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString());
                frm.ShowDialog();
            }
        }
    }
}
