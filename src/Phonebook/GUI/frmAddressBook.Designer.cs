namespace Phonebook.GUI
{
    partial class frmAddressBook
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddressBook));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbodcidDicType = new System.Windows.Forms.ComboBox();
            this.buttton_SmallAdcidDicType = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cbodcidDomainType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtvcTitle = new Validate.Validation_Controls.RegExTextBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtvcAddressOrPhone = new Validate.Validation_Controls.RegExTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mskdDateTimeInsert = new ZARA.Controls.DatePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.chkbActive = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskdDateTime = new ZARA.Controls.DatePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtdcField_1 = new Validate.Validation_Controls.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtvcText_1 = new Validate.Validation_Controls.RegExTextBox();
            this.txtvcName = new System.Windows.Forms.TextBox();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnMaterialSabt = new BraroRio.Controls.Button_Material(this.components);
            this.button_Material1 = new BraroRio.Controls.Button_Material(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_MaterialNew = new BraroRio.Controls.Button_Material(this.components);
            this.button_MterialDelete = new BraroRio.Controls.Button_Material(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDicType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaterialSabt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_Material1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_MaterialNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_MterialDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(222, 307);
            this.btnok.Size = new System.Drawing.Size(75, 36);
            this.btnok.TabIndex = 1;
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(16, 315);
            this.btncancel.Size = new System.Drawing.Size(75, 36);
            this.btncancel.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Material1);
            this.groupBox1.Controls.Add(this.button_MterialDelete);
            this.groupBox1.Controls.Add(this.button_MaterialNew);
            this.groupBox1.Controls.Add(this.btnMaterialSabt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbodcidDicType);
            this.groupBox1.Controls.Add(this.buttton_SmallAdcidDicType);
            this.groupBox1.Controls.Add(this.lbAddress);
            this.groupBox1.Controls.Add(this.txtvcAddressOrPhone);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.chkbActive);
            this.groupBox1.Location = new System.Drawing.Point(10, 31);
            this.groupBox1.Size = new System.Drawing.Size(304, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Controls.SetChildIndex(this.chkbActive, 0);
            this.groupBox1.Controls.SetChildIndex(this.label7, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcAddressOrPhone, 0);
            this.groupBox1.Controls.SetChildIndex(this.lbAddress, 0);
            this.groupBox1.Controls.SetChildIndex(this.buttton_SmallAdcidDicType, 0);
            this.groupBox1.Controls.SetChildIndex(this.cbodcidDicType, 0);
            this.groupBox1.Controls.SetChildIndex(this.label2, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnMaterialSabt, 0);
            this.groupBox1.Controls.SetChildIndex(this.button_MaterialNew, 0);
            this.groupBox1.Controls.SetChildIndex(this.button_MterialDelete, 0);
            this.groupBox1.Controls.SetChildIndex(this.button_Material1, 0);
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(325, 30);
            this.lbFormText.Text = "ثبت راه ارتباطی";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(171, 307);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "نام ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 11);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(22, 14);
            this.label2.TabIndex = 75;
            this.label2.Text = "نوع";
            // 
            // cbodcidDicType
            // 
            this.cbodcidDicType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDicType.Location = new System.Drawing.Point(155, 28);
            this.cbodcidDicType.Name = "cbodcidDicType";
            this.cbodcidDicType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidDicType.Size = new System.Drawing.Size(120, 22);
            this.cbodcidDicType.TabIndex = 2;
            // 
            // buttton_SmallAdcidDicType
            // 
            this.buttton_SmallAdcidDicType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallAdcidDicType.BackgroundImage")));
            this.buttton_SmallAdcidDicType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallAdcidDicType.ForeColor = System.Drawing.Color.DimGray;
            this.buttton_SmallAdcidDicType.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.buttton_SmallAdcidDicType.Location = new System.Drawing.Point(125, 27);
            this.buttton_SmallAdcidDicType.Name = "buttton_SmallAdcidDicType";
            this.buttton_SmallAdcidDicType.Size = new System.Drawing.Size(24, 24);
            this.buttton_SmallAdcidDicType.TabIndex = 77;
            this.buttton_SmallAdcidDicType.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(171, 457);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(52, 14);
            this.label3.TabIndex = 78;
            this.label3.Text = "نوع ارتباط";
            // 
            // cbodcidDomainType
            // 
            this.cbodcidDomainType.BackColor = System.Drawing.Color.White;
            this.cbodcidDomainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDomainType.Enabled = false;
            this.cbodcidDomainType.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidDomainType.Location = new System.Drawing.Point(47, 457);
            this.cbodcidDomainType.Name = "cbodcidDomainType";
            this.cbodcidDomainType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidDomainType.Size = new System.Drawing.Size(120, 22);
            this.cbodcidDomainType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(171, 426);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(34, 14);
            this.label4.TabIndex = 81;
            this.label4.Text = "عنوان";
            // 
            // txtvcTitle
            // 
            this.txtvcTitle.ErrorColor = System.Drawing.Color.Red;
            this.txtvcTitle.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcTitle.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcTitle.Location = new System.Drawing.Point(47, 429);
            this.txtvcTitle.Name = "txtvcTitle";
            this.txtvcTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcTitle.Size = new System.Drawing.Size(120, 22);
            this.txtvcTitle.TabIndex = 4;
            this.txtvcTitle.ValidationExpression = "";
            // 
            // lbAddress
            // 
            this.lbAddress.Location = new System.Drawing.Point(146, 57);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbAddress.Size = new System.Drawing.Size(129, 14);
            this.lbAddress.TabIndex = 83;
            this.lbAddress.Text = "آدرس سایت";
            this.lbAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtvcAddressOrPhone
            // 
            this.txtvcAddressOrPhone.ErrorColor = System.Drawing.Color.Red;
            this.txtvcAddressOrPhone.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcAddressOrPhone.Location = new System.Drawing.Point(25, 74);
            this.txtvcAddressOrPhone.Multiline = true;
            this.txtvcAddressOrPhone.Name = "txtvcAddressOrPhone";
            this.txtvcAddressOrPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcAddressOrPhone.Size = new System.Drawing.Size(251, 21);
            this.txtvcAddressOrPhone.TabIndex = 0;
            this.txtvcAddressOrPhone.ValidationExpression = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(101, 40);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(29, 14);
            this.label6.TabIndex = 85;
            this.label6.Text = "تاریخ";
            // 
            // mskdDateTimeInsert
            // 
            this.mskdDateTimeInsert.IsNull = false;
            this.mskdDateTimeInsert.Location = new System.Drawing.Point(16, 40);
            this.mskdDateTimeInsert.Name = "mskdDateTimeInsert";
            this.mskdDateTimeInsert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeInsert.Size = new System.Drawing.Size(86, 20);
            this.mskdDateTimeInsert.TabIndex = 1;
            this.mskdDateTimeInsert.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(92, 32);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(30, 14);
            this.label7.TabIndex = 87;
            this.label7.Text = "فعال";
            // 
            // chkbActive
            // 
            this.chkbActive.AutoSize = true;
            this.chkbActive.Checked = true;
            this.chkbActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbActive.Location = new System.Drawing.Point(71, 32);
            this.chkbActive.Name = "chkbActive";
            this.chkbActive.Size = new System.Drawing.Size(15, 14);
            this.chkbActive.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(176, 334);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(67, 14);
            this.label8.TabIndex = 89;
            this.label8.Text = "dDateTime";
            // 
            // mskdDateTime
            // 
            this.mskdDateTime.IsNull = false;
            this.mskdDateTime.Location = new System.Drawing.Point(72, 331);
            this.mskdDateTime.Name = "mskdDateTime";
            this.mskdDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTime.Size = new System.Drawing.Size(95, 20);
            this.mskdDateTime.TabIndex = 0;
            this.mskdDateTime.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(176, 369);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 91;
            this.label9.Text = "dcField_1";
            // 
            // txtdcField_1
            // 
            this.txtdcField_1.ErrorColor = System.Drawing.Color.Red;
            this.txtdcField_1.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcField_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcField_1.Location = new System.Drawing.Point(72, 366);
            this.txtdcField_1.Name = "txtdcField_1";
            this.txtdcField_1.Size = new System.Drawing.Size(100, 22);
            this.txtdcField_1.TabIndex = 92;
            this.txtdcField_1.ValidationExpression = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(176, 391);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 93;
            this.label10.Text = "vcText_1";
            // 
            // txtvcText_1
            // 
            this.txtvcText_1.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText_1.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcText_1.Location = new System.Drawing.Point(72, 388);
            this.txtvcText_1.Name = "txtvcText_1";
            this.txtvcText_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText_1.Size = new System.Drawing.Size(100, 22);
            this.txtvcText_1.TabIndex = 94;
            this.txtvcText_1.ValidationExpression = "";
            // 
            // txtvcName
            // 
            this.txtvcName.BackColor = System.Drawing.Color.White;
            this.txtvcName.Enabled = false;
            this.txtvcName.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcName.Location = new System.Drawing.Point(47, 303);
            this.txtvcName.Name = "txtvcName";
            this.txtvcName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcName.Size = new System.Drawing.Size(120, 22);
            this.txtvcName.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcidReport = -1;
            this.Grid.ForeColor = System.Drawing.Color.DimGray;
            this.Grid.Location = new System.Drawing.Point(3, 196);
            this.Grid.Name = "Grid";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Size = new System.Drawing.Size(318, 300);
            this.Grid.TabIndex = 5;
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDoubleClick);
            // 
            // btnMaterialSabt
            // 
            this.btnMaterialSabt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMaterialSabt.BackgroundImage")));
            this.btnMaterialSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMaterialSabt.ForeColor = System.Drawing.Color.DimGray;
            this.btnMaterialSabt.Location = new System.Drawing.Point(206, 101);
            this.btnMaterialSabt.Name = "btnMaterialSabt";
            this.btnMaterialSabt.ObjTemp_1 = null;
            this.btnMaterialSabt.ObjTemp_2 = null;
            this.btnMaterialSabt.ObjTemp_3 = null;
            this.btnMaterialSabt.Size = new System.Drawing.Size(48, 48);
            this.btnMaterialSabt.TabIndex = 0;
            this.btnMaterialSabt.TabStop = false;
            this.toolTip1.SetToolTip(this.btnMaterialSabt, "ثبت");
            this.btnMaterialSabt.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Save;
            this.btnMaterialSabt.Click += new System.EventHandler(this.btnMaterialSabt_Click);
            // 
            // button_Material1
            // 
            this.button_Material1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Material1.BackgroundImage")));
            this.button_Material1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Material1.ForeColor = System.Drawing.Color.DimGray;
            this.button_Material1.Location = new System.Drawing.Point(46, 101);
            this.button_Material1.Name = "button_Material1";
            this.button_Material1.ObjTemp_1 = null;
            this.button_Material1.ObjTemp_2 = null;
            this.button_Material1.ObjTemp_3 = null;
            this.button_Material1.Size = new System.Drawing.Size(48, 48);
            this.button_Material1.TabIndex = 0;
            this.button_Material1.TabStop = false;
            this.toolTip1.SetToolTip(this.button_Material1, "اصلاح");
            this.button_Material1.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Edit;
            this.button_Material1.Click += new System.EventHandler(this.button_Material1_Click);
            // 
            // button_MaterialNew
            // 
            this.button_MaterialNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_MaterialNew.BackgroundImage")));
            this.button_MaterialNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_MaterialNew.ForeColor = System.Drawing.Color.DimGray;
            this.button_MaterialNew.Location = new System.Drawing.Point(153, 101);
            this.button_MaterialNew.Name = "button_MaterialNew";
            this.button_MaterialNew.ObjTemp_1 = null;
            this.button_MaterialNew.ObjTemp_2 = null;
            this.button_MaterialNew.ObjTemp_3 = null;
            this.button_MaterialNew.Size = new System.Drawing.Size(48, 48);
            this.button_MaterialNew.TabIndex = 0;
            this.button_MaterialNew.TabStop = false;
            this.toolTip1.SetToolTip(this.button_MaterialNew, "جدید");
            this.button_MaterialNew.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.New;
            this.button_MaterialNew.Visible = false;
            this.button_MaterialNew.Click += new System.EventHandler(this.buttonA1_Click);
            // 
            // button_MterialDelete
            // 
            this.button_MterialDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_MterialDelete.BackgroundImage")));
            this.button_MterialDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_MterialDelete.ForeColor = System.Drawing.Color.DimGray;
            this.button_MterialDelete.Location = new System.Drawing.Point(100, 101);
            this.button_MterialDelete.Name = "button_MterialDelete";
            this.button_MterialDelete.ObjTemp_1 = null;
            this.button_MterialDelete.ObjTemp_2 = null;
            this.button_MterialDelete.ObjTemp_3 = null;
            this.button_MterialDelete.Size = new System.Drawing.Size(48, 48);
            this.button_MterialDelete.TabIndex = 0;
            this.button_MterialDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.button_MterialDelete, "حذف");
            this.button_MterialDelete.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Delete;
            this.button_MterialDelete.Visible = false;
            this.button_MterialDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmAddressBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(325, 193);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.txtvcName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mskdDateTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbodcidDomainType);
            this.Controls.Add(this.mskdDateTimeInsert);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtvcText_1);
            this.Controls.Add(this.txtvcTitle);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtdcField_1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Name = "frmAddressBook";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmAddressBook_Load);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtdcField_1, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtvcTitle, 0);
            this.Controls.SetChildIndex(this.txtvcText_1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.mskdDateTimeInsert, 0);
            this.Controls.SetChildIndex(this.cbodcidDomainType, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.mskdDateTime, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btncancel, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtvcName, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDicType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaterialSabt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_Material1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_MaterialNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_MterialDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbodcidDicType;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallAdcidDicType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbodcidDomainType;
        private System.Windows.Forms.Label label4;
        private Validate.Validation_Controls.RegExTextBox txtvcTitle;
        private System.Windows.Forms.Label lbAddress;
        private Validate.Validation_Controls.RegExTextBox txtvcAddressOrPhone;
        private System.Windows.Forms.Label label6;
        private ZARA.Controls.DatePicker mskdDateTimeInsert;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkbActive;
        private System.Windows.Forms.Label label8;
        private ZARA.Controls.DatePicker mskdDateTime;
        private System.Windows.Forms.Label label9;
        private Validate.Validation_Controls.NumericTextBox txtdcField_1;
        private System.Windows.Forms.Label label10;
        private Validate.Validation_Controls.RegExTextBox txtvcText_1;
        private System.Windows.Forms.TextBox txtvcName;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private BraroRio.Controls.Button_Material button_Material1;
        private BraroRio.Controls.Button_Material btnMaterialSabt;
        private System.Windows.Forms.ToolTip toolTip1;
        private BraroRio.Controls.Button_Material button_MterialDelete;
        private BraroRio.Controls.Button_Material button_MaterialNew;
    }
}
