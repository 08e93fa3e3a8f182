namespace MellaVan.GUI
{
    partial class frmFiles
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFiles));
            this.label1 = new System.Windows.Forms.Label();
            this.txtvcfileName = new Validate.Validation_Controls.RegExTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtvcfileNamePersian = new Validate.Validation_Controls.RegExTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdcfileSize = new Validate.Validation_Controls.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtvcfileType = new Validate.Validation_Controls.RegExTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtdcidApp = new Validate.Validation_Controls.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtdcidUser = new Validate.Validation_Controls.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskdDate = new ZARA.Controls.DatePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.mskdDate_1 = new ZARA.Controls.DatePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtdcField_1 = new Validate.Validation_Controls.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtdcField_2 = new Validate.Validation_Controls.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtvcText_1 = new Validate.Validation_Controls.RegExTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtvcText_2 = new Validate.Validation_Controls.RegExTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkbBit = new System.Windows.Forms.CheckBox();
            this.txtFielAdress = new System.Windows.Forms.TextBox();
            this.ofdMain = new System.Windows.Forms.OpenFileDialog();
            this.sfdMain = new System.Windows.Forms.SaveFileDialog();
            this.btnSelectFile = new BraroRio.Controls.ButtonA(this.components);
            this.btnOpelFile = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaveOut = new BraroRio.Controls.ButtonA(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(502, 261);
            this.btnok.Size = new System.Drawing.Size(103, 36);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "ثبت";
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(13, 261);
            this.btncancel.Size = new System.Drawing.Size(103, 36);
            this.btncancel.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtFielAdress);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtvcfileName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtvcfileNamePersian);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtdcfileSize);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtvcfileType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtdcidUser);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.mskdDate);
            this.groupBox1.Location = new System.Drawing.Point(16, 36);
            this.groupBox1.Size = new System.Drawing.Size(589, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Controls.SetChildIndex(this.mskdDate, 0);
            this.groupBox1.Controls.SetChildIndex(this.label8, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtdcidUser, 0);
            this.groupBox1.Controls.SetChildIndex(this.label7, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcfileType, 0);
            this.groupBox1.Controls.SetChildIndex(this.label5, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtdcfileSize, 0);
            this.groupBox1.Controls.SetChildIndex(this.label3, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcfileNamePersian, 0);
            this.groupBox1.Controls.SetChildIndex(this.label2, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcfileName, 0);
            this.groupBox1.Controls.SetChildIndex(this.label1, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtFielAdress, 0);
            this.groupBox1.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.Controls.SetChildIndex(this.label15, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(520, 52);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "نام فایل";
            // 
            // txtvcfileName
            // 
            this.txtvcfileName.Enabled = false;
            this.txtvcfileName.ErrorColor = System.Drawing.Color.Red;
            this.txtvcfileName.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcfileName.Location = new System.Drawing.Point(28, 48);
            this.txtvcfileName.Name = "txtvcfileName";
            this.txtvcfileName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcfileName.Size = new System.Drawing.Size(488, 22);
            this.txtvcfileName.TabIndex = 73;
            this.txtvcfileName.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(520, 82);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 74;
            this.label2.Text = "نام فارسی";
            // 
            // txtvcfileNamePersian
            // 
            this.txtvcfileNamePersian.ErrorColor = System.Drawing.Color.Red;
            this.txtvcfileNamePersian.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcfileNamePersian.Location = new System.Drawing.Point(27, 78);
            this.txtvcfileNamePersian.Name = "txtvcfileNamePersian";
            this.txtvcfileNamePersian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcfileNamePersian.Size = new System.Drawing.Size(488, 22);
            this.txtvcfileNamePersian.TabIndex = 75;
            this.txtvcfileNamePersian.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(520, 140);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 76;
            this.label3.Text = "حجم فایل";
            // 
            // txtdcfileSize
            // 
            this.txtdcfileSize.Enabled = false;
            this.txtdcfileSize.ErrorColor = System.Drawing.Color.Red;
            this.txtdcfileSize.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcfileSize.Location = new System.Drawing.Point(377, 136);
            this.txtdcfileSize.Name = "txtdcfileSize";
            this.txtdcfileSize.Size = new System.Drawing.Size(138, 22);
            this.txtdcfileSize.TabIndex = 77;
            this.txtdcfileSize.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(520, 170);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(47, 14);
            this.label5.TabIndex = 80;
            this.label5.Text = "نوع فایل";
            // 
            // txtvcfileType
            // 
            this.txtvcfileType.Enabled = false;
            this.txtvcfileType.ErrorColor = System.Drawing.Color.Red;
            this.txtvcfileType.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcfileType.Location = new System.Drawing.Point(377, 166);
            this.txtvcfileType.Name = "txtvcfileType";
            this.txtvcfileType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcfileType.Size = new System.Drawing.Size(138, 22);
            this.txtvcfileType.TabIndex = 81;
            this.txtvcfileType.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(203, 230);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(53, 14);
            this.label6.TabIndex = 82;
            this.label6.Text = "نام برنامه";
            // 
            // txtdcidApp
            // 
            this.txtdcidApp.ErrorColor = System.Drawing.Color.Red;
            this.txtdcidApp.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcidApp.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcidApp.Location = new System.Drawing.Point(153, 205);
            this.txtdcidApp.Name = "txtdcidApp";
            this.txtdcidApp.Size = new System.Drawing.Size(100, 22);
            this.txtdcidApp.TabIndex = 83;
            this.txtdcidApp.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(520, 24);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.TabIndex = 84;
            this.label7.Text = "ثبت کننده";
            // 
            // txtdcidUser
            // 
            this.txtdcidUser.Enabled = false;
            this.txtdcidUser.ErrorColor = System.Drawing.Color.Red;
            this.txtdcidUser.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcidUser.Location = new System.Drawing.Point(377, 20);
            this.txtdcidUser.Name = "txtdcidUser";
            this.txtdcidUser.Size = new System.Drawing.Size(138, 22);
            this.txtdcidUser.TabIndex = 0;
            this.txtdcidUser.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(130, 24);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(51, 14);
            this.label8.TabIndex = 86;
            this.label8.Text = "تاریخ ثبت";
            // 
            // mskdDate
            // 
            this.mskdDate.Enabled = false;
            this.mskdDate.IsNull = false;
            this.mskdDate.Location = new System.Drawing.Point(27, 21);
            this.mskdDate.Name = "mskdDate";
            this.mskdDate.Size = new System.Drawing.Size(97, 20);
            this.mskdDate.TabIndex = 87;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(43, 65);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 88;
            this.label9.Text = "dDate_1";
            this.label9.Visible = false;
            // 
            // mskdDate_1
            // 
            this.mskdDate_1.IsNull = false;
            this.mskdDate_1.Location = new System.Drawing.Point(153, 65);
            this.mskdDate_1.Name = "mskdDate_1";
            this.mskdDate_1.Size = new System.Drawing.Size(120, 20);
            this.mskdDate_1.TabIndex = 89;
            this.mskdDate_1.Visible = false;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(43, 87);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 90;
            this.label10.Text = "dcField_1";
            this.label10.Visible = false;
            // 
            // txtdcField_1
            // 
            this.txtdcField_1.ErrorColor = System.Drawing.Color.Red;
            this.txtdcField_1.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcField_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcField_1.Location = new System.Drawing.Point(153, 87);
            this.txtdcField_1.Name = "txtdcField_1";
            this.txtdcField_1.Size = new System.Drawing.Size(100, 22);
            this.txtdcField_1.TabIndex = 91;
            this.txtdcField_1.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtdcField_1.Visible = false;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(43, 109);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(100, 23);
            this.label11.TabIndex = 92;
            this.label11.Text = "dcField_2";
            this.label11.Visible = false;
            // 
            // txtdcField_2
            // 
            this.txtdcField_2.ErrorColor = System.Drawing.Color.Red;
            this.txtdcField_2.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcField_2.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcField_2.Location = new System.Drawing.Point(153, 109);
            this.txtdcField_2.Name = "txtdcField_2";
            this.txtdcField_2.Size = new System.Drawing.Size(100, 22);
            this.txtdcField_2.TabIndex = 93;
            this.txtdcField_2.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtdcField_2.Visible = false;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(43, 131);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(100, 23);
            this.label12.TabIndex = 94;
            this.label12.Text = "vcText_1";
            this.label12.Visible = false;
            // 
            // txtvcText_1
            // 
            this.txtvcText_1.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText_1.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcText_1.Location = new System.Drawing.Point(153, 131);
            this.txtvcText_1.Name = "txtvcText_1";
            this.txtvcText_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText_1.Size = new System.Drawing.Size(100, 22);
            this.txtvcText_1.TabIndex = 95;
            this.txtvcText_1.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtvcText_1.Visible = false;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(43, 153);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(100, 23);
            this.label13.TabIndex = 96;
            this.label13.Text = "vcText_2";
            this.label13.Visible = false;
            // 
            // txtvcText_2
            // 
            this.txtvcText_2.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText_2.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText_2.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcText_2.Location = new System.Drawing.Point(153, 153);
            this.txtvcText_2.Name = "txtvcText_2";
            this.txtvcText_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText_2.Size = new System.Drawing.Size(100, 22);
            this.txtvcText_2.TabIndex = 97;
            this.txtvcText_2.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtvcText_2.Visible = false;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(43, 175);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(100, 23);
            this.label14.TabIndex = 98;
            this.label14.Text = "bBit";
            this.label14.Visible = false;
            // 
            // chkbBit
            // 
            this.chkbBit.ForeColor = System.Drawing.Color.DimGray;
            this.chkbBit.Location = new System.Drawing.Point(153, 175);
            this.chkbBit.Name = "chkbBit";
            this.chkbBit.Size = new System.Drawing.Size(104, 24);
            this.chkbBit.TabIndex = 99;
            this.chkbBit.Visible = false;
            // 
            // txtFielAdress
            // 
            this.txtFielAdress.Enabled = false;
            this.txtFielAdress.Location = new System.Drawing.Point(27, 107);
            this.txtFielAdress.Name = "txtFielAdress";
            this.txtFielAdress.Size = new System.Drawing.Size(488, 22);
            this.txtFielAdress.TabIndex = 89;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectFile.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelectFile.HoverImage")));
            this.btnSelectFile.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectFile.Image")));
            this.btnSelectFile.Kind = BraroRio.Controls.ButtonA.TypeButton.Select;
            this.btnSelectFile.Location = new System.Drawing.Point(390, 261);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelectFile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSelectFile.Size = new System.Drawing.Size(103, 36);
            this.btnSelectFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSelectFile.TabIndex = 2;
            this.btnSelectFile.Text = "انتخاب فایل";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnOpelFile
            // 
            this.btnOpelFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpelFile.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOpelFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOpelFile.HoverImage")));
            this.btnOpelFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpelFile.Image")));
            this.btnOpelFile.Kind = BraroRio.Controls.ButtonA.TypeButton.View;
            this.btnOpelFile.Location = new System.Drawing.Point(278, 261);
            this.btnOpelFile.Name = "btnOpelFile";
            this.btnOpelFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOpelFile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnOpelFile.Size = new System.Drawing.Size(103, 36);
            this.btnOpelFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnOpelFile.TabIndex = 3;
            this.btnOpelFile.Text = "مشاهده";
            this.btnOpelFile.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSaveOut
            // 
            this.btnSaveOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveOut.Enabled = false;
            this.btnSaveOut.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveOut.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveOut.HoverImage")));
            this.btnSaveOut.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveOut.Image")));
            this.btnSaveOut.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSaveOut.Location = new System.Drawing.Point(166, 261);
            this.btnSaveOut.Name = "btnSaveOut";
            this.btnSaveOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveOut.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSaveOut.Size = new System.Drawing.Size(103, 36);
            this.btnSaveOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSaveOut.TabIndex = 4;
            this.btnSaveOut.Text = "ذخیره ";
            this.btnSaveOut.Click += new System.EventHandler(this.btnSaveOut_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(520, 111);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 90;
            this.label4.Text = "مسیر فایل";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(355, 140);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(21, 14);
            this.label15.TabIndex = 91;
            this.label15.Text = "KB";
            // 
            // frmFiles
            // 
            this.ClientSize = new System.Drawing.Size(617, 309);
            this.Controls.Add(this.btnSaveOut);
            this.Controls.Add(this.btnOpelFile);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chkbBit);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtvcText_2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtvcText_1);
            this.Controls.Add(this.txtdcidApp);
            this.Controls.Add(this.mskdDate_1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtdcField_2);
            this.Controls.Add(this.txtdcField_1);
            this.Controls.Add(this.label11);
            this.Name = "frmFiles";
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtdcField_1, 0);
            this.Controls.SetChildIndex(this.txtdcField_2, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.mskdDate_1, 0);
            this.Controls.SetChildIndex(this.txtdcidApp, 0);
            this.Controls.SetChildIndex(this.txtvcText_1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtvcText_2, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.chkbBit, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.btncancel, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnSelectFile, 0);
            this.Controls.SetChildIndex(this.btnOpelFile, 0);
            this.Controls.SetChildIndex(this.btnSaveOut, 0);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Validate.Validation_Controls.RegExTextBox txtvcfileName;
        private System.Windows.Forms.Label label2;
        private Validate.Validation_Controls.RegExTextBox txtvcfileNamePersian;
        private System.Windows.Forms.Label label3;
        private Validate.Validation_Controls.NumericTextBox txtdcfileSize;
        private System.Windows.Forms.Label label5;
        private Validate.Validation_Controls.RegExTextBox txtvcfileType;
        private System.Windows.Forms.Label label6;
        private Validate.Validation_Controls.NumericTextBox txtdcidApp;
        private System.Windows.Forms.Label label7;
        private Validate.Validation_Controls.NumericTextBox txtdcidUser;
        private System.Windows.Forms.Label label8;
        private ZARA.Controls.DatePicker mskdDate;
        private System.Windows.Forms.Label label9;
        private ZARA.Controls.DatePicker mskdDate_1;
        private System.Windows.Forms.Label label10;
        private Validate.Validation_Controls.NumericTextBox txtdcField_1;
        private System.Windows.Forms.Label label11;
        private Validate.Validation_Controls.NumericTextBox txtdcField_2;
        private System.Windows.Forms.Label label12;
        private Validate.Validation_Controls.RegExTextBox txtvcText_1;
        private System.Windows.Forms.Label label13;
        private Validate.Validation_Controls.RegExTextBox txtvcText_2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkbBit;
        private System.Windows.Forms.TextBox txtFielAdress;
        private System.Windows.Forms.OpenFileDialog ofdMain;
        private System.Windows.Forms.SaveFileDialog sfdMain;
        protected BraroRio.Controls.ButtonA btnSelectFile;
        protected BraroRio.Controls.ButtonA btnOpelFile;
        protected BraroRio.Controls.ButtonA btnSaveOut;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
    }
}
