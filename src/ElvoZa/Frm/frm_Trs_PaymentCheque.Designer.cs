namespace ElvoZa.Frm
{
    partial class frm_Trs_PaymentCheque
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Trs_PaymentCheque));
            this.pnlPay = new System.Windows.Forms.Panel();
            this.cboCheque = new System.Windows.Forms.ComboBox();
            this.cboChequeSet = new System.Windows.Forms.ComboBox();
            this.cboBankAccount = new System.Windows.Forms.ComboBox();
            this.btnChequeSet = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnBankAccount = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblCheque = new System.Windows.Forms.Label();
            this.lblChequeSet = new System.Windows.Forms.Label();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.BtnDicBranch = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.BtnDicCity = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnDicBank = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblBranch = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.lblCustomerBranches = new System.Windows.Forms.Label();
            this.cboCustomerBranches = new System.Windows.Forms.ComboBox();
            this.pnlReceive = new System.Windows.Forms.Panel();
            this.txtCurrentAccount = new System.Windows.Forms.TextBox();
            this.txtChequeNumber = new System.Windows.Forms.TextBox();
            this.lblCurrentAccount = new System.Windows.Forms.Label();
            this.btnCustomerBranches = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblChequeNumber = new System.Windows.Forms.Label();
            this.buttonA1 = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.txtDueDate = new ZARA.Controls.DatePicker();
            this.pnlPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChequeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDicBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDicCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDicBank)).BeginInit();
            this.pnlReceive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustomerBranches)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(273, 30);
            this.lbFormText.Text = "چک";
            // 
            // pnlPay
            // 
            this.pnlPay.Controls.Add(this.cboCheque);
            this.pnlPay.Controls.Add(this.cboChequeSet);
            this.pnlPay.Controls.Add(this.cboBankAccount);
            this.pnlPay.Controls.Add(this.btnChequeSet);
            this.pnlPay.Controls.Add(this.btnBankAccount);
            this.pnlPay.Controls.Add(this.lblCheque);
            this.pnlPay.Controls.Add(this.lblChequeSet);
            this.pnlPay.Controls.Add(this.lblBankAccount);
            this.pnlPay.Location = new System.Drawing.Point(11, 33);
            this.pnlPay.Name = "pnlPay";
            this.pnlPay.Size = new System.Drawing.Size(250, 87);
            this.pnlPay.TabIndex = 1;
            // 
            // cboCheque
            // 
            this.cboCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCheque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCheque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCheque.FormattingEnabled = true;
            this.cboCheque.Location = new System.Drawing.Point(39, 59);
            this.cboCheque.Name = "cboCheque";
            this.cboCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCheque.Size = new System.Drawing.Size(121, 22);
            this.cboCheque.TabIndex = 25;
            // 
            // cboChequeSet
            // 
            this.cboChequeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboChequeSet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChequeSet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChequeSet.FormattingEnabled = true;
            this.cboChequeSet.Location = new System.Drawing.Point(39, 31);
            this.cboChequeSet.Name = "cboChequeSet";
            this.cboChequeSet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboChequeSet.Size = new System.Drawing.Size(121, 22);
            this.cboChequeSet.TabIndex = 25;
            this.cboChequeSet.SelectedIndexChanged += new System.EventHandler(this.cboChequeSet_SelectedIndexChanged);
            // 
            // cboBankAccount
            // 
            this.cboBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBankAccount.FormattingEnabled = true;
            this.cboBankAccount.Location = new System.Drawing.Point(39, 3);
            this.cboBankAccount.Name = "cboBankAccount";
            this.cboBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBankAccount.Size = new System.Drawing.Size(121, 22);
            this.cboBankAccount.TabIndex = 25;
            this.cboBankAccount.SelectedIndexChanged += new System.EventHandler(this.cboBankAccount_SelectedIndexChanged);
            // 
            // btnChequeSet
            // 
            this.btnChequeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChequeSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChequeSet.BackgroundImage")));
            this.btnChequeSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChequeSet.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.btnChequeSet.Location = new System.Drawing.Point(4, 27);
            this.btnChequeSet.Name = "btnChequeSet";
            this.btnChequeSet.Size = new System.Drawing.Size(29, 29);
            this.btnChequeSet.TabIndex = 30;
            this.btnChequeSet.TabStop = false;
            this.btnChequeSet.Click += new System.EventHandler(this.btnChequeSet_Click);
            // 
            // btnBankAccount
            // 
            this.btnBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBankAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBankAccount.BackgroundImage")));
            this.btnBankAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBankAccount.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.btnBankAccount.Location = new System.Drawing.Point(4, -1);
            this.btnBankAccount.Name = "btnBankAccount";
            this.btnBankAccount.Size = new System.Drawing.Size(29, 29);
            this.btnBankAccount.TabIndex = 30;
            this.btnBankAccount.TabStop = false;
            this.btnBankAccount.Click += new System.EventHandler(this.btnBankAccount_Click);
            // 
            // lblCheque
            // 
            this.lblCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(166, 62);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCheque.Size = new System.Drawing.Size(68, 14);
            this.lblCheque.TabIndex = 27;
            this.lblCheque.Text = "شماره چک:";
            // 
            // lblChequeSet
            // 
            this.lblChequeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChequeSet.AutoSize = true;
            this.lblChequeSet.Location = new System.Drawing.Point(166, 34);
            this.lblChequeSet.Name = "lblChequeSet";
            this.lblChequeSet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblChequeSet.Size = new System.Drawing.Size(64, 14);
            this.lblChequeSet.TabIndex = 27;
            this.lblChequeSet.Text = "دسته چک:";
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(166, 6);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBankAccount.Size = new System.Drawing.Size(46, 14);
            this.lblBankAccount.TabIndex = 27;
            this.lblBankAccount.Text = "حساب:";
            // 
            // cboBranch
            // 
            this.cboBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(-13, 59);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBranch.Size = new System.Drawing.Size(121, 22);
            this.cboBranch.TabIndex = 24;
            this.cboBranch.Visible = false;
            this.cboBranch.SelectedIndexChanged += new System.EventHandler(this.cboBranch_SelectedIndexChanged);
            // 
            // cboCity
            // 
            this.cboCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.Location = new System.Drawing.Point(-13, 31);
            this.cboCity.Name = "cboCity";
            this.cboCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCity.Size = new System.Drawing.Size(121, 22);
            this.cboCity.TabIndex = 23;
            this.cboCity.Visible = false;
            this.cboCity.SelectedIndexChanged += new System.EventHandler(this.cboCity_SelectedIndexChanged);
            // 
            // cboBank
            // 
            this.cboBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(-13, 3);
            this.cboBank.Name = "cboBank";
            this.cboBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBank.Size = new System.Drawing.Size(121, 22);
            this.cboBank.TabIndex = 22;
            this.cboBank.Visible = false;
            this.cboBank.SelectedIndexChanged += new System.EventHandler(this.cboBank_SelectedIndexChanged);
            // 
            // BtnDicBranch
            // 
            this.BtnDicBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDicBranch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDicBranch.BackgroundImage")));
            this.BtnDicBranch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDicBranch.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.BtnDicBranch.Location = new System.Drawing.Point(-48, 55);
            this.BtnDicBranch.Name = "BtnDicBranch";
            this.BtnDicBranch.Size = new System.Drawing.Size(29, 29);
            this.BtnDicBranch.TabIndex = 31;
            this.BtnDicBranch.TabStop = false;
            this.BtnDicBranch.Visible = false;
            this.BtnDicBranch.Click += new System.EventHandler(this.BtnDicBranch_Click);
            // 
            // BtnDicCity
            // 
            this.BtnDicCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDicCity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDicCity.BackgroundImage")));
            this.BtnDicCity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDicCity.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.BtnDicCity.Location = new System.Drawing.Point(-48, 28);
            this.BtnDicCity.Name = "BtnDicCity";
            this.BtnDicCity.Size = new System.Drawing.Size(29, 29);
            this.BtnDicCity.TabIndex = 32;
            this.BtnDicCity.TabStop = false;
            this.BtnDicCity.Visible = false;
            this.BtnDicCity.Click += new System.EventHandler(this.BtnDicCity_Click);
            // 
            // btnDicBank
            // 
            this.btnDicBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDicBank.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDicBank.BackgroundImage")));
            this.btnDicBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDicBank.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.btnDicBank.Location = new System.Drawing.Point(-48, 0);
            this.btnDicBank.Name = "btnDicBank";
            this.btnDicBank.Size = new System.Drawing.Size(29, 29);
            this.btnDicBank.TabIndex = 33;
            this.btnDicBank.TabStop = false;
            this.btnDicBank.Visible = false;
            this.btnDicBank.Click += new System.EventHandler(this.btnDicBank_Click);
            // 
            // lblBranch
            // 
            this.lblBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(114, 62);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBranch.Size = new System.Drawing.Size(40, 14);
            this.lblBranch.TabIndex = 28;
            this.lblBranch.Text = "شعبه:";
            this.lblBranch.Visible = false;
            // 
            // lblCity
            // 
            this.lblCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(114, 34);
            this.lblCity.Name = "lblCity";
            this.lblCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCity.Size = new System.Drawing.Size(35, 14);
            this.lblCity.TabIndex = 29;
            this.lblCity.Text = "شهر:";
            this.lblCity.Visible = false;
            // 
            // lblBank
            // 
            this.lblBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(114, 6);
            this.lblBank.Name = "lblBank";
            this.lblBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBank.Size = new System.Drawing.Size(33, 14);
            this.lblBank.TabIndex = 26;
            this.lblBank.Text = "بانک:";
            this.lblBank.Visible = false;
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(177, 129);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDueDate.Size = new System.Drawing.Size(81, 14);
            this.lblDueDate.TabIndex = 27;
            this.lblDueDate.Text = "تاریخ سررسید:";
            // 
            // lblCustomerBranches
            // 
            this.lblCustomerBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerBranches.AutoSize = true;
            this.lblCustomerBranches.Location = new System.Drawing.Point(173, 6);
            this.lblCustomerBranches.Name = "lblCustomerBranches";
            this.lblCustomerBranches.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCustomerBranches.Size = new System.Drawing.Size(40, 14);
            this.lblCustomerBranches.TabIndex = 28;
            this.lblCustomerBranches.Text = "شعبه:";
            // 
            // cboCustomerBranches
            // 
            this.cboCustomerBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCustomerBranches.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCustomerBranches.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCustomerBranches.FormattingEnabled = true;
            this.cboCustomerBranches.Location = new System.Drawing.Point(46, 3);
            this.cboCustomerBranches.Name = "cboCustomerBranches";
            this.cboCustomerBranches.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCustomerBranches.Size = new System.Drawing.Size(121, 22);
            this.cboCustomerBranches.TabIndex = 24;
            this.cboCustomerBranches.SelectedIndexChanged += new System.EventHandler(this.cboBranch_SelectedIndexChanged);
            // 
            // pnlReceive
            // 
            this.pnlReceive.Controls.Add(this.txtCurrentAccount);
            this.pnlReceive.Controls.Add(this.txtChequeNumber);
            this.pnlReceive.Controls.Add(this.cboCustomerBranches);
            this.pnlReceive.Controls.Add(this.lblCurrentAccount);
            this.pnlReceive.Controls.Add(this.btnCustomerBranches);
            this.pnlReceive.Controls.Add(this.lblChequeNumber);
            this.pnlReceive.Controls.Add(this.lblCustomerBranches);
            this.pnlReceive.Location = new System.Drawing.Point(4, 33);
            this.pnlReceive.Name = "pnlReceive";
            this.pnlReceive.Size = new System.Drawing.Size(252, 87);
            this.pnlReceive.TabIndex = 32;
            // 
            // txtCurrentAccount
            // 
            this.txtCurrentAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentAccount.Location = new System.Drawing.Point(46, 59);
            this.txtCurrentAccount.Name = "txtCurrentAccount";
            this.txtCurrentAccount.Size = new System.Drawing.Size(121, 22);
            this.txtCurrentAccount.TabIndex = 0;
            // 
            // txtChequeNumber
            // 
            this.txtChequeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeNumber.Location = new System.Drawing.Point(46, 31);
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtChequeNumber.Size = new System.Drawing.Size(121, 22);
            this.txtChequeNumber.TabIndex = 0;
            // 
            // lblCurrentAccount
            // 
            this.lblCurrentAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentAccount.AutoSize = true;
            this.lblCurrentAccount.Location = new System.Drawing.Point(173, 62);
            this.lblCurrentAccount.Name = "lblCurrentAccount";
            this.lblCurrentAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCurrentAccount.Size = new System.Drawing.Size(76, 14);
            this.lblCurrentAccount.TabIndex = 28;
            this.lblCurrentAccount.Text = "حساب جاری:";
            // 
            // btnCustomerBranches
            // 
            this.btnCustomerBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCustomerBranches.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCustomerBranches.BackgroundImage")));
            this.btnCustomerBranches.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomerBranches.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.btnCustomerBranches.Location = new System.Drawing.Point(11, -1);
            this.btnCustomerBranches.Name = "btnCustomerBranches";
            this.btnCustomerBranches.Size = new System.Drawing.Size(29, 29);
            this.btnCustomerBranches.TabIndex = 31;
            this.btnCustomerBranches.TabStop = false;
            this.btnCustomerBranches.Click += new System.EventHandler(this.btnCustomerBranches_Click);
            // 
            // lblChequeNumber
            // 
            this.lblChequeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChequeNumber.AutoSize = true;
            this.lblChequeNumber.Location = new System.Drawing.Point(173, 34);
            this.lblChequeNumber.Name = "lblChequeNumber";
            this.lblChequeNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblChequeNumber.Size = new System.Drawing.Size(68, 14);
            this.lblChequeNumber.TabIndex = 28;
            this.lblChequeNumber.Text = "شماره چک:";
            // 
            // buttonA1
            // 
            this.buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA1.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA1.HoverImage")));
            this.buttonA1.Image = ((System.Drawing.Image)(resources.GetObject("buttonA1.Image")));
            this.buttonA1.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(25));
            this.buttonA1.Location = new System.Drawing.Point(12, 169);
            this.buttonA1.Name = "buttonA1";
            this.buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA1.Size = new System.Drawing.Size(75, 36);
            this.buttonA1.TabIndex = 34;
            this.buttonA1.Text = "انصراف";
            this.buttonA1.Click += new System.EventHandler(this.buttonA1_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(7));
            this.btnSave.Location = new System.Drawing.Point(186, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboBank);
            this.panel1.Controls.Add(this.btnDicBank);
            this.panel1.Controls.Add(this.BtnDicCity);
            this.panel1.Controls.Add(this.cboBranch);
            this.panel1.Controls.Add(this.lblBranch);
            this.panel1.Controls.Add(this.lblCity);
            this.panel1.Controls.Add(this.cboCity);
            this.panel1.Controls.Add(this.BtnDicBranch);
            this.panel1.Controls.Add(this.lblBank);
            this.panel1.Location = new System.Drawing.Point(93, 163);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(86, 42);
            this.panel1.TabIndex = 31;
            this.panel1.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSave});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(273, 24);
            this.menuStrip1.TabIndex = 35;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // tsSave
            // 
            this.tsSave.Name = "tsSave";
            this.tsSave.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsSave.Size = new System.Drawing.Size(38, 20);
            this.tsSave.Text = "ثبت";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click);
            // 
            // txtDueDate
            // 
            this.txtDueDate.IsNull = false;
            this.txtDueDate.Location = new System.Drawing.Point(50, 126);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDueDate.Size = new System.Drawing.Size(121, 22);
            this.txtDueDate.TabIndex = 36;
            // 
            // frm_Trs_PaymentCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 217);
            this.Controls.Add(this.txtDueDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonA1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.pnlReceive);
            this.Controls.Add(this.pnlPay);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_Trs_PaymentCheque";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Trs_PaymentCheque_FormClosing);
            this.Shown += new System.EventHandler(this.frm_Trs_PaymentCheque_Shown);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.pnlPay, 0);
            this.Controls.SetChildIndex(this.pnlReceive, 0);
            this.Controls.SetChildIndex(this.lblDueDate, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.buttonA1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.txtDueDate, 0);
            this.pnlPay.ResumeLayout(false);
            this.pnlPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChequeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDicBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDicCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDicBank)).EndInit();
            this.pnlReceive.ResumeLayout(false);
            this.pnlReceive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustomerBranches)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlPay;
        private System.Windows.Forms.ComboBox cboBankAccount;
        private System.Windows.Forms.ComboBox cboBranch;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.ComboBox cboBank;
        private BraroRio.Controls.Buttton_SmallA btnBankAccount;
        private BraroRio.Controls.Buttton_SmallA BtnDicBranch;
        private BraroRio.Controls.Buttton_SmallA BtnDicCity;
        private System.Windows.Forms.Label lblBankAccount;
        private BraroRio.Controls.Buttton_SmallA btnDicBank;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cboChequeSet;
        private BraroRio.Controls.Buttton_SmallA btnChequeSet;
        private System.Windows.Forms.Label lblChequeSet;
        private System.Windows.Forms.ComboBox cboCheque;
        private System.Windows.Forms.Label lblCheque;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.Label lblCustomerBranches;
        private BraroRio.Controls.Buttton_SmallA btnCustomerBranches;
        private System.Windows.Forms.ComboBox cboCustomerBranches;
        private System.Windows.Forms.Panel pnlReceive;
        private System.Windows.Forms.TextBox txtChequeNumber;
        private System.Windows.Forms.Label lblChequeNumber;
        private System.Windows.Forms.TextBox txtCurrentAccount;
        private System.Windows.Forms.Label lblCurrentAccount;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA buttonA1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsSave;
        private ZARA.Controls.DatePicker txtDueDate;
    }
}
