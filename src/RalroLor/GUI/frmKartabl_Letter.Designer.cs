namespace RalroLor.GUI
{
    partial class frmKartabl_Letter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKartabl_Letter));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdcidObject = new Validate.Validation_Controls.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtvcSubject = new Validate.Validation_Controls.RegExTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtvcText = new Validate.Validation_Controls.RegExTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtvcDescription = new Validate.Validation_Controls.RegExTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtvcPrivateText = new Validate.Validation_Controls.RegExTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbodcidErjaShodeBe = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mskdDateTimeInserd = new ZARA.Controls.DatePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.mskdDateTimeSend = new ZARA.Controls.DatePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.mskdDateTimeVisit = new ZARA.Controls.DatePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.mskdDateTimeDedTime = new ZARA.Controls.DatePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbodcidDicUrgency = new System.Windows.Forms.ComboBox();
            this.buttton_SmallAdcidDicUrgency = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.txtvcText_1 = new Validate.Validation_Controls.RegExTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtvcText_2 = new Validate.Validation_Controls.RegExTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtdcField_1 = new Validate.Validation_Controls.NumericTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtdcField_2 = new Validate.Validation_Controls.NumericTextBox();
            this.btnRelatedDoc = new BraroRio.Controls.ButtonA(this.components);
            this.txtInserter = new System.Windows.Forms.TextBox();
            this.btnErja = new BraroRio.Controls.ButtonA(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtvcPrivateTextErja = new Validate.Validation_Controls.RegExTextBox();
            this.txtDomainType = new System.Windows.Forms.TextBox();
            this.txtDomainCondition = new System.Windows.Forms.TextBox();
            this.txtSender = new System.Windows.Forms.TextBox();
            this.txtReciver = new System.Windows.Forms.TextBox();
            this.btnEndProces = new BraroRio.Controls.ButtonA(this.components);
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.mskdDateTimeRecive = new ZARA.Controls.DatePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.mskdDateTimeEndProc = new ZARA.Controls.DatePicker();
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.btnHistory = new BraroRio.Controls.ButtonA(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.btnAprov = new BraroRio.Controls.ButtonA(this.components);
            this.UsrAttach = new MellaVan.FentenorAtachment_UserControl();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDicUrgency)).BeginInit();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Enabled = false;
            this.btnok.Location = new System.Drawing.Point(806, 576);
            this.btnok.Size = new System.Drawing.Size(67, 41);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "ثبت";
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(16, 576);
            this.btncancel.TabIndex = 9;
            this.btncancel.Text = "انصراف";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UsrAttach);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.mskdDateTimeEndProc);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.mskdDateTimeRecive);
            this.groupBox1.Controls.Add(this.txtReciver);
            this.groupBox1.Controls.Add(this.txtSender);
            this.groupBox1.Controls.Add(this.txtDomainCondition);
            this.groupBox1.Controls.Add(this.txtDomainType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtvcPrivateTextErja);
            this.groupBox1.Controls.Add(this.txtInserter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtdcidObject);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtvcSubject);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtvcText);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtvcDescription);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtvcPrivateText);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbodcidErjaShodeBe);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.mskdDateTimeInserd);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.mskdDateTimeSend);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskdDateTimeVisit);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.mskdDateTimeDedTime);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cbodcidDicUrgency);
            this.groupBox1.Controls.Add(this.buttton_SmallAdcidDicUrgency);
            this.groupBox1.Location = new System.Drawing.Point(16, 38);
            this.groupBox1.Size = new System.Drawing.Size(857, 532);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Controls.SetChildIndex(this.buttton_SmallAdcidDicUrgency, 0);
            this.groupBox1.Controls.SetChildIndex(this.cbodcidDicUrgency, 0);
            this.groupBox1.Controls.SetChildIndex(this.label18, 0);
            this.groupBox1.Controls.SetChildIndex(this.label17, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeDedTime, 0);
            this.groupBox1.Controls.SetChildIndex(this.label15, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeVisit, 0);
            this.groupBox1.Controls.SetChildIndex(this.label14, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeSend, 0);
            this.groupBox1.Controls.SetChildIndex(this.label13, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeInserd, 0);
            this.groupBox1.Controls.SetChildIndex(this.label12, 0);
            this.groupBox1.Controls.SetChildIndex(this.label11, 0);
            this.groupBox1.Controls.SetChildIndex(this.cbodcidErjaShodeBe, 0);
            this.groupBox1.Controls.SetChildIndex(this.label10, 0);
            this.groupBox1.Controls.SetChildIndex(this.label9, 0);
            this.groupBox1.Controls.SetChildIndex(this.label8, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcPrivateText, 0);
            this.groupBox1.Controls.SetChildIndex(this.label7, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcDescription, 0);
            this.groupBox1.Controls.SetChildIndex(this.label6, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcText, 0);
            this.groupBox1.Controls.SetChildIndex(this.label5, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcSubject, 0);
            this.groupBox1.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.Controls.SetChildIndex(this.label24, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtdcidObject, 0);
            this.groupBox1.Controls.SetChildIndex(this.label3, 0);
            this.groupBox1.Controls.SetChildIndex(this.label2, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtInserter, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcPrivateTextErja, 0);
            this.groupBox1.Controls.SetChildIndex(this.label1, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtDomainType, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtDomainCondition, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtSender, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtReciver, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeRecive, 0);
            this.groupBox1.Controls.SetChildIndex(this.label16, 0);
            this.groupBox1.Controls.SetChildIndex(this.mskdDateTimeEndProc, 0);
            this.groupBox1.Controls.SetChildIndex(this.label23, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
            this.groupBox1.Controls.SetChildIndex(this.UsrAttach, 0);
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(885, 30);
            this.lbFormText.Text = "frmEntryBase";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(795, 27);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 75;
            this.label2.Text = "نوع سند";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(795, 56);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 78;
            this.label3.Text = "کد سند";
            // 
            // txtdcidObject
            // 
            this.txtdcidObject.Enabled = false;
            this.txtdcidObject.ErrorColor = System.Drawing.Color.Red;
            this.txtdcidObject.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcidObject.Location = new System.Drawing.Point(668, 52);
            this.txtdcidObject.Name = "txtdcidObject";
            this.txtdcidObject.Size = new System.Drawing.Size(121, 22);
            this.txtdcidObject.TabIndex = 79;
            this.txtdcidObject.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(750, 169);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(39, 14);
            this.label4.TabIndex = 80;
            this.label4.Text = "موضوع";
            // 
            // txtvcSubject
            // 
            this.txtvcSubject.Enabled = false;
            this.txtvcSubject.ErrorColor = System.Drawing.Color.Red;
            this.txtvcSubject.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcSubject.Location = new System.Drawing.Point(408, 186);
            this.txtvcSubject.Multiline = true;
            this.txtvcSubject.Name = "txtvcSubject";
            this.txtvcSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcSubject.Size = new System.Drawing.Size(381, 51);
            this.txtvcSubject.TabIndex = 0;
            this.txtvcSubject.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(763, 244);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(26, 14);
            this.label5.TabIndex = 82;
            this.label5.Text = "متن";
            // 
            // txtvcText
            // 
            this.txtvcText.Enabled = false;
            this.txtvcText.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText.Location = new System.Drawing.Point(408, 261);
            this.txtvcText.Multiline = true;
            this.txtvcText.Name = "txtvcText";
            this.txtvcText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText.Size = new System.Drawing.Size(381, 111);
            this.txtvcText.TabIndex = 1;
            this.txtvcText.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(742, 375);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 84;
            this.label6.Text = "توضیحات";
            // 
            // txtvcDescription
            // 
            this.txtvcDescription.Enabled = false;
            this.txtvcDescription.ErrorColor = System.Drawing.Color.Red;
            this.txtvcDescription.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcDescription.Location = new System.Drawing.Point(408, 392);
            this.txtvcDescription.Multiline = true;
            this.txtvcDescription.Name = "txtvcDescription";
            this.txtvcDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcDescription.Size = new System.Drawing.Size(381, 47);
            this.txtvcDescription.TabIndex = 2;
            this.txtvcDescription.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(669, 444);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(120, 14);
            this.label7.TabIndex = 86;
            this.label7.Text = "متن خصوصی فرستنده";
            // 
            // txtvcPrivateText
            // 
            this.txtvcPrivateText.Enabled = false;
            this.txtvcPrivateText.ErrorColor = System.Drawing.Color.Red;
            this.txtvcPrivateText.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcPrivateText.Location = new System.Drawing.Point(407, 464);
            this.txtvcPrivateText.Multiline = true;
            this.txtvcPrivateText.Name = "txtvcPrivateText";
            this.txtvcPrivateText.ReadOnly = true;
            this.txtvcPrivateText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcPrivateText.Size = new System.Drawing.Size(382, 52);
            this.txtvcPrivateText.TabIndex = 87;
            this.txtvcPrivateText.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(573, 56);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(69, 14);
            this.label8.TabIndex = 88;
            this.label8.Text = "ارسال کننده";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(573, 84);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(71, 14);
            this.label9.TabIndex = 91;
            this.label9.Text = "دریافت کننده";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(573, 112);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(47, 14);
            this.label10.TabIndex = 94;
            this.label10.Text = "ارجاع به";
            // 
            // cbodcidErjaShodeBe
            // 
            this.cbodcidErjaShodeBe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidErjaShodeBe.Location = new System.Drawing.Point(446, 108);
            this.cbodcidErjaShodeBe.Name = "cbodcidErjaShodeBe";
            this.cbodcidErjaShodeBe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidErjaShodeBe.Size = new System.Drawing.Size(121, 22);
            this.cbodcidErjaShodeBe.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(795, 84);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(56, 14);
            this.label11.TabIndex = 97;
            this.label11.Text = "ثبت کننده";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(285, 27);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(51, 14);
            this.label12.TabIndex = 100;
            this.label12.Text = "تاریخ ثبت";
            // 
            // mskdDateTimeInserd
            // 
            this.mskdDateTimeInserd.Enabled = false;
            this.mskdDateTimeInserd.IsAcceptNullOnLeave = false;
            this.mskdDateTimeInserd.IsNull = false;
            this.mskdDateTimeInserd.Location = new System.Drawing.Point(188, 23);
            this.mskdDateTimeInserd.Name = "mskdDateTimeInserd";
            this.mskdDateTimeInserd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeInserd.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeInserd.TabIndex = 101;
            this.mskdDateTimeInserd.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(285, 56);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(64, 14);
            this.label13.TabIndex = 102;
            this.label13.Text = "تاریخ ارسال";
            // 
            // mskdDateTimeSend
            // 
            this.mskdDateTimeSend.Enabled = false;
            this.mskdDateTimeSend.IsAcceptNullOnLeave = false;
            this.mskdDateTimeSend.IsNull = false;
            this.mskdDateTimeSend.Location = new System.Drawing.Point(188, 52);
            this.mskdDateTimeSend.Name = "mskdDateTimeSend";
            this.mskdDateTimeSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeSend.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeSend.TabIndex = 103;
            this.mskdDateTimeSend.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(108, 23);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 104;
            this.label14.Text = "تاریخ مشاهده";
            // 
            // mskdDateTimeVisit
            // 
            this.mskdDateTimeVisit.Enabled = false;
            this.mskdDateTimeVisit.IsAcceptNullOnLeave = false;
            this.mskdDateTimeVisit.IsNull = false;
            this.mskdDateTimeVisit.Location = new System.Drawing.Point(11, 19);
            this.mskdDateTimeVisit.Name = "mskdDateTimeVisit";
            this.mskdDateTimeVisit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeVisit.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeVisit.TabIndex = 105;
            this.mskdDateTimeVisit.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(285, 110);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(92, 14);
            this.label15.TabIndex = 106;
            this.label15.Text = "مهلت پاسخگویی";
            // 
            // mskdDateTimeDedTime
            // 
            this.mskdDateTimeDedTime.IsAcceptNullOnLeave = false;
            this.mskdDateTimeDedTime.IsNull = false;
            this.mskdDateTimeDedTime.Location = new System.Drawing.Point(188, 106);
            this.mskdDateTimeDedTime.Name = "mskdDateTimeDedTime";
            this.mskdDateTimeDedTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeDedTime.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeDedTime.TabIndex = 107;
            this.mskdDateTimeDedTime.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(573, 27);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(42, 14);
            this.label17.TabIndex = 108;
            this.label17.Text = "وضعیت";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(795, 116);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 111;
            this.label18.Text = "فوریت";
            // 
            // cbodcidDicUrgency
            // 
            this.cbodcidDicUrgency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDicUrgency.Location = new System.Drawing.Point(668, 112);
            this.cbodcidDicUrgency.Name = "cbodcidDicUrgency";
            this.cbodcidDicUrgency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidDicUrgency.Size = new System.Drawing.Size(121, 22);
            this.cbodcidDicUrgency.TabIndex = 112;
            // 
            // buttton_SmallAdcidDicUrgency
            // 
            this.buttton_SmallAdcidDicUrgency.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallAdcidDicUrgency.BackgroundImage")));
            this.buttton_SmallAdcidDicUrgency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallAdcidDicUrgency.ForeColor = System.Drawing.Color.DimGray;
            this.buttton_SmallAdcidDicUrgency.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.buttton_SmallAdcidDicUrgency.Location = new System.Drawing.Point(626, 105);
            this.buttton_SmallAdcidDicUrgency.Name = "buttton_SmallAdcidDicUrgency";
            this.buttton_SmallAdcidDicUrgency.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallAdcidDicUrgency.TabIndex = 113;
            this.buttton_SmallAdcidDicUrgency.TabStop = false;
            this.buttton_SmallAdcidDicUrgency.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(441, 417);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(59, 14);
            this.label19.TabIndex = 114;
            this.label19.Text = "vcText_1";
            this.label19.Visible = false;
            // 
            // txtvcText_1
            // 
            this.txtvcText_1.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText_1.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcText_1.Location = new System.Drawing.Point(335, 417);
            this.txtvcText_1.Name = "txtvcText_1";
            this.txtvcText_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText_1.Size = new System.Drawing.Size(100, 22);
            this.txtvcText_1.TabIndex = 115;
            this.txtvcText_1.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtvcText_1.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(441, 439);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(59, 14);
            this.label20.TabIndex = 116;
            this.label20.Text = "vcText_2";
            this.label20.Visible = false;
            // 
            // txtvcText_2
            // 
            this.txtvcText_2.ErrorColor = System.Drawing.Color.Red;
            this.txtvcText_2.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcText_2.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcText_2.Location = new System.Drawing.Point(335, 439);
            this.txtvcText_2.Name = "txtvcText_2";
            this.txtvcText_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcText_2.Size = new System.Drawing.Size(100, 22);
            this.txtvcText_2.TabIndex = 117;
            this.txtvcText_2.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtvcText_2.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(441, 461);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(58, 14);
            this.label21.TabIndex = 118;
            this.label21.Text = "dcField_1";
            this.label21.Visible = false;
            // 
            // txtdcField_1
            // 
            this.txtdcField_1.ErrorColor = System.Drawing.Color.Red;
            this.txtdcField_1.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcField_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcField_1.Location = new System.Drawing.Point(335, 461);
            this.txtdcField_1.Name = "txtdcField_1";
            this.txtdcField_1.Size = new System.Drawing.Size(100, 22);
            this.txtdcField_1.TabIndex = 119;
            this.txtdcField_1.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtdcField_1.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(441, 483);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(58, 14);
            this.label22.TabIndex = 120;
            this.label22.Text = "dcField_2";
            this.label22.Visible = false;
            // 
            // txtdcField_2
            // 
            this.txtdcField_2.ErrorColor = System.Drawing.Color.Red;
            this.txtdcField_2.ErrorMessage = "The Value Must be a Valid Digit Can Only Contain Values Between 0-9";
            this.txtdcField_2.ForeColor = System.Drawing.Color.DimGray;
            this.txtdcField_2.Location = new System.Drawing.Point(335, 483);
            this.txtdcField_2.Name = "txtdcField_2";
            this.txtdcField_2.Size = new System.Drawing.Size(100, 22);
            this.txtdcField_2.TabIndex = 121;
            this.txtdcField_2.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            this.txtdcField_2.Visible = false;
            // 
            // btnRelatedDoc
            // 
            this.btnRelatedDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRelatedDoc.Enabled = false;
            this.btnRelatedDoc.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRelatedDoc.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRelatedDoc.HoverImage")));
            this.btnRelatedDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatedDoc.Image")));
            this.btnRelatedDoc.Kind = BraroRio.Controls.ButtonA.TypeButton.Related_Doc;
            this.btnRelatedDoc.Location = new System.Drawing.Point(164, 575);
            this.btnRelatedDoc.Name = "btnRelatedDoc";
            this.btnRelatedDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRelatedDoc.Size = new System.Drawing.Size(134, 42);
            this.btnRelatedDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnRelatedDoc.TabIndex = 8;
            this.btnRelatedDoc.Text = "مشاهده سند مرتبط";
            this.btnRelatedDoc.Click += new System.EventHandler(this.btnRelatedDoc_Click);
            // 
            // txtInserter
            // 
            this.txtInserter.Enabled = false;
            this.txtInserter.Location = new System.Drawing.Point(668, 80);
            this.txtInserter.Name = "txtInserter";
            this.txtInserter.Size = new System.Drawing.Size(121, 22);
            this.txtInserter.TabIndex = 114;
            // 
            // btnErja
            // 
            this.btnErja.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnErja.Enabled = false;
            this.btnErja.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnErja.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnErja.HoverImage")));
            this.btnErja.Image = ((System.Drawing.Image)(resources.GetObject("btnErja.Image")));
            this.btnErja.Kind = BraroRio.Controls.ButtonA.TypeButton.Erja;
            this.btnErja.Location = new System.Drawing.Point(734, 576);
            this.btnErja.Name = "btnErja";
            this.btnErja.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnErja.Size = new System.Drawing.Size(67, 41);
            this.btnErja.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnErja.TabIndex = 2;
            this.btnErja.Text = "ارجاع";
            this.btnErja.Click += new System.EventHandler(this.btnErja_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(309, 375);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 115;
            this.label1.Text = "متن خصوصی";
            // 
            // txtvcPrivateTextErja
            // 
            this.txtvcPrivateTextErja.Enabled = false;
            this.txtvcPrivateTextErja.ErrorColor = System.Drawing.Color.Red;
            this.txtvcPrivateTextErja.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcPrivateTextErja.Location = new System.Drawing.Point(16, 392);
            this.txtvcPrivateTextErja.Multiline = true;
            this.txtvcPrivateTextErja.Name = "txtvcPrivateTextErja";
            this.txtvcPrivateTextErja.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcPrivateTextErja.Size = new System.Drawing.Size(363, 124);
            this.txtvcPrivateTextErja.TabIndex = 3;
            this.txtvcPrivateTextErja.ValidationExpression = "^([A-Z][a-zA-Z\\s*\\d\\#\\&]*)|([a-z][a-zA-Z\\s*\\d\\#\\&]*)|([0-9]*)$";
            // 
            // txtDomainType
            // 
            this.txtDomainType.Enabled = false;
            this.txtDomainType.Location = new System.Drawing.Point(668, 23);
            this.txtDomainType.Name = "txtDomainType";
            this.txtDomainType.Size = new System.Drawing.Size(121, 22);
            this.txtDomainType.TabIndex = 117;
            // 
            // txtDomainCondition
            // 
            this.txtDomainCondition.Enabled = false;
            this.txtDomainCondition.Location = new System.Drawing.Point(446, 23);
            this.txtDomainCondition.Name = "txtDomainCondition";
            this.txtDomainCondition.Size = new System.Drawing.Size(121, 22);
            this.txtDomainCondition.TabIndex = 118;
            // 
            // txtSender
            // 
            this.txtSender.Enabled = false;
            this.txtSender.Location = new System.Drawing.Point(446, 52);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new System.Drawing.Size(121, 22);
            this.txtSender.TabIndex = 119;
            // 
            // txtReciver
            // 
            this.txtReciver.Enabled = false;
            this.txtReciver.Location = new System.Drawing.Point(446, 80);
            this.txtReciver.Name = "txtReciver";
            this.txtReciver.Size = new System.Drawing.Size(121, 22);
            this.txtReciver.TabIndex = 120;
            // 
            // btnEndProces
            // 
            this.btnEndProces.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEndProces.Enabled = false;
            this.btnEndProces.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEndProces.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnEndProces.HoverImage")));
            this.btnEndProces.Image = ((System.Drawing.Image)(resources.GetObject("btnEndProces.Image")));
            this.btnEndProces.Kind = BraroRio.Controls.ButtonA.TypeButton.تایید_اتمام;
            this.btnEndProces.Location = new System.Drawing.Point(553, 576);
            this.btnEndProces.Name = "btnEndProces";
            this.btnEndProces.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnEndProces.Size = new System.Drawing.Size(67, 41);
            this.btnEndProces.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnEndProces.TabIndex = 4;
            this.btnEndProces.Text = "اتمام";
            this.btnEndProces.Click += new System.EventHandler(this.btnEndProces_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.btnDelete.Location = new System.Drawing.Point(480, 576);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Size = new System.Drawing.Size(67, 41);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(286, 84);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(66, 14);
            this.label16.TabIndex = 121;
            this.label16.Text = "تاریخ دریافت";
            // 
            // mskdDateTimeRecive
            // 
            this.mskdDateTimeRecive.Enabled = false;
            this.mskdDateTimeRecive.IsAcceptNullOnLeave = false;
            this.mskdDateTimeRecive.IsNull = false;
            this.mskdDateTimeRecive.Location = new System.Drawing.Point(188, 80);
            this.mskdDateTimeRecive.Name = "mskdDateTimeRecive";
            this.mskdDateTimeRecive.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeRecive.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeRecive.TabIndex = 122;
            this.mskdDateTimeRecive.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(109, 57);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(57, 14);
            this.label23.TabIndex = 123;
            this.label23.Text = "تاریخ اتمام";
            // 
            // mskdDateTimeEndProc
            // 
            this.mskdDateTimeEndProc.Enabled = false;
            this.mskdDateTimeEndProc.IsAcceptNullOnLeave = false;
            this.mskdDateTimeEndProc.IsNull = false;
            this.mskdDateTimeEndProc.Location = new System.Drawing.Point(11, 53);
            this.mskdDateTimeEndProc.Name = "mskdDateTimeEndProc";
            this.mskdDateTimeEndProc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskdDateTimeEndProc.Size = new System.Drawing.Size(91, 22);
            this.mskdDateTimeEndProc.TabIndex = 124;
            this.mskdDateTimeEndProc.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Enabled = false;
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btnPrint.Location = new System.Drawing.Point(396, 576);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(79, 41);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.Enabled = false;
            this.btnHistory.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHistory.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnHistory.HoverImage")));
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.Kind = BraroRio.Controls.ButtonA.TypeButton.History;
            this.btnHistory.Location = new System.Drawing.Point(304, 576);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnHistory.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnHistory.Size = new System.Drawing.Size(86, 41);
            this.btnHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnHistory.TabIndex = 7;
            this.btnHistory.Text = "تاریخچه";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(300, 169);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 80;
            this.label24.Text = "ضمائم پیوست";
            // 
            // btnAprov
            // 
            this.btnAprov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAprov.Enabled = false;
            this.btnAprov.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAprov.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnAprov.HoverImage")));
            this.btnAprov.Image = ((System.Drawing.Image)(resources.GetObject("btnAprov.Image")));
            this.btnAprov.Kind = BraroRio.Controls.ButtonA.TypeButton.Aprov;
            this.btnAprov.Location = new System.Drawing.Point(625, 575);
            this.btnAprov.Name = "btnAprov";
            this.btnAprov.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAprov.Size = new System.Drawing.Size(104, 42);
            this.btnAprov.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAprov.TabIndex = 3;
            this.btnAprov.Text = "تایید و ارجاع";
            this.btnAprov.Click += new System.EventHandler(this.btnAprov_Click);
            // 
            // UsrAttach
            // 
            this.UsrAttach.BackColor = System.Drawing.Color.White;
            this.UsrAttach.Location = new System.Drawing.Point(20, 186);
            this.UsrAttach.Name = "UsrAttach";
            this.UsrAttach.Size = new System.Drawing.Size(359, 186);
            this.UsrAttach.TabIndex = 125;
            // 
            // frmKartabl_Letter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(885, 626);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEndProces);
            this.Controls.Add(this.btnAprov);
            this.Controls.Add(this.btnErja);
            this.Controls.Add(this.btnRelatedDoc);
            this.Controls.Add(this.txtvcText_1);
            this.Controls.Add(this.txtdcField_2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtdcField_1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtvcText_2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Name = "frmKartabl_Letter";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.txtvcText_2, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.txtdcField_1, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.txtdcField_2, 0);
            this.Controls.SetChildIndex(this.txtvcText_1, 0);
            this.Controls.SetChildIndex(this.btncancel, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnRelatedDoc, 0);
            this.Controls.SetChildIndex(this.btnErja, 0);
            this.Controls.SetChildIndex(this.btnAprov, 0);
            this.Controls.SetChildIndex(this.btnEndProces, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDicUrgency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Validate.Validation_Controls.NumericTextBox txtdcidObject;
		private System.Windows.Forms.Label label4;
		private Validate.Validation_Controls.RegExTextBox txtvcSubject;
		private System.Windows.Forms.Label label5;
		private Validate.Validation_Controls.RegExTextBox txtvcText;
		private System.Windows.Forms.Label label6;
		private Validate.Validation_Controls.RegExTextBox txtvcDescription;
		private System.Windows.Forms.Label label7;
		private Validate.Validation_Controls.RegExTextBox txtvcPrivateText;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbodcidErjaShodeBe;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private ZARA.Controls.DatePicker mskdDateTimeInserd;
		private System.Windows.Forms.Label label13;
		private ZARA.Controls.DatePicker mskdDateTimeSend;
		private System.Windows.Forms.Label label14;
		private ZARA.Controls.DatePicker mskdDateTimeVisit;
		private System.Windows.Forms.Label label15;
		private ZARA.Controls.DatePicker mskdDateTimeDedTime;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbodcidDicUrgency;
		private BraroRio.Controls.Buttton_SmallA buttton_SmallAdcidDicUrgency;
		private System.Windows.Forms.Label label19;
		private Validate.Validation_Controls.RegExTextBox txtvcText_1;
		private System.Windows.Forms.Label label20;
		private Validate.Validation_Controls.RegExTextBox txtvcText_2;
		private System.Windows.Forms.Label label21;
		private Validate.Validation_Controls.NumericTextBox txtdcField_1;
		private System.Windows.Forms.Label label22;
		private Validate.Validation_Controls.NumericTextBox txtdcField_2;
        protected BraroRio.Controls.ButtonA btnRelatedDoc;
        private System.Windows.Forms.TextBox txtInserter;
        protected BraroRio.Controls.ButtonA btnErja;
        private System.Windows.Forms.Label label1;
        private Validate.Validation_Controls.RegExTextBox txtvcPrivateTextErja;
        private System.Windows.Forms.TextBox txtReciver;
        private System.Windows.Forms.TextBox txtSender;
        private System.Windows.Forms.TextBox txtDomainCondition;
        private System.Windows.Forms.TextBox txtDomainType;
        protected BraroRio.Controls.ButtonA btnEndProces;
        protected BraroRio.Controls.ButtonA btnDelete;
        private System.Windows.Forms.Label label16;
        private ZARA.Controls.DatePicker mskdDateTimeRecive;
        private System.Windows.Forms.Label label23;
        private ZARA.Controls.DatePicker mskdDateTimeEndProc;
        protected BraroRio.Controls.ButtonA btnPrint;
        protected BraroRio.Controls.ButtonA btnHistory;
        private System.Windows.Forms.Label label24;
        protected BraroRio.Controls.ButtonA btnAprov;
        private MellaVan.FentenorAtachment_UserControl UsrAttach;
    }
}
