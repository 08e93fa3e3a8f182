using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BraroRio.Forms
{

    partial class FrmFillterSource
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFillterSource));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            panelEx1 = new PanelEx();
            btnExit = new Controls.ButtonA(components);
            btnSave = new Controls.ButtonA(components);
            labelX1 = new LabelX();
            txtSearch = new TextBox();
            dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(433, 30);
            this.lbFormText.Text = "جستجوی پیشرفته";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(btnExit);
            this.panelEx1.Controls.Add(btnSave);
            this.panelEx1.Controls.Add(labelX1);
            this.panelEx1.Controls.Add(txtSearch);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.panelEx1.Location = new System.Drawing.Point(0, 205);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(433, 87);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.خروج;
            this.btnExit.Location = new System.Drawing.Point(8, 37);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Size = new System.Drawing.Size(104, 43);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = " خروج(F4)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.ثبت;
            this.btnSave.Location = new System.Drawing.Point(229, 37);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(104, 43);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت (F5)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(339, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(76, 25);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "جستجو :";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSearch.Location = new System.Drawing.Point(8, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearch.Size = new System.Drawing.Size(324, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = false;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrMaster.Location = new System.Drawing.Point(7, 33);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.Size = new System.Drawing.Size(420, 164);
            this.dgrMaster.TabIndex = 1;
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellDoubleClick);
            this.dgrMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgrMaster_KeyPress);
            // 
            // FrmFillterSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 292);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgrMaster);
            this.MaximizeDblClick = false;
            this.Name = "FrmFillterSource";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
