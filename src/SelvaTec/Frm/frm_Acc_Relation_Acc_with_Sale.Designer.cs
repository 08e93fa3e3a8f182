namespace SelvaTec.Frm
{
    partial class frm_Acc_Relation_Acc_with_Sale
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Relation_Acc_with_Sale));
            this.GridAll = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.chkConfigBank = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(748, 30);
            this.lbFormText.Text = "ارتباط کدینگ";
            // 
            // GridAll
            // 
            this.GridAll.AllowUserToAddRows = false;
            this.GridAll.AllowUserToDeleteRows = false;
            this.GridAll.AlternatingRowStyle = null;
            this.GridAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAll.BackColor = System.Drawing.Color.White;
            this.GridAll.bEnableComboSearch = true;
            this.GridAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridAll.bShowPrintButton = false;
            this.GridAll.bShowSearchPanel = true;
            this.GridAll.bShowSumPanel = false;
            this.GridAll.CellDoubleClickWithEnter = false;
            this.GridAll.ColumnHeadersRowStyle = null;
            this.GridAll.CurrentCell = null;
            this.GridAll.DataMember = null;
            this.GridAll.dcCode = 0;
            this.GridAll.dcidReport = -1;
            this.GridAll.Location = new System.Drawing.Point(0, 32);
            this.GridAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridAll.MultiSelect = true;
            this.GridAll.Name = "GridAll";
            this.GridAll.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridAll.Size = new System.Drawing.Size(747, 358);
            this.GridAll.TabIndex = 0;
            this.GridAll.vcIndexColumnGrid = "dcid";
            this.GridAll.vcSearchFilterGrid = "";
            this.GridAll.vcSearchText = "";
            this.GridAll.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridAll_CellDoubleClick);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeMobile2014;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnPlus;
            this.btnSave.Location = new System.Drawing.Point(657, 437);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(79, 37);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeMobile2014;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnCancel;
            this.btnExit.Location = new System.Drawing.Point(12, 437);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnExit.Size = new System.Drawing.Size(79, 37);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج";
            this.btnExit.Tooltip = "F3";
            this.btnExit.Click += new System.EventHandler(this.buttonA1_Click);
            // 
            // chkConfigBank
            // 
            this.chkConfigBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConfigBank.AutoSize = true;
            this.chkConfigBank.Location = new System.Drawing.Point(417, 395);
            this.chkConfigBank.Name = "chkConfigBank";
            this.chkConfigBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkConfigBank.Size = new System.Drawing.Size(319, 18);
            this.chkConfigBank.TabIndex = 3;
            this.chkConfigBank.Text = "بانک های فروش(کارت خوان ها) در نقدی فروش ثبت گردد؟";
            this.chkConfigBank.UseVisualStyleBackColor = true;
            // 
            // frm_Acc_Relation_Acc_with_Sale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 484);
            this.Controls.Add(this.chkConfigBank);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.GridAll);
            this.Name = "frm_Acc_Relation_Acc_with_Sale";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.GridAll, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.chkConfigBank, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BraroRio.SelvivikGrid.SelvivikDataGridView GridAll;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnExit;
        private System.Windows.Forms.CheckBox chkConfigBank;
    }
}
