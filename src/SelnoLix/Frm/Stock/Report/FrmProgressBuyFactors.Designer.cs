namespace SelnoLix.Frm.Stock.Report
{
    partial class FrmProgressBuyFactors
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmProgressBuyFactors));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            btnProvider = new BraroRio.Controls.ButtonA(components);
            btnDeleteProvider = new DevComponents.DotNetBar.ButtonItem();
            txt_dDateFrom = new ZARA.Controls.DatePicker();
            txt_dDateTO = new ZARA.Controls.DatePicker();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            uC_KalaFilter1 = new AllUserControls.UC_KalaFilter();
            btnFilter = new BraroRio.Controls.ButtonA(components);
            buttonA1 = new BraroRio.Controls.ButtonA(components);
            btnSearch = new BraroRio.Controls.ButtonA(components);
            txt_dcNonumber = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txt_FactorNumber = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            گردشکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمایشفاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            btnFactor = new BraroRio.Controls.ButtonA(components);
            btnClose = new BraroRio.Controls.ButtonA(components);
            btnGardesh = new BraroRio.Controls.ButtonA(components);
            dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            panel1.SuspendLayout();
            uC_KalaFilter1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(784, 30);
            lbFormText.Text = "گزارش میزان پیشرفت فاکتور های خرید";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnProvider);
            panel1.Controls.Add(txt_dDateFrom);
            panel1.Controls.Add(txt_dDateTO);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(uC_KalaFilter1);
            panel1.Controls.Add(btnSearch);
            panel1.Controls.Add(txt_dcNonumber);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txt_FactorNumber);
            panel1.Controls.Add(label2);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 30);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(784, 87);
            panel1.TabIndex = 0;
            // 
            // btnProvider
            // 
            btnProvider.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnProvider.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnProvider.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, 178);
            btnProvider.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnProvider.HoverImage")));
            btnProvider.Image = ((System.Drawing.Image)(resources.GetObject("btnProvider.Image")));
            btnProvider.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_03;
            btnProvider.Location = new System.Drawing.Point(124, 10);
            btnProvider.Name = "btnProvider";
            btnProvider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnProvider.Size = new System.Drawing.Size(106, 33);
            btnProvider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnProvider.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnDeleteProvider });
            btnProvider.TabIndex = 4;
            btnProvider.Text = "تامین کننده";
            btnProvider.Click += new System.EventHandler(btnProvider_Click);
            // 
            // btnDeleteProvider
            // 
            btnDeleteProvider.GlobalItem = false;
            btnDeleteProvider.Name = "btnDeleteProvider";
            btnDeleteProvider.Text = "حذف فیلتز";
            btnDeleteProvider.Click += new System.EventHandler(btnDeleteProvider_Click);
            // 
            // txt_dDateFrom
            // 
            txt_dDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dDateFrom.IsAcceptNullOnLeave = false;
            txt_dDateFrom.IsNull = false;
            txt_dDateFrom.Location = new System.Drawing.Point(599, 10);
            txt_dDateFrom.Name = "txt_dDateFrom";
            txt_dDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dDateFrom.Size = new System.Drawing.Size(90, 28);
            txt_dDateFrom.TabIndex = 0;
            // 
            // txt_dDateTO
            // 
            txt_dDateTO.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dDateTO.IsAcceptNullOnLeave = false;
            txt_dDateTO.IsNull = false;
            txt_dDateTO.Location = new System.Drawing.Point(599, 46);
            txt_dDateTO.Name = "txt_dDateTO";
            txt_dDateTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dDateTO.Size = new System.Drawing.Size(90, 28);
            txt_dDateTO.TabIndex = 1;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, 178);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(697, 49);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(72, 23);
            label4.TabIndex = 60;
            label4.Tag = "XC";
            label4.Text = "تا تاریخ خرید";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, 178);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(697, 13);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(76, 23);
            label1.TabIndex = 60;
            label1.Tag = "XC";
            label1.Text = " از تاریخ خرید";
            // 
            // uC_KalaFilter1
            // 
            uC_KalaFilter1.Controls.Add(btnFilter);
            uC_KalaFilter1.Controls.Add(buttonA1);
            uC_KalaFilter1.ForeColor = System.Drawing.Color.DimGray;
            uC_KalaFilter1.Location = new System.Drawing.Point(12, 10);
            uC_KalaFilter1.Name = "uC_KalaFilter1";
            uC_KalaFilter1.Size = new System.Drawing.Size(106, 33);
            uC_KalaFilter1.TabIndex = 57;
            uC_KalaFilter1.vcIdSelectedKala = "";
            uC_KalaFilter1.vcText = "فیلتر کالا";
            // 
            // btnFilter
            // 
            btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            btnFilter.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                     System.Drawing.GraphicsUnit.Point, 178);
            btnFilter.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_00;
            btnFilter.Location = new System.Drawing.Point(0, 0);
            btnFilter.Name = "btnFilter";
            btnFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnFilter.Size = new System.Drawing.Size(106, 33);
            btnFilter.TabIndex = 0;
            btnFilter.Text = "فیلتر کالا";
            // 
            // buttonA1
            // 
            buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonA1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonA1.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                    System.Drawing.GraphicsUnit.Point, 178);
            buttonA1.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_00;
            buttonA1.Location = new System.Drawing.Point(0, 0);
            buttonA1.Name = "buttonA1";
            buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            buttonA1.Size = new System.Drawing.Size(106, 33);
            buttonA1.TabIndex = 44;
            buttonA1.Text = "فیلتر کالا";
            // 
            // btnSearch
            // 
            btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                     System.Drawing.GraphicsUnit.Point, 178);
            btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_08;
            btnSearch.Location = new System.Drawing.Point(12, 45);
            btnSearch.Name = "btnSearch";
            btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSearch.Size = new System.Drawing.Size(106, 33);
            btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSearch.TabIndex = 5;
            btnSearch.Text = "جستجو";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // txt_dcNonumber
            // 
            txt_dcNonumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                                                                          | System.Windows.Forms.AnchorStyles.Right;
            txt_dcNonumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                          System.Drawing.GraphicsUnit.Point, 178);
            txt_dcNonumber.Location = new System.Drawing.Point(258, 9);
            txt_dcNonumber.Name = "txt_dcNonumber";
            txt_dcNonumber.Size = new System.Drawing.Size(260, 30);
            txt_dcNonumber.TabIndex = 2;
            toolTip1.SetToolTip(txt_dcNonumber, "1,20,58 مثال:");
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(525, 13);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 23);
            label3.TabIndex = 8;
            label3.Text = "شماره رسید";
            // 
            // txt_FactorNumber
            // 
            txt_FactorNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                                                                            | System.Windows.Forms.AnchorStyles.Right;
            txt_FactorNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, 178);
            txt_FactorNumber.Location = new System.Drawing.Point(258, 45);
            txt_FactorNumber.Name = "txt_FactorNumber";
            txt_FactorNumber.Size = new System.Drawing.Size(260, 30);
            txt_FactorNumber.TabIndex = 3;
            toolTip1.SetToolTip(txt_FactorNumber, "مثال : 1,5,58");
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(525, 49);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 23);
            label2.TabIndex = 8;
            label2.Text = "شماره فاکتور";
            toolTip1.SetToolTip(label2, "شماره فاکتور های به صورت 100,101,105 میتوانید چند شماره فاکتور رو وارد نمایید");
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                { گردشکالاToolStripMenuItem, نمایشفاکتورخریدToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(166, 48);
            // 
            // گردشکالاToolStripMenuItem
            // 
            گردشکالاToolStripMenuItem.Name = "گردشکالاToolStripMenuItem";
            گردشکالاToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            گردشکالاToolStripMenuItem.Text = "گردش کالا";
            گردشکالاToolStripMenuItem.Click += new System.EventHandler(گردشکالاToolStripMenuItem_Click);
            // 
            // نمایشفاکتورخریدToolStripMenuItem
            // 
            نمایشفاکتورخریدToolStripMenuItem.Name = "نمایشفاکتورخریدToolStripMenuItem";
            نمایشفاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            نمایشفاکتورخریدToolStripMenuItem.Text = "نمایش فاکتور خرید";
            نمایشفاکتورخریدToolStripMenuItem.Click += new System.EventHandler(نمایشفاکتورخریدToolStripMenuItem_Click);
            // 
            // btnFactor
            // 
            btnFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnFactor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnFactor.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                    System.Drawing.GraphicsUnit.Point, 178);
            btnFactor.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_00;
            btnFactor.Location = new System.Drawing.Point(580, 5);
            btnFactor.Name = "btnFactor";
            btnFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnFactor.Size = new System.Drawing.Size(90, 36);
            btnFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnFactor.TabIndex = 1;
            btnFactor.Text = "فاکتور خرید";
            btnFactor.Click += new System.EventHandler(btnFactor_Click);
            // 
            // btnClose
            // 
            btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                    System.Drawing.GraphicsUnit.Point, 178);
            btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_00;
            btnClose.Location = new System.Drawing.Point(9, 5);
            btnClose.Name = "btnClose";
            btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnClose.Size = new System.Drawing.Size(90, 36);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnClose.TabIndex = 2;
            btnClose.Text = "خروج";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnGardesh
            // 
            btnGardesh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnGardesh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnGardesh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGardesh.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold,
                                                     System.Drawing.GraphicsUnit.Point, 178);
            btnGardesh.Kind = BraroRio.Controls.ButtonA.TypeButton.c22_00;
            btnGardesh.Location = new System.Drawing.Point(676, 5);
            btnGardesh.Name = "btnGardesh";
            btnGardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnGardesh.Size = new System.Drawing.Size(90, 36);
            btnGardesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnGardesh.TabIndex = 0;
            btnGardesh.Text = "گردش کالا";
            btnGardesh.Click += new System.EventHandler(btnGardesh_Click);
            // 
            // dgrMaster
            // 
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                                                     | System.Windows.Forms.AnchorStyles.Left
                                                                     | System.Windows.Forms.AnchorStyles.Right;
            dgrMaster.BackColor = System.Drawing.Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = false;
            dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = true;
            dgrMaster.bShowPrintButton = true;
            dgrMaster.bShowSearchPanel = true;
            dgrMaster.bShowSumPanel = true;
            dgrMaster.CellDoubleClickWithEnter = false;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 0;
            dgrMaster.dcidReport = -1;
            dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                                                     System.Drawing.GraphicsUnit.Point, 178);
            dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            dgrMaster.Location = new System.Drawing.Point(0, 121);
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new System.Drawing.Size(784, 388);
            dgrMaster.TabIndex = 2;
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            dgrMaster.Print += new System.EventHandler(dgrMaster_Print);
            // 
            // groupPanel2
            // 
            groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(btnFactor);
            groupPanel2.Controls.Add(btnClose);
            groupPanel2.Controls.Add(btnGardesh);
            // 
            // 
            // 
            groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupPanel2.Location = new System.Drawing.Point(0, 511);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(784, 50);
            // 
            // 
            // 
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 58;
            // 
            // FrmProgressBuyFactors
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(groupPanel2);
            Controls.Add(dgrMaster);
            Controls.Add(panel1);
            Name = "FrmProgressBuyFactors";
            Text = "";
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(dgrMaster, 0);
            Controls.SetChildIndex(groupPanel2, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            uC_KalaFilter1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_dcNonumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_FactorNumber;
        private System.Windows.Forms.Label label2;
        private AllUserControls.UC_KalaFilter uC_KalaFilter1;
        private BraroRio.Controls.ButtonA btnFilter;
        private BraroRio.Controls.ButtonA buttonA1;
        private BraroRio.Controls.ButtonA btnSearch;
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private ZARA.Controls.DatePicker txt_dDateTO;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem گردشکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشفاکتورخریدToolStripMenuItem;
        private BraroRio.Controls.ButtonA btnProvider;
        private DevComponents.DotNetBar.ButtonItem btnDeleteProvider;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnGardesh;
        private BraroRio.Controls.ButtonA btnFactor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    }
}
