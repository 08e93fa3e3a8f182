/*
 * Shows a caller-supplied table of invoice problems in one grid that fills the form. The
 * constructor builds the controls, binds the table, then sets each column's header, width and
 * visibility by name. The hidden dcid column is also the grid's index column, set in
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;
using ZARA;


namespace SelnoLix.Frm.Kala.kartabl
{
    /// <summary>
    /// Read-only window listing problems found in sales invoices; the caller supplies the rows as a
    /// DataTable and this form only binds and labels them.
    /// </summary>
    public class FrmKartable_errorList : ZARAForm
    {
        private IContainer components = null;
        /// <summary>
        /// The only data control on the form; it is created in InitializeComponent.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;


        /// <summary>
        /// The table must carry the column names set up below, since each InitColumn call targets a
        /// column by that name.
        /// </summary>
        public FrmKartable_errorList(System.Data.DataTable dt)
        {
            // This must run first: dgrMaster is null until this call creates it, so the DataSource
            // assignment below would throw a NullReferenceException otherwise.
            InitializeComponent();
            // The data source is bound before the columns are set up, so the generated columns
            // exist when they are renamed, sized and hidden.
            dgrMaster.DataSource = dt;

            // dcid stays hidden at width 0 but is kept, because the grid uses it as its index
            // column.
            ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            // Each visible column uses the same call shape, and only the name, width and header
            // text change. The visible widths sum to 750 (70+70+100+100+130+80+100+100), which
            // fits inside the 800-pixel grid.
            ClsGridFunction.InitColumn(dgrMaster, "dcRow", 70, "ردیف", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "dcNumFactor", 70, "فاکتور", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "vcDate", 100, "تاریخ", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "vcKindName", 100, "نوع", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "vcNameStock", 130, "انبار فروش", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "dcCodeReference", 80, "عطف مالی", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "vcNowState", 100, "وضعیت حال", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            ClsGridFunction.InitColumn(dgrMaster, "vcNewState", 100, "وضعیت جدید", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);

        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so components is released only
            // then and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in every case, so the inherited form still releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the client area from y=30 and sits below the inherited 30-pixel title
        /// label. The last SetChildIndex call moves dgrMaster to index 0, ahead of lbFormText.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(800, 30);
            this.lbFormText.Text = "لیست خطاهای فاکتورهای فروش ";
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = true;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            this.dgrMaster.Location = new System.Drawing.Point(0, 30);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            this.dgrMaster.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgrMaster.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))),
                ForeColor = System.Drawing.SystemColors.WindowText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.True
            };
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(800, 420);
            this.dgrMaster.TabIndex = 46;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // FrmKartable_errorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgrMaster);
            this.Name = "FrmKartable_errorList";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.ResumeLayout(false);
        }
    }
}
