/*
 * Shows a caller-supplied item table in a grid and returns the user's choice through public
 * fields, which the caller reads once the dialog closes with DialogResult OK. A flag passed to the
 * constructor picks the mode: single pick returns one row's ID plus optional quantity, price and
 * discount values, while multi-select adds a tick column and returns the ticked IDs as one
 * comma-separated string. The constructor binds the table and sets up its columns, and the OK
 * button, a double click or Enter then reads the result. In multi-select mode, the context menu
 * and the checkbox edit only the tick column that OK later reads.
 */
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;
using ZARA;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SelnoLix.Frm.FrmSale
{
    /// <summary>
    /// Derives from ZARAForm, which supplies the lbFormText title label that InitializeComponent
    /// sizes and orders among the child controls.
    /// </summary>
    public class FrmSelectMultyKala : ZARAForm
    {
        /// <summary>
        /// Filled only by the single-pick path; when multi-select returns ticked IDs, it keeps its
        /// earlier value, which is 0 on a fresh dialog.
        /// </summary>
        public int dcidSelectedKala;
        /// <summary>
        /// Starts empty and is filled only by the multi-select path, so it stays empty after a
        /// single pick.
        /// </summary>
        public string vcIdSelectedKala = "";
        public float dcMuch;
        /// <summary>
        /// Fixed at construction; it decides whether the tick column exists, whether the context
        /// menu is attached, whether the checkbox is visible and which path OK takes.
        /// </summary>
        private bool bMultySelect;
        /// <summary>
        /// Kept so OK can test which optional columns exist; the values themselves are read from
        /// the grid row bound to this same table.
        /// </summary>
        private DataTable dtIN;
        /// <summary>
        /// dcPrice, dcPercentDiscount and dcDiscount are set together, and only when the table has
        /// a dcPrice column.
        /// </summary>
        public decimal dcPrice;
        public decimal dcPercentDiscount;
        public decimal dcDiscount;

        /// <summary>
        /// Container that owns the buttons and context menu created with it; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private PanelEx panelEx1;

        private BraroRio.Controls.ButtonA btnClose;

        private BraroRio.Controls.ButtonA btnOk;

        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private ToolStripMenuItem حذفانتخابهمهToolStripMenuItem;
        private ToolStripMenuItem تیکزدنمواردانتخابیToolStripMenuItem;
        private ToolStripMenuItem حذفتیکمواردانتخابیToolStripMenuItem;
        /// <summary>
        /// Its CheckedChanged handler ticks or clears the whole grid at once.
        /// </summary>
        private CheckBox chk_MultiSelect;

        /// <summary>
        /// dtKala may be null, leaving the grid empty; dcidKala and vcName must be present, and the
        /// optional columns are shown only when present.
        /// </summary>
        public FrmSelectMultyKala(DataTable dtKala, bool _bMultySelect = false)
        {
            // Must run first, since dgrMaster and contextMenuStrip1 are created here and used just
            // below.
            InitializeComponent();
            dtIN = dtKala;
            bMultySelect = _bMultySelect;
            if (bMultySelect)
            {
                dgrMaster.ContextMenuStrip = contextMenuStrip1;
            }
            if (dtKala != null)
            {
                if (bMultySelect)
                {
                    // The tick column is added to the caller's own table, so that table gains
                    // bSelect and is changed beyond this dialog; passing the same table again in
                    // multi-select mode would add the column twice and throw.
                    dtKala.Columns.Add(new DataColumn
                    {
                        DefaultValue = false,
                        ColumnName = "bSelect",
                        DataType = typeof(bool)
                    });
                    // bSelect is moved to ordinal 0 before binding so the tick box shows as the
                    // first grid column.
                    dtKala.Columns["bSelect"].SetOrdinal(0);
                }
                // Columns are bound first and only then set up by name, since InitColumn works on
                // grid columns that exist only after binding.
                dgrMaster.DataSource = dtKala;
                if (bMultySelect)
                {
                    ClsGridFunction.InitColumn(dgrMaster, "bSelect", 60, "انتخاب", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                ClsGridFunction.InitColumn(dgrMaster, "dcidKala", 80, "کد سیستم", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                if (dtKala.Columns.Contains("dcOldKala"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dcOldKala", 80, "کد خارجی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 400, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                if (dtKala.Columns.Contains("dcMuch"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dcMuch", 70, "مقدار", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                if (dtKala.Columns.Contains("dcPrice"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dcPrice", 70, "فی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                if (dtKala.Columns.Contains("dcPercentDiscount"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dcPercentDiscount", 70, "درصد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                if (dtKala.Columns.Contains("dcDiscount"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dcDiscount", 70, "تخفیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                if (dtKala.Columns.Contains("FinalPrice"))
                {
                    // FinalPrice is set up with an empty header and false for the flag that is
                    // true on every other column.
                    ClsGridFunction.InitColumn(dgrMaster, "FinalPrice", 70, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
                if (dtKala.Columns.Contains("dActiveDate"))
                {
                    ClsGridFunction.InitColumn(dgrMaster, "dActiveDate", 90, "از تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.General, false);
                }
            }
        }

        /// <summary>
        /// Wired to Load but empty; the checkbox visibility is set in the Shown handler instead.
        /// </summary>
        private void FrmSelectMultyKala_Load(object sender, EventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The multi path needs a bound grid; DataSource is still null when the constructor got
            // a null table, and then only the single-pick check below runs.
            if (bMultySelect && dgrMaster.DataSource != null)
            {
                try
                {
                    // Moving the current cell onto dcidKala of the current row makes the grid take
                    // any pending checkbox edit, so a tick clicked just before OK is in the table
                    // when the loop reads it. Any failure here is ignored so the ticked list is
                    // still read.
                    if (dgrMaster.CurrentCell != null)
                    {
                        dgrMaster.Rows[dgrMaster.CurrentCell.RowIndex].Cells["dcidKala"].Selected = true;
                        dgrMaster.CurrentCell = dgrMaster.SelectedRows[0].Cells["dcidKala"];
                    }
                }
                catch
                {
                }
                DataTable dataTable = dgrMaster.DataSource as DataTable;
                // An empty table skips straight to the single-pick path, which finds no selected
                // row, so the dialog stays open.
                if (dataTable.Rows.Count > 0)
                {
                    for (int num = 0; num < dataTable.Rows.Count; num++)
                    {
                        // Every row has bSelect here: the column was added in the constructor with
                        // DefaultValue false, so rows existing when it was added read false rather
                        // than DBNull and the cast holds.
                        if ((bool)dataTable.Rows[num]["bSelect"])
                        {
                            // Each ticked ID is appended with a leading comma, so ticking IDs 12
                            // and 40 builds ",12,40"; the Remove below strips the first comma to
                            // give "12,40".
                            vcIdSelectedKala = vcIdSelectedKala + "," + dataTable.Rows[num]["dcidKala"].ToString();
                        }
                    }
                    // When nothing is ticked the string stays empty, no result is set, and control
                    // falls through to the single-row path below, so OK still returns the
                    // highlighted row.
                    if (vcIdSelectedKala.Length > 0)
                    {
                        vcIdSelectedKala = vcIdSelectedKala.Remove(0, 1);
                        // The return skips the single-pick path, so the ticked list is the only
                        // result set.
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                        return;
                    }
                }
            }
            // With no highlighted row, OK sets nothing and the dialog stays open.
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // Single-pick path: the first selected row supplies the ID, and the quantity,
                // price and discounts are read only when their columns exist; fields not read keep
                // their earlier values.
                dcidSelectedKala = int.Parse(dgrMaster.SelectedRows[0].Cells["dcidKala"].Value.ToString());
                // dtIN is the table the grid is bound to, so testing its columns tells whether the
                // grid has those cells.
                if (dtIN.Columns.Contains("dcMuch"))
                {
                    // The quantity is parsed as a float and stored in a float, so a fractional
                    // value in the cell is kept.
                    dcMuch = float.Parse(dgrMaster.SelectedRows[0].Cells["dcMuch"].Value.ToString());
                }
                if (dtIN.Columns.Contains("dcPrice"))
                {
                    // Only the dcPrice column is tested; once it is present, dcPercentDiscount and
                    // dcDiscount must also be in the table, or the Cells lookups below throw.
                    dcPrice = decimal.Parse(dgrMaster.SelectedRows[0].Cells["dcPrice"].Value.ToString());
                    dcPercentDiscount = decimal.Parse(dgrMaster.SelectedRows[0].Cells["dcPercentDiscount"].Value.ToString());
                    dcDiscount = decimal.Parse(dgrMaster.SelectedRows[0].Cells["dcDiscount"].Value.ToString());
                }
                // Setting OK before Close is what lets the caller's ShowDialog report OK and then
                // read the fields set above.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so nothing this dialog fills counts as a
            // result for the caller.
            base.Close();
        }

        /// <summary>
        /// A double click, or Enter per CellDoubleClickWithEnter, runs the same path as the OK
        /// button.
        /// </summary>
        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk.PerformClick();
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting a cell value writes through the binding into the table's bSelect column,
            // which btnOk_Click later reads.
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                // These handlers reach bSelect by name, and that column exists only in
                // multi-select mode, which is also the only time this menu is attached to the
                // grid.
                dgrMaster.Rows[i].Cells["bSelect"].Value = true;
            }
        }

        private void حذفانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                // Clears every row's tick, leaving the highlighted rows as they are.
                dgrMaster.Rows[i].Cells["bSelect"].Value = false;
            }
        }

        private void تیکزدنمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null)
            {
                // Touches only the highlighted rows; the grid allows MultiSelect, so a block of
                // rows can be ticked in one step.
                for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
                {
                    dgrMaster.SelectedRows[i].Cells["bSelect"].Value = true;
                }
            }
        }

        private void حذفتیکمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null)
            {
                for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
                {
                    // Clears the tick only on the highlighted rows, leaving the other ticked rows
                    // in the result.
                    dgrMaster.SelectedRows[i].Cells["bSelect"].Value = false;
                }
            }
        }

        /// <summary>
        /// Ticks or clears every row, not just the selected ones; the checkbox is shown only in
        /// multi-select mode.
        /// </summary>
        private void chk_MultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null)
            {
                for (int i = 0; i < dgrMaster.Rows.Count; i++)
                {
                    // Each row takes the checkbox's new state, so unchecking clears every tick,
                    // including ones set by hand before.
                    dgrMaster.Rows[i].Cells["bSelect"].Value = chk_MultiSelect.Checked;
                }
            }
        }

        private void FrmSelectMultyKala_Shown(object sender, EventArgs e)
        {
            // The designer leaves the checkbox visible, so it is hidden here when the dialog runs
            // in single-pick mode.
            chk_MultiSelect.Visible = bMultySelect;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container owning the buttons and context menu before the base form
            // disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: dgrMaster has ReadOnly false so tick cells can
        /// be edited, MultiSelect true for the menu items, and CellDoubleClickWithEnter true so
        /// Enter reaches the double-click handler. The context menu is built here but not attached;
        /// the constructor attaches it only in multi-select mode.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectMultyKala));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            chk_MultiSelect = new System.Windows.Forms.CheckBox();
            btnClose = new BraroRio.Controls.ButtonA(components);
            btnOk = new BraroRio.Controls.ButtonA(components);
            dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفتیکمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelEx1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            //
            // lbFormText
            //
            lbFormText.Size = new System.Drawing.Size(784, 30);
            //
            // panelEx1
            //
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(chk_MultiSelect);
            panelEx1.Controls.Add(btnClose);
            panelEx1.Controls.Add(btnOk);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx1.Location = new System.Drawing.Point(0, 316);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(784, 45);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            //
            // chk_MultiSelect
            //
            chk_MultiSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            chk_MultiSelect.AutoSize = true;
            chk_MultiSelect.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            chk_MultiSelect.Location = new System.Drawing.Point(603, 6);
            chk_MultiSelect.Name = "chk_MultiSelect";
            chk_MultiSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_MultiSelect.Size = new System.Drawing.Size(88, 27);
            chk_MultiSelect.TabIndex = 1;
            chk_MultiSelect.Text = "انتخاب همه؟";
            chk_MultiSelect.UseVisualStyleBackColor = true;
            chk_MultiSelect.CheckedChanged += new System.EventHandler(chk_MultiSelect_CheckedChanged);
            //
            // btnClose
            //
            btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnClose;
            btnClose.Location = new System.Drawing.Point(12, 3);
            btnClose.Name = "btnClose";
            btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnClose.Size = new System.Drawing.Size(75, 36);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnClose.TabIndex = 0;
            btnClose.Text = "خروج";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            //
            // btnOk
            //
            btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnOk.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            btnOk.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOk.HoverImage")));
            btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            btnOk.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnSearch;
            btnOk.Location = new System.Drawing.Point(697, 6);
            btnOk.Name = "btnOk";
            btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnOk.Size = new System.Drawing.Size(75, 36);
            btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnOk.TabIndex = 0;
            btnOk.Text = "تایید";
            btnOk.Click += new System.EventHandler(btnOk_Click);
            //
            // dgrMaster
            //
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.BackColor = System.Drawing.Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = false;
            dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = true;
            dgrMaster.bShowPrintButton = false;
            dgrMaster.bShowSearchPanel = true;
            dgrMaster.bShowSumPanel = false;
            dgrMaster.CellDoubleClickWithEnter = true;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 0;
            dgrMaster.dcidReport = -1;
            dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            dgrMaster.Location = new System.Drawing.Point(0, 30);
            dgrMaster.MultiSelect = true;
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new System.Drawing.Size(784, 286);
            dgrMaster.TabIndex = 0;
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgrMaster_CellDoubleClick);
            //
            // contextMenuStrip1
            //
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            انتخابهمهToolStripMenuItem,
            حذفانتخابهمهToolStripMenuItem,
            تیکزدنمواردانتخابیToolStripMenuItem,
            حذفتیکمواردانتخابیToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(189, 92);
            //
            // انتخابهمهToolStripMenuItem
            //
            انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            انتخابهمهToolStripMenuItem.Click += new System.EventHandler(انتخابهمهToolStripMenuItem_Click);
            //
            // حذفانتخابهمهToolStripMenuItem
            //
            حذفانتخابهمهToolStripMenuItem.Name = "حذفانتخابهمهToolStripMenuItem";
            حذفانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            حذفانتخابهمهToolStripMenuItem.Text = "حذف انتخاب همه";
            حذفانتخابهمهToolStripMenuItem.Click += new System.EventHandler(حذفانتخابهمهToolStripMenuItem_Click);
            //
            // تیکزدنمواردانتخابیToolStripMenuItem
            //
            تیکزدنمواردانتخابیToolStripMenuItem.Name = "تیکزدنمواردانتخابیToolStripMenuItem";
            تیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            تیکزدنمواردانتخابیToolStripMenuItem.Text = "تیک زدن موارد انتخابی";
            تیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(تیکزدنمواردانتخابیToolStripMenuItem_Click);
            //
            // حذفتیکمواردانتخابیToolStripMenuItem
            //
            حذفتیکمواردانتخابیToolStripMenuItem.Name = "حذفتیکمواردانتخابیToolStripMenuItem";
            حذفتیکمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            حذفتیکمواردانتخابیToolStripMenuItem.Text = "حذف تیک موارد انتخابی";
            حذفتیکمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(حذفتیکمواردانتخابیToolStripMenuItem_Click);
            //
            // FrmSelectMultyKala
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 361);
            Controls.Add(dgrMaster);
            Controls.Add(panelEx1);
            Name = "FrmSelectMultyKala";
            this.Text = "";
            this.Load += new System.EventHandler(FrmSelectMultyKala_Load);
            this.Shown += new System.EventHandler(FrmSelectMultyKala_Shown);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
