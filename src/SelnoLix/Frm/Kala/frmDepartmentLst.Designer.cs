namespace SelnoLix.Frm.Kala
{
    partial class frmDepartmentLst
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartmentLst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new BraroRio.Controls.ButtonA(this.components);
            this.btnGoal = new BraroRio.Controls.ButtonA(this.components);
            this.btnUpdate = new BraroRio.Controls.ButtonA(this.components);
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.PnlDown = new DevComponents.DotNetBar.PanelEx();
            this.PnlDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(896, 39);
            this.lbFormText.Text = "لیست دپارتمان های تعریف شده";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HoverImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(14, 12);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(96, 45);
            this.btnCancel.TabIndex = 315;
            this.btnCancel.Tag = "4";
            this.btnCancel.Text = "خروج";
            this.btnCancel.Tooltip = " ";
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnGoal
            // 
            this.btnGoal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGoal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoal.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnGoal.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGoal.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnGoal.HoverImage")));
            this.btnGoal.Image = ((System.Drawing.Image)(resources.GetObject("btnGoal.Image")));
            this.btnGoal.Kind = BraroRio.Controls.ButtonA.TypeButton.Report;
            this.btnGoal.Location = new System.Drawing.Point(570, 12);
            this.btnGoal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGoal.Name = "btnGoal";
            this.btnGoal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnGoal.Size = new System.Drawing.Size(106, 45);
            this.btnGoal.TabIndex = 316;
            this.btnGoal.Tag = "4";
            this.btnGoal.Text = "تعیین هدف ";
            this.btnGoal.Tooltip = " ";
            this.btnGoal.Click += new System.EventHandler(this.btnGoal_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnUpdate.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUpdate.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.HoverImage")));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Kind = BraroRio.Controls.ButtonA.TypeButton.Report;
            this.btnUpdate.Location = new System.Drawing.Point(683, 12);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUpdate.Size = new System.Drawing.Size(96, 45);
            this.btnUpdate.TabIndex = 316;
            this.btnUpdate.Tag = "4";
            this.btnUpdate.Text = "اصلاح";
            this.btnUpdate.Tooltip = " ";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.Add;
            this.btnNew.Location = new System.Drawing.Point(786, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Size = new System.Drawing.Size(96, 45);
            this.btnNew.TabIndex = 317;
            this.btnNew.Tag = "4";
            this.btnNew.Text = "جدید";
            this.btnNew.Tooltip = " ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = true;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = true;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("B Koodak", 10F);
            this.dgrMaster.Location = new System.Drawing.Point(0, 37);
            this.dgrMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Koodak", 10F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(896, 460);
            this.dgrMaster.TabIndex = 6;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // PnlDown
            // 
            this.PnlDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.PnlDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PnlDown.Controls.Add(this.btnNew);
            this.PnlDown.Controls.Add(this.btnCancel);
            this.PnlDown.Controls.Add(this.btnUpdate);
            this.PnlDown.Controls.Add(this.btnGoal);
            this.PnlDown.DisabledBackColor = System.Drawing.Color.Empty;
            this.PnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlDown.Location = new System.Drawing.Point(0, 501);
            this.PnlDown.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDown.Name = "PnlDown";
            this.PnlDown.Size = new System.Drawing.Size(896, 66);
            this.PnlDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PnlDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PnlDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PnlDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PnlDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PnlDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PnlDown.Style.GradientAngle = 90;
            this.PnlDown.TabIndex = 318;
            // 
            // frmDepartmentLst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 567);
            this.Controls.Add(this.PnlDown);
            this.Controls.Add(this.dgrMaster);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmDepartmentLst";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.Controls.SetChildIndex(this.PnlDown, 0);
            this.PnlDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private BraroRio.Controls.ButtonA btnCancel;
        private BraroRio.Controls.ButtonA btnUpdate;
        private BraroRio.Controls.ButtonA btnNew;
        private BraroRio.Controls.ButtonA btnGoal;
        private DevComponents.DotNetBar.PanelEx PnlDown;

    }
}
