namespace IxviRa.frmReports
{
    partial class FrmPayRolRpt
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
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayRolRpt));
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties7 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties8 = new PresentationControls.CheckBoxProperties();
            this.label5 = new System.Windows.Forms.Label();
            this.CboPeriodOne = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CboPerson = new PresentationControls.CheckBoxComboBox();
            this.BtnExit = new BraroRio.Controls.ButtonA(this.components);
            this.BtnSave = new BraroRio.Controls.ButtonA(this.components);
            this.cboRoleOne = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdcValueStart = new ZARA.Controls.TextBoxMoney();
            this.lbPrice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtdcValueEnd = new ZARA.Controls.TextBoxMoney();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlPeriodOne = new System.Windows.Forms.Panel();
            this.pnlPeriodMulti = new System.Windows.Forms.Panel();
            this.CboPeriodMulti = new PresentationControls.CheckBoxComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlSalaryListMulti = new System.Windows.Forms.Panel();
            this.cboSalaryListMulti = new PresentationControls.CheckBoxComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlSalaryListOne = new System.Windows.Forms.Panel();
            this.cboSalaryListOne = new System.Windows.Forms.ComboBox();
            this.pnlRuleMulti = new System.Windows.Forms.Panel();
            this.cboRoleMulti = new PresentationControls.CheckBoxComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlRuleOne = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlBenefitType = new System.Windows.Forms.Panel();
            this.cboBenefitType = new PresentationControls.CheckBoxComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlBenefit = new System.Windows.Forms.Panel();
            this.cboBenefit = new PresentationControls.CheckBoxComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlDeducationType = new System.Windows.Forms.Panel();
            this.cboDeducationType = new PresentationControls.CheckBoxComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlDeducation = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.cboDeducation = new PresentationControls.CheckBoxComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlPeriodOne.SuspendLayout();
            this.pnlPeriodMulti.SuspendLayout();
            this.pnlSalaryListMulti.SuspendLayout();
            this.pnlSalaryListOne.SuspendLayout();
            this.pnlRuleMulti.SuspendLayout();
            this.pnlRuleOne.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlBenefitType.SuspendLayout();
            this.pnlBenefit.SuspendLayout();
            this.pnlDeducationType.SuspendLayout();
            this.pnlDeducation.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(439, 30);
            this.lbFormText.Text = "فیش حقوق";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(149, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 14);
            this.label5.TabIndex = 34;
            this.label5.Text = "دوره";
            // 
            // CboPeriodOne
            // 
            this.CboPeriodOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboPeriodOne.FormattingEnabled = true;
            this.CboPeriodOne.Location = new System.Drawing.Point(3, 4);
            this.CboPeriodOne.Name = "CboPeriodOne";
            this.CboPeriodOne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CboPeriodOne.Size = new System.Drawing.Size(140, 22);
            this.CboPeriodOne.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 14);
            this.label1.TabIndex = 33;
            this.label1.Text = "لیست";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "اشخاص";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CboPerson
            // 
            this.CboPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CboPerson.CheckBoxProperties = checkBoxProperties1;
            this.CboPerson.DisplayMemberSingleItem = "";
            this.CboPerson.FormattingEnabled = true;
            this.CboPerson.Location = new System.Drawing.Point(3, 4);
            this.CboPerson.Name = "CboPerson";
            this.CboPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CboPerson.Size = new System.Drawing.Size(140, 22);
            this.CboPerson.TabIndex = 35;
            // 
            // BtnExit
            // 
            this.BtnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnExit.HoverImage")));
            this.BtnExit.Image = ((System.Drawing.Image)(resources.GetObject("BtnExit.Image")));
            this.BtnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.DeleteBigIcon_Right_24;
            this.BtnExit.Location = new System.Drawing.Point(5, 170);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnExit.Size = new System.Drawing.Size(82, 34);
            this.BtnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnExit.TabIndex = 37;
            this.BtnExit.Text = "خروج";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnSave.HoverImage")));
            this.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("BtnSave.Image")));
            this.BtnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.SaveBigIcon_Right_24;
            this.BtnSave.Location = new System.Drawing.Point(345, 170);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnSave.Size = new System.Drawing.Size(82, 34);
            this.BtnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSave.TabIndex = 36;
            this.BtnSave.Text = "ثبت";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // cboRoleOne
            // 
            this.cboRoleOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRoleOne.FormattingEnabled = true;
            this.cboRoleOne.Location = new System.Drawing.Point(3, 3);
            this.cboRoleOne.Name = "cboRoleOne";
            this.cboRoleOne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRoleOne.Size = new System.Drawing.Size(140, 22);
            this.cboRoleOne.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(149, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 34;
            this.label3.Text = "حکم";
            // 
            // txtdcValueStart
            // 
            this.txtdcValueStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcValueStart.Comma = true;
            this.txtdcValueStart.Location = new System.Drawing.Point(3, 4);
            this.txtdcValueStart.MaxLength = 30;
            this.txtdcValueStart.Name = "txtdcValueStart";
            this.txtdcValueStart.Sign = ZARA.CLS_Constance.Currency.withoutSign;
            this.txtdcValueStart.Size = new System.Drawing.Size(140, 22);
            this.txtdcValueStart.TabIndex = 100;
            this.txtdcValueStart.Text = "0";
            this.txtdcValueStart.Value = "0";
            // 
            // lbPrice
            // 
            this.lbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(149, 7);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(39, 14);
            this.lbPrice.TabIndex = 99;
            this.lbPrice.Text = "از مبلغ";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(149, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 14);
            this.label4.TabIndex = 99;
            this.label4.Text = "تا مبلغ";
            // 
            // txtdcValueEnd
            // 
            this.txtdcValueEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcValueEnd.Comma = true;
            this.txtdcValueEnd.Location = new System.Drawing.Point(3, 4);
            this.txtdcValueEnd.MaxLength = 30;
            this.txtdcValueEnd.Name = "txtdcValueEnd";
            this.txtdcValueEnd.Sign = ZARA.CLS_Constance.Currency.withoutSign;
            this.txtdcValueEnd.Size = new System.Drawing.Size(140, 22);
            this.txtdcValueEnd.TabIndex = 100;
            this.txtdcValueEnd.Text = "0";
            this.txtdcValueEnd.Value = "0";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlPeriodOne);
            this.flowLayoutPanel1.Controls.Add(this.pnlPeriodMulti);
            this.flowLayoutPanel1.Controls.Add(this.pnlSalaryListMulti);
            this.flowLayoutPanel1.Controls.Add(this.pnlSalaryListOne);
            this.flowLayoutPanel1.Controls.Add(this.pnlRuleMulti);
            this.flowLayoutPanel1.Controls.Add(this.pnlRuleOne);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.pnlBenefitType);
            this.flowLayoutPanel1.Controls.Add(this.pnlBenefit);
            this.flowLayoutPanel1.Controls.Add(this.pnlDeducationType);
            this.flowLayoutPanel1.Controls.Add(this.pnlDeducation);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 43);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(409, 119);
            this.flowLayoutPanel1.TabIndex = 101;
            // 
            // pnlPeriodOne
            // 
            this.pnlPeriodOne.Controls.Add(this.CboPeriodOne);
            this.pnlPeriodOne.Controls.Add(this.label5);
            this.pnlPeriodOne.Location = new System.Drawing.Point(209, 0);
            this.pnlPeriodOne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPeriodOne.Name = "pnlPeriodOne";
            this.pnlPeriodOne.Size = new System.Drawing.Size(200, 29);
            this.pnlPeriodOne.TabIndex = 102;
            // 
            // pnlPeriodMulti
            // 
            this.pnlPeriodMulti.Controls.Add(this.CboPeriodMulti);
            this.pnlPeriodMulti.Controls.Add(this.label7);
            this.pnlPeriodMulti.Location = new System.Drawing.Point(9, 0);
            this.pnlPeriodMulti.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPeriodMulti.Name = "pnlPeriodMulti";
            this.pnlPeriodMulti.Size = new System.Drawing.Size(200, 29);
            this.pnlPeriodMulti.TabIndex = 108;
            // 
            // CboPeriodMulti
            // 
            this.CboPeriodMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CboPeriodMulti.CheckBoxProperties = checkBoxProperties2;
            this.CboPeriodMulti.DisplayMemberSingleItem = "";
            this.CboPeriodMulti.FormattingEnabled = true;
            this.CboPeriodMulti.Location = new System.Drawing.Point(3, 4);
            this.CboPeriodMulti.Name = "CboPeriodMulti";
            this.CboPeriodMulti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CboPeriodMulti.Size = new System.Drawing.Size(140, 22);
            this.CboPeriodMulti.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(149, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 14);
            this.label7.TabIndex = 34;
            this.label7.Text = "دوره";
            // 
            // pnlSalaryListMulti
            // 
            this.pnlSalaryListMulti.Controls.Add(this.cboSalaryListMulti);
            this.pnlSalaryListMulti.Controls.Add(this.label8);
            this.pnlSalaryListMulti.Location = new System.Drawing.Point(209, 29);
            this.pnlSalaryListMulti.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSalaryListMulti.Name = "pnlSalaryListMulti";
            this.pnlSalaryListMulti.Size = new System.Drawing.Size(200, 29);
            this.pnlSalaryListMulti.TabIndex = 109;
            // 
            // cboSalaryListMulti
            // 
            this.cboSalaryListMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboSalaryListMulti.CheckBoxProperties = checkBoxProperties3;
            this.cboSalaryListMulti.DisplayMemberSingleItem = "";
            this.cboSalaryListMulti.FormattingEnabled = true;
            this.cboSalaryListMulti.Location = new System.Drawing.Point(3, 3);
            this.cboSalaryListMulti.Name = "cboSalaryListMulti";
            this.cboSalaryListMulti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSalaryListMulti.Size = new System.Drawing.Size(140, 22);
            this.cboSalaryListMulti.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(149, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 14);
            this.label8.TabIndex = 33;
            this.label8.Text = "لیست";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlSalaryListOne
            // 
            this.pnlSalaryListOne.Controls.Add(this.cboSalaryListOne);
            this.pnlSalaryListOne.Controls.Add(this.label1);
            this.pnlSalaryListOne.Location = new System.Drawing.Point(9, 29);
            this.pnlSalaryListOne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSalaryListOne.Name = "pnlSalaryListOne";
            this.pnlSalaryListOne.Size = new System.Drawing.Size(200, 29);
            this.pnlSalaryListOne.TabIndex = 102;
            // 
            // cboSalaryListOne
            // 
            this.cboSalaryListOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSalaryListOne.FormattingEnabled = true;
            this.cboSalaryListOne.Location = new System.Drawing.Point(3, 4);
            this.cboSalaryListOne.Name = "cboSalaryListOne";
            this.cboSalaryListOne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSalaryListOne.Size = new System.Drawing.Size(140, 22);
            this.cboSalaryListOne.TabIndex = 32;
            // 
            // pnlRuleMulti
            // 
            this.pnlRuleMulti.Controls.Add(this.cboRoleMulti);
            this.pnlRuleMulti.Controls.Add(this.label6);
            this.pnlRuleMulti.Location = new System.Drawing.Point(209, 58);
            this.pnlRuleMulti.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRuleMulti.Name = "pnlRuleMulti";
            this.pnlRuleMulti.Size = new System.Drawing.Size(200, 29);
            this.pnlRuleMulti.TabIndex = 103;
            // 
            // cboRoleMulti
            // 
            this.cboRoleMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboRoleMulti.CheckBoxProperties = checkBoxProperties4;
            this.cboRoleMulti.DisplayMemberSingleItem = "";
            this.cboRoleMulti.FormattingEnabled = true;
            this.cboRoleMulti.Location = new System.Drawing.Point(3, 3);
            this.cboRoleMulti.Name = "cboRoleMulti";
            this.cboRoleMulti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRoleMulti.Size = new System.Drawing.Size(140, 22);
            this.cboRoleMulti.TabIndex = 35;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(149, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 14);
            this.label6.TabIndex = 34;
            this.label6.Text = "حکم";
            // 
            // pnlRuleOne
            // 
            this.pnlRuleOne.Controls.Add(this.cboRoleOne);
            this.pnlRuleOne.Controls.Add(this.label3);
            this.pnlRuleOne.Location = new System.Drawing.Point(9, 58);
            this.pnlRuleOne.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRuleOne.Name = "pnlRuleOne";
            this.pnlRuleOne.Size = new System.Drawing.Size(200, 29);
            this.pnlRuleOne.TabIndex = 104;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.CboPerson);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(209, 87);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 29);
            this.panel5.TabIndex = 105;
            // 
            // pnlBenefitType
            // 
            this.pnlBenefitType.Controls.Add(this.cboBenefitType);
            this.pnlBenefitType.Controls.Add(this.label10);
            this.pnlBenefitType.Location = new System.Drawing.Point(9, 87);
            this.pnlBenefitType.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBenefitType.Name = "pnlBenefitType";
            this.pnlBenefitType.Size = new System.Drawing.Size(200, 29);
            this.pnlBenefitType.TabIndex = 103;
            // 
            // cboBenefitType
            // 
            this.cboBenefitType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboBenefitType.CheckBoxProperties = checkBoxProperties5;
            this.cboBenefitType.DisplayMemberSingleItem = "";
            this.cboBenefitType.FormattingEnabled = true;
            this.cboBenefitType.Location = new System.Drawing.Point(3, 3);
            this.cboBenefitType.Name = "cboBenefitType";
            this.cboBenefitType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBenefitType.Size = new System.Drawing.Size(140, 22);
            this.cboBenefitType.TabIndex = 35;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 14);
            this.label10.TabIndex = 34;
            this.label10.Text = "نوع مزایا";
            // 
            // pnlBenefit
            // 
            this.pnlBenefit.Controls.Add(this.cboBenefit);
            this.pnlBenefit.Controls.Add(this.label9);
            this.pnlBenefit.Location = new System.Drawing.Point(209, 116);
            this.pnlBenefit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBenefit.Name = "pnlBenefit";
            this.pnlBenefit.Size = new System.Drawing.Size(200, 29);
            this.pnlBenefit.TabIndex = 104;
            // 
            // cboBenefit
            // 
            this.cboBenefit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboBenefit.CheckBoxProperties = checkBoxProperties6;
            this.cboBenefit.DisplayMemberSingleItem = "";
            this.cboBenefit.FormattingEnabled = true;
            this.cboBenefit.Location = new System.Drawing.Point(3, 3);
            this.cboBenefit.Name = "cboBenefit";
            this.cboBenefit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBenefit.Size = new System.Drawing.Size(140, 22);
            this.cboBenefit.TabIndex = 35;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(149, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 14);
            this.label9.TabIndex = 34;
            this.label9.Text = "مزایا";
            // 
            // pnlDeducationType
            // 
            this.pnlDeducationType.Controls.Add(this.cboDeducationType);
            this.pnlDeducationType.Controls.Add(this.label11);
            this.pnlDeducationType.Location = new System.Drawing.Point(9, 116);
            this.pnlDeducationType.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDeducationType.Name = "pnlDeducationType";
            this.pnlDeducationType.Size = new System.Drawing.Size(200, 29);
            this.pnlDeducationType.TabIndex = 110;
            // 
            // cboDeducationType
            // 
            this.cboDeducationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDeducationType.CheckBoxProperties = checkBoxProperties7;
            this.cboDeducationType.DisplayMemberSingleItem = "";
            this.cboDeducationType.FormattingEnabled = true;
            this.cboDeducationType.Location = new System.Drawing.Point(3, 3);
            this.cboDeducationType.Name = "cboDeducationType";
            this.cboDeducationType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboDeducationType.Size = new System.Drawing.Size(140, 22);
            this.cboDeducationType.TabIndex = 35;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(149, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 14);
            this.label11.TabIndex = 34;
            this.label11.Text = "نوع کسور";
            // 
            // pnlDeducation
            // 
            this.pnlDeducation.Controls.Add(this.label12);
            this.pnlDeducation.Controls.Add(this.cboDeducation);
            this.pnlDeducation.Location = new System.Drawing.Point(209, 145);
            this.pnlDeducation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDeducation.Name = "pnlDeducation";
            this.pnlDeducation.Size = new System.Drawing.Size(200, 29);
            this.pnlDeducation.TabIndex = 111;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(149, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 34;
            this.label12.Text = "کسور";
            // 
            // cboDeducation
            // 
            this.cboDeducation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDeducation.CheckBoxProperties = checkBoxProperties8;
            this.cboDeducation.DisplayMemberSingleItem = "";
            this.cboDeducation.FormattingEnabled = true;
            this.cboDeducation.Location = new System.Drawing.Point(3, 3);
            this.cboDeducation.Name = "cboDeducation";
            this.cboDeducation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboDeducation.Size = new System.Drawing.Size(140, 22);
            this.cboDeducation.TabIndex = 102;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtdcValueStart);
            this.panel6.Controls.Add(this.lbPrice);
            this.panel6.Location = new System.Drawing.Point(9, 145);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 29);
            this.panel6.TabIndex = 106;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtdcValueEnd);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Location = new System.Drawing.Point(209, 174);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 29);
            this.panel7.TabIndex = 107;
            // 
            // FrmPayRolRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 216);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.BtnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmPayRolRpt";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPayRolRpt_Load);
            this.Controls.SetChildIndex(this.BtnExit, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.BtnSave, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlPeriodOne.ResumeLayout(false);
            this.pnlPeriodOne.PerformLayout();
            this.pnlPeriodMulti.ResumeLayout(false);
            this.pnlPeriodMulti.PerformLayout();
            this.pnlSalaryListMulti.ResumeLayout(false);
            this.pnlSalaryListMulti.PerformLayout();
            this.pnlSalaryListOne.ResumeLayout(false);
            this.pnlSalaryListOne.PerformLayout();
            this.pnlRuleMulti.ResumeLayout(false);
            this.pnlRuleMulti.PerformLayout();
            this.pnlRuleOne.ResumeLayout(false);
            this.pnlRuleOne.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlBenefitType.ResumeLayout(false);
            this.pnlBenefitType.PerformLayout();
            this.pnlBenefit.ResumeLayout(false);
            this.pnlBenefit.PerformLayout();
            this.pnlDeducationType.ResumeLayout(false);
            this.pnlDeducationType.PerformLayout();
            this.pnlDeducation.ResumeLayout(false);
            this.pnlDeducation.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CboPeriodOne;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PresentationControls.CheckBoxComboBox CboPerson;
        private BraroRio.Controls.ButtonA BtnExit;
        private BraroRio.Controls.ButtonA BtnSave;
        private System.Windows.Forms.ComboBox cboRoleOne;
        private System.Windows.Forms.Label label3;
        private ZARA.Controls.TextBoxMoney txtdcValueStart;
        private System.Windows.Forms.Label lbPrice;
        private System.Windows.Forms.Label label4;
        private ZARA.Controls.TextBoxMoney txtdcValueEnd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlPeriodOne;
        private System.Windows.Forms.Panel pnlSalaryListOne;
        private System.Windows.Forms.Panel pnlRuleMulti;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlRuleOne;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private PresentationControls.CheckBoxComboBox cboRoleMulti;
        private System.Windows.Forms.Panel pnlPeriodMulti;
        private PresentationControls.CheckBoxComboBox CboPeriodMulti;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlSalaryListMulti;
        private PresentationControls.CheckBoxComboBox cboSalaryListMulti;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboSalaryListOne;
        private System.Windows.Forms.Panel pnlBenefitType;
        private PresentationControls.CheckBoxComboBox cboBenefitType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlBenefit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlDeducationType;
        private PresentationControls.CheckBoxComboBox cboDeducationType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlDeducation;
        private System.Windows.Forms.Label label12;
        private PresentationControls.CheckBoxComboBox cboBenefit;
        private PresentationControls.CheckBoxComboBox cboDeducation;
    }
}
