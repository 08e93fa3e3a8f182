/*
 * Shows a letter's referral chain in a grid that takes no added or deleted rows. The constructor
 * builds the grid and leaves loading to the Load event, where GridBind runs one recursive query
 * from the given row through its parents and then sets each column's header and width.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using TelleRel.Utility;

namespace RalroLor.GUI
{
    /// <summary>
    /// The history of a letter: the row dcid and the rows it was referred from (its dcidParent
    /// chain, as frmKartabl_Letter writes it on refer and approve), oldest first, with who sent it to
    /// whom, when, in what condition and the private note.
    /// </summary>
    public class FrmHistory : ZARA.ZARAForm
    {
        private SelvivikDataGridView Grid;
        private readonly int _dcid;

        public FrmHistory(int dcid)
        {
            _dcid = dcid;
            Grid = new SelvivikDataGridView();
            Grid.Name = "Grid";
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Controls.Add(Grid);
            Grid.BringToFront();
            ClientSize = new Size(800, 400);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            Text = lbFormText.Text = "تاریخچه";
            // Binding waits for Load, so constructing the form touches no database; the query runs
            // when the form is first shown.
            Load += (s, e) => GridBind();
        }

        private void GridBind()
        {
            dboperation dbo = new dboperation();
            // The anchor picks row @dcid and each recursive step adds the row whose dcid equals
            // the last row's dcidParent, so row 12 with parent 7, whose parent is 3, gives rows 3,
            // 7 and 12. The chain stops where dcidParent matches no row. The LEFT JOINs keep a row
            // whose user or condition is missing, with a null name.
            dbo.objcmd.CommandText = @"WITH h AS (
    SELECT k.* FROM tblKartabl_Letter k WHERE k.dcid = @dcid
    UNION ALL
    SELECT k.* FROM tblKartabl_Letter k INNER JOIN h ON k.dcid = h.dcidParent
)
SELECT h.dcid,
       A8.vcFName + ' ' + A8.vcLName AS dcidSendervcName,
       A9.vcFName + ' ' + A9.vcLName AS dcidRecivervcName,
       A17.vcName AS dcidDomainConditionvcName,
       CASE WHEN h.dcField_1 = 1 THEN 'تایید' ELSE '' END AS vcAprove,
       dbo.fn_MiladiToShamsi(h.dDateTimeSend, 1) AS dDateTimeSend_1,
       dbo.fn_MiladiToShamsi(h.dDateTimeVisit, 1) AS dDateTimeVisit_1,
       dbo.fn_MiladiToShamsi(h.dDateTimeDedTime, 0) AS dDateTimeDedTime_1,
       h.vcPrivateText
FROM   h
       LEFT JOIN tblUser A8 ON h.dcidSender = A8.dcid
       LEFT JOIN tblUser A9 ON h.dcidReciver = A9.dcid
       LEFT JOIN tbSyConstants A17 ON h.dcidDomainCondition = A17.dcid
ORDER BY h.dcid";
            dbo.objcmd.Parameters.AddWithValue("@dcid", _dcid);
            Grid.DataSource = dbo.filldata().Tables[0];
            // Each InitColumn names a query alias, so an alias renamed in the SQL must be renamed
            // here too.
            ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true);
            ClsGridFunction.InitColumn(Grid, "dcidSendervcName", 100, "ارسال کننده");
            ClsGridFunction.InitColumn(Grid, "dcidRecivervcName", 100, "دریافت کننده");
            ClsGridFunction.InitColumn(Grid, "dcidDomainConditionvcName", 90, "وضعیت");
            ClsGridFunction.InitColumn(Grid, "vcAprove", 60, "نظر");
            ClsGridFunction.InitColumn(Grid, "dDateTimeSend_1", 100, "تاریخ دریافت");
            ClsGridFunction.InitColumn(Grid, "dDateTimeVisit_1", 100, "تاریخ مشاهده");
            ClsGridFunction.InitColumn(Grid, "dDateTimeDedTime_1", 80, "مهلت");
            ClsGridFunction.InitColumn(Grid, "vcPrivateText", 0, "متن خصوصی");
        }
    }
}
