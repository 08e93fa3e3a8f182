/*
 * Edits one stock document: the header lives in clsHeader and the goods rows in an in-memory
 * DataTable bound to the grid. Both constructors fill the two store lists first, then load rows
 * and call ShowKind, which uses the document type to decide which store lists show. On save the
 * visible stores and the rows are checked, a new document gets the next number for its type, and
 * the header is written through clsHeader.Write. The body rows are then replaced in full by a
 * delete followed by one insert per row. clsHeader.dcid above 0 is what LoadRows, ShowKind and the
 * save treat as a stored document.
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
    /// A stock document (tblIn_OutHeader and its rows in tblIn_OutBody): its sender and receiver
    /// stores, number, date and the goods with quantity and price. A receipt brings goods into
    /// the receiver; an issue takes them out of the sender; a transfer moves them between the two.
    /// Saving stores the document at the stage the screen was opened for (enuSave).
    /// </summary>
    public class FrmIn_Out_Header : ZARAForm
    {
        /// <summary>
        /// Holds the header being edited; its dcid decides whether LoadRows queries stored rows,
        /// whether the title shows a number, and whether the save numbers the document as new.
        /// </summary>
        private readonly ClsIn_OutHeader clsHeader = new ClsIn_OutHeader();
        /// <summary>
        /// Readonly, but the first constructor replaces it with the stored document's type, so for
        /// a stored document the caller's enuType is not used.
        /// </summary>
        private readonly int dcDomainType;
        /// <summary>
        /// The stage a save writes into dcDomainFlag; isComplete means the header's existing flag
        /// is kept.
        /// </summary>
        private readonly enuSave enuSaveStage;
        /// <summary>
        /// The grid's data source, rebuilt from scratch on every LoadRows call, so any rows must be
        /// added after LoadRows runs.
        /// </summary>
        private DataTable dtBody;

        private ComboBox cbo_Sender;
        private ComboBox cbo_Reciver;
        private Label lblSender;
        private Label lblReciver;
        private TextBox txt_dcNo;
        private ZARA.Controls.DatePicker txt_dDate;
        private TextBox txt_Explain;
        private DataGridView dgrMaster;
        private Button btnSave;
        private Button btnClose;

        /// <summary>Opens a stored document (dcidHeader), or a new one (dcidHeader 0 or less) of the type.</summary>
        /// <param name="enuSave">The stage a save stores; isComplete keeps the document's own stage.</param>
        /// <param name="bShowOnly">Only shows the document.</param>
        public FrmIn_Out_Header(int dcidHeader, enuIN_Out enuType, enuSave enuSave, bool bShowOnly = false)
        {
            dcDomainType = (int)enuType;
            enuSaveStage = enuSave;
            InitializeComponent();
            // The store lists need their DataSource before SelectedValue is set for a stored
            // document a few lines down.
            FillStocks();
            if (dcidHeader > 0)
                clsHeader.Fill(dcidHeader);
            // Checks the header's own dcid rather than dcidHeader, so fields are copied only when
            // the header actually holds a stored document.
            if (clsHeader.dcid > 0)
            {
                dcDomainType = clsHeader.dcDomainType;
                txt_dcNo.Text = clsHeader.dcNo.ToString();
                // With no stored document date, the picker keeps the current date set in
                // InitializeComponent.
                if (clsHeader.dDateFactor.HasValue)
                    txt_dDate.SelectedDateTime = clsHeader.dDateFactor.Value;
                txt_Explain.Text = clsHeader.vcExplain;
                cbo_Sender.SelectedValue = clsHeader.dcidSender;
                cbo_Reciver.SelectedValue = clsHeader.dcidReciver;
            }
            // Must follow Fill, because LoadRows reads clsHeader.dcid to decide whether to query
            // the stored body rows.
            LoadRows();
            // Runs after the stored type has replaced dcDomainType, so the store lists and title
            // follow the document's real type.
            ShowKind();
            // Show-only disables saving and grid editing; the header boxes stay editable but
            // cannot be stored.
            btnSave.Enabled = !bShowOnly;
            dgrMaster.ReadOnly = bShowOnly;
        }

        /// <summary>
        /// A new document holding the rows given (dcid, vcName, dcNum) for one store: the stock
        /// count's adjustments, 40 bringing goods into the store and 41 taking them out.
        /// </summary>
        public FrmIn_Out_Header(DataTable dtRows, int dcDomainType, int dcidStock)
        {
            this.dcDomainType = dcDomainType;
            // This screen always saves at the موقت stage, whatever its rows hold.
            enuSaveStage = enuSave.موقت;
            InitializeComponent();
            FillStocks();
            // With no stored header LoadRows only builds the empty table, and the given rows are
            // appended after it so the rebuild cannot discard them.
            LoadRows();
            foreach (DataRow r in dtRows.Rows)
                dtBody.Rows.Add(r["dcid"], r["vcName"], Math.Abs(Convert.ToDecimal(r["dcNum"])), 0m);
            // Type 41 takes goods out, so the store goes in the sender list; any other type puts
            // it in the receiver list.
            if (dcDomainType == 41)
                cbo_Sender.SelectedValue = dcidStock;
            else
                cbo_Reciver.SelectedValue = dcidStock;
            ShowKind();
        }

        /// <summary>Which stores the document's type moves goods between.</summary>
        private void ShowKind()
        {
            // bIn hides the sender, bOut hides the receiver, and a type that is neither, such as a
            // transfer, shows both lists.
            bool bIn = dcDomainType == (int)enuIN_Out.رسید_انبار || dcDomainType == (int)enuIN_Out.رسید_تولید || dcDomainType == 40;
            bool bOut = dcDomainType == (int)enuIN_Out.حواله || dcDomainType == 41;
            cbo_Sender.Visible = lblSender.Visible = !bIn;
            cbo_Reciver.Visible = lblReciver.Visible = !bOut;
            // A type defined in enuIN_Out shows its name with underscores as spaces; any other
            // value, such as 40 or 41, shows as its number. A stored document also gets its number
            // appended.
            lbFormText.Text = Text = "سند انبار " + (Enum.IsDefined(typeof(enuIN_Out), dcDomainType) ? ((enuIN_Out)dcDomainType).ToString().Replace('_', ' ') : dcDomainType.ToString())
                + (clsHeader.dcid > 0 ? " - شماره " + clsHeader.dcNo : "");
        }

        private void FillStocks()
        {
            // Only enabled stores are listed, and a NULL bEnable counts as enabled.
            DataTable dt = ClsParamSql.Select("SELECT dcid, vcName FROM tblStock WHERE ISNULL(bEnable, 1) = 1 ORDER BY vcName", "");
            foreach (ComboBox cbo in new[] { cbo_Sender, cbo_Reciver })
            {
                cbo.DisplayMember = "vcName";
                cbo.ValueMember = "dcid";
                // Each list gets its own copy because two combos bound to one DataTable would
                // share a currency manager, and picking a store in one would move the other.
                cbo.DataSource = dt?.Copy();
                // No store starts selected, so Stock returns 0 until the user picks one.
                cbo.SelectedIndex = -1;
            }
        }

        private void LoadRows()
        {
            // Stored rows come back in insertion order by body dcid; the LEFT JOIN keeps rows
            // whose goods code has no tblKalaHeader entry, leaving their name empty.
            DataTable dt = clsHeader.dcid > 0
                ? ClsParamSql.Select(@"SELECT b.dcidkala AS dcidKala, k.vcName, b.dcNum, b.dcPrice FROM tblIn_OutBody b LEFT JOIN tblKalaHeader k ON k.dcid = b.dcidkala
WHERE b.dcidHeader = @dcidHeader ORDER BY b.dcid", "", ClsParamSql.P("dcidHeader", clsHeader.dcid))
                : null;
            // The columns are fixed here rather than taken from the query, so a new document still
            // gets the four columns the grid setup below names.
            dtBody = new DataTable();
            dtBody.Columns.Add("dcidKala", typeof(int));
            dtBody.Columns.Add("vcName", typeof(string));
            dtBody.Columns.Add("dcNum", typeof(decimal));
            dtBody.Columns.Add("dcPrice", typeof(decimal));
            if (dt != null)
                foreach (DataRow r in dt.Rows)
                    dtBody.Rows.Add(r["dcidKala"], r["vcName"], r["dcNum"] == DBNull.Value ? 0m : Convert.ToDecimal(r["dcNum"]), r["dcPrice"] == DBNull.Value ? 0m : Convert.ToDecimal(r["dcPrice"]));
            dgrMaster.DataSource = dtBody;
            dgrMaster.Columns["dcidKala"].HeaderText = "کد کالا";
            dgrMaster.Columns["vcName"].HeaderText = "شرح";
            // The name is not typed; dgrMaster_CellEndEdit fills it from the goods code.
            dgrMaster.Columns["vcName"].ReadOnly = true;
            dgrMaster.Columns["dcNum"].HeaderText = "تعداد";
            dgrMaster.Columns["dcPrice"].HeaderText = "فی";
        }

        /// <summary>A goods code typed in a row brings its name.</summary>
        private void dgrMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The upper bound skips the grid's empty new-row line, which has no DataRow in dtBody
            // yet.
            if (dgrMaster.Columns[e.ColumnIndex].Name != "dcidKala" || e.RowIndex < 0 || e.RowIndex >= dtBody.Rows.Count)
                return;
            DataRow r = dtBody.Rows[e.RowIndex];
            // An emptied code, or a lookup that returns null, clears the name to DBNull.
            object vcName = r["dcidKala"] == DBNull.Value ? null
                : ClsParamSql.Scalar("SELECT vcName FROM tblKalaHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", r["dcidKala"]));
            r["vcName"] = vcName ?? DBNull.Value;
        }

        private static int Stock(ComboBox cbo)
        {
            // A hidden list counts as 0 even if it has a value, so a receipt always saves sender 0
            // and an issue receiver 0.
            return cbo.Visible && cbo.SelectedValue != null && cbo.SelectedValue != DBNull.Value ? Convert.ToInt32(cbo.SelectedValue) : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is in dtBody before the rows are
            // selected.
            dgrMaster.EndEdit();
            int dcidSender = Stock(cbo_Sender), dcidReciver = Stock(cbo_Reciver);
            if (cbo_Sender.Visible && dcidSender <= 0)
            {
                ZARA.Message.ShowMessage("انبار فرستنده را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbo_Reciver.Visible && dcidReciver <= 0)
            {
                ZARA.Message.ShowMessage("انبار گیرنده را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only checked when a sender is set; for a receipt both would otherwise be 0 and
            // wrongly match.
            if (dcidSender > 0 && dcidSender == dcidReciver)
            {
                ZARA.Message.ShowMessage("انبار فرستنده و گیرنده یکی است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rows without a goods code or with a quantity of 0 or less are dropped silently; only
            // these rows count and are written.
            DataRow[] rows = dtBody.Select("dcidKala IS NOT NULL AND dcNum > 0");
            if (rows.Length == 0)
            {
                ZARA.Message.ShowMessage("هیچ کالایی با تعداد وارد نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new document is numbered per type as the largest stored number plus one, e.g.
            // stored 1 to 7 gives 8, and none gives 1.
            if (clsHeader.dcid <= 0)
            {
                clsHeader.dcid = -1;
                object no = ClsParamSql.Scalar("SELECT ISNULL(MAX(dcNo), 0) + 1 FROM tblIn_OutHeader WHERE dcDomainType = @dcDomainType", "", ClsParamSql.P("dcDomainType", dcDomainType));
                clsHeader.dcNo = no == null || no == DBNull.Value ? 1 : Convert.ToInt32(no);
                // dDate records the day of creation, while dDateFactor below takes the date picked
                // on the screen.
                clsHeader.dDate = DateTime.Now.Date;
                // The starting stage for a new document; the next lines replace it unless the
                // screen was opened with isComplete.
                clsHeader.dcDomainFlag = (int)enuSave.موقت;
            }
            clsHeader.dcDomainType = dcDomainType;
            clsHeader.dcidSender = dcidSender;
            clsHeader.dcidReciver = dcidReciver;
            clsHeader.dDateFactor = txt_dDate.SelectedDateTime.Date;
            clsHeader.vcExplain = txt_Explain.Text;
            if (enuSaveStage != enuSave.isComplete)
                clsHeader.dcDomainFlag = (int)enuSaveStage;
            // Saving at ثبت_ریالی also stamps today as dDateRialy.
            if (enuSaveStage == enuSave.ثبت_ریالی)
                clsHeader.dDateRialy = DateTime.Now.Date;
            decimal dcPrice = 0;
            // The header total is the sum of quantity times price, e.g. 2 × 1500 plus 3 × 0 gives
            // 3000, stored as a double.
            foreach (DataRow r in rows)
                dcPrice += Convert.ToDecimal(r["dcNum"]) * (r["dcPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPrice"]));
            clsHeader.dcPrice = (double)dcPrice;
            // A failed header write stops here, before the body rows are touched.
            if (clsHeader.Write() <= 0)
                return;
            // The body is replaced in full: every stored row of this header is deleted and each
            // kept row inserted again, using clsHeader.dcid as it stands after Write.
            ClsParamSql.Execute("DELETE FROM tblIn_OutBody WHERE dcidHeader = @dcidHeader", "", ClsParamSql.P("dcidHeader", clsHeader.dcid));
            foreach (DataRow r in rows)
                ClsParamSql.Execute("INSERT INTO tblIn_OutBody (dcidHeader, dcidkala, dcNum, dcPrice) VALUES (@dcidHeader, @dcidkala, @dcNum, @dcPrice)", "",
                    ClsParamSql.P("dcidHeader", clsHeader.dcid), ClsParamSql.P("dcidkala", r["dcidKala"]), ClsParamSql.P("dcNum", r["dcNum"]),
                    ClsParamSql.P("dcPrice", r["dcPrice"] == DBNull.Value ? 0m : r["dcPrice"]));
            // Shows the number given on save, and ShowKind adds it to the title.
            txt_dcNo.Text = clsHeader.dcNo.ToString();
            ShowKind();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblSender = new Label { Text = "انبار فرستنده", AutoSize = true };
            cbo_Sender = new ComboBox { Name = "cbo_Sender", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            lblReciver = new Label { Text = "انبار گیرنده", AutoSize = true };
            cbo_Reciver = new ComboBox { Name = "cbo_Reciver", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            txt_dcNo = new TextBox { Name = "txt_dcNo", ReadOnly = true, Width = 70 };
            txt_dDate = new ZARA.Controls.DatePicker { Name = "txt_dDate", Width = 100 };
            txt_Explain = new TextBox { Name = "txt_Explain", Width = 220 };
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60, RightToLeft = RightToLeft.Yes };
            top.Controls.AddRange(new Control[] { new Label { Text = "شماره", AutoSize = true }, txt_dcNo, new Label { Text = "تاریخ", AutoSize = true }, txt_dDate,
                lblSender, cbo_Sender, lblReciver, cbo_Reciver, new Label { Text = "توضیحات", AutoSize = true }, txt_Explain });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            dgrMaster.CellEndEdit += dgrMaster_CellEndEdit;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(dgrMaster);
            Controls.Add(top);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            txt_dDate.SelectedDateTime = DateTime.Now.Date;
            ClientSize = new System.Drawing.Size(800, 480);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmIn_Out_Header";
        }
    }
}
