using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevComponents.DotNetBar;

namespace SelvaTec.Frm
{
    partial class frm_Acc_ReplaceCode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_ReplaceCode));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UsrCertainOld = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrTafsil_1_Old = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrTafsil_3_Old = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrTafsil_2_Old = new SelvaTec.Classes.usrAccCodeSelector();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UsrTafsil_3_New = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrTafsil_1_New = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrTafsil_2_New = new SelvaTec.Classes.usrAccCodeSelector();
            this.UsrCertainNew = new SelvaTec.Classes.usrAccCodeSelector();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.BtnExecute = new BraroRio.Controls.ButtonA(this.components);
            this.dFromDate = new ZARA.Controls.DatePicker();
            this.dToDate = new ZARA.Controls.DatePicker();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            System.Windows.Forms.Label lbFromDate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbToDate = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(838, 30);
            this.lbFormText.Text = "جابجایی حساب\u200Cها (انتقال گردش یک حساب به حساب دیگر)";
            // 
            // lbFromDate
            // 
            lbFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbFromDate.AutoSize = true;
            lbFromDate.Location = new System.Drawing.Point(780, 229);
            lbFromDate.Name = "lbFromDate";
            lbFromDate.Size = new System.Drawing.Size(44, 23);
            lbFromDate.TabIndex = 72;
            lbFromDate.Text = "از تاریخ";
            // 
            // lbToDate
            // 
            lbToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbToDate.AutoSize = true;
            lbToDate.Location = new System.Drawing.Point(659, 229);
            lbToDate.Name = "lbToDate";
            lbToDate.Size = new System.Drawing.Size(17, 23);
            lbToDate.TabIndex = 73;
            lbToDate.Text = "تا";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.UsrCertainOld);
            this.groupBox1.Controls.Add(this.UsrTafsil_1_Old);
            this.groupBox1.Controls.Add(this.UsrTafsil_3_Old);
            this.groupBox1.Controls.Add(this.UsrTafsil_2_Old);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(419, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(411, 179);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کد فعلی";
            // 
            // UsrCertainOld
            // 
            this.UsrCertainOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrCertainOld.bCanShowUsedCode = false;
            this.UsrCertainOld.bCheckAccess = false;
            this.UsrCertainOld.dcCode = 0L;
            this.UsrCertainOld.dcid = 0;
            this.UsrCertainOld.Enable = true;
            this.UsrCertainOld.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrCertainOld.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.UsrCertainOld.Location = new System.Drawing.Point(6, 21);
            this.UsrCertainOld.Name = "UsrCertainOld";
            this.UsrCertainOld.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrCertainOld.Size = new System.Drawing.Size(319, 33);
            this.UsrCertainOld.TabIndex = 0;
            // 
            // UsrTafsil_1_Old
            // 
            this.UsrTafsil_1_Old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_1_Old.bCanShowUsedCode = false;
            this.UsrTafsil_1_Old.bCheckAccess = false;
            this.UsrTafsil_1_Old.dcCode = 0L;
            this.UsrTafsil_1_Old.dcid = 0;
            this.UsrTafsil_1_Old.Enable = true;
            this.UsrTafsil_1_Old.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_1_Old.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_1;
            this.UsrTafsil_1_Old.Location = new System.Drawing.Point(6, 59);
            this.UsrTafsil_1_Old.Name = "UsrTafsil_1_Old";
            this.UsrTafsil_1_Old.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_1_Old.Size = new System.Drawing.Size(319, 33);
            this.UsrTafsil_1_Old.TabIndex = 1;
            // 
            // UsrTafsil_3_Old
            // 
            this.UsrTafsil_3_Old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_3_Old.bCanShowUsedCode = false;
            this.UsrTafsil_3_Old.bCheckAccess = false;
            this.UsrTafsil_3_Old.dcCode = 0L;
            this.UsrTafsil_3_Old.dcid = 0;
            this.UsrTafsil_3_Old.Enable = true;
            this.UsrTafsil_3_Old.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_3_Old.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_3;
            this.UsrTafsil_3_Old.Location = new System.Drawing.Point(6, 136);
            this.UsrTafsil_3_Old.Name = "UsrTafsil_3_Old";
            this.UsrTafsil_3_Old.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_3_Old.Size = new System.Drawing.Size(319, 33);
            this.UsrTafsil_3_Old.TabIndex = 3;
            // 
            // UsrTafsil_2_Old
            // 
            this.UsrTafsil_2_Old.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_2_Old.bCanShowUsedCode = false;
            this.UsrTafsil_2_Old.bCheckAccess = false;
            this.UsrTafsil_2_Old.dcCode = 0L;
            this.UsrTafsil_2_Old.dcid = 0;
            this.UsrTafsil_2_Old.Enable = true;
            this.UsrTafsil_2_Old.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_2_Old.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_2;
            this.UsrTafsil_2_Old.Location = new System.Drawing.Point(6, 98);
            this.UsrTafsil_2_Old.Name = "UsrTafsil_2_Old";
            this.UsrTafsil_2_Old.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_2_Old.Size = new System.Drawing.Size(319, 33);
            this.UsrTafsil_2_Old.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(label5);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Controls.Add(label7);
            this.groupBox2.Controls.Add(label8);
            this.groupBox2.Controls.Add(this.UsrTafsil_3_New);
            this.groupBox2.Controls.Add(this.UsrTafsil_1_New);
            this.groupBox2.Controls.Add(this.UsrTafsil_2_New);
            this.groupBox2.Controls.Add(this.UsrCertainNew);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(410, 179);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "کد جدید";
            // 
            // UsrTafsil_3_New
            // 
            this.UsrTafsil_3_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_3_New.bCanShowUsedCode = false;
            this.UsrTafsil_3_New.bCheckAccess = false;
            this.UsrTafsil_3_New.dcCode = 0L;
            this.UsrTafsil_3_New.dcid = 0;
            this.UsrTafsil_3_New.Enable = true;
            this.UsrTafsil_3_New.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_3_New.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_3;
            this.UsrTafsil_3_New.Location = new System.Drawing.Point(6, 136);
            this.UsrTafsil_3_New.Name = "UsrTafsil_3_New";
            this.UsrTafsil_3_New.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_3_New.Size = new System.Drawing.Size(316, 33);
            this.UsrTafsil_3_New.TabIndex = 3;
            // 
            // UsrTafsil_1_New
            // 
            this.UsrTafsil_1_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_1_New.bCanShowUsedCode = false;
            this.UsrTafsil_1_New.bCheckAccess = false;
            this.UsrTafsil_1_New.dcCode = 0L;
            this.UsrTafsil_1_New.dcid = 0;
            this.UsrTafsil_1_New.Enable = true;
            this.UsrTafsil_1_New.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_1_New.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_1;
            this.UsrTafsil_1_New.Location = new System.Drawing.Point(6, 59);
            this.UsrTafsil_1_New.Name = "UsrTafsil_1_New";
            this.UsrTafsil_1_New.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_1_New.Size = new System.Drawing.Size(316, 33);
            this.UsrTafsil_1_New.TabIndex = 1;
            // 
            // UsrTafsil_2_New
            // 
            this.UsrTafsil_2_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrTafsil_2_New.bCanShowUsedCode = false;
            this.UsrTafsil_2_New.bCheckAccess = false;
            this.UsrTafsil_2_New.dcCode = 0L;
            this.UsrTafsil_2_New.dcid = 0;
            this.UsrTafsil_2_New.Enable = true;
            this.UsrTafsil_2_New.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrTafsil_2_New.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_2;
            this.UsrTafsil_2_New.Location = new System.Drawing.Point(6, 98);
            this.UsrTafsil_2_New.Name = "UsrTafsil_2_New";
            this.UsrTafsil_2_New.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrTafsil_2_New.Size = new System.Drawing.Size(316, 33);
            this.UsrTafsil_2_New.TabIndex = 2;
            // 
            // UsrCertainNew
            // 
            this.UsrCertainNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UsrCertainNew.bCanShowUsedCode = false;
            this.UsrCertainNew.bCheckAccess = false;
            this.UsrCertainNew.dcCode = 0L;
            this.UsrCertainNew.dcid = 0;
            this.UsrCertainNew.Enable = true;
            this.UsrCertainNew.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.UsrCertainNew.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.UsrCertainNew.Location = new System.Drawing.Point(6, 21);
            this.UsrCertainNew.Name = "UsrCertainNew";
            this.UsrCertainNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UsrCertainNew.Size = new System.Drawing.Size(316, 33);
            this.UsrCertainNew.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(833, 185);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 98;
            this.Grid.dcidReport = -1;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(4, 254);
            this.Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(830, 293);
            this.Grid.TabIndex = 6;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.بازگشت;
            this.btnExit.Location = new System.Drawing.Point(8, 559);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Size = new System.Drawing.Size(83, 32);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Tooltip = " ";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnExecute
            // 
            this.BtnExecute.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExecute.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnExecute.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnExecute.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnExecute.HoverImage")));
            this.BtnExecute.Image = ((System.Drawing.Image)(resources.GetObject("BtnExecute.Image")));
            this.BtnExecute.Kind = BraroRio.Controls.ButtonA.TypeButton.ویرایش;
            this.BtnExecute.Location = new System.Drawing.Point(743, 559);
            this.BtnExecute.Name = "BtnExecute";
            this.BtnExecute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnExecute.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.None);
            this.BtnExecute.Size = new System.Drawing.Size(87, 32);
            this.BtnExecute.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnExecute.TabIndex = 4;
            this.BtnExecute.Text = "ثبت";
            this.BtnExecute.Tooltip = " ";
            this.BtnExecute.Click += new System.EventHandler(this.BtnExecute_Click);
            // 
            // dFromDate
            // 
            this.dFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dFromDate.IsAcceptNullOnLeave = true;
            this.dFromDate.IsNull = false;
            this.dFromDate.Location = new System.Drawing.Point(680, 224);
            this.dFromDate.Name = "dFromDate";
            this.dFromDate.Size = new System.Drawing.Size(90, 25);
            this.dFromDate.TabIndex = 1;
            // 
            // dToDate
            // 
            this.dToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dToDate.IsAcceptNullOnLeave = true;
            this.dToDate.IsNull = false;
            this.dToDate.Location = new System.Drawing.Point(567, 224);
            this.dToDate.Name = "dToDate";
            this.dToDate.Size = new System.Drawing.Size(90, 25);
            this.dToDate.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.جستجو;
            this.btnSearch.Location = new System.Drawing.Point(478, 220);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnSearch.Size = new System.Drawing.Size(83, 32);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Tooltip = " ";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(331, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 23);
            label1.TabIndex = 73;
            label1.Text = "معین";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(331, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 23);
            label2.TabIndex = 73;
            label2.Text = "تفصیل 1";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(331, 103);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(52, 23);
            label3.TabIndex = 73;
            label3.Text = "تفصیل 2";
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(331, 141);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(52, 23);
            label4.TabIndex = 73;
            label4.Text = "تفصیل 3";
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(328, 141);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 23);
            label5.TabIndex = 74;
            label5.Text = "تفصیل 3";
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(328, 103);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(52, 23);
            label6.TabIndex = 75;
            label6.Text = "تفصیل 2";
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(328, 64);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(52, 23);
            label7.TabIndex = 76;
            label7.Text = "تفصیل 1";
            // 
            // label8
            // 
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(328, 26);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 23);
            label8.TabIndex = 77;
            label8.Text = "معین";
            // 
            // frm_Acc_ReplaceCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(838, 603);
            this.Controls.Add(lbFromDate);
            this.Controls.Add(lbToDate);
            this.Controls.Add(this.dFromDate);
            this.Controls.Add(this.dToDate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.BtnExecute);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_Acc_ReplaceCode";
            this.Text = "";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.BtnExecute, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.dToDate, 0);
            this.Controls.SetChildIndex(this.dFromDate, 0);
            this.Controls.SetChildIndex(lbToDate, 0);
            this.Controls.SetChildIndex(lbFromDate, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA BtnExecute;
        private ZARA.Controls.DatePicker dFromDate;
        private ZARA.Controls.DatePicker dToDate;
        private Classes.usrAccCodeSelector UsrCertainOld;
        private Classes.usrAccCodeSelector UsrTafsil_1_Old;
        private Classes.usrAccCodeSelector UsrTafsil_3_Old;
        private Classes.usrAccCodeSelector UsrTafsil_2_Old;
        private Classes.usrAccCodeSelector UsrTafsil_3_New;
        private Classes.usrAccCodeSelector UsrTafsil_1_New;
        private Classes.usrAccCodeSelector UsrTafsil_2_New;
        private Classes.usrAccCodeSelector UsrCertainNew;
        private BraroRio.Controls.ButtonA btnSearch;
    }
}
