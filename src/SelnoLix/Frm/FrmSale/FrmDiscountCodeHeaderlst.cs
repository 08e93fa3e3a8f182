/*
 * Shows the saved discount codes in a grid and opens FrmDiscountCode to add a new code or view the
 * selected one. The constructor builds the controls and then calls RefreshGrid, which loads a
 * DataTable from the sale layer and sets up each column. The new and view buttons open
 * FrmDiscountCode modally, passing -1 or the selected row's dcid. Both buttons reload the grid
 * when that dialog returns OK. When the grid raises its Load event, the form is sized against its
 * MDI parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZARA;

namespace SelnoLix.Frm.FrmSale
{
    public class FrmDiscountCodeHeaderlst : ZARAForm
    {
        private IContainer components;
        private BraroRio.Controls.ButtonA btnCancel;
        private BraroRio.Controls.ButtonA btnNew;
        private BraroRio.Controls.ButtonA btnUpdate;
        private PanelEx panelEx1;
        /// <summary>
        /// vcIndexColumnGrid is set to dcid in InitializeComponent, which is the same hidden column
        /// the view button reads.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;

        public FrmDiscountCodeHeaderlst()
        {
           
            InitializeComponent();
            // The grid is filled in the constructor, right after InitializeComponent, so dgrMaster
            // already exists when RefreshGrid binds to it.
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // Guid.Empty is passed to select for the full list; a null result leaves the grid and
            // its columns as they were.
            DataTable dt = Cls.ClsSale.ClsSale_DicountCode.select(Guid.Empty);
           
            if (dt != null)
            {
                dgrMaster.DataSource = dt;
                // The columns are set up after DataSource is assigned, so the names passed to
                // InitColumn refer to columns of the table just loaded.
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcRow", 100, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                // GuidCode and dcid get width 0 and are hidden, but dcid must stay in the source
                // because the view button reads the selected row's id from it.
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "GuidCode", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "flName", 200, "کاربر ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcDate", 200, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcName", 150, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                // bEnable passes false in the same argument as the hidden GuidCode and dcid
                // columns, unlike the other columns that have headers.
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "bEnable", 100, "فعال", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
            }

        }


        private void btnNew_Click(object sender, EventArgs e)
        {
            // -1 opens the form with no existing code, for creating a new one.
            var form = new FrmDiscountCode(-1);
            // The list reloads only when the dialog returns OK; a cancelled form leaves the grid
            // unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshGrid();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Without a selected row the button does nothing, so no form opens.
            if(dgrMaster.SelectedRows !=null && dgrMaster.SelectedRows.Count>0)
            {
                // The cast assumes the dcid cell holds a boxed int; a null or DBNull cell, or any
                // other numeric type, throws here.
                var form = new FrmDiscountCode((int)dgrMaster.SelectedRows[0].Cells["dcid"].Value);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshGrid();
                }

            }
        }

        private void dgrMaster_Load(object sender, EventArgs e)
        {
            // This handler is attached to the grid's Load event, not the form's, yet it sizes the
            // whole form.
            Cls.ClsSetting.ClsEvents.SetFormSize(this, this.MdiParent);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The buttons were created with the components container, so disposing it releases
            // them. When disposing is false, managed objects are skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lbFormText is inherited from the base form. The SetChildIndex calls at the end put
        /// dgrMaster at index 0, so its Fill dock takes the space left after the bottom-docked
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiscountCodeHeaderlst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            btnCancel = new BraroRio.Controls.ButtonA(components);
            btnUpdate = new BraroRio.Controls.ButtonA(components);
            btnNew = new BraroRio.Controls.ButtonA(components);
            panelEx1 = new PanelEx();
            dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(784, 30);
            lbFormText.Text = "لیست کدهای تخفیف ثبت شده";
            // 
            // btnCancel
            // 
            btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancel.ColorTable = eButtonColor.BlueWithBackground;
            btnCancel.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnCancel.HoverImage = (Image)resources.GetObject("btnCancel.HoverImage");
            btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            btnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            btnCancel.Location = new System.Drawing.Point(11, 7);
            btnCancel.Name = "btnCancel";
            btnCancel.RightToLeft = RightToLeft.Yes;
            btnCancel.Size = new System.Drawing.Size(78, 35);
            btnCancel.TabIndex = 2;
            btnCancel.Tag = "4";
            btnCancel.Text = "خروج";
            btnCancel.Tooltip = " ";
            // 
            // btnUpdate
            // 
            btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUpdate.ColorTable = eButtonColor.BlueWithBackground;
            btnUpdate.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnUpdate.HoverImage = (Image)resources.GetObject("btnUpdate.HoverImage");
            btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            btnUpdate.Kind = BraroRio.Controls.ButtonA.TypeButton.Edit;
            btnUpdate.Location = new System.Drawing.Point(604, 7);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.RightToLeft = RightToLeft.Yes;
            btnUpdate.Size = new System.Drawing.Size(78, 35);
            btnUpdate.TabIndex = 1;
            btnUpdate.Tag = "4";
            btnUpdate.Text = "نمایش";
            btnUpdate.Tooltip = " ";
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnNew
            // 
            btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.ColorTable = eButtonColor.BlueWithBackground;
            btnNew.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnNew.HoverImage = (Image)resources.GetObject("btnNew.HoverImage");
            btnNew.Image = (Image)resources.GetObject("btnNew.Image");
            btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            btnNew.Location = new System.Drawing.Point(694, 7);
            btnNew.Name = "btnNew";
            btnNew.RightToLeft = RightToLeft.Yes;
            btnNew.Size = new System.Drawing.Size(78, 35);
            btnNew.TabIndex = 0;
            btnNew.Tag = "4";
            btnNew.Text = "جدید";
            btnNew.Tooltip = " ";
            btnNew.Click += btnNew_Click;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(btnCancel);
            panelEx1.Controls.Add(btnUpdate);
            panelEx1.Controls.Add(btnNew);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Bottom;
            panelEx1.Location = new System.Drawing.Point(0, 391);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(784, 50);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.MenuItemText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 7;
            // 
            // dgrMaster
            // 
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.BackColor = Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = false;
            dgrMaster.BorderStyle = BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = false;
            dgrMaster.bShowPrintButton = false;
            dgrMaster.bShowSearchPanel = false;
            dgrMaster.bShowSumPanel = true;
            dgrMaster.CellDoubleClickWithEnter = false;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 0;
            dgrMaster.dcidReport = -1;
            dgrMaster.Dock = DockStyle.Fill;
            dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dgrMaster.ForeColor = Color.DimGray;
            dgrMaster.Location = new System.Drawing.Point(0, 30);
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new System.Drawing.Size(784, 361);
            dgrMaster.TabIndex = 8;
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            dgrMaster.Load += dgrMaster_Load;
            // 
            // FrmDiscountCodeHeaderlst
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 441);
            Controls.Add(dgrMaster);
            Controls.Add(panelEx1);
            Name = "FrmDiscountCodeHeaderlst";
            Text = "";
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(panelEx1, 0);
            Controls.SetChildIndex(dgrMaster, 0);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
