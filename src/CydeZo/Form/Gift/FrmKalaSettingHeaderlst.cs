/*
 * Shows a grid of the rows returned by ClsGiftKalaSettingHeader.Select_All_View and opens dialogs
 * to create or edit a row (FrmGiftKalaSettingHeader) or to set its prices (FrmGift_Kala).
 * RefreshGrid fills dgrMaster at construction and again after a create or edit dialog closes with
 * OK. Edit and pricing both take the id from the hidden "dcid" cell of the first selected row. The
 * dialog is the only link to them.
 */
using BraroRio.SelvivikGrid;
using SelnoLix.Cls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace CydeZo.Form.Gift
{
    /// <summary>
    /// Lists the defined discount lists; adding or editing is refused while
    /// ClsSyConstants.bCloseDatabase is set.
    /// </summary>
    public class FrmKalaSettingHeaderlst : ZARAForm
    {
        /// <summary>
        /// Owns the four buttons, which are constructed with it, so disposing it in Dispose
        /// releases them too.
        /// </summary>
        private IContainer components;

        private Panel panel1;

        private BraroRio.Controls.ButtonA btnNew;

        private SelvivikDataGridView dgrMaster;

        public BraroRio.Controls.ButtonA btnUpdate;

        public BraroRio.Controls.ButtonA btnClose;

        public BraroRio.Controls.ButtonA btnSetPrice;

        public FrmKalaSettingHeaderlst()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates dgrMaster.
            RefreshGrid();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ClsSyConstants.bCloseDatabase)
            {
                // The handler stops here, so no dialog opens while the flag is set.
                ZARA.Message.ShowMessage("سال مالی بسته شده است و امکان ثبت اطلاعات وجود ندارد");
                return;
            }

            // Passes -1 rather than a row's dcid, as edit does.
            FrmGiftKalaSettingHeader frm = new FrmGiftKalaSettingHeader(-1);
            // Reloads only on OK, so a cancelled dialog leaves the grid as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshGrid();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (ClsSyConstants.bCloseDatabase)
            {
                ZARA.Message.ShowMessage("سال مالی بسته شده است و امکان ثبت اطلاعات وجود ندارد");
                return;
            }

            // Without a selected row the button does nothing.
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // Reads the id by column name, so "dcid" must stay in the query result even though
                // it is hidden.
                FrmGiftKalaSettingHeader frm = new FrmGiftKalaSettingHeader(int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString()));

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshGrid();
                }
            }
        }

        private void RefreshGrid()
        {
            CydeZo.Class.Gift.ClsGiftKalaSettingHeader clsGiftKalaSettingHeader = new CydeZo.Class.Gift.ClsGiftKalaSettingHeader();
            DataTable values = clsGiftKalaSettingHeader.Select_All_View();
            // A null result keeps the previous rows and column layout.
            if (values != null)
            {
                dgrMaster.DataSource = values;
                // Runs after DataSource is set, because binding creates the columns being
                // configured; dcid gets zero width and stays hidden.
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(dgrMaster, "dStartDate", 100, "شروع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(dgrMaster, "dEndDate", 100, "پایان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(dgrMaster, "bActive", 100, "فعال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(dgrMaster, "bDefault", 100, "پیش فرض", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
            }
        }

        private void btnSetPrice_Click(object sender, EventArgs e)
        {
            // Unlike new and edit, this handler does not check ClsSyConstants.bCloseDatabase, so
            // pricing opens even while that flag is set.
            if (dgrMaster.SelectedRows == null || dgrMaster.SelectedRows.Count == 0)
            {
                return;
            }

            // int.Parse reads the cell's text. This relies on RefreshGrid having bound a "dcid"
            // column whose values are integers.
            FrmGift_Kala frm = new FrmGift_Kala(int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString()));
            // The dialog result is ignored and the grid is not reloaded.
            frm.ShowDialog();
        }

        private void dgrMaster_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so the null check only matters if
            // disposal runs before that call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button panel docked at the bottom and the grid docked to fill. The grid's
        /// vcIndexColumnGrid also names "dcid". The SetChildIndex calls end with dgrMaster at index
        /// 0 and panel1 at index 1. WinForms lays out docked controls from the highest index down,
        /// so the grid is docked last and Fill takes only the area the panel leaves.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKalaSettingHeaderlst));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            btnClose = new BraroRio.Controls.ButtonA(components);
            btnSetPrice = new BraroRio.Controls.ButtonA(components);
            btnUpdate = new BraroRio.Controls.ButtonA(components);
            btnNew = new BraroRio.Controls.ButtonA(components);
            dgrMaster = new SelvivikDataGridView();
            panel1.SuspendLayout();
            SuspendLayout();
            lbFormText.Text = "فرم لیست های تعریف شده تخفیفات ردیفی کالا ها";
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(btnSetPrice);
            panel1.Controls.Add(btnUpdate);
            panel1.Controls.Add(btnNew);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 266);
            panel1.Name = "panel1";
            panel1.Size = new Size(694, 48);
            panel1.TabIndex = 1;
            btnClose.AccessibleRole = AccessibleRole.PushButton;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnClose.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnClose.HoverImage = (Image)resources.GetObject("btnClose.HoverImage");
            btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Close;
            btnClose.Location = new Point(5, 6);
            btnClose.Name = "btnClose";
            btnClose.RightToLeft = RightToLeft.Yes;
            btnClose.Size = new Size(75, 36);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            btnClose.TabIndex = 2;
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            btnSetPrice.AccessibleRole = AccessibleRole.PushButton;
            btnSetPrice.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSetPrice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSetPrice.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnSetPrice.HoverImage = (Image)resources.GetObject("btnSetPrice.HoverImage");
            btnSetPrice.Image = (Image)resources.GetObject("btnSetPrice.Image");
            btnSetPrice.Kind = BraroRio.Controls.ButtonA.TypeButton.Status;
            btnSetPrice.Location = new Point(427, 6);
            btnSetPrice.Name = "btnSetPrice";
            btnSetPrice.RightToLeft = RightToLeft.Yes;
            btnSetPrice.Size = new Size(93, 36);
            btnSetPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            btnSetPrice.TabIndex = 1;
            btnSetPrice.Text = "قیمت گذاری";
            btnSetPrice.Click += btnSetPrice_Click;
            btnUpdate.AccessibleRole = AccessibleRole.PushButton;
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnUpdate.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnUpdate.HoverImage = (Image)resources.GetObject("btnUpdate.HoverImage");
            btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            btnUpdate.Kind = BraroRio.Controls.ButtonA.TypeButton.Edit;
            btnUpdate.Location = new Point(526, 6);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.RightToLeft = RightToLeft.Yes;
            btnUpdate.Size = new Size(75, 36);
            btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            btnUpdate.TabIndex = 0;
            btnUpdate.Text = "اصلاح";
            btnUpdate.Click += btnUpdate_Click;
            btnNew.AccessibleRole = AccessibleRole.PushButton;
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnNew.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnNew.HoverImage = (Image)resources.GetObject("btnNew.HoverImage");
            btnNew.Image = (Image)resources.GetObject("btnNew.Image");
            btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.Add;
            btnNew.Location = new Point(607, 6);
            btnNew.Name = "btnNew";
            btnNew.RightToLeft = RightToLeft.Yes;
            btnNew.Size = new Size(75, 36);
            btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            btnNew.TabIndex = 0;
            btnNew.Text = "جدید";
            btnNew.Click += btnNew_Click;
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.BackColor = Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = false;
            dgrMaster.BorderStyle = BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = true;
            dgrMaster.bShowPrintButton = false;
            dgrMaster.bShowSearchPanel = true;
            dgrMaster.bShowSumPanel = true;
            dgrMaster.CellDoubleClickWithEnter = false;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 0;
            dgrMaster.dcidReport = -1;
            dgrMaster.Dock = DockStyle.Fill;
            dgrMaster.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dgrMaster.Location = new Point(0, 30);
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new Size(694, 236);
            dgrMaster.TabIndex = 2;
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            dgrMaster.Load += dgrMaster_Load;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(694, 314);
            Controls.Add(dgrMaster);
            Controls.Add(panel1);
            Name = "FrmKalaSettingHeaderlst";
            Text = "";
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(dgrMaster, 0);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
