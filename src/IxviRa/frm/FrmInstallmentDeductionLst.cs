/*
 * Shows installment deductions in a grid, either all of them or only one person's, and lets the
 * user create, edit, delete, stop or resume, settle, and undo a settlement. FrmDeducationlst_Load
 * builds the SQL, binds the result to Grid and sets up its columns. The action handlers read the
 * selected row's hidden dcid and dcidDomainStatus cells, change rows through db_SalaryEntities,
 * and most of them refresh by calling FrmDeducationlst_Load again. Child forms report back through
 * Frm_NewFormClosing. Grid_RowEnter keeps the stop and undo-settlement buttons in step with the
 * selected row's status.
 */
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using Create_Properties;
using IxviRa.Properties;
using System;
using System.Windows.Forms;
using IxviRa.cls;
using MelteZo;
using System.Data;
using System.Linq;
using ZARA;
using Message = ZARA.Message;
using static IxviRa.cls.ClsConstants;

namespace IxviRa.frm
{
    public partial class FrmInstallmentDeductionLst : ZARAForm
    {
        /// <summary>
        /// Person filter. Zero means no filter; a positive value limits the query, adds the
        /// person's name to the title, and is passed to the child edit forms.
        /// </summary>
        int _dcidPerson;

        /// <summary>
        /// The default of 0 lists every person's installment deductions.
        /// </summary>
        public FrmInstallmentDeductionLst(int dcidPerson = 0)
        {
            InitializeComponent();
            this._dcidPerson = dcidPerson;
            // The period flag is read only once, here. In a closed period every button that
            // changes data is hidden and the edit button is relabelled, so only viewing is left.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnNew.Visible = false;
                btnEdit.Text = "مشاهده";
                btnDelete.Visible = false;
                btnMoratorium.Visible = false;
                btnSettlement.Visible = false;
                BtnSettLementBack.Visible = false;
            }
        }
        /// <summary>
        /// Also used as the refresh routine. The handlers call it with null arguments, so it must
        /// not read sender or e; each call re-runs the query and rebinds a new DataTable.
        /// </summary>
        private void FrmDeducationlst_Load(object sender, EventArgs e)
        {
            Create_Properties.select ck = new select();

            // Gives one row per installment deduction that is not deleted. The LEFT JOIN brings in
            // temporary values only from periods marked as calculated. COUNT counts only matched
            // rows, so a deduction with no payments shows a count of 0 and a sum of 0. vcPeriod
            // puts a leading zero on months below 10, so month 3 shows as year/03 and month 11 as
            // year/11.
            string cn = @"SELECT ROW_NUMBER () over (order by tid.dcid) as RowNumber, tid.dcid,
       tss.dcid AS dcidDomainStatus,
       ts.vcName AS vcTypeName,
       tss.vcName AS vcStatusName,
       tid.dcValue,
       CAST(tid.dcStartPeriodYear AS NVARCHAR(10))+'/'+CASE
                                                           WHEN tid.dcStartPeriodMonth < 10
                                                           THEN '0'
                                                           ELSE ''
                                                       END+CAST(tid.dcStartPeriodMonth AS NVARCHAR(10)) AS vcPeriod,
       COUNT(t.dcidParentInstallmentDeducation) AS dcCountPey,
       SUM(isNull(t.dcValue,0)) AS dcSumPey
 FROM slr.tblInstallmentDeduction tid
     INNER JOIN slr.tblDeductions td ON tid.dcidDeducation = td.dcid
     INNER JOIN tbSyConstants ts ON ts.dcid = td.dcidDomainType
     INNER JOIN tbSyConstants tss ON tss.dcid = tid.dcidDomainStatus
     LEFT JOIN
                    (
                        SELECT ttd.dcidParentInstallmentDeducation,
                               isnull(ttd.dcValue, 0) AS dcValue
                        FROM slr.tblTemporaryBenAndDedValues ttd
                             INNER JOIN slr.tblPeriods tp ON ttd.dcidPeriod = tp.dcid
                        WHERE ttd.bDel = 0
                              AND tp.bIsClaculated = 1
                    ) AS t ON t.dcidParentInstallmentDeducation = tid.dcid
     
WHERE tid.bDel = 0";

            // The person filter must be added before the GROUP BY clause below. The numeric id is
            // joined straight into the SQL text.
            if (_dcidPerson > 0)
            {
                cn = cn + " and tid.dcidPerson = " + _dcidPerson + " \n";
            }

            // Every column outside the aggregates is listed here, so each tid.dcid still gives a
            // single row after the payment rows are folded in.
            cn = cn + @"GROUP BY tid.dcid,
         tss.vcName,
         ts.vcName,
         tss.dcid,
         tid.dcValue,
         tid.dcStartPeriodYear,
         tid.dcStartPeriodMonth 
";
            DataTable dt = ck.selected_DataTable(cn, "");
            Grid.DataSource = dt;
            // The handlers find the columns by these alias names. dcid and dcidDomainStatus are
            // hidden with width 0, and the button handlers read them from the selected row.
            ClsGridFunction.InitColumn(Grid, "RowNumber", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "dcidDomainStatus", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "vcTypeName", 150, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "vcStatusName", 90, "وضعیت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "vcPeriod", 90, "دوره آغاز", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "dcValue", 150, "مبلغ", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);

            ClsGridFunction.InitColumn(Grid, "dcCountPey", 100, "اقساط پرداختی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            ClsGridFunction.InitColumn(Grid, "dcSumPey", 130, "مبلغ اقساط پرداختی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NotSet, false);
            // The type column takes up the spare width when the grid is resized.
            Grid.Gv.Columns["vcTypeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Gv.Columns["vcTypeName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Appends the person's first and last name to the form caption. This runs again on
            // every refresh through this method.
            if (_dcidPerson > 0)
            {
                using (db_SalaryEntities entity = new db_SalaryEntities())
                {
                    var mdPerson = entity.tbl_Personels.Where(q => q.dcid == _dcidPerson).FirstOrDefault() ?? new tbl_Personels();
                    this.Text = this.Text + "کسور اقساطی " + mdPerson.tblClient.vcFirstName + " " + mdPerson.tblClient.vcLastName;
                }

            }
        }
        /// <summary>
        /// Passes -1 as the record id for a new entry. The editor opens as a non-modal MDI child,
        /// and the list refreshes through Frm_NewFormClosing when it closes with Yes.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            FrmInstallmentDeduction ofrmDeducation = new FrmInstallmentDeduction(_dcidPerson, -1)
            {
                MdiParent = this.MdiParent,
            };
            ofrmDeducation.FormClosing += Frm_NewFormClosing;
            ofrmDeducation.Show();
        }
        /// <summary>
        /// Also reached by double-clicking the grid. If reading the id or opening the form throws,
        /// the exception is swallowed and nothing happens.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int dcid = 0;
                try
                {
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                    FrmInstallmentDeduction ofrmDeducation = new FrmInstallmentDeduction(_dcidPerson, dcid)
                    {
                        MdiParent = this.MdiParent,
                    };
                    ofrmDeducation.FormClosing += Frm_NewFormClosing;
                    ofrmDeducation.Show();
                }
                catch { }
            }
            else
                Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است");
        }
        /// <summary>
        /// Asks for confirmation first. It then refuses to delete if any temporary value row points
        /// to this deduction; that lookup does not filter on bDel or period. Otherwise it
        /// soft-deletes by setting bDel and records the user and the database server's time.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                if (Message.ShowMessage("اطلاعات حذف گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;
                int dcidInstallMentDeduction = 0;
                try
                {
                    dcidInstallMentDeduction = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    int dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                    using (db_SalaryEntities entity = new db_SalaryEntities())
                    {
                        var usedValue = entity.tblTemporaryBenAndDedValues.Where(q => q.dcidParentInstallmentDeducation == dcidInstallMentDeduction).FirstOrDefault();
                        if (usedValue != null)
                        {
                            Message.ShowMessage("مورد انتخاب شده قابل حذف نیست زیرا در دوره جاری از آن استفاده شده");
                            return;
                        }
                        tblInstallmentDeduction rowInstallmentDeduction = entity.tblInstallmentDeductions.Where(q => q.dcid == dcidInstallMentDeduction).FirstOrDefault();
                        rowInstallmentDeduction.bDel = true;
                        rowInstallmentDeduction.dcidLastUser = ClsSetUserAccess._dcidUser;
                        // The timestamp comes from the SQL Server clock through GetDate, not from
                        // the client machine.
                        rowInstallmentDeduction.dLastDate = entity.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        entity.SaveChanges();
                        // Re-runs the query so the deleted row drops out of the grid.
                        FrmDeducationlst_Load(null, null);
                    }
                }
                catch { return; }
            }
            else
                Message.ShowMessage("هیچ موردی برای حذف انتخاب نشده است");
        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Any cell opens the selected row's editor. The null arguments are harmless because
        /// BtnEdit_Click never reads them.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            BtnEdit_Click(null, null);
        }
        /// <summary>
        /// If the row is not yet settled and installments already exist in periods after the
        /// current ClsConstants.dcidPeriod, settlement is blocked. The direct int cast needs the
        /// cell to hold a boxed int, as the SQL int column supplies; any other type throws and is
        /// swallowed.
        /// </summary>
        private void BtnSettlement_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                try
                {
                    int dcid = (int)Grid.SelectedRows[0].Cells["dcid"].Value;

                    if (int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString()) != EnuConstants.تسویه.GetHashCode()
                        && new ClsPeriod().BHaveTempBenDedAfterPeriod_ForinsatllMentDeducation(ClsConstants.dcidPeriod, dcid))
                    {
                        Message.ShowMessage(" برای کسری انتخاب شده در دوره های بعدی قسط منظور گردیده تسویه وام باید در آخرین دوره انجام شود", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Show returns at once. So when the user finishes later, the refresh comes
                    // from Frm_NewFormClosing rather than from the DialogResult check below.
                    FrmInstallMentDeducationSettLementcs ofrmSettLement = new FrmInstallMentDeducationSettLementcs(dcid);
                    ofrmSettLement.FormClosing += Frm_NewFormClosing;
                    ofrmSettLement.Show();
                    if (ofrmSettLement.DialogResult == DialogResult.Yes)
                        FrmDeducationlst_Load(null, null);
                }
                catch { }
            }
            else
                Message.ShowMessage("هیچ موردی انتخاب نشده است");
        }
        /// <summary>
        /// Toggles the status. A stopped row becomes normal and a normal row becomes stopped, each
        /// after a confirmation. Any other status, such as settled, returns without a change.
        /// </summary>
        private void BtnMoratorium_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int dcid = 0;
                int dcidDomainStatus = 0;
                int dcidDomainStatusUpdate = 0;
                try
                {
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    dcidDomainStatus = int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString());

                    // Example: a row whose status equals the stopped constant asks whether to
                    // resume, and its new status becomes the normal constant.
                    if (dcidDomainStatus == EnuConstants.توقف.GetHashCode())
                    {
                        if (Message.ShowMessage("کسری متوقف شده است آیا مایلید مجددا اجرا گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                            return;
                        dcidDomainStatusUpdate = EnuConstants.عادی.GetHashCode();
                    }
                    else if (dcidDomainStatus == EnuConstants.عادی.GetHashCode())
                    {
                        if (Message.ShowMessage("کسری متوقف گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                            return;
                        dcidDomainStatusUpdate = EnuConstants.توقف.GetHashCode();
                    }
                    else
                        return;

                    using (db_SalaryEntities entity = new db_SalaryEntities())
                    {
                        // If no row matches, md is null, the assignment throws, and the outer
                        // catch ends the handler without a message.
                        var md = entity.tblInstallmentDeductions.Where(q => q.dcid == dcid).FirstOrDefault();
                        md.dcidDomainStatus = dcidDomainStatusUpdate;
                        md.dcidLastUser = ClsSetUserAccess._dcidUser;
                        md.dLastDate = entity.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        entity.SaveChanges();
                    }
                    // Picks the success message from the status read before the update, so a row
                    // that was stopped reports that it was reactivated.
                    if (dcidDomainStatus == EnuConstants.توقف.GetHashCode())
                        Message.ShowMessage("کسری با موفقیت مجددا فعال گردید");
                    else
                        Message.ShowMessage("کسری با موفقیت متوقف گردید");
                }
                catch { }
            }
            else
                Message.ShowMessage("هیچ موردی اتخاب نشده است");
        }
        /// <summary>
        /// Relabels and enables buttons from the selected row's status. Stopped gives the activate
        /// label. Settled disables stop and enables undo-settlement. Any other status enables stop
        /// and disables undo. With no selected row the indexer throws, and the buttons stay as they
        /// were.
        /// </summary>
        private void Grid_RowEnter(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString()) == EnuConstants.توقف.GetHashCode())
                    btnMoratorium.Text = "فعال";
                if (int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString()) == EnuConstants.تسویه.GetHashCode())
                {
                    btnMoratorium.Enabled = false;
                    btnMoratorium.Text = "توقف";
                    BtnSettLementBack.Enabled = true;
                }
                else
                {
                    btnMoratorium.Enabled = true;
                    if (int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString()) != EnuConstants.توقف.GetHashCode())
                        btnMoratorium.Text = "توقف";
                    BtnSettLementBack.Enabled = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// The confirmation appears only when the row is settled. For other statuses nothing is
        /// asked and the row is still set back to normal.
        /// </summary>
        private void BtnSettLementBack_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                if (int.Parse(Grid.SelectedRows[0].Cells["dcidDomainStatus"].Value.ToString()) == EnuConstants.تسویه.GetHashCode()
                    && Message.ShowMessage("کسری تسویه شده است. \n آیا مایلید کسری به حالت عادی بازگردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;
                int dcid = 0;
                try
                {
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                    using (db_SalaryEntities entity = new db_SalaryEntities())
                    {
                        tblInstallmentDeduction rowInstallmentDeduction = entity.tblInstallmentDeductions.Where(q => q.dcid == dcid).FirstOrDefault();
                        rowInstallmentDeduction.dcidDomainStatus = EnuConstants.عادی.GetHashCode();
                        rowInstallmentDeduction.dcidLastUser = ClsSetUserAccess._dcidUser;
                        rowInstallmentDeduction.dLastDate = entity.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        try
                        {
                            // With no OrderBy, LastOrDefault takes the last matching row in
                            // whatever order the database returned them. The inner catch lets the
                            // status change save even when no such row exists.
                            tblTemporaryBenAndDedValue rowTemporaryBenAndDedValues = entity.tblTemporaryBenAndDedValues.Where(q => q.dcidParentInstallmentDeducation == dcid).ToList().LastOrDefault();
                            rowTemporaryBenAndDedValues.bDel = false;
                            rowTemporaryBenAndDedValues.dcidLastUser = ClsSetUserAccess._dcidUser;
                            rowTemporaryBenAndDedValues.dLastDate = entity.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        }
                        catch { }
                        // One SaveChanges call commits the status change and the restored
                        // temporary value together.
                        entity.SaveChanges();
                        Message.ShowMessage("کسری به حالت عادی برگشت");
                        FrmDeducationlst_Load(null, null);
                    }
                }
                catch { }
            }
            else
                Message.ShowMessage("هیچ موردی برای برگشت تسویه انتخاب نشده است");
        }
        /// <summary>
        /// Shared by every child form this list opens. It refreshes the grid only when the child
        /// closed with DialogResult.Yes; a sender that is not a ZARAForm gives null, and the
        /// exception is swallowed.
        /// </summary>
        private void Frm_NewFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Form ofrm = sender as ZARAForm;
                if (ofrm.DialogResult == DialogResult.Yes)
                    FrmDeducationlst_Load(null, null);
            }
            catch { }
        }
    }
}
