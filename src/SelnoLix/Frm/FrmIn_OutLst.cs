/*
 * The headers of one document type are listed in a grid. deleted ones are hidden, and the grid is
 * ordered by document number. The constructor fixes the type and the mode. Outside select mode a
 * double-click opens the document as a non-modal child of the same MDI parent. In select mode a
 * ticked check column is added, and either a double-click picks one header or OK collects the
 * ticked ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;
using static SelnoLix.Cls.ClsSyConstants;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The stock documents of one type. A double-click opens the document; in select mode it
    /// picks it instead (dcidHeaderSelected), and OK takes the ticked documents' ids
    /// (vcidHeaderSelected, comma-separated).
    /// </summary>
    public class FrmIn_OutLst : ZARAForm
    {
        public int dcidHeaderSelected = -1;
        public string vcidHeaderSelected = "";
        /// <summary>
        /// The type is cast to int as the dcDomainType filter and is also passed to the header form
        /// that opens.
        /// </summary>
        private readonly enuIN_Out enuType;
        private readonly bool bSelectMode;
        private DataGridView dgrMaster;
        private Button btnOk;
        private Button btnClose;

        /// <param name="dcFilter1">0 at every caller.</param>
        /// <param name="dcFilter2">0 at every caller.</param>
        public FrmIn_OutLst(enuIN_Out enuType, bool bSelectMode, int dcFilter1, int dcFilter2)
        {
            this.enuType = enuType;
            this.bSelectMode = bSelectMode;
            InitializeComponent();
            btnOk.Visible = bSelectMode;
            // The title is built from the enum name with its underscores turned into spaces.
            lbFormText.Text = Text = "لیست " + enuType.ToString().Replace('_', ' ');
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // A NULL bDel counts as not deleted. The LEFT JOINs keep documents whose sender or
            // receiver stock is missing, and those show a null name. fn_MiladiToShamsi converts
            // the date for display.
            DataTable dt = ClsParamSql.Select(@"SELECT h.dcid, h.dcNo, dbo.fn_MiladiToShamsi(h.dDateFactor, 0) AS dDateFactorP, ss.vcName AS vcSender, sr.vcName AS vcReciver, h.dcDomainFlag, h.vcExplain
FROM tblIn_OutHeader h LEFT JOIN tblStock ss ON ss.dcid = h.dcidSender LEFT JOIN tblStock sr ON sr.dcid = h.dcidReciver
WHERE h.dcDomainType = @dcDomainType AND ISNULL(h.bDel, 0) = 0 ORDER BY h.dcNo", "", ClsParamSql.P("dcDomainType", (int)enuType));
            // The check column is added after loading, so existing rows hold DBNull rather than
            // false. The OK handler checks for that.
            if (dt != null && bSelectMode)
                dt.Columns.Add("bSelect", typeof(bool)).DefaultValue = false;
            dgrMaster.DataSource = dt;
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (index -1) and a grid with no loaded table are ignored.
            if (e.RowIndex < 0 || !(dgrMaster.DataSource is DataTable))
                return;
            int dcid = Convert.ToInt32(dgrMaster.Rows[e.RowIndex].Cells["dcid"].Value);
            if (bSelectMode)
            {
                dcidHeaderSelected = dcid;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // The document opens non-modally, so this list stays open and is not refreshed.
            FrmIn_Out_Header frm = new FrmIn_Out_Header(dcid, enuType, enuSave.isComplete);
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgrMaster.EndEdit();
            vcidHeaderSelected = "";
            if (dgrMaster.DataSource is DataTable dt)
                foreach (DataRow r in dt.Rows)
                    if (r["bSelect"] != DBNull.Value && (bool)r["bSelect"])
                        vcidHeaderSelected += (vcidHeaderSelected == "" ? "" : ",") + r["dcid"];
            // OK always closes with DialogResult.OK, even with nothing ticked. vcidHeaderSelected
            // is then empty and dcidHeaderSelected keeps its value.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown as a dialog, closing it this way gives DialogResult.Cancel.
            Close();
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnOk = new Button { Name = "btnOk", Text = "انتخاب" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            dgrMaster.CellDoubleClick += dgrMaster_CellDoubleClick;
            btnOk.Click += btnOk_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(dgrMaster);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            ClientSize = new System.Drawing.Size(700, 420);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmIn_OutLst";
        }
    }
}
