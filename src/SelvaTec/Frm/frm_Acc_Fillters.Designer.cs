namespace SelvaTec.Frm
{
    partial class frm_Acc_Fillters
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Fillters));
            this.chkEkhtetamie = new System.Windows.Forms.CheckBox();
            this.txt_Collection_Tafzill = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlMonde = new System.Windows.Forms.GroupBox();
            this.txt_Condition_Value_Monde_To = new ZARA.Controls.TextBoxMoney();
            this.txt_Condition_Value_Monde_From = new ZARA.Controls.TextBoxMoney();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbo_bed_Or_bes_Monde = new System.Windows.Forms.ComboBox();
            this.cbo_Condition_Type_Monde = new System.Windows.Forms.ComboBox();
            this.txt_Collection_dcCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnldcCodeDoc = new System.Windows.Forms.GroupBox();
            this.txt_To_dcCode_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_From_dcCode_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_To_dcCode = new System.Windows.Forms.TextBox();
            this.lbDcCodeCollection = new System.Windows.Forms.Label();
            this.txt_From_dcCode = new System.Windows.Forms.TextBox();
            this.pnlDate = new System.Windows.Forms.GroupBox();
            this.fentenorDatePeriodPicker2 = new BraroRio.Controls.FentenorDatePeriodPicker();
            this.lbFromDate = new System.Windows.Forms.Label();
            this.lbToDate = new System.Windows.Forms.Label();
            this.dFromDate = new ZARA.Controls.DatePicker();
            this.dToDate = new ZARA.Controls.DatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlOtherFillters = new System.Windows.Forms.GroupBox();
            this.chkBastanHesabha = new System.Windows.Forms.CheckBox();
            this.pnlGardesh = new System.Windows.Forms.GroupBox();
            this.txt_Condition_Value_Gardesh_To = new ZARA.Controls.TextBoxMoney();
            this.chkShowLastGardesh = new System.Windows.Forms.CheckBox();
            this.txt_Condition_Value_Gardesh_From = new ZARA.Controls.TextBoxMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbo_bed_Or_bes_Gardesh = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbo_Condition_Type_Gardesh = new System.Windows.Forms.ComboBox();
            this.pnl_Tafzil = new System.Windows.Forms.GroupBox();
            this.txt_To_Tafzill_Exp = new System.Windows.Forms.TextBox();
            this.txt_From_Tafzill_Exp = new System.Windows.Forms.TextBox();
            this.txt_To_Tafzill_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_From_Tafzill_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnAdd_CollectionTafzill_Tree = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label30 = new System.Windows.Forms.Label();
            this.btnAdd_CollectionTafzill = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_To_Tafzill = new System.Windows.Forms.TextBox();
            this.txt_From_Tafzill = new System.Windows.Forms.TextBox();
            this.btnCopy_Tafzill = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.pnl_Certain = new System.Windows.Forms.GroupBox();
            this.btn_Add_Certain_CollectionTree = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtCertain_To_Exp = new System.Windows.Forms.TextBox();
            this.txtCertain_From_Exp = new System.Windows.Forms.TextBox();
            this.txtCertain_To = new System.Windows.Forms.TextBox();
            this.txtCertain_From = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCertainCollection = new System.Windows.Forms.TextBox();
            this.btn_Copy_Certain = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtCertain_To_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtCertain_From_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btn_Add_Certain_Collection = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.pnlTarazLevel = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboTafzillFirst = new System.Windows.Forms.ComboBox();
            this.cboTafzillSecond = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PnlAccontType = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboAccontType = new System.Windows.Forms.ComboBox();
            this.pnlNoteBook_Level = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lbCboNoteBook_1 = new System.Windows.Forms.Label();
            this.cboNoteBook_Level = new System.Windows.Forms.ComboBox();
            this.cboNoteBookTafkik = new System.Windows.Forms.ComboBox();
            this.pnlPassOrNot = new System.Windows.Forms.GroupBox();
            this.rdoAllDeuDate = new System.Windows.Forms.RadioButton();
            this.rdoPassDeuDate = new System.Windows.Forms.RadioButton();
            this.rdoDueDateNotPass = new System.Windows.Forms.RadioButton();
            this.pnlGeneral = new System.Windows.Forms.GroupBox();
            this.txtGeneral_To_Exp = new System.Windows.Forms.TextBox();
            this.txtGeneral_From_Exp = new System.Windows.Forms.TextBox();
            this.txtGeneral_To = new System.Windows.Forms.TextBox();
            this.txtGeneral_From = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGeneralCollection = new System.Windows.Forms.TextBox();
            this.btn_Copy_General = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtGeneral_To_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtGeneral_From_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btn_Add_General_Collection = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.pnldcCodeRefrenceDoc = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_To_Refrence_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_From_Refrence_Btn = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txt_To_CodeRefrence = new System.Windows.Forms.TextBox();
            this.lbRefrenceCollection = new System.Windows.Forms.Label();
            this.txt_From_CodeRefrence = new System.Windows.Forms.TextBox();
            this.txt_Collection_CodeRefrence = new System.Windows.Forms.TextBox();
            this.pnlTargetAccontCode = new System.Windows.Forms.GroupBox();
            this.txtTafsilTargetExplane = new System.Windows.Forms.TextBox();
            this.txtCertainTargetExplane = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSelectTafsilTarget = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnSelectCertainTarget = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtTafsilTargetCode = new System.Windows.Forms.TextBox();
            this.txtCertainTargetCode = new System.Windows.Forms.TextBox();
            this.pnlTargetAccontType = new System.Windows.Forms.GroupBox();
            this.chkTargetDoc_CloseWithGardesh = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTargetDocCodeRefrence = new System.Windows.Forms.TextBox();
            this.mskDateTargetType = new ZARA.Controls.DatePicker();
            this.cboTargetDocType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lbTargetDocType = new System.Windows.Forms.Label();
            this.btnSelectTargetDoc = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.PnlIsOk = new System.Windows.Forms.GroupBox();
            this.rdoIsOk_Delete = new System.Windows.Forms.RadioButton();
            this.rdoIsOk_EditNeed = new System.Windows.Forms.RadioButton();
            this.rdoIsOk_Ok = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOk_Explane = new System.Windows.Forms.TextBox();
            this.pnlMabnayeMohasebe = new System.Windows.Forms.GroupBox();
            this.rdoMabnayeMohasebeCodeAndDate = new System.Windows.Forms.RadioButton();
            this.rdoMabnayeMohasebeCode = new System.Windows.Forms.RadioButton();
            this.pnlDeleteDoc = new System.Windows.Forms.GroupBox();
            this.rdoDeleteDocContainsAndDcCodeRefrence = new System.Windows.Forms.RadioButton();
            this.rdoDeleteDocContains = new System.Windows.Forms.RadioButton();
            this.pnltxtdcCodeFirst = new System.Windows.Forms.GroupBox();
            this.txtdcCodeFirst = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlExplaneSearch = new System.Windows.Forms.GroupBox();
            this.txtVcExplaneSearch = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlGanoni = new System.Windows.Forms.GroupBox();
            this.txtGhanooniDocDate = new ZARA.Controls.DatePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cboGhanooniCodeTyoe = new System.Windows.Forms.ComboBox();
            this.cboGhanooniTime = new System.Windows.Forms.ComboBox();
            this.chkGhanooniSort = new System.Windows.Forms.CheckBox();
            this.txtGhanoniCustomNumber = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.pnlFoter = new System.Windows.Forms.GroupBox();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA1 = new BraroRio.Controls.ButtonA(this.components);
            this.pnlMonde.SuspendLayout();
            this.pnldcCodeDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_dcCode_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_dcCode_Btn)).BeginInit();
            this.pnlDate.SuspendLayout();
            this.pnlOtherFillters.SuspendLayout();
            this.pnlGardesh.SuspendLayout();
            this.pnl_Tafzil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_Tafzill_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_Tafzill_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd_CollectionTafzill_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd_CollectionTafzill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopy_Tafzill)).BeginInit();
            this.pnl_Certain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_Certain_CollectionTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Copy_Certain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertain_To_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertain_From_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_Certain_Collection)).BeginInit();
            this.pnlTarazLevel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.PnlAccontType.SuspendLayout();
            this.pnlNoteBook_Level.SuspendLayout();
            this.pnlPassOrNot.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Copy_General)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneral_To_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneral_From_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_General_Collection)).BeginInit();
            this.pnldcCodeRefrenceDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_Refrence_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_Refrence_Btn)).BeginInit();
            this.pnlTargetAccontCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsilTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectCertainTarget)).BeginInit();
            this.pnlTargetAccontType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTargetDoc)).BeginInit();
            this.PnlIsOk.SuspendLayout();
            this.pnlMabnayeMohasebe.SuspendLayout();
            this.pnlDeleteDoc.SuspendLayout();
            this.pnltxtdcCodeFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCodeFirst)).BeginInit();
            this.pnlExplaneSearch.SuspendLayout();
            this.pnlGanoni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhanoniCustomNumber)).BeginInit();
            this.pnlFoter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(526, 30);
            this.lbFormText.Text = "انتخاب فیلتر تراز آزمایشی تفصیل";
            // 
            // chkEkhtetamie
            // 
            this.chkEkhtetamie.AutoSize = true;
            this.chkEkhtetamie.Location = new System.Drawing.Point(260, 19);
            this.chkEkhtetamie.Name = "chkEkhtetamie";
            this.chkEkhtetamie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkEkhtetamie.Size = new System.Drawing.Size(176, 18);
            this.chkEkhtetamie.TabIndex = 1;
            this.chkEkhtetamie.Text = "حذف اسناد اختتامیه از گزارش";
            this.chkEkhtetamie.UseVisualStyleBackColor = true;
            // 
            // txt_Collection_Tafzill
            // 
            this.txt_Collection_Tafzill.Location = new System.Drawing.Point(68, 69);
            this.txt_Collection_Tafzill.Name = "txt_Collection_Tafzill";
            this.txt_Collection_Tafzill.Size = new System.Drawing.Size(368, 22);
            this.txt_Collection_Tafzill.TabIndex = 5;
            this.txt_Collection_Tafzill.TextChanged += new System.EventHandler(this.txt_Collection_Tafzill_TextChanged);
            this.txt_Collection_Tafzill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Collection_Tafzill_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(440, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "تا";
            // 
            // pnlMonde
            // 
            this.pnlMonde.Controls.Add(this.txt_Condition_Value_Monde_To);
            this.pnlMonde.Controls.Add(this.txt_Condition_Value_Monde_From);
            this.pnlMonde.Controls.Add(this.label4);
            this.pnlMonde.Controls.Add(this.label19);
            this.pnlMonde.Controls.Add(this.label3);
            this.pnlMonde.Controls.Add(this.label31);
            this.pnlMonde.Controls.Add(this.cbo_bed_Or_bes_Monde);
            this.pnlMonde.Controls.Add(this.cbo_Condition_Type_Monde);
            this.pnlMonde.Location = new System.Drawing.Point(504, 1);
            this.pnlMonde.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlMonde.Name = "pnlMonde";
            this.pnlMonde.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlMonde.Size = new System.Drawing.Size(495, 68);
            this.pnlMonde.TabIndex = 10;
            this.pnlMonde.TabStop = false;
            this.pnlMonde.Text = "مانده";
            // 
            // txt_Condition_Value_Monde_To
            // 
            this.txt_Condition_Value_Monde_To.Comma = true;
            this.txt_Condition_Value_Monde_To.Location = new System.Drawing.Point(123, 44);
            this.txt_Condition_Value_Monde_To.MaxLength = 30;
            this.txt_Condition_Value_Monde_To.Name = "txt_Condition_Value_Monde_To";
            this.txt_Condition_Value_Monde_To.Sign = ZARA.CLS_Constance.Currency.ریال;
            this.txt_Condition_Value_Monde_To.Size = new System.Drawing.Size(116, 22);
            this.txt_Condition_Value_Monde_To.TabIndex = 4;
            this.txt_Condition_Value_Monde_To.Text = "0";
            this.txt_Condition_Value_Monde_To.Value = "0";
            // 
            // txt_Condition_Value_Monde_From
            // 
            this.txt_Condition_Value_Monde_From.Comma = true;
            this.txt_Condition_Value_Monde_From.Location = new System.Drawing.Point(123, 15);
            this.txt_Condition_Value_Monde_From.MaxLength = 30;
            this.txt_Condition_Value_Monde_From.Name = "txt_Condition_Value_Monde_From";
            this.txt_Condition_Value_Monde_From.Sign = ZARA.CLS_Constance.Currency.ریال;
            this.txt_Condition_Value_Monde_From.Size = new System.Drawing.Size(116, 22);
            this.txt_Condition_Value_Monde_From.TabIndex = 3;
            this.txt_Condition_Value_Monde_From.Text = "0";
            this.txt_Condition_Value_Monde_From.Value = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "از";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(442, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 14);
            this.label19.TabIndex = 22;
            this.label19.Text = "مبلغ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "تا";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(442, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 14);
            this.label31.TabIndex = 2;
            this.label31.Text = "مانده";
            // 
            // cbo_bed_Or_bes_Monde
            // 
            this.cbo_bed_Or_bes_Monde.FormattingEnabled = true;
            this.cbo_bed_Or_bes_Monde.Items.AddRange(new object[] {
            "بدهکار یا بستانکار",
            "فقط بدهکار",
            "فقط بستانکار",
            "همه موارد"});
            this.cbo_bed_Or_bes_Monde.Location = new System.Drawing.Point(308, 15);
            this.cbo_bed_Or_bes_Monde.Name = "cbo_bed_Or_bes_Monde";
            this.cbo_bed_Or_bes_Monde.Size = new System.Drawing.Size(128, 22);
            this.cbo_bed_Or_bes_Monde.TabIndex = 1;
            this.cbo_bed_Or_bes_Monde.SelectedIndexChanged += new System.EventHandler(this.cbo_bed_Or_bes_Monde_SelectedIndexChanged);
            // 
            // cbo_Condition_Type_Monde
            // 
            this.cbo_Condition_Type_Monde.FormattingEnabled = true;
            this.cbo_Condition_Type_Monde.Items.AddRange(new object[] {
            "تمام مبالغ",
            "بیشتر از",
            "کمتر از",
            "بین"});
            this.cbo_Condition_Type_Monde.Location = new System.Drawing.Point(308, 42);
            this.cbo_Condition_Type_Monde.Name = "cbo_Condition_Type_Monde";
            this.cbo_Condition_Type_Monde.Size = new System.Drawing.Size(128, 22);
            this.cbo_Condition_Type_Monde.TabIndex = 2;
            this.cbo_Condition_Type_Monde.SelectedIndexChanged += new System.EventHandler(this.cbo_Condition_Type_Monde_SelectedIndexChanged);
            // 
            // txt_Collection_dcCode
            // 
            this.txt_Collection_dcCode.Location = new System.Drawing.Point(8, 12);
            this.txt_Collection_dcCode.Name = "txt_Collection_dcCode";
            this.txt_Collection_dcCode.Size = new System.Drawing.Size(231, 22);
            this.txt_Collection_dcCode.TabIndex = 5;
            this.txt_Collection_dcCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Collection_dcCode_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(442, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "تا";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(442, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "از";
            // 
            // pnldcCodeDoc
            // 
            this.pnldcCodeDoc.Controls.Add(this.label8);
            this.pnldcCodeDoc.Controls.Add(this.label7);
            this.pnldcCodeDoc.Controls.Add(this.txt_To_dcCode_Btn);
            this.pnldcCodeDoc.Controls.Add(this.txt_From_dcCode_Btn);
            this.pnldcCodeDoc.Controls.Add(this.txt_To_dcCode);
            this.pnldcCodeDoc.Controls.Add(this.lbDcCodeCollection);
            this.pnldcCodeDoc.Controls.Add(this.txt_From_dcCode);
            this.pnldcCodeDoc.Controls.Add(this.txt_Collection_dcCode);
            this.pnldcCodeDoc.Location = new System.Drawing.Point(3, 568);
            this.pnldcCodeDoc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnldcCodeDoc.Name = "pnldcCodeDoc";
            this.pnldcCodeDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnldcCodeDoc.Size = new System.Drawing.Size(495, 70);
            this.pnldcCodeDoc.TabIndex = 8;
            this.pnldcCodeDoc.TabStop = false;
            this.pnldcCodeDoc.Text = "شماره";
            // 
            // txt_To_dcCode_Btn
            // 
            this.txt_To_dcCode_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_To_dcCode_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_To_dcCode_Btn.BackgroundImage")));
            this.txt_To_dcCode_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_To_dcCode_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_To_dcCode_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_To_dcCode_Btn.Location = new System.Drawing.Point(309, 37);
            this.txt_To_dcCode_Btn.Name = "txt_To_dcCode_Btn";
            this.txt_To_dcCode_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_To_dcCode_Btn.TabIndex = 20;
            this.txt_To_dcCode_Btn.TabStop = false;
            this.txt_To_dcCode_Btn.Click += new System.EventHandler(this.txt_To_dcCode_Btn_Click);
            // 
            // txt_From_dcCode_Btn
            // 
            this.txt_From_dcCode_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_From_dcCode_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_From_dcCode_Btn.BackgroundImage")));
            this.txt_From_dcCode_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_From_dcCode_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_From_dcCode_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_From_dcCode_Btn.Location = new System.Drawing.Point(309, 9);
            this.txt_From_dcCode_Btn.Name = "txt_From_dcCode_Btn";
            this.txt_From_dcCode_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_From_dcCode_Btn.TabIndex = 21;
            this.txt_From_dcCode_Btn.TabStop = false;
            this.txt_From_dcCode_Btn.Click += new System.EventHandler(this.txt_From_dcCode_Btn_Click);
            // 
            // txt_To_dcCode
            // 
            this.txt_To_dcCode.Location = new System.Drawing.Point(336, 41);
            this.txt_To_dcCode.Name = "txt_To_dcCode";
            this.txt_To_dcCode.Size = new System.Drawing.Size(100, 22);
            this.txt_To_dcCode.TabIndex = 4;
            this.txt_To_dcCode.TextChanged += new System.EventHandler(this.buttton_SmallA2_Click);
            this.txt_To_dcCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_To_dcCode_KeyPress);
            // 
            // lbDcCodeCollection
            // 
            this.lbDcCodeCollection.AutoSize = true;
            this.lbDcCodeCollection.Location = new System.Drawing.Point(245, 16);
            this.lbDcCodeCollection.Name = "lbDcCodeCollection";
            this.lbDcCodeCollection.Size = new System.Drawing.Size(47, 14);
            this.lbDcCodeCollection.TabIndex = 2;
            this.lbDcCodeCollection.Text = "مجموعه";
            // 
            // txt_From_dcCode
            // 
            this.txt_From_dcCode.Location = new System.Drawing.Point(336, 12);
            this.txt_From_dcCode.Name = "txt_From_dcCode";
            this.txt_From_dcCode.Size = new System.Drawing.Size(100, 22);
            this.txt_From_dcCode.TabIndex = 3;
            this.txt_From_dcCode.TextChanged += new System.EventHandler(this.txtCertain_From_TextChanged);
            this.txt_From_dcCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_From_dcCode_KeyPress);
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.fentenorDatePeriodPicker2);
            this.pnlDate.Controls.Add(this.lbFromDate);
            this.pnlDate.Controls.Add(this.lbToDate);
            this.pnlDate.Controls.Add(this.dFromDate);
            this.pnlDate.Controls.Add(this.dToDate);
            this.pnlDate.Location = new System.Drawing.Point(3, 449);
            this.pnlDate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDate.Size = new System.Drawing.Size(495, 48);
            this.pnlDate.TabIndex = 9;
            this.pnlDate.TabStop = false;
            this.pnlDate.Text = "تاریخ";
            // 
            // fentenorDatePeriodPicker2
            // 
            this.fentenorDatePeriodPicker2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fentenorDatePeriodPicker2.Location = new System.Drawing.Point(8, 10);
            this.fentenorDatePeriodPicker2.Name = "fentenorDatePeriodPicker2";
            this.fentenorDatePeriodPicker2.Size = new System.Drawing.Size(200, 34);
            this.fentenorDatePeriodPicker2.TabIndex = 4;
            this.fentenorDatePeriodPicker2.Visible = false;
            // 
            // lbFromDate
            // 
            this.lbFromDate.AutoSize = true;
            this.lbFromDate.Location = new System.Drawing.Point(442, 21);
            this.lbFromDate.Name = "lbFromDate";
            this.lbFromDate.Size = new System.Drawing.Size(14, 14);
            this.lbFromDate.TabIndex = 2;
            this.lbFromDate.Text = "از";
            // 
            // lbToDate
            // 
            this.lbToDate.AutoSize = true;
            this.lbToDate.Location = new System.Drawing.Point(316, 21);
            this.lbToDate.Name = "lbToDate";
            this.lbToDate.Size = new System.Drawing.Size(14, 14);
            this.lbToDate.TabIndex = 2;
            this.lbToDate.Text = "تا";
            // 
            // dFromDate
            // 
            this.dFromDate.IsAcceptNullOnLeave = false;
            this.dFromDate.IsNull = false;
            this.dFromDate.Location = new System.Drawing.Point(338, 17);
            this.dFromDate.Name = "dFromDate";
            this.dFromDate.Size = new System.Drawing.Size(98, 25);
            this.dFromDate.TabIndex = 1;
            // 
            // dToDate
            // 
            this.dToDate.IsAcceptNullOnLeave = false;
            this.dToDate.IsNull = false;
            this.dToDate.Location = new System.Drawing.Point(212, 17);
            this.dToDate.Name = "dToDate";
            this.dToDate.Size = new System.Drawing.Size(98, 25);
            this.dToDate.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(442, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "از";
            // 
            // pnlOtherFillters
            // 
            this.pnlOtherFillters.Controls.Add(this.chkBastanHesabha);
            this.pnlOtherFillters.Controls.Add(this.chkEkhtetamie);
            this.pnlOtherFillters.Location = new System.Drawing.Point(504, 141);
            this.pnlOtherFillters.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlOtherFillters.Name = "pnlOtherFillters";
            this.pnlOtherFillters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlOtherFillters.Size = new System.Drawing.Size(495, 43);
            this.pnlOtherFillters.TabIndex = 12;
            this.pnlOtherFillters.TabStop = false;
            this.pnlOtherFillters.Text = "سایر فیلتر ها";
            // 
            // chkBastanHesabha
            // 
            this.chkBastanHesabha.AutoSize = true;
            this.chkBastanHesabha.Location = new System.Drawing.Point(19, 19);
            this.chkBastanHesabha.Name = "chkBastanHesabha";
            this.chkBastanHesabha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBastanHesabha.Size = new System.Drawing.Size(220, 18);
            this.chkBastanHesabha.TabIndex = 2;
            this.chkBastanHesabha.Text = "حذف اسناد بستن حساب ها از گزارش";
            this.chkBastanHesabha.UseVisualStyleBackColor = true;
            // 
            // pnlGardesh
            // 
            this.pnlGardesh.Controls.Add(this.txt_Condition_Value_Gardesh_To);
            this.pnlGardesh.Controls.Add(this.chkShowLastGardesh);
            this.pnlGardesh.Controls.Add(this.txt_Condition_Value_Gardesh_From);
            this.pnlGardesh.Controls.Add(this.label10);
            this.pnlGardesh.Controls.Add(this.label34);
            this.pnlGardesh.Controls.Add(this.label20);
            this.pnlGardesh.Controls.Add(this.cbo_bed_Or_bes_Gardesh);
            this.pnlGardesh.Controls.Add(this.label9);
            this.pnlGardesh.Controls.Add(this.cbo_Condition_Type_Gardesh);
            this.pnlGardesh.Location = new System.Drawing.Point(504, 71);
            this.pnlGardesh.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlGardesh.Name = "pnlGardesh";
            this.pnlGardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlGardesh.Size = new System.Drawing.Size(495, 68);
            this.pnlGardesh.TabIndex = 11;
            this.pnlGardesh.TabStop = false;
            this.pnlGardesh.Text = "گردش";
            // 
            // txt_Condition_Value_Gardesh_To
            // 
            this.txt_Condition_Value_Gardesh_To.Comma = true;
            this.txt_Condition_Value_Gardesh_To.Location = new System.Drawing.Point(123, 43);
            this.txt_Condition_Value_Gardesh_To.MaxLength = 30;
            this.txt_Condition_Value_Gardesh_To.Name = "txt_Condition_Value_Gardesh_To";
            this.txt_Condition_Value_Gardesh_To.Sign = ZARA.CLS_Constance.Currency.ریال;
            this.txt_Condition_Value_Gardesh_To.Size = new System.Drawing.Size(116, 22);
            this.txt_Condition_Value_Gardesh_To.TabIndex = 4;
            this.txt_Condition_Value_Gardesh_To.Text = "0";
            this.txt_Condition_Value_Gardesh_To.Value = "0";
            // 
            // chkShowLastGardesh
            // 
            this.chkShowLastGardesh.Location = new System.Drawing.Point(6, 11);
            this.chkShowLastGardesh.Name = "chkShowLastGardesh";
            this.chkShowLastGardesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowLastGardesh.Size = new System.Drawing.Size(111, 54);
            this.chkShowLastGardesh.TabIndex = 2;
            this.chkShowLastGardesh.Text = "نمایش آخرین گردش";
            this.chkShowLastGardesh.UseVisualStyleBackColor = true;
            // 
            // txt_Condition_Value_Gardesh_From
            // 
            this.txt_Condition_Value_Gardesh_From.Comma = true;
            this.txt_Condition_Value_Gardesh_From.Location = new System.Drawing.Point(123, 15);
            this.txt_Condition_Value_Gardesh_From.MaxLength = 30;
            this.txt_Condition_Value_Gardesh_From.Name = "txt_Condition_Value_Gardesh_From";
            this.txt_Condition_Value_Gardesh_From.Sign = ZARA.CLS_Constance.Currency.ریال;
            this.txt_Condition_Value_Gardesh_From.Size = new System.Drawing.Size(116, 22);
            this.txt_Condition_Value_Gardesh_From.TabIndex = 3;
            this.txt_Condition_Value_Gardesh_From.Text = "0";
            this.txt_Condition_Value_Gardesh_From.Value = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(245, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 14);
            this.label10.TabIndex = 2;
            this.label10.Text = "از";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(442, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(39, 14);
            this.label34.TabIndex = 23;
            this.label34.Text = "گردش";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(442, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 14);
            this.label20.TabIndex = 23;
            this.label20.Text = "مبلغ";
            // 
            // cbo_bed_Or_bes_Gardesh
            // 
            this.cbo_bed_Or_bes_Gardesh.FormattingEnabled = true;
            this.cbo_bed_Or_bes_Gardesh.Items.AddRange(new object[] {
            "بدهکار یا بستانکار",
            "فقط بدهکار",
            "فقط بستانکار",
            "همه موارد"});
            this.cbo_bed_Or_bes_Gardesh.Location = new System.Drawing.Point(308, 15);
            this.cbo_bed_Or_bes_Gardesh.Name = "cbo_bed_Or_bes_Gardesh";
            this.cbo_bed_Or_bes_Gardesh.Size = new System.Drawing.Size(128, 22);
            this.cbo_bed_Or_bes_Gardesh.TabIndex = 1;
            this.cbo_bed_Or_bes_Gardesh.SelectedIndexChanged += new System.EventHandler(this.cbo_bed_Or_bes_Gardesh_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(245, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "تا";
            // 
            // cbo_Condition_Type_Gardesh
            // 
            this.cbo_Condition_Type_Gardesh.FormattingEnabled = true;
            this.cbo_Condition_Type_Gardesh.Items.AddRange(new object[] {
            "تمام مبالغ",
            "بیشتر از",
            "کمتر از",
            "بین"});
            this.cbo_Condition_Type_Gardesh.Location = new System.Drawing.Point(308, 43);
            this.cbo_Condition_Type_Gardesh.Name = "cbo_Condition_Type_Gardesh";
            this.cbo_Condition_Type_Gardesh.Size = new System.Drawing.Size(128, 22);
            this.cbo_Condition_Type_Gardesh.TabIndex = 2;
            this.cbo_Condition_Type_Gardesh.SelectedIndexChanged += new System.EventHandler(this.cbo_Condition_Type_Gardesh_SelectedIndexChanged);
            // 
            // pnl_Tafzil
            // 
            this.pnl_Tafzil.Controls.Add(this.txt_To_Tafzill_Exp);
            this.pnl_Tafzil.Controls.Add(this.txt_From_Tafzill_Exp);
            this.pnl_Tafzil.Controls.Add(this.txt_To_Tafzill_Btn);
            this.pnl_Tafzil.Controls.Add(this.txt_From_Tafzill_Btn);
            this.pnl_Tafzil.Controls.Add(this.btnAdd_CollectionTafzill_Tree);
            this.pnl_Tafzil.Controls.Add(this.label30);
            this.pnl_Tafzil.Controls.Add(this.btnAdd_CollectionTafzill);
            this.pnl_Tafzil.Controls.Add(this.txt_To_Tafzill);
            this.pnl_Tafzil.Controls.Add(this.txt_From_Tafzill);
            this.pnl_Tafzil.Controls.Add(this.txt_Collection_Tafzill);
            this.pnl_Tafzil.Controls.Add(this.btnCopy_Tafzill);
            this.pnl_Tafzil.Controls.Add(this.label5);
            this.pnl_Tafzil.Controls.Add(this.label6);
            this.pnl_Tafzil.Location = new System.Drawing.Point(3, 352);
            this.pnl_Tafzil.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnl_Tafzil.Name = "pnl_Tafzil";
            this.pnl_Tafzil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_Tafzil.Size = new System.Drawing.Size(495, 96);
            this.pnl_Tafzil.TabIndex = 6;
            this.pnl_Tafzil.TabStop = false;
            this.pnl_Tafzil.Text = "تفصیل";
            // 
            // txt_To_Tafzill_Exp
            // 
            this.txt_To_Tafzill_Exp.Enabled = false;
            this.txt_To_Tafzill_Exp.Location = new System.Drawing.Point(6, 41);
            this.txt_To_Tafzill_Exp.Name = "txt_To_Tafzill_Exp";
            this.txt_To_Tafzill_Exp.ReadOnly = true;
            this.txt_To_Tafzill_Exp.Size = new System.Drawing.Size(275, 22);
            this.txt_To_Tafzill_Exp.TabIndex = 23;
            // 
            // txt_From_Tafzill_Exp
            // 
            this.txt_From_Tafzill_Exp.Enabled = false;
            this.txt_From_Tafzill_Exp.Location = new System.Drawing.Point(6, 13);
            this.txt_From_Tafzill_Exp.Name = "txt_From_Tafzill_Exp";
            this.txt_From_Tafzill_Exp.ReadOnly = true;
            this.txt_From_Tafzill_Exp.Size = new System.Drawing.Size(302, 22);
            this.txt_From_Tafzill_Exp.TabIndex = 22;
            // 
            // txt_To_Tafzill_Btn
            // 
            this.txt_To_Tafzill_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_To_Tafzill_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_To_Tafzill_Btn.BackgroundImage")));
            this.txt_To_Tafzill_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_To_Tafzill_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_To_Tafzill_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_To_Tafzill_Btn.Location = new System.Drawing.Point(309, 38);
            this.txt_To_Tafzill_Btn.Name = "txt_To_Tafzill_Btn";
            this.txt_To_Tafzill_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_To_Tafzill_Btn.TabIndex = 20;
            this.txt_To_Tafzill_Btn.TabStop = false;
            this.txt_To_Tafzill_Btn.Click += new System.EventHandler(this.txt_To_Tafzill_Btn_Click);
            // 
            // txt_From_Tafzill_Btn
            // 
            this.txt_From_Tafzill_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_From_Tafzill_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_From_Tafzill_Btn.BackgroundImage")));
            this.txt_From_Tafzill_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_From_Tafzill_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_From_Tafzill_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_From_Tafzill_Btn.Location = new System.Drawing.Point(309, 10);
            this.txt_From_Tafzill_Btn.Name = "txt_From_Tafzill_Btn";
            this.txt_From_Tafzill_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_From_Tafzill_Btn.TabIndex = 21;
            this.txt_From_Tafzill_Btn.TabStop = false;
            this.txt_From_Tafzill_Btn.Click += new System.EventHandler(this.txt_From_Tafzill_Btn_Click);
            // 
            // btnAdd_CollectionTafzill_Tree
            // 
            this.btnAdd_CollectionTafzill_Tree.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd_CollectionTafzill_Tree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd_CollectionTafzill_Tree.BackgroundImage")));
            this.btnAdd_CollectionTafzill_Tree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd_CollectionTafzill_Tree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd_CollectionTafzill_Tree.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Tree;
            this.btnAdd_CollectionTafzill_Tree.Location = new System.Drawing.Point(6, 65);
            this.btnAdd_CollectionTafzill_Tree.Name = "btnAdd_CollectionTafzill_Tree";
            this.btnAdd_CollectionTafzill_Tree.Size = new System.Drawing.Size(27, 28);
            this.btnAdd_CollectionTafzill_Tree.TabIndex = 15;
            this.btnAdd_CollectionTafzill_Tree.TabStop = false;
            this.btnAdd_CollectionTafzill_Tree.Click += new System.EventHandler(this.btnAdd_CollectionTafzill_Tree_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(442, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 14);
            this.label30.TabIndex = 2;
            this.label30.Text = "مجموعه";
            // 
            // btnAdd_CollectionTafzill
            // 
            this.btnAdd_CollectionTafzill.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd_CollectionTafzill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd_CollectionTafzill.BackgroundImage")));
            this.btnAdd_CollectionTafzill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd_CollectionTafzill.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd_CollectionTafzill.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btnAdd_CollectionTafzill.Location = new System.Drawing.Point(33, 65);
            this.btnAdd_CollectionTafzill.Name = "btnAdd_CollectionTafzill";
            this.btnAdd_CollectionTafzill.Size = new System.Drawing.Size(27, 28);
            this.btnAdd_CollectionTafzill.TabIndex = 15;
            this.btnAdd_CollectionTafzill.TabStop = false;
            this.btnAdd_CollectionTafzill.Click += new System.EventHandler(this.btnAdd_CollectionTafzill_Click);
            // 
            // txt_To_Tafzill
            // 
            this.txt_To_Tafzill.Location = new System.Drawing.Point(336, 41);
            this.txt_To_Tafzill.Name = "txt_To_Tafzill";
            this.txt_To_Tafzill.Size = new System.Drawing.Size(100, 22);
            this.txt_To_Tafzill.TabIndex = 3;
            this.txt_To_Tafzill.TextChanged += new System.EventHandler(this.txtTafsil_To_TextChanged);
            this.txt_To_Tafzill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_To_Tafzill_KeyPress);
            // 
            // txt_From_Tafzill
            // 
            this.txt_From_Tafzill.Location = new System.Drawing.Point(336, 13);
            this.txt_From_Tafzill.Name = "txt_From_Tafzill";
            this.txt_From_Tafzill.Size = new System.Drawing.Size(100, 22);
            this.txt_From_Tafzill.TabIndex = 2;
            this.txt_From_Tafzill.TextChanged += new System.EventHandler(this.txtTafsil_From_TextChanged);
            this.txt_From_Tafzill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_From_Tafzill_KeyPress);
            // 
            // btnCopy_Tafzill
            // 
            this.btnCopy_Tafzill.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy_Tafzill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopy_Tafzill.BackgroundImage")));
            this.btnCopy_Tafzill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy_Tafzill.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopy_Tafzill.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Copy;
            this.btnCopy_Tafzill.Location = new System.Drawing.Point(282, 38);
            this.btnCopy_Tafzill.Name = "btnCopy_Tafzill";
            this.btnCopy_Tafzill.Size = new System.Drawing.Size(27, 28);
            this.btnCopy_Tafzill.TabIndex = 15;
            this.btnCopy_Tafzill.TabStop = false;
            this.btnCopy_Tafzill.Click += new System.EventHandler(this.buttton_SmallA2_Click);
            // 
            // pnl_Certain
            // 
            this.pnl_Certain.Controls.Add(this.btn_Add_Certain_CollectionTree);
            this.pnl_Certain.Controls.Add(this.txtCertain_To_Exp);
            this.pnl_Certain.Controls.Add(this.txtCertain_From_Exp);
            this.pnl_Certain.Controls.Add(this.txtCertain_To);
            this.pnl_Certain.Controls.Add(this.txtCertain_From);
            this.pnl_Certain.Controls.Add(this.label29);
            this.pnl_Certain.Controls.Add(this.label1);
            this.pnl_Certain.Controls.Add(this.label2);
            this.pnl_Certain.Controls.Add(this.txtCertainCollection);
            this.pnl_Certain.Controls.Add(this.btn_Copy_Certain);
            this.pnl_Certain.Controls.Add(this.txtCertain_To_Btn);
            this.pnl_Certain.Controls.Add(this.txtCertain_From_Btn);
            this.pnl_Certain.Controls.Add(this.btn_Add_Certain_Collection);
            this.pnl_Certain.Location = new System.Drawing.Point(3, 256);
            this.pnl_Certain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnl_Certain.Name = "pnl_Certain";
            this.pnl_Certain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_Certain.Size = new System.Drawing.Size(495, 96);
            this.pnl_Certain.TabIndex = 5;
            this.pnl_Certain.TabStop = false;
            this.pnl_Certain.Text = "معین";
            // 
            // btn_Add_Certain_CollectionTree
            // 
            this.btn_Add_Certain_CollectionTree.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add_Certain_CollectionTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Add_Certain_CollectionTree.BackgroundImage")));
            this.btn_Add_Certain_CollectionTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Add_Certain_CollectionTree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Add_Certain_CollectionTree.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Tree;
            this.btn_Add_Certain_CollectionTree.Location = new System.Drawing.Point(6, 64);
            this.btn_Add_Certain_CollectionTree.Name = "btn_Add_Certain_CollectionTree";
            this.btn_Add_Certain_CollectionTree.Size = new System.Drawing.Size(27, 28);
            this.btn_Add_Certain_CollectionTree.TabIndex = 20;
            this.btn_Add_Certain_CollectionTree.TabStop = false;
            this.btn_Add_Certain_CollectionTree.Click += new System.EventHandler(this.btn_Add_Certain_Collection_Tree_Click);
            // 
            // txtCertain_To_Exp
            // 
            this.txtCertain_To_Exp.Enabled = false;
            this.txtCertain_To_Exp.Location = new System.Drawing.Point(6, 41);
            this.txtCertain_To_Exp.Name = "txtCertain_To_Exp";
            this.txtCertain_To_Exp.ReadOnly = true;
            this.txtCertain_To_Exp.Size = new System.Drawing.Size(274, 22);
            this.txtCertain_To_Exp.TabIndex = 19;
            // 
            // txtCertain_From_Exp
            // 
            this.txtCertain_From_Exp.Enabled = false;
            this.txtCertain_From_Exp.Location = new System.Drawing.Point(6, 13);
            this.txtCertain_From_Exp.Name = "txtCertain_From_Exp";
            this.txtCertain_From_Exp.ReadOnly = true;
            this.txtCertain_From_Exp.Size = new System.Drawing.Size(301, 22);
            this.txtCertain_From_Exp.TabIndex = 18;
            // 
            // txtCertain_To
            // 
            this.txtCertain_To.Location = new System.Drawing.Point(336, 41);
            this.txtCertain_To.Name = "txtCertain_To";
            this.txtCertain_To.Size = new System.Drawing.Size(100, 22);
            this.txtCertain_To.TabIndex = 3;
            this.txtCertain_To.TextChanged += new System.EventHandler(this.txtCertain_To_TextChanged);
            this.txtCertain_To.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertain_To_KeyPress);
            // 
            // txtCertain_From
            // 
            this.txtCertain_From.Location = new System.Drawing.Point(336, 13);
            this.txtCertain_From.Name = "txtCertain_From";
            this.txtCertain_From.Size = new System.Drawing.Size(100, 22);
            this.txtCertain_From.TabIndex = 2;
            this.txtCertain_From.TextChanged += new System.EventHandler(this.txtCertain_From_TextChanged_1);
            this.txtCertain_From.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertain_From_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(440, 71);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 14);
            this.label29.TabIndex = 2;
            this.label29.Text = "مجموعه";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(440, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا";
            // 
            // txtCertainCollection
            // 
            this.txtCertainCollection.Location = new System.Drawing.Point(66, 68);
            this.txtCertainCollection.Name = "txtCertainCollection";
            this.txtCertainCollection.Size = new System.Drawing.Size(370, 22);
            this.txtCertainCollection.TabIndex = 5;
            this.txtCertainCollection.TextChanged += new System.EventHandler(this.txtCertainCollection_TextChanged);
            this.txtCertainCollection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertainCollection_KeyPress);
            // 
            // btn_Copy_Certain
            // 
            this.btn_Copy_Certain.BackColor = System.Drawing.Color.Transparent;
            this.btn_Copy_Certain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Copy_Certain.BackgroundImage")));
            this.btn_Copy_Certain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Copy_Certain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Copy_Certain.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Copy;
            this.btn_Copy_Certain.Location = new System.Drawing.Point(281, 38);
            this.btn_Copy_Certain.Name = "btn_Copy_Certain";
            this.btn_Copy_Certain.Size = new System.Drawing.Size(27, 28);
            this.btn_Copy_Certain.TabIndex = 15;
            this.btn_Copy_Certain.TabStop = false;
            this.btn_Copy_Certain.Click += new System.EventHandler(this.buttton_SmallA1_Click);
            // 
            // txtCertain_To_Btn
            // 
            this.txtCertain_To_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txtCertain_To_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtCertain_To_Btn.BackgroundImage")));
            this.txtCertain_To_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtCertain_To_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCertain_To_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txtCertain_To_Btn.Location = new System.Drawing.Point(308, 38);
            this.txtCertain_To_Btn.Name = "txtCertain_To_Btn";
            this.txtCertain_To_Btn.Size = new System.Drawing.Size(27, 28);
            this.txtCertain_To_Btn.TabIndex = 15;
            this.txtCertain_To_Btn.TabStop = false;
            this.txtCertain_To_Btn.Click += new System.EventHandler(this.txtCertain_To_Btn_Click);
            // 
            // txtCertain_From_Btn
            // 
            this.txtCertain_From_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txtCertain_From_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtCertain_From_Btn.BackgroundImage")));
            this.txtCertain_From_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtCertain_From_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCertain_From_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txtCertain_From_Btn.Location = new System.Drawing.Point(308, 10);
            this.txtCertain_From_Btn.Name = "txtCertain_From_Btn";
            this.txtCertain_From_Btn.Size = new System.Drawing.Size(27, 28);
            this.txtCertain_From_Btn.TabIndex = 15;
            this.txtCertain_From_Btn.TabStop = false;
            this.txtCertain_From_Btn.Click += new System.EventHandler(this.txtCertain_From_Btn_Click);
            // 
            // btn_Add_Certain_Collection
            // 
            this.btn_Add_Certain_Collection.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add_Certain_Collection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Add_Certain_Collection.BackgroundImage")));
            this.btn_Add_Certain_Collection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Add_Certain_Collection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Add_Certain_Collection.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btn_Add_Certain_Collection.Location = new System.Drawing.Point(33, 64);
            this.btn_Add_Certain_Collection.Name = "btn_Add_Certain_Collection";
            this.btn_Add_Certain_Collection.Size = new System.Drawing.Size(27, 28);
            this.btn_Add_Certain_Collection.TabIndex = 15;
            this.btn_Add_Certain_Collection.TabStop = false;
            this.btn_Add_Certain_Collection.Click += new System.EventHandler(this.btn_Add_Certain_Collection_Click);
            // 
            // pnlTarazLevel
            // 
            this.pnlTarazLevel.Controls.Add(this.label12);
            this.pnlTarazLevel.Controls.Add(this.label11);
            this.pnlTarazLevel.Controls.Add(this.cboTafzillFirst);
            this.pnlTarazLevel.Controls.Add(this.cboTafzillSecond);
            this.pnlTarazLevel.Location = new System.Drawing.Point(3, 40);
            this.pnlTarazLevel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlTarazLevel.Name = "pnlTarazLevel";
            this.pnlTarazLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTarazLevel.Size = new System.Drawing.Size(495, 40);
            this.pnlTarazLevel.TabIndex = 0;
            this.pnlTarazLevel.TabStop = false;
            this.pnlTarazLevel.Text = "سطح";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(353, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 14);
            this.label12.TabIndex = 14;
            this.label12.Text = "بر اساس تفصیلی";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(167, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 14);
            this.label11.TabIndex = 13;
            this.label11.Text = "به تفکیک";
            // 
            // cboTafzillFirst
            // 
            this.cboTafzillFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTafzillFirst.FormattingEnabled = true;
            this.cboTafzillFirst.Items.AddRange(new object[] {
            "تفصیلی اول",
            "تفصیلی دوم",
            "تفصیلی سوم"});
            this.cboTafzillFirst.Location = new System.Drawing.Point(231, 12);
            this.cboTafzillFirst.Name = "cboTafzillFirst";
            this.cboTafzillFirst.Size = new System.Drawing.Size(119, 22);
            this.cboTafzillFirst.TabIndex = 0;
            // 
            // cboTafzillSecond
            // 
            this.cboTafzillSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTafzillSecond.FormattingEnabled = true;
            this.cboTafzillSecond.Items.AddRange(new object[] {
            "تفصیلی اول",
            "تفصیلی دوم",
            "تفصیلی سوم",
            "هیچکدام"});
            this.cboTafzillSecond.Location = new System.Drawing.Point(41, 12);
            this.cboTafzillSecond.Name = "cboTafzillSecond";
            this.cboTafzillSecond.Size = new System.Drawing.Size(118, 22);
            this.cboTafzillSecond.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.PnlAccontType);
            this.flowLayoutPanel1.Controls.Add(this.pnlTarazLevel);
            this.flowLayoutPanel1.Controls.Add(this.pnlNoteBook_Level);
            this.flowLayoutPanel1.Controls.Add(this.pnlPassOrNot);
            this.flowLayoutPanel1.Controls.Add(this.pnlGeneral);
            this.flowLayoutPanel1.Controls.Add(this.pnl_Certain);
            this.flowLayoutPanel1.Controls.Add(this.pnl_Tafzil);
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnldcCodeRefrenceDoc);
            this.flowLayoutPanel1.Controls.Add(this.pnldcCodeDoc);
            this.flowLayoutPanel1.Controls.Add(this.pnlMonde);
            this.flowLayoutPanel1.Controls.Add(this.pnlGardesh);
            this.flowLayoutPanel1.Controls.Add(this.pnlOtherFillters);
            this.flowLayoutPanel1.Controls.Add(this.pnlTargetAccontCode);
            this.flowLayoutPanel1.Controls.Add(this.pnlTargetAccontType);
            this.flowLayoutPanel1.Controls.Add(this.PnlIsOk);
            this.flowLayoutPanel1.Controls.Add(this.pnlMabnayeMohasebe);
            this.flowLayoutPanel1.Controls.Add(this.pnlDeleteDoc);
            this.flowLayoutPanel1.Controls.Add(this.pnltxtdcCodeFirst);
            this.flowLayoutPanel1.Controls.Add(this.pnlExplaneSearch);
            this.flowLayoutPanel1.Controls.Add(this.pnlGanoni);
            this.flowLayoutPanel1.Controls.Add(this.pnlFoter);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(521, 688);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // PnlAccontType
            // 
            this.PnlAccontType.Controls.Add(this.label32);
            this.PnlAccontType.Controls.Add(this.cboAccontType);
            this.PnlAccontType.Location = new System.Drawing.Point(3, 0);
            this.PnlAccontType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PnlAccontType.Name = "PnlAccontType";
            this.PnlAccontType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlAccontType.Size = new System.Drawing.Size(495, 40);
            this.PnlAccontType.TabIndex = 2;
            this.PnlAccontType.TabStop = false;
            this.PnlAccontType.Text = "نوع";
            this.PnlAccontType.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(357, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 14);
            this.label32.TabIndex = 13;
            this.label32.Text = "نوع حساب";
            // 
            // cboAccontType
            // 
            this.cboAccontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccontType.FormattingEnabled = true;
            this.cboAccontType.Location = new System.Drawing.Point(231, 12);
            this.cboAccontType.Name = "cboAccontType";
            this.cboAccontType.Size = new System.Drawing.Size(119, 22);
            this.cboAccontType.TabIndex = 0;
            // 
            // pnlNoteBook_Level
            // 
            this.pnlNoteBook_Level.Controls.Add(this.label13);
            this.pnlNoteBook_Level.Controls.Add(this.lbCboNoteBook_1);
            this.pnlNoteBook_Level.Controls.Add(this.cboNoteBook_Level);
            this.pnlNoteBook_Level.Controls.Add(this.cboNoteBookTafkik);
            this.pnlNoteBook_Level.Location = new System.Drawing.Point(3, 80);
            this.pnlNoteBook_Level.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlNoteBook_Level.Name = "pnlNoteBook_Level";
            this.pnlNoteBook_Level.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlNoteBook_Level.Size = new System.Drawing.Size(495, 40);
            this.pnlNoteBook_Level.TabIndex = 1;
            this.pnlNoteBook_Level.TabStop = false;
            this.pnlNoteBook_Level.Text = "سطح";
            this.pnlNoteBook_Level.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(357, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 13;
            this.label13.Text = "سطح";
            // 
            // lbCboNoteBook_1
            // 
            this.lbCboNoteBook_1.AutoSize = true;
            this.lbCboNoteBook_1.Location = new System.Drawing.Point(167, 15);
            this.lbCboNoteBook_1.Name = "lbCboNoteBook_1";
            this.lbCboNoteBook_1.Size = new System.Drawing.Size(52, 14);
            this.lbCboNoteBook_1.TabIndex = 13;
            this.lbCboNoteBook_1.Text = "به تفکیک";
            // 
            // cboNoteBook_Level
            // 
            this.cboNoteBook_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoteBook_Level.FormattingEnabled = true;
            this.cboNoteBook_Level.Location = new System.Drawing.Point(231, 12);
            this.cboNoteBook_Level.Name = "cboNoteBook_Level";
            this.cboNoteBook_Level.Size = new System.Drawing.Size(119, 22);
            this.cboNoteBook_Level.TabIndex = 0;
            this.cboNoteBook_Level.SelectedIndexChanged += new System.EventHandler(this.cboNoteBook_Level_SelectedIndexChanged);
            // 
            // cboNoteBookTafkik
            // 
            this.cboNoteBookTafkik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoteBookTafkik.FormattingEnabled = true;
            this.cboNoteBookTafkik.Location = new System.Drawing.Point(41, 12);
            this.cboNoteBookTafkik.Name = "cboNoteBookTafkik";
            this.cboNoteBookTafkik.Size = new System.Drawing.Size(118, 22);
            this.cboNoteBookTafkik.TabIndex = 1;
            this.cboNoteBookTafkik.SelectedIndexChanged += new System.EventHandler(this.cboNoteBookTafkik_SelectedIndexChanged);
            // 
            // pnlPassOrNot
            // 
            this.pnlPassOrNot.Controls.Add(this.rdoAllDeuDate);
            this.pnlPassOrNot.Controls.Add(this.rdoPassDeuDate);
            this.pnlPassOrNot.Controls.Add(this.rdoDueDateNotPass);
            this.pnlPassOrNot.Location = new System.Drawing.Point(3, 120);
            this.pnlPassOrNot.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlPassOrNot.Name = "pnlPassOrNot";
            this.pnlPassOrNot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlPassOrNot.Size = new System.Drawing.Size(495, 40);
            this.pnlPassOrNot.TabIndex = 2;
            this.pnlPassOrNot.TabStop = false;
            this.pnlPassOrNot.Text = "نوع";
            this.pnlPassOrNot.Visible = false;
            // 
            // rdoAllDeuDate
            // 
            this.rdoAllDeuDate.AutoSize = true;
            this.rdoAllDeuDate.Checked = true;
            this.rdoAllDeuDate.Location = new System.Drawing.Point(405, 16);
            this.rdoAllDeuDate.Name = "rdoAllDeuDate";
            this.rdoAllDeuDate.Size = new System.Drawing.Size(47, 18);
            this.rdoAllDeuDate.TabIndex = 0;
            this.rdoAllDeuDate.TabStop = true;
            this.rdoAllDeuDate.Text = "همه";
            this.rdoAllDeuDate.UseVisualStyleBackColor = true;
            // 
            // rdoPassDeuDate
            // 
            this.rdoPassDeuDate.AutoSize = true;
            this.rdoPassDeuDate.Location = new System.Drawing.Point(273, 16);
            this.rdoPassDeuDate.Name = "rdoPassDeuDate";
            this.rdoPassDeuDate.Size = new System.Drawing.Size(76, 18);
            this.rdoPassDeuDate.TabIndex = 1;
            this.rdoPassDeuDate.TabStop = true;
            this.rdoPassDeuDate.Text = "پاس شده";
            this.rdoPassDeuDate.UseVisualStyleBackColor = true;
            // 
            // rdoDueDateNotPass
            // 
            this.rdoDueDateNotPass.AutoSize = true;
            this.rdoDueDateNotPass.Location = new System.Drawing.Point(148, 16);
            this.rdoDueDateNotPass.Name = "rdoDueDateNotPass";
            this.rdoDueDateNotPass.Size = new System.Drawing.Size(80, 18);
            this.rdoDueDateNotPass.TabIndex = 2;
            this.rdoDueDateNotPass.TabStop = true;
            this.rdoDueDateNotPass.Text = "پاس نشده";
            this.rdoDueDateNotPass.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Controls.Add(this.txtGeneral_To_Exp);
            this.pnlGeneral.Controls.Add(this.txtGeneral_From_Exp);
            this.pnlGeneral.Controls.Add(this.txtGeneral_To);
            this.pnlGeneral.Controls.Add(this.txtGeneral_From);
            this.pnlGeneral.Controls.Add(this.label23);
            this.pnlGeneral.Controls.Add(this.label28);
            this.pnlGeneral.Controls.Add(this.label25);
            this.pnlGeneral.Controls.Add(this.txtGeneralCollection);
            this.pnlGeneral.Controls.Add(this.btn_Copy_General);
            this.pnlGeneral.Controls.Add(this.txtGeneral_To_Btn);
            this.pnlGeneral.Controls.Add(this.txtGeneral_From_Btn);
            this.pnlGeneral.Controls.Add(this.btn_Add_General_Collection);
            this.pnlGeneral.Location = new System.Drawing.Point(3, 160);
            this.pnlGeneral.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlGeneral.Size = new System.Drawing.Size(495, 96);
            this.pnlGeneral.TabIndex = 3;
            this.pnlGeneral.TabStop = false;
            this.pnlGeneral.Text = "کل";
            // 
            // txtGeneral_To_Exp
            // 
            this.txtGeneral_To_Exp.Enabled = false;
            this.txtGeneral_To_Exp.Location = new System.Drawing.Point(6, 41);
            this.txtGeneral_To_Exp.Name = "txtGeneral_To_Exp";
            this.txtGeneral_To_Exp.ReadOnly = true;
            this.txtGeneral_To_Exp.Size = new System.Drawing.Size(274, 22);
            this.txtGeneral_To_Exp.TabIndex = 19;
            // 
            // txtGeneral_From_Exp
            // 
            this.txtGeneral_From_Exp.Enabled = false;
            this.txtGeneral_From_Exp.Location = new System.Drawing.Point(6, 13);
            this.txtGeneral_From_Exp.Name = "txtGeneral_From_Exp";
            this.txtGeneral_From_Exp.ReadOnly = true;
            this.txtGeneral_From_Exp.Size = new System.Drawing.Size(301, 22);
            this.txtGeneral_From_Exp.TabIndex = 18;
            // 
            // txtGeneral_To
            // 
            this.txtGeneral_To.Location = new System.Drawing.Point(336, 41);
            this.txtGeneral_To.Name = "txtGeneral_To";
            this.txtGeneral_To.Size = new System.Drawing.Size(100, 22);
            this.txtGeneral_To.TabIndex = 3;
            this.txtGeneral_To.TextChanged += new System.EventHandler(this.txtGeneral_To_TextChanged);
            this.txtGeneral_To.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneral_To_KeyPress);
            // 
            // txtGeneral_From
            // 
            this.txtGeneral_From.Location = new System.Drawing.Point(336, 13);
            this.txtGeneral_From.Name = "txtGeneral_From";
            this.txtGeneral_From.Size = new System.Drawing.Size(100, 22);
            this.txtGeneral_From.TabIndex = 2;
            this.txtGeneral_From.TextChanged += new System.EventHandler(this.txtGeneral_From_TextChanged);
            this.txtGeneral_From.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneral_From_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(440, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 14);
            this.label23.TabIndex = 2;
            this.label23.Text = "از";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(442, 71);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 14);
            this.label28.TabIndex = 2;
            this.label28.Text = "مجموعه";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(440, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 14);
            this.label25.TabIndex = 2;
            this.label25.Text = "تا";
            // 
            // txtGeneralCollection
            // 
            this.txtGeneralCollection.Location = new System.Drawing.Point(39, 68);
            this.txtGeneralCollection.Name = "txtGeneralCollection";
            this.txtGeneralCollection.Size = new System.Drawing.Size(397, 22);
            this.txtGeneralCollection.TabIndex = 5;
            this.txtGeneralCollection.TextChanged += new System.EventHandler(this.txtGeneralCollection_TextChanged);
            this.txtGeneralCollection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralCollection_KeyPress);
            // 
            // btn_Copy_General
            // 
            this.btn_Copy_General.BackColor = System.Drawing.Color.Transparent;
            this.btn_Copy_General.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Copy_General.BackgroundImage")));
            this.btn_Copy_General.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Copy_General.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Copy_General.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Copy;
            this.btn_Copy_General.Location = new System.Drawing.Point(281, 38);
            this.btn_Copy_General.Name = "btn_Copy_General";
            this.btn_Copy_General.Size = new System.Drawing.Size(27, 28);
            this.btn_Copy_General.TabIndex = 15;
            this.btn_Copy_General.TabStop = false;
            this.btn_Copy_General.Click += new System.EventHandler(this.btn_Copy_General_Click);
            // 
            // txtGeneral_To_Btn
            // 
            this.txtGeneral_To_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txtGeneral_To_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtGeneral_To_Btn.BackgroundImage")));
            this.txtGeneral_To_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtGeneral_To_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtGeneral_To_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txtGeneral_To_Btn.Location = new System.Drawing.Point(308, 38);
            this.txtGeneral_To_Btn.Name = "txtGeneral_To_Btn";
            this.txtGeneral_To_Btn.Size = new System.Drawing.Size(27, 28);
            this.txtGeneral_To_Btn.TabIndex = 15;
            this.txtGeneral_To_Btn.TabStop = false;
            this.txtGeneral_To_Btn.Click += new System.EventHandler(this.txtGeneral_To_Btn_Click);
            // 
            // txtGeneral_From_Btn
            // 
            this.txtGeneral_From_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txtGeneral_From_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtGeneral_From_Btn.BackgroundImage")));
            this.txtGeneral_From_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtGeneral_From_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtGeneral_From_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txtGeneral_From_Btn.Location = new System.Drawing.Point(308, 10);
            this.txtGeneral_From_Btn.Name = "txtGeneral_From_Btn";
            this.txtGeneral_From_Btn.Size = new System.Drawing.Size(27, 28);
            this.txtGeneral_From_Btn.TabIndex = 15;
            this.txtGeneral_From_Btn.TabStop = false;
            this.txtGeneral_From_Btn.Click += new System.EventHandler(this.txtGeneral_From_Btn_Click);
            // 
            // btn_Add_General_Collection
            // 
            this.btn_Add_General_Collection.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add_General_Collection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Add_General_Collection.BackgroundImage")));
            this.btn_Add_General_Collection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Add_General_Collection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Add_General_Collection.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btn_Add_General_Collection.Location = new System.Drawing.Point(6, 65);
            this.btn_Add_General_Collection.Name = "btn_Add_General_Collection";
            this.btn_Add_General_Collection.Size = new System.Drawing.Size(27, 28);
            this.btn_Add_General_Collection.TabIndex = 15;
            this.btn_Add_General_Collection.TabStop = false;
            this.btn_Add_General_Collection.Click += new System.EventHandler(this.btn_Add_General_Collection_Click);
            // 
            // pnldcCodeRefrenceDoc
            // 
            this.pnldcCodeRefrenceDoc.Controls.Add(this.label21);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.label22);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.txt_To_Refrence_Btn);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.txt_From_Refrence_Btn);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.txt_To_CodeRefrence);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.lbRefrenceCollection);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.txt_From_CodeRefrence);
            this.pnldcCodeRefrenceDoc.Controls.Add(this.txt_Collection_CodeRefrence);
            this.pnldcCodeRefrenceDoc.Location = new System.Drawing.Point(3, 498);
            this.pnldcCodeRefrenceDoc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnldcCodeRefrenceDoc.Name = "pnldcCodeRefrenceDoc";
            this.pnldcCodeRefrenceDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnldcCodeRefrenceDoc.Size = new System.Drawing.Size(495, 70);
            this.pnldcCodeRefrenceDoc.TabIndex = 7;
            this.pnldcCodeRefrenceDoc.TabStop = false;
            this.pnldcCodeRefrenceDoc.Text = "عطف";
            this.pnldcCodeRefrenceDoc.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(441, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 14);
            this.label21.TabIndex = 2;
            this.label21.Text = "از";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(442, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 14);
            this.label22.TabIndex = 2;
            this.label22.Text = "تا";
            // 
            // txt_To_Refrence_Btn
            // 
            this.txt_To_Refrence_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_To_Refrence_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_To_Refrence_Btn.BackgroundImage")));
            this.txt_To_Refrence_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_To_Refrence_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_To_Refrence_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_To_Refrence_Btn.Location = new System.Drawing.Point(308, 37);
            this.txt_To_Refrence_Btn.Name = "txt_To_Refrence_Btn";
            this.txt_To_Refrence_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_To_Refrence_Btn.TabIndex = 20;
            this.txt_To_Refrence_Btn.TabStop = false;
            this.txt_To_Refrence_Btn.Click += new System.EventHandler(this.txt_To_Refrence_Btn_Click);
            // 
            // txt_From_Refrence_Btn
            // 
            this.txt_From_Refrence_Btn.BackColor = System.Drawing.Color.Transparent;
            this.txt_From_Refrence_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txt_From_Refrence_Btn.BackgroundImage")));
            this.txt_From_Refrence_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_From_Refrence_Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_From_Refrence_Btn.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.txt_From_Refrence_Btn.Location = new System.Drawing.Point(308, 9);
            this.txt_From_Refrence_Btn.Name = "txt_From_Refrence_Btn";
            this.txt_From_Refrence_Btn.Size = new System.Drawing.Size(27, 28);
            this.txt_From_Refrence_Btn.TabIndex = 21;
            this.txt_From_Refrence_Btn.TabStop = false;
            this.txt_From_Refrence_Btn.Click += new System.EventHandler(this.txt_From_Refrence_Btn_Click);
            // 
            // txt_To_CodeRefrence
            // 
            this.txt_To_CodeRefrence.Location = new System.Drawing.Point(336, 42);
            this.txt_To_CodeRefrence.Name = "txt_To_CodeRefrence";
            this.txt_To_CodeRefrence.Size = new System.Drawing.Size(100, 22);
            this.txt_To_CodeRefrence.TabIndex = 3;
            this.txt_To_CodeRefrence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_To_CodeRefrence_KeyPress);
            // 
            // lbRefrenceCollection
            // 
            this.lbRefrenceCollection.AutoSize = true;
            this.lbRefrenceCollection.Location = new System.Drawing.Point(243, 16);
            this.lbRefrenceCollection.Name = "lbRefrenceCollection";
            this.lbRefrenceCollection.Size = new System.Drawing.Size(47, 14);
            this.lbRefrenceCollection.TabIndex = 2;
            this.lbRefrenceCollection.Text = "مجموعه";
            // 
            // txt_From_CodeRefrence
            // 
            this.txt_From_CodeRefrence.Location = new System.Drawing.Point(336, 12);
            this.txt_From_CodeRefrence.Name = "txt_From_CodeRefrence";
            this.txt_From_CodeRefrence.Size = new System.Drawing.Size(100, 22);
            this.txt_From_CodeRefrence.TabIndex = 2;
            this.txt_From_CodeRefrence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_From_CodeRefrence_KeyPress);
            // 
            // txt_Collection_CodeRefrence
            // 
            this.txt_Collection_CodeRefrence.Location = new System.Drawing.Point(8, 12);
            this.txt_Collection_CodeRefrence.Name = "txt_Collection_CodeRefrence";
            this.txt_Collection_CodeRefrence.Size = new System.Drawing.Size(229, 22);
            this.txt_Collection_CodeRefrence.TabIndex = 5;
            this.txt_Collection_CodeRefrence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Collection_CodeRefrence_KeyPress);
            // 
            // pnlTargetAccontCode
            // 
            this.pnlTargetAccontCode.Controls.Add(this.txtTafsilTargetExplane);
            this.pnlTargetAccontCode.Controls.Add(this.txtCertainTargetExplane);
            this.pnlTargetAccontCode.Controls.Add(this.label27);
            this.pnlTargetAccontCode.Controls.Add(this.label14);
            this.pnlTargetAccontCode.Controls.Add(this.btnSelectTafsilTarget);
            this.pnlTargetAccontCode.Controls.Add(this.btnSelectCertainTarget);
            this.pnlTargetAccontCode.Controls.Add(this.txtTafsilTargetCode);
            this.pnlTargetAccontCode.Controls.Add(this.txtCertainTargetCode);
            this.pnlTargetAccontCode.Location = new System.Drawing.Point(504, 186);
            this.pnlTargetAccontCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlTargetAccontCode.Name = "pnlTargetAccontCode";
            this.pnlTargetAccontCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTargetAccontCode.Size = new System.Drawing.Size(495, 80);
            this.pnlTargetAccontCode.TabIndex = 13;
            this.pnlTargetAccontCode.TabStop = false;
            this.pnlTargetAccontCode.Text = "حساب مقصد";
            // 
            // txtTafsilTargetExplane
            // 
            this.txtTafsilTargetExplane.Enabled = false;
            this.txtTafsilTargetExplane.Location = new System.Drawing.Point(6, 48);
            this.txtTafsilTargetExplane.Name = "txtTafsilTargetExplane";
            this.txtTafsilTargetExplane.ReadOnly = true;
            this.txtTafsilTargetExplane.Size = new System.Drawing.Size(223, 22);
            this.txtTafsilTargetExplane.TabIndex = 1;
            // 
            // txtCertainTargetExplane
            // 
            this.txtCertainTargetExplane.Enabled = false;
            this.txtCertainTargetExplane.Location = new System.Drawing.Point(6, 19);
            this.txtCertainTargetExplane.Name = "txtCertainTargetExplane";
            this.txtCertainTargetExplane.ReadOnly = true;
            this.txtCertainTargetExplane.Size = new System.Drawing.Size(223, 22);
            this.txtCertainTargetExplane.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(370, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 14);
            this.label27.TabIndex = 18;
            this.label27.Text = "تفصیل مقصد";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(370, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 14);
            this.label14.TabIndex = 18;
            this.label14.Text = "معین مقصد";
            // 
            // btnSelectTafsilTarget
            // 
            this.btnSelectTafsilTarget.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectTafsilTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTafsilTarget.BackgroundImage")));
            this.btnSelectTafsilTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTafsilTarget.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectTafsilTarget.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btnSelectTafsilTarget.Location = new System.Drawing.Point(236, 45);
            this.btnSelectTafsilTarget.Name = "btnSelectTafsilTarget";
            this.btnSelectTafsilTarget.Size = new System.Drawing.Size(27, 28);
            this.btnSelectTafsilTarget.TabIndex = 17;
            this.btnSelectTafsilTarget.TabStop = false;
            this.btnSelectTafsilTarget.Click += new System.EventHandler(this.btnSelectTafsilTarget_Click);
            // 
            // btnSelectCertainTarget
            // 
            this.btnSelectCertainTarget.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectCertainTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectCertainTarget.BackgroundImage")));
            this.btnSelectCertainTarget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectCertainTarget.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectCertainTarget.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btnSelectCertainTarget.Location = new System.Drawing.Point(236, 16);
            this.btnSelectCertainTarget.Name = "btnSelectCertainTarget";
            this.btnSelectCertainTarget.Size = new System.Drawing.Size(27, 28);
            this.btnSelectCertainTarget.TabIndex = 17;
            this.btnSelectCertainTarget.TabStop = false;
            this.btnSelectCertainTarget.Click += new System.EventHandler(this.btnSelectHesabTarget_Click);
            // 
            // txtTafsilTargetCode
            // 
            this.txtTafsilTargetCode.Location = new System.Drawing.Point(264, 48);
            this.txtTafsilTargetCode.Name = "txtTafsilTargetCode";
            this.txtTafsilTargetCode.Size = new System.Drawing.Size(100, 22);
            this.txtTafsilTargetCode.TabIndex = 0;
            this.txtTafsilTargetCode.TextChanged += new System.EventHandler(this.txtTafsilTargetCode_TextChanged);
            this.txtTafsilTargetCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTafsilTargetCode_KeyPress);
            // 
            // txtCertainTargetCode
            // 
            this.txtCertainTargetCode.Location = new System.Drawing.Point(264, 19);
            this.txtCertainTargetCode.Name = "txtCertainTargetCode";
            this.txtCertainTargetCode.Size = new System.Drawing.Size(100, 22);
            this.txtCertainTargetCode.TabIndex = 0;
            this.txtCertainTargetCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHesabTargetCode_KeyPress);
            // 
            // pnlTargetAccontType
            // 
            this.pnlTargetAccontType.Controls.Add(this.chkTargetDoc_CloseWithGardesh);
            this.pnlTargetAccontType.Controls.Add(this.label18);
            this.pnlTargetAccontType.Controls.Add(this.txtTargetDocCodeRefrence);
            this.pnlTargetAccontType.Controls.Add(this.mskDateTargetType);
            this.pnlTargetAccontType.Controls.Add(this.cboTargetDocType);
            this.pnlTargetAccontType.Controls.Add(this.label16);
            this.pnlTargetAccontType.Controls.Add(this.lbTargetDocType);
            this.pnlTargetAccontType.Controls.Add(this.btnSelectTargetDoc);
            this.pnlTargetAccontType.Location = new System.Drawing.Point(504, 268);
            this.pnlTargetAccontType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlTargetAccontType.Name = "pnlTargetAccontType";
            this.pnlTargetAccontType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTargetAccontType.Size = new System.Drawing.Size(495, 71);
            this.pnlTargetAccontType.TabIndex = 14;
            this.pnlTargetAccontType.TabStop = false;
            this.pnlTargetAccontType.Text = "سند مقصد";
            // 
            // chkTargetDoc_CloseWithGardesh
            // 
            this.chkTargetDoc_CloseWithGardesh.AutoSize = true;
            this.chkTargetDoc_CloseWithGardesh.Location = new System.Drawing.Point(94, 42);
            this.chkTargetDoc_CloseWithGardesh.Name = "chkTargetDoc_CloseWithGardesh";
            this.chkTargetDoc_CloseWithGardesh.Size = new System.Drawing.Size(141, 18);
            this.chkTargetDoc_CloseWithGardesh.TabIndex = 3;
            this.chkTargetDoc_CloseWithGardesh.Text = "بستن حساب با گردش";
            this.chkTargetDoc_CloseWithGardesh.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(370, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 14);
            this.label18.TabIndex = 72;
            this.label18.Text = "عطف";
            // 
            // txtTargetDocCodeRefrence
            // 
            this.txtTargetDocCodeRefrence.Location = new System.Drawing.Point(264, 14);
            this.txtTargetDocCodeRefrence.Name = "txtTargetDocCodeRefrence";
            this.txtTargetDocCodeRefrence.Size = new System.Drawing.Size(100, 22);
            this.txtTargetDocCodeRefrence.TabIndex = 2;
            this.txtTargetDocCodeRefrence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTargetDocCodeRefrence_KeyPress);
            // 
            // mskDateTargetType
            // 
            this.mskDateTargetType.IsAcceptNullOnLeave = false;
            this.mskDateTargetType.IsNull = false;
            this.mskDateTargetType.Location = new System.Drawing.Point(264, 40);
            this.mskDateTargetType.Name = "mskDateTargetType";
            this.mskDateTargetType.Size = new System.Drawing.Size(100, 22);
            this.mskDateTargetType.TabIndex = 1;
            this.mskDateTargetType.SelectedDateTimeChanged += new System.EventHandler(this.mskDateTargetType_SelectedDateTimeChanged);
            // 
            // cboTargetDocType
            // 
            this.cboTargetDocType.FormattingEnabled = true;
            this.cboTargetDocType.Location = new System.Drawing.Point(107, 14);
            this.cboTargetDocType.Name = "cboTargetDocType";
            this.cboTargetDocType.Size = new System.Drawing.Size(97, 22);
            this.cboTargetDocType.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(365, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 14);
            this.label16.TabIndex = 20;
            this.label16.Text = "تاریخ";
            // 
            // lbTargetDocType
            // 
            this.lbTargetDocType.AutoSize = true;
            this.lbTargetDocType.Location = new System.Drawing.Point(210, 18);
            this.lbTargetDocType.Name = "lbTargetDocType";
            this.lbTargetDocType.Size = new System.Drawing.Size(22, 14);
            this.lbTargetDocType.TabIndex = 18;
            this.lbTargetDocType.Text = "نوع";
            // 
            // btnSelectTargetDoc
            // 
            this.btnSelectTargetDoc.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectTargetDoc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTargetDoc.BackgroundImage")));
            this.btnSelectTargetDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTargetDoc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectTargetDoc.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.btnSelectTargetDoc.Location = new System.Drawing.Point(236, 10);
            this.btnSelectTargetDoc.Name = "btnSelectTargetDoc";
            this.btnSelectTargetDoc.Size = new System.Drawing.Size(27, 28);
            this.btnSelectTargetDoc.TabIndex = 17;
            this.btnSelectTargetDoc.TabStop = false;
            this.btnSelectTargetDoc.Click += new System.EventHandler(this.btnSelectTargetDoc_Click);
            // 
            // PnlIsOk
            // 
            this.PnlIsOk.Controls.Add(this.rdoIsOk_Delete);
            this.PnlIsOk.Controls.Add(this.rdoIsOk_EditNeed);
            this.PnlIsOk.Controls.Add(this.rdoIsOk_Ok);
            this.PnlIsOk.Controls.Add(this.label17);
            this.PnlIsOk.Controls.Add(this.txtOk_Explane);
            this.PnlIsOk.Location = new System.Drawing.Point(504, 341);
            this.PnlIsOk.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.PnlIsOk.Name = "PnlIsOk";
            this.PnlIsOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlIsOk.Size = new System.Drawing.Size(495, 72);
            this.PnlIsOk.TabIndex = 15;
            this.PnlIsOk.TabStop = false;
            this.PnlIsOk.Text = "تایید";
            // 
            // rdoIsOk_Delete
            // 
            this.rdoIsOk_Delete.AutoSize = true;
            this.rdoIsOk_Delete.Location = new System.Drawing.Point(85, 12);
            this.rdoIsOk_Delete.Name = "rdoIsOk_Delete";
            this.rdoIsOk_Delete.Size = new System.Drawing.Size(76, 18);
            this.rdoIsOk_Delete.TabIndex = 1;
            this.rdoIsOk_Delete.Text = "حذف امضا";
            this.rdoIsOk_Delete.UseVisualStyleBackColor = true;
            // 
            // rdoIsOk_EditNeed
            // 
            this.rdoIsOk_EditNeed.AutoSize = true;
            this.rdoIsOk_EditNeed.Location = new System.Drawing.Point(275, 12);
            this.rdoIsOk_EditNeed.Name = "rdoIsOk_EditNeed";
            this.rdoIsOk_EditNeed.Size = new System.Drawing.Size(89, 18);
            this.rdoIsOk_EditNeed.TabIndex = 1;
            this.rdoIsOk_EditNeed.Text = "نیازمند اصلاح";
            this.rdoIsOk_EditNeed.UseVisualStyleBackColor = true;
            // 
            // rdoIsOk_Ok
            // 
            this.rdoIsOk_Ok.AutoSize = true;
            this.rdoIsOk_Ok.Checked = true;
            this.rdoIsOk_Ok.Location = new System.Drawing.Point(406, 12);
            this.rdoIsOk_Ok.Name = "rdoIsOk_Ok";
            this.rdoIsOk_Ok.Size = new System.Drawing.Size(46, 18);
            this.rdoIsOk_Ok.TabIndex = 0;
            this.rdoIsOk_Ok.TabStop = true;
            this.rdoIsOk_Ok.Text = "تایید";
            this.rdoIsOk_Ok.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(437, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 14);
            this.label17.TabIndex = 72;
            this.label17.Text = "توضیحات";
            // 
            // txtOk_Explane
            // 
            this.txtOk_Explane.Location = new System.Drawing.Point(29, 38);
            this.txtOk_Explane.Name = "txtOk_Explane";
            this.txtOk_Explane.Size = new System.Drawing.Size(402, 22);
            this.txtOk_Explane.TabIndex = 2;
            // 
            // pnlMabnayeMohasebe
            // 
            this.pnlMabnayeMohasebe.Controls.Add(this.rdoMabnayeMohasebeCodeAndDate);
            this.pnlMabnayeMohasebe.Controls.Add(this.rdoMabnayeMohasebeCode);
            this.pnlMabnayeMohasebe.Location = new System.Drawing.Point(504, 415);
            this.pnlMabnayeMohasebe.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlMabnayeMohasebe.Name = "pnlMabnayeMohasebe";
            this.pnlMabnayeMohasebe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlMabnayeMohasebe.Size = new System.Drawing.Size(495, 47);
            this.pnlMabnayeMohasebe.TabIndex = 16;
            this.pnlMabnayeMohasebe.TabStop = false;
            this.pnlMabnayeMohasebe.Text = "مبنای محاسبه";
            // 
            // rdoMabnayeMohasebeCodeAndDate
            // 
            this.rdoMabnayeMohasebeCodeAndDate.AutoSize = true;
            this.rdoMabnayeMohasebeCodeAndDate.Location = new System.Drawing.Point(223, 21);
            this.rdoMabnayeMohasebeCodeAndDate.Name = "rdoMabnayeMohasebeCodeAndDate";
            this.rdoMabnayeMohasebeCodeAndDate.Size = new System.Drawing.Size(141, 18);
            this.rdoMabnayeMohasebeCodeAndDate.TabIndex = 1;
            this.rdoMabnayeMohasebeCodeAndDate.Text = "شماره و تاریخ سررسید";
            this.rdoMabnayeMohasebeCodeAndDate.UseVisualStyleBackColor = true;
            // 
            // rdoMabnayeMohasebeCode
            // 
            this.rdoMabnayeMohasebeCode.AutoSize = true;
            this.rdoMabnayeMohasebeCode.Checked = true;
            this.rdoMabnayeMohasebeCode.Location = new System.Drawing.Point(394, 21);
            this.rdoMabnayeMohasebeCode.Name = "rdoMabnayeMohasebeCode";
            this.rdoMabnayeMohasebeCode.Size = new System.Drawing.Size(58, 18);
            this.rdoMabnayeMohasebeCode.TabIndex = 0;
            this.rdoMabnayeMohasebeCode.TabStop = true;
            this.rdoMabnayeMohasebeCode.Text = "شماره";
            this.rdoMabnayeMohasebeCode.UseVisualStyleBackColor = true;
            // 
            // pnlDeleteDoc
            // 
            this.pnlDeleteDoc.Controls.Add(this.rdoDeleteDocContainsAndDcCodeRefrence);
            this.pnlDeleteDoc.Controls.Add(this.rdoDeleteDocContains);
            this.pnlDeleteDoc.Location = new System.Drawing.Point(504, 464);
            this.pnlDeleteDoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlDeleteDoc.Name = "pnlDeleteDoc";
            this.pnlDeleteDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDeleteDoc.Size = new System.Drawing.Size(495, 49);
            this.pnlDeleteDoc.TabIndex = 17;
            this.pnlDeleteDoc.TabStop = false;
            this.pnlDeleteDoc.Text = "روش حذف سند مبدا";
            this.pnlDeleteDoc.Visible = false;
            // 
            // rdoDeleteDocContainsAndDcCodeRefrence
            // 
            this.rdoDeleteDocContainsAndDcCodeRefrence.AutoSize = true;
            this.rdoDeleteDocContainsAndDcCodeRefrence.Location = new System.Drawing.Point(207, 23);
            this.rdoDeleteDocContainsAndDcCodeRefrence.Name = "rdoDeleteDocContainsAndDcCodeRefrence";
            this.rdoDeleteDocContainsAndDcCodeRefrence.Size = new System.Drawing.Size(157, 18);
            this.rdoDeleteDocContainsAndDcCodeRefrence.TabIndex = 1;
            this.rdoDeleteDocContainsAndDcCodeRefrence.Text = "حذف محتویات و عطف مبدا";
            this.rdoDeleteDocContainsAndDcCodeRefrence.UseVisualStyleBackColor = true;
            // 
            // rdoDeleteDocContains
            // 
            this.rdoDeleteDocContains.AutoSize = true;
            this.rdoDeleteDocContains.Checked = true;
            this.rdoDeleteDocContains.Location = new System.Drawing.Point(387, 23);
            this.rdoDeleteDocContains.Name = "rdoDeleteDocContains";
            this.rdoDeleteDocContains.Size = new System.Drawing.Size(65, 18);
            this.rdoDeleteDocContains.TabIndex = 0;
            this.rdoDeleteDocContains.TabStop = true;
            this.rdoDeleteDocContains.Text = "محتویات";
            this.rdoDeleteDocContains.UseVisualStyleBackColor = true;
            // 
            // pnltxtdcCodeFirst
            // 
            this.pnltxtdcCodeFirst.Controls.Add(this.txtdcCodeFirst);
            this.pnltxtdcCodeFirst.Controls.Add(this.label24);
            this.pnltxtdcCodeFirst.Location = new System.Drawing.Point(504, 515);
            this.pnltxtdcCodeFirst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnltxtdcCodeFirst.Name = "pnltxtdcCodeFirst";
            this.pnltxtdcCodeFirst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnltxtdcCodeFirst.Size = new System.Drawing.Size(495, 55);
            this.pnltxtdcCodeFirst.TabIndex = 18;
            this.pnltxtdcCodeFirst.TabStop = false;
            this.pnltxtdcCodeFirst.Text = "کد شروع شماره گذاری";
            // 
            // txtdcCodeFirst
            // 
            this.txtdcCodeFirst.Location = new System.Drawing.Point(311, 20);
            this.txtdcCodeFirst.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.txtdcCodeFirst.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtdcCodeFirst.Name = "txtdcCodeFirst";
            this.txtdcCodeFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtdcCodeFirst.Size = new System.Drawing.Size(120, 22);
            this.txtdcCodeFirst.TabIndex = 19;
            this.txtdcCodeFirst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(435, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 14);
            this.label24.TabIndex = 18;
            this.label24.Text = "کد";
            // 
            // pnlExplaneSearch
            // 
            this.pnlExplaneSearch.Controls.Add(this.txtVcExplaneSearch);
            this.pnlExplaneSearch.Controls.Add(this.label26);
            this.pnlExplaneSearch.Controls.Add(this.label15);
            this.pnlExplaneSearch.Location = new System.Drawing.Point(504, 572);
            this.pnlExplaneSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlExplaneSearch.Name = "pnlExplaneSearch";
            this.pnlExplaneSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlExplaneSearch.Size = new System.Drawing.Size(495, 75);
            this.pnlExplaneSearch.TabIndex = 19;
            this.pnlExplaneSearch.TabStop = false;
            this.pnlExplaneSearch.Text = "متن";
            // 
            // txtVcExplaneSearch
            // 
            this.txtVcExplaneSearch.Location = new System.Drawing.Point(29, 16);
            this.txtVcExplaneSearch.Name = "txtVcExplaneSearch";
            this.txtVcExplaneSearch.Size = new System.Drawing.Size(402, 22);
            this.txtVcExplaneSearch.TabIndex = 0;
            this.txtVcExplaneSearch.TextChanged += new System.EventHandler(this.txtVcExplaneSearch_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(131, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(299, 14);
            this.label26.TabIndex = 72;
            this.label26.Text = "با + می توانید چندین عبارت جدا از هم را نیز جستجو نمایید";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(437, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 14);
            this.label15.TabIndex = 72;
            this.label15.Text = "شرح";
            // 
            // pnlGanoni
            // 
            this.pnlGanoni.Controls.Add(this.txtGhanooniDocDate);
            this.pnlGanoni.Controls.Add(this.label35);
            this.pnlGanoni.Controls.Add(this.label37);
            this.pnlGanoni.Controls.Add(this.label36);
            this.pnlGanoni.Controls.Add(this.cboGhanooniCodeTyoe);
            this.pnlGanoni.Controls.Add(this.cboGhanooniTime);
            this.pnlGanoni.Controls.Add(this.chkGhanooniSort);
            this.pnlGanoni.Controls.Add(this.txtGhanoniCustomNumber);
            this.pnlGanoni.Controls.Add(this.label33);
            this.pnlGanoni.Location = new System.Drawing.Point(1005, 1);
            this.pnlGanoni.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlGanoni.Name = "pnlGanoni";
            this.pnlGanoni.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlGanoni.Size = new System.Drawing.Size(495, 100);
            this.pnlGanoni.TabIndex = 20;
            this.pnlGanoni.TabStop = false;
            this.pnlGanoni.Visible = false;
            // 
            // txtGhanooniDocDate
            // 
            this.txtGhanooniDocDate.IsAcceptNullOnLeave = false;
            this.txtGhanooniDocDate.IsNull = false;
            this.txtGhanooniDocDate.Location = new System.Drawing.Point(90, 42);
            this.txtGhanooniDocDate.Name = "txtGhanooniDocDate";
            this.txtGhanooniDocDate.Size = new System.Drawing.Size(100, 22);
            this.txtGhanooniDocDate.TabIndex = 25;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(459, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 14);
            this.label35.TabIndex = 23;
            this.label35.Text = "سطح";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(197, 46);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 14);
            this.label37.TabIndex = 24;
            this.label37.Text = "تاریخ سند";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(459, 46);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 14);
            this.label36.TabIndex = 24;
            this.label36.Text = "تفکیک";
            // 
            // cboGhanooniCodeTyoe
            // 
            this.cboGhanooniCodeTyoe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGhanooniCodeTyoe.FormattingEnabled = true;
            this.cboGhanooniCodeTyoe.Location = new System.Drawing.Point(336, 13);
            this.cboGhanooniCodeTyoe.Name = "cboGhanooniCodeTyoe";
            this.cboGhanooniCodeTyoe.Size = new System.Drawing.Size(119, 22);
            this.cboGhanooniCodeTyoe.TabIndex = 21;
            // 
            // cboGhanooniTime
            // 
            this.cboGhanooniTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGhanooniTime.FormattingEnabled = true;
            this.cboGhanooniTime.Location = new System.Drawing.Point(337, 42);
            this.cboGhanooniTime.Name = "cboGhanooniTime";
            this.cboGhanooniTime.Size = new System.Drawing.Size(118, 22);
            this.cboGhanooniTime.TabIndex = 22;
            this.cboGhanooniTime.SelectedIndexChanged += new System.EventHandler(this.cboGhanooniTime_SelectedIndexChanged);
            // 
            // chkGhanooniSort
            // 
            this.chkGhanooniSort.AutoSize = true;
            this.chkGhanooniSort.Location = new System.Drawing.Point(314, 70);
            this.chkGhanooniSort.Name = "chkGhanooniSort";
            this.chkGhanooniSort.Size = new System.Drawing.Size(141, 18);
            this.chkGhanooniSort.TabIndex = 20;
            this.chkGhanooniSort.Text = "مرتب سازی بدهکار اول";
            this.chkGhanooniSort.UseVisualStyleBackColor = true;
            // 
            // txtGhanoniCustomNumber
            // 
            this.txtGhanoniCustomNumber.Location = new System.Drawing.Point(90, 68);
            this.txtGhanoniCustomNumber.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.txtGhanoniCustomNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtGhanoniCustomNumber.Name = "txtGhanoniCustomNumber";
            this.txtGhanoniCustomNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGhanoniCustomNumber.Size = new System.Drawing.Size(100, 22);
            this.txtGhanoniCustomNumber.TabIndex = 19;
            this.txtGhanoniCustomNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(194, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(84, 14);
            this.label33.TabIndex = 18;
            this.label33.Text = "شروع از شماره";
            // 
            // pnlFoter
            // 
            this.pnlFoter.Controls.Add(this.btnSave);
            this.pnlFoter.Controls.Add(this.buttonA1);
            this.pnlFoter.Location = new System.Drawing.Point(1005, 103);
            this.pnlFoter.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlFoter.Name = "pnlFoter";
            this.pnlFoter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlFoter.Size = new System.Drawing.Size(495, 71);
            this.pnlFoter.TabIndex = 0;
            this.pnlFoter.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(373, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {DevComponents.DotNetBar.eShortcut.F3});
            this.btnSave.Size = new System.Drawing.Size(105, 39);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "جستجو";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonA1
            // 
            this.buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA1.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA1.HoverImage")));
            this.buttonA1.Image = ((System.Drawing.Image)(resources.GetObject("buttonA1.Image")));
            this.buttonA1.Kind = BraroRio.Controls.ButtonA.TypeButton.Close;
            this.buttonA1.Location = new System.Drawing.Point(16, 20);
            this.buttonA1.Name = "buttonA1";
            this.buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA1.Size = new System.Drawing.Size(105, 39);
            this.buttonA1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA1.TabIndex = 1;
            this.buttonA1.Text = "خروج";
            this.buttonA1.Click += new System.EventHandler(this.buttonA1_Click);
            // 
            // frm_Acc_Fillters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 733);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frm_Acc_Fillters";
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_Acc_Fillters_Load);
            this.Shown += new System.EventHandler(this.frm_Acc_Fillters_Shown);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.pnlMonde.ResumeLayout(false);
            this.pnlMonde.PerformLayout();
            this.pnldcCodeDoc.ResumeLayout(false);
            this.pnldcCodeDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_dcCode_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_dcCode_Btn)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlOtherFillters.ResumeLayout(false);
            this.pnlOtherFillters.PerformLayout();
            this.pnlGardesh.ResumeLayout(false);
            this.pnlGardesh.PerformLayout();
            this.pnl_Tafzil.ResumeLayout(false);
            this.pnl_Tafzil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_Tafzill_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_Tafzill_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd_CollectionTafzill_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd_CollectionTafzill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopy_Tafzill)).EndInit();
            this.pnl_Certain.ResumeLayout(false);
            this.pnl_Certain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_Certain_CollectionTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Copy_Certain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertain_To_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertain_From_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_Certain_Collection)).EndInit();
            this.pnlTarazLevel.ResumeLayout(false);
            this.pnlTarazLevel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.PnlAccontType.ResumeLayout(false);
            this.PnlAccontType.PerformLayout();
            this.pnlNoteBook_Level.ResumeLayout(false);
            this.pnlNoteBook_Level.PerformLayout();
            this.pnlPassOrNot.ResumeLayout(false);
            this.pnlPassOrNot.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Copy_General)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneral_To_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneral_From_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add_General_Collection)).EndInit();
            this.pnldcCodeRefrenceDoc.ResumeLayout(false);
            this.pnldcCodeRefrenceDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_To_Refrence_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_From_Refrence_Btn)).EndInit();
            this.pnlTargetAccontCode.ResumeLayout(false);
            this.pnlTargetAccontCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsilTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectCertainTarget)).EndInit();
            this.pnlTargetAccontType.ResumeLayout(false);
            this.pnlTargetAccontType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTargetDoc)).EndInit();
            this.PnlIsOk.ResumeLayout(false);
            this.PnlIsOk.PerformLayout();
            this.pnlMabnayeMohasebe.ResumeLayout(false);
            this.pnlMabnayeMohasebe.PerformLayout();
            this.pnlDeleteDoc.ResumeLayout(false);
            this.pnlDeleteDoc.PerformLayout();
            this.pnltxtdcCodeFirst.ResumeLayout(false);
            this.pnltxtdcCodeFirst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCodeFirst)).EndInit();
            this.pnlExplaneSearch.ResumeLayout(false);
            this.pnlExplaneSearch.PerformLayout();
            this.pnlGanoni.ResumeLayout(false);
            this.pnlGanoni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhanoniCustomNumber)).EndInit();
            this.pnlFoter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
