namespace FenvaVia.Frm
{
    partial class Frm_AllarmSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AllarmSetting));
            PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAlarm = new System.Windows.Forms.CheckBox();
            this.pnlReciver = new System.Windows.Forms.GroupBox();
            this.cboRole = new PresentationControls.CheckBoxComboBox();
            this.cboUser = new PresentationControls.CheckBoxComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkOtherSide = new System.Windows.Forms.CheckBox();
            this.PnlReciver_Pre = new System.Windows.Forms.GroupBox();
            this.cboUser_Pre = new PresentationControls.CheckBoxComboBox();
            this.cboRole_Pre = new PresentationControls.CheckBoxComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkPreAlarm = new System.Windows.Forms.CheckBox();
            this.txtDatePre = new System.Windows.Forms.NumericUpDown();
            this.lbTextPre = new System.Windows.Forms.Label();
            this.PnlReciver_PreSMSOtherSide = new System.Windows.Forms.GroupBox();
            this.txtText_PreOtherSide = new System.Windows.Forms.RichTextBox();
            this.btnAddSavedMessageOtherSide = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.mskTime_PreOtherSide = new System.Windows.Forms.MaskedTextBox();
            this.cboSavedMessageOtherSide = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkOtherSide_Pre = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PnlReciver_PreSMSUser = new System.Windows.Forms.GroupBox();
            this.cboUser_PreSMS = new PresentationControls.CheckBoxComboBox();
            this.cboRole_PreSMS = new PresentationControls.CheckBoxComboBox();
            this.txtText_PreUser = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnAddSavedMessageUser = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.mskTime_PreUser = new System.Windows.Forms.MaskedTextBox();
            this.cboSavedMessageUser = new System.Windows.Forms.ComboBox();
            this.lbTextSms = new System.Windows.Forms.Label();
            this.lbSavedMesage = new System.Windows.Forms.Label();
            this.lbTimeSms = new System.Windows.Forms.Label();
            this.chkRobat_Pre = new System.Windows.Forms.CheckBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSelect = new BraroRio.Controls.ButtonA(this.components);
            this.btnCancel = new BraroRio.Controls.ButtonA(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkSms_Pre = new System.Windows.Forms.CheckBox();
            this.pnlAlarm_Pre = new System.Windows.Forms.GroupBox();
            this.PnlAlarm = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.pnlReciver.SuspendLayout();
            this.PnlReciver_Pre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePre)).BeginInit();
            this.PnlReciver_PreSMSOtherSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSavedMessageOtherSide)).BeginInit();
            this.PnlReciver_PreSMSUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSavedMessageUser)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlAlarm_Pre.SuspendLayout();
            this.PnlAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 32);
            this.lbFormText.Text = "هشدار چک پرداختنی";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAlarm);
            this.panel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new System.Drawing.Point(386, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4, 0, 8, 0);
            this.panel1.Size = new System.Drawing.Size(386, 27);
            this.panel1.TabIndex = 0;
            // 
            // chkAlarm
            // 
            this.chkAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAlarm.Location = new System.Drawing.Point(4, 0);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new System.Drawing.Size(374, 27);
            this.chkAlarm.TabIndex = 0;
            this.chkAlarm.Text = "اعلام هشدار در تاریخ سررسید چک";
            this.chkAlarm.UseVisualStyleBackColor = true;
            this.chkAlarm.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlReciver
            // 
            this.pnlReciver.Controls.Add(this.cboRole);
            this.pnlReciver.Controls.Add(this.cboUser);
            this.pnlReciver.Controls.Add(this.label4);
            this.pnlReciver.Controls.Add(this.label3);
            this.pnlReciver.Enabled = false;
            this.pnlReciver.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlReciver.Location = new System.Drawing.Point(3, 18);
            this.pnlReciver.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReciver.Name = "pnlReciver";
            this.pnlReciver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlReciver.Size = new System.Drawing.Size(374, 56);
            this.pnlReciver.TabIndex = 1;
            this.pnlReciver.TabStop = false;
            this.pnlReciver.Text = "گیرنده\u200Cگان";
            // 
            // cboRole
            // 
            this.cboRole.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole.CheckBoxProperties = checkBoxProperties1;
            this.cboRole.DisplayMemberSingleItem = "";
            this.cboRole.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboRole.ForeColor = System.Drawing.Color.Black;
            this.cboRole.FormattingEnabled = true;
            this.cboRole.Location = new System.Drawing.Point(178, 19);
            this.cboRole.Name = "cboRole";
            this.cboRole.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole.Size = new System.Drawing.Size(125, 31);
            this.cboRole.TabIndex = 0;
            this.cboRole.Tag = "XC";
            // 
            // cboUser
            // 
            this.cboUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser.CheckBoxProperties = checkBoxProperties2;
            this.cboUser.DisplayMemberSingleItem = "";
            this.cboUser.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboUser.ForeColor = System.Drawing.Color.Black;
            this.cboUser.FormattingEnabled = true;
            this.cboUser.Location = new System.Drawing.Point(8, 19);
            this.cboUser.Name = "cboUser";
            this.cboUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser.Size = new System.Drawing.Size(127, 31);
            this.cboUser.TabIndex = 1;
            this.cboUser.Tag = "XC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(139, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "کاربر";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(309, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "گروه کاربری";
            // 
            // chkOtherSide
            // 
            this.chkOtherSide.AutoSize = true;
            this.chkOtherSide.Location = new System.Drawing.Point(410, 65);
            this.chkOtherSide.Name = "chkOtherSide";
            this.chkOtherSide.Size = new System.Drawing.Size(95, 30);
            this.chkOtherSide.TabIndex = 0;
            this.chkOtherSide.Text = "طرف حساب";
            this.chkOtherSide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOtherSide.UseVisualStyleBackColor = true;
            this.chkOtherSide.Visible = false;
            // 
            // PnlReciver_Pre
            // 
            this.PnlReciver_Pre.Controls.Add(this.cboUser_Pre);
            this.PnlReciver_Pre.Controls.Add(this.cboRole_Pre);
            this.PnlReciver_Pre.Controls.Add(this.label5);
            this.PnlReciver_Pre.Controls.Add(this.label6);
            this.PnlReciver_Pre.Enabled = false;
            this.PnlReciver_Pre.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PnlReciver_Pre.Location = new System.Drawing.Point(5, 3);
            this.PnlReciver_Pre.Margin = new System.Windows.Forms.Padding(0);
            this.PnlReciver_Pre.Name = "PnlReciver_Pre";
            this.PnlReciver_Pre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlReciver_Pre.Size = new System.Drawing.Size(369, 69);
            this.PnlReciver_Pre.TabIndex = 2;
            this.PnlReciver_Pre.TabStop = false;
            this.PnlReciver_Pre.Text = "گیرنده\u200Cگان هشدار در نرم افزار";
            // 
            // cboUser_Pre
            // 
            this.cboUser_Pre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser_Pre.CheckBoxProperties = checkBoxProperties3;
            this.cboUser_Pre.DisplayMemberSingleItem = "";
            this.cboUser_Pre.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboUser_Pre.ForeColor = System.Drawing.Color.DimGray;
            this.cboUser_Pre.FormattingEnabled = true;
            this.cboUser_Pre.Location = new System.Drawing.Point(3, 32);
            this.cboUser_Pre.Name = "cboUser_Pre";
            this.cboUser_Pre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser_Pre.Size = new System.Drawing.Size(116, 31);
            this.cboUser_Pre.TabIndex = 1;
            this.cboUser_Pre.Tag = "XC";
            // 
            // cboRole_Pre
            // 
            this.cboRole_Pre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole_Pre.CheckBoxProperties = checkBoxProperties4;
            this.cboRole_Pre.DisplayMemberSingleItem = "";
            this.cboRole_Pre.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboRole_Pre.ForeColor = System.Drawing.Color.DimGray;
            this.cboRole_Pre.FormattingEnabled = true;
            this.cboRole_Pre.Location = new System.Drawing.Point(160, 32);
            this.cboRole_Pre.Name = "cboRole_Pre";
            this.cboRole_Pre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole_Pre.Size = new System.Drawing.Size(129, 31);
            this.cboRole_Pre.TabIndex = 0;
            this.cboRole_Pre.Tag = "XC";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(121, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "کاربر";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(291, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "گروه کاربری";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // chkPreAlarm
            // 
            this.chkPreAlarm.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPreAlarm.Location = new System.Drawing.Point(395, 3);
            this.chkPreAlarm.Name = "chkPreAlarm";
            this.chkPreAlarm.Size = new System.Drawing.Size(366, 27);
            this.chkPreAlarm.TabIndex = 0;
            this.chkPreAlarm.Text = "اعلام هشدار در";
            this.chkPreAlarm.UseVisualStyleBackColor = true;
            this.chkPreAlarm.CheckedChanged += new System.EventHandler(this.chkPreAlarm_CheckedChanged);
            // 
            // txtDatePre
            // 
            this.txtDatePre.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDatePre.Location = new System.Drawing.Point(603, 3);
            this.txtDatePre.Name = "txtDatePre";
            this.txtDatePre.Size = new System.Drawing.Size(53, 30);
            this.txtDatePre.TabIndex = 1;
            // 
            // lbTextPre
            // 
            this.lbTextPre.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lbTextPre.Location = new System.Drawing.Point(394, 3);
            this.lbTextPre.Name = "lbTextPre";
            this.lbTextPre.Size = new System.Drawing.Size(203, 33);
            this.lbTextPre.TabIndex = 3;
            this.lbTextPre.Text = "روز مانده به تاریخ سررسید چک";
            // 
            // PnlReciver_PreSMSOtherSide
            // 
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.txtText_PreOtherSide);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.btnAddSavedMessageOtherSide);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.mskTime_PreOtherSide);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.cboSavedMessageOtherSide);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.label12);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.label13);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.chkOtherSide_Pre);
            this.PnlReciver_PreSMSOtherSide.Controls.Add(this.label14);
            this.PnlReciver_PreSMSOtherSide.Enabled = false;
            this.PnlReciver_PreSMSOtherSide.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PnlReciver_PreSMSOtherSide.Location = new System.Drawing.Point(6, 113);
            this.PnlReciver_PreSMSOtherSide.Margin = new System.Windows.Forms.Padding(0);
            this.PnlReciver_PreSMSOtherSide.Name = "PnlReciver_PreSMSOtherSide";
            this.PnlReciver_PreSMSOtherSide.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlReciver_PreSMSOtherSide.Size = new System.Drawing.Size(371, 203);
            this.PnlReciver_PreSMSOtherSide.TabIndex = 2;
            this.PnlReciver_PreSMSOtherSide.TabStop = false;
            this.PnlReciver_PreSMSOtherSide.Text = "ارسال پیامک به طرف حساب";
            // 
            // txtText_PreOtherSide
            // 
            this.txtText_PreOtherSide.BackColor = System.Drawing.Color.White;
            this.txtText_PreOtherSide.ForeColor = System.Drawing.Color.Black;
            this.txtText_PreOtherSide.Location = new System.Drawing.Point(8, 113);
            this.txtText_PreOtherSide.Name = "txtText_PreOtherSide";
            this.txtText_PreOtherSide.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText_PreOtherSide.Size = new System.Drawing.Size(296, 84);
            this.txtText_PreOtherSide.TabIndex = 3;
            this.txtText_PreOtherSide.Text = "مشتری گرامی از خرید شما کمال تشکر را داریم.\nمدیریت مجموعه نرم افزاری نمونه\n5550100" +
    "\n";
            // 
            // btnAddSavedMessageOtherSide
            // 
            this.btnAddSavedMessageOtherSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSavedMessageOtherSide.BackgroundImage")));
            this.btnAddSavedMessageOtherSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSavedMessageOtherSide.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddSavedMessageOtherSide.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.ارسال;
            this.btnAddSavedMessageOtherSide.Location = new System.Drawing.Point(138, 72);
            this.btnAddSavedMessageOtherSide.Name = "btnAddSavedMessageOtherSide";
            this.btnAddSavedMessageOtherSide.Size = new System.Drawing.Size(36, 36);
            this.btnAddSavedMessageOtherSide.TabIndex = 37;
            this.btnAddSavedMessageOtherSide.TabStop = false;
            this.btnAddSavedMessageOtherSide.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mskTime_PreOtherSide
            // 
            this.mskTime_PreOtherSide.Location = new System.Drawing.Point(8, 75);
            this.mskTime_PreOtherSide.Mask = "00:00";
            this.mskTime_PreOtherSide.Name = "mskTime_PreOtherSide";
            this.mskTime_PreOtherSide.Size = new System.Drawing.Size(35, 30);
            this.mskTime_PreOtherSide.TabIndex = 2;
            this.mskTime_PreOtherSide.Text = "1000";
            this.mskTime_PreOtherSide.ValidatingType = typeof(System.DateTime);
            // 
            // cboSavedMessageOtherSide
            // 
            this.cboSavedMessageOtherSide.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSavedMessageOtherSide.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSavedMessageOtherSide.BackColor = System.Drawing.Color.White;
            this.cboSavedMessageOtherSide.ForeColor = System.Drawing.Color.Black;
            this.cboSavedMessageOtherSide.FormattingEnabled = true;
            this.cboSavedMessageOtherSide.Location = new System.Drawing.Point(177, 75);
            this.cboSavedMessageOtherSide.Name = "cboSavedMessageOtherSide";
            this.cboSavedMessageOtherSide.Size = new System.Drawing.Size(127, 31);
            this.cboSavedMessageOtherSide.TabIndex = 1;
            this.cboSavedMessageOtherSide.SelectedIndexChanged += new System.EventHandler(this.cboSavedMessageOtherSide_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 23);
            this.label12.TabIndex = 3;
            this.label12.Text = "متن پیام";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 23);
            this.label13.TabIndex = 3;
            this.label13.Text = "پیام نمونه";
            // 
            // chkOtherSide_Pre
            // 
            this.chkOtherSide_Pre.AutoSize = true;
            this.chkOtherSide_Pre.Location = new System.Drawing.Point(140, 41);
            this.chkOtherSide_Pre.Name = "chkOtherSide_Pre";
            this.chkOtherSide_Pre.Size = new System.Drawing.Size(164, 27);
            this.chkOtherSide_Pre.TabIndex = 0;
            this.chkOtherSide_Pre.Text = "ارسال پیامک به طرف حساب";
            this.chkOtherSide_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOtherSide_Pre.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(47, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 23);
            this.label14.TabIndex = 3;
            this.label14.Text = "ساعت ارسال";
            // 
            // PnlReciver_PreSMSUser
            // 
            this.PnlReciver_PreSMSUser.Controls.Add(this.cboUser_PreSMS);
            this.PnlReciver_PreSMSUser.Controls.Add(this.cboRole_PreSMS);
            this.PnlReciver_PreSMSUser.Controls.Add(this.txtText_PreUser);
            this.PnlReciver_PreSMSUser.Controls.Add(this.label9);
            this.PnlReciver_PreSMSUser.Controls.Add(this.label10);
            this.PnlReciver_PreSMSUser.Controls.Add(this.btnAddSavedMessageUser);
            this.PnlReciver_PreSMSUser.Controls.Add(this.mskTime_PreUser);
            this.PnlReciver_PreSMSUser.Controls.Add(this.cboSavedMessageUser);
            this.PnlReciver_PreSMSUser.Controls.Add(this.lbTextSms);
            this.PnlReciver_PreSMSUser.Controls.Add(this.lbSavedMesage);
            this.PnlReciver_PreSMSUser.Controls.Add(this.lbTimeSms);
            this.PnlReciver_PreSMSUser.Enabled = false;
            this.PnlReciver_PreSMSUser.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PnlReciver_PreSMSUser.Location = new System.Drawing.Point(386, 115);
            this.PnlReciver_PreSMSUser.Margin = new System.Windows.Forms.Padding(0);
            this.PnlReciver_PreSMSUser.Name = "PnlReciver_PreSMSUser";
            this.PnlReciver_PreSMSUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlReciver_PreSMSUser.Size = new System.Drawing.Size(378, 203);
            this.PnlReciver_PreSMSUser.TabIndex = 1;
            this.PnlReciver_PreSMSUser.TabStop = false;
            this.PnlReciver_PreSMSUser.Text = "ارسال پیامک به کاربران";
            // 
            // cboUser_PreSMS
            // 
            this.cboUser_PreSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUser_PreSMS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser_PreSMS.CheckBoxProperties = checkBoxProperties5;
            this.cboUser_PreSMS.DisplayMemberSingleItem = "";
            this.cboUser_PreSMS.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboUser_PreSMS.ForeColor = System.Drawing.Color.Black;
            this.cboUser_PreSMS.FormattingEnabled = true;
            this.cboUser_PreSMS.Location = new System.Drawing.Point(12, 39);
            this.cboUser_PreSMS.Name = "cboUser_PreSMS";
            this.cboUser_PreSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUser_PreSMS.Size = new System.Drawing.Size(120, 31);
            this.cboUser_PreSMS.TabIndex = 1;
            this.cboUser_PreSMS.Tag = "XC";
            // 
            // cboRole_PreSMS
            // 
            this.cboRole_PreSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRole_PreSMS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole_PreSMS.CheckBoxProperties = checkBoxProperties6;
            this.cboRole_PreSMS.DisplayMemberSingleItem = "";
            this.cboRole_PreSMS.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboRole_PreSMS.ForeColor = System.Drawing.Color.Black;
            this.cboRole_PreSMS.FormattingEnabled = true;
            this.cboRole_PreSMS.Location = new System.Drawing.Point(174, 39);
            this.cboRole_PreSMS.Name = "cboRole_PreSMS";
            this.cboRole_PreSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRole_PreSMS.Size = new System.Drawing.Size(127, 31);
            this.cboRole_PreSMS.TabIndex = 0;
            this.cboRole_PreSMS.Tag = "XC";
            // 
            // txtText_PreUser
            // 
            this.txtText_PreUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText_PreUser.BackColor = System.Drawing.Color.White;
            this.txtText_PreUser.ForeColor = System.Drawing.Color.Black;
            this.txtText_PreUser.Location = new System.Drawing.Point(12, 113);
            this.txtText_PreUser.Name = "txtText_PreUser";
            this.txtText_PreUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtText_PreUser.Size = new System.Drawing.Size(289, 84);
            this.txtText_PreUser.TabIndex = 4;
            this.txtText_PreUser.Text = "مشتری گرامی از خرید شما کمال تشکر را داریم.\nمدیریت مجموعه نرم افزاری نمونه\n5550100" +
    "\n";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(138, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 23);
            this.label9.TabIndex = 3;
            this.label9.Text = "کاربر";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(307, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 23);
            this.label10.TabIndex = 3;
            this.label10.Text = "گروه کاربری";
            // 
            // btnAddSavedMessageUser
            // 
            this.btnAddSavedMessageUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSavedMessageUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSavedMessageUser.BackgroundImage")));
            this.btnAddSavedMessageUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSavedMessageUser.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddSavedMessageUser.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.ارسال;
            this.btnAddSavedMessageUser.Location = new System.Drawing.Point(133, 72);
            this.btnAddSavedMessageUser.Name = "btnAddSavedMessageUser";
            this.btnAddSavedMessageUser.Size = new System.Drawing.Size(36, 36);
            this.btnAddSavedMessageUser.TabIndex = 37;
            this.btnAddSavedMessageUser.TabStop = false;
            this.btnAddSavedMessageUser.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mskTime_PreUser
            // 
            this.mskTime_PreUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTime_PreUser.Location = new System.Drawing.Point(13, 75);
            this.mskTime_PreUser.Mask = "00:00";
            this.mskTime_PreUser.Name = "mskTime_PreUser";
            this.mskTime_PreUser.Size = new System.Drawing.Size(35, 30);
            this.mskTime_PreUser.TabIndex = 3;
            this.mskTime_PreUser.Text = "1000";
            this.mskTime_PreUser.ValidatingType = typeof(System.DateTime);
            // 
            // cboSavedMessageUser
            // 
            this.cboSavedMessageUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSavedMessageUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSavedMessageUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSavedMessageUser.BackColor = System.Drawing.Color.White;
            this.cboSavedMessageUser.ForeColor = System.Drawing.Color.Black;
            this.cboSavedMessageUser.FormattingEnabled = true;
            this.cboSavedMessageUser.Location = new System.Drawing.Point(174, 75);
            this.cboSavedMessageUser.Name = "cboSavedMessageUser";
            this.cboSavedMessageUser.Size = new System.Drawing.Size(127, 31);
            this.cboSavedMessageUser.TabIndex = 2;
            this.cboSavedMessageUser.SelectedIndexChanged += new System.EventHandler(this.cboHeader1_SelectedIndexChanged);
            // 
            // lbTextSms
            // 
            this.lbTextSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTextSms.AutoSize = true;
            this.lbTextSms.Location = new System.Drawing.Point(307, 113);
            this.lbTextSms.Name = "lbTextSms";
            this.lbTextSms.Size = new System.Drawing.Size(51, 23);
            this.lbTextSms.TabIndex = 3;
            this.lbTextSms.Text = "متن پیام";
            // 
            // lbSavedMesage
            // 
            this.lbSavedMesage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSavedMesage.AutoSize = true;
            this.lbSavedMesage.Location = new System.Drawing.Point(307, 79);
            this.lbSavedMesage.Name = "lbSavedMesage";
            this.lbSavedMesage.Size = new System.Drawing.Size(55, 23);
            this.lbSavedMesage.TabIndex = 3;
            this.lbSavedMesage.Text = "پیام نمونه";
            // 
            // lbTimeSms
            // 
            this.lbTimeSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTimeSms.AutoSize = true;
            this.lbTimeSms.Location = new System.Drawing.Point(52, 79);
            this.lbTimeSms.Name = "lbTimeSms";
            this.lbTimeSms.Size = new System.Drawing.Size(69, 23);
            this.lbTimeSms.TabIndex = 3;
            this.lbTimeSms.Text = "ساعت ارسال";
            // 
            // chkRobat_Pre
            // 
            this.chkRobat_Pre.AutoSize = true;
            this.chkRobat_Pre.Location = new System.Drawing.Point(406, 95);
            this.chkRobat_Pre.Name = "chkRobat_Pre";
            this.chkRobat_Pre.Size = new System.Drawing.Size(102, 30);
            this.chkRobat_Pre.TabIndex = 0;
            this.chkRobat_Pre.Text = " روبات تلگرام";
            this.chkRobat_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRobat_Pre.UseVisualStyleBackColor = true;
            this.chkRobat_Pre.Visible = false;
            this.chkRobat_Pre.CheckedChanged += new System.EventHandler(this.chkSms_Pre_CheckedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnSelect);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 437);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(784, 49);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.HoverImage")));
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Kind = BraroRio.Controls.ButtonA.TypeButton.ثبت;
            this.btnSelect.Location = new System.Drawing.Point(697, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelect.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSelect.Size = new System.Drawing.Size(75, 36);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "تایید";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HoverImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.لغو;
            this.btnCancel.Location = new System.Drawing.Point(6, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnCancel.Size = new System.Drawing.Size(75, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkSms_Pre);
            this.panel2.Controls.Add(this.PnlReciver_Pre);
            this.panel2.Controls.Add(this.txtDatePre);
            this.panel2.Controls.Add(this.lbTextPre);
            this.panel2.Controls.Add(this.chkPreAlarm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 80);
            this.panel2.TabIndex = 0;
            // 
            // chkSms_Pre
            // 
            this.chkSms_Pre.AutoSize = true;
            this.chkSms_Pre.Enabled = false;
            this.chkSms_Pre.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSms_Pre.Location = new System.Drawing.Point(671, 45);
            this.chkSms_Pre.Name = "chkSms_Pre";
            this.chkSms_Pre.Size = new System.Drawing.Size(90, 27);
            this.chkSms_Pre.TabIndex = 3;
            this.chkSms_Pre.Text = "ارسال پیامک";
            this.chkSms_Pre.UseVisualStyleBackColor = true;
            this.chkSms_Pre.CheckedChanged += new System.EventHandler(this.chkSms_Pre_CheckedChanged);
            // 
            // pnlAlarm_Pre
            // 
            this.pnlAlarm_Pre.Controls.Add(this.PnlReciver_PreSMSUser);
            this.pnlAlarm_Pre.Controls.Add(this.PnlReciver_PreSMSOtherSide);
            this.pnlAlarm_Pre.Controls.Add(this.panel2);
            this.pnlAlarm_Pre.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlarm_Pre.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlAlarm_Pre.Location = new System.Drawing.Point(0, 32);
            this.pnlAlarm_Pre.Name = "pnlAlarm_Pre";
            this.pnlAlarm_Pre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlAlarm_Pre.Size = new System.Drawing.Size(784, 318);
            this.pnlAlarm_Pre.TabIndex = 0;
            this.pnlAlarm_Pre.TabStop = false;
            this.pnlAlarm_Pre.Text = "پیش هشدار";
            // 
            // PnlAlarm
            // 
            this.PnlAlarm.Controls.Add(this.panel1);
            this.PnlAlarm.Controls.Add(this.chkRobat_Pre);
            this.PnlAlarm.Controls.Add(this.chkOtherSide);
            this.PnlAlarm.Controls.Add(this.pnlReciver);
            this.PnlAlarm.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlAlarm.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PnlAlarm.Location = new System.Drawing.Point(0, 350);
            this.PnlAlarm.Name = "PnlAlarm";
            this.PnlAlarm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlAlarm.Size = new System.Drawing.Size(784, 79);
            this.PnlAlarm.TabIndex = 1;
            this.PnlAlarm.TabStop = false;
            this.PnlAlarm.Text = "هشدار";
            // 
            // Frm_AllarmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 486);
            this.Controls.Add(this.PnlAlarm);
            this.Controls.Add(this.pnlAlarm_Pre);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "Frm_AllarmSetting";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.pnlAlarm_Pre, 0);
            this.Controls.SetChildIndex(this.PnlAlarm, 0);
            this.panel1.ResumeLayout(false);
            this.pnlReciver.ResumeLayout(false);
            this.pnlReciver.PerformLayout();
            this.PnlReciver_Pre.ResumeLayout(false);
            this.PnlReciver_Pre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePre)).EndInit();
            this.PnlReciver_PreSMSOtherSide.ResumeLayout(false);
            this.PnlReciver_PreSMSOtherSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSavedMessageOtherSide)).EndInit();
            this.PnlReciver_PreSMSUser.ResumeLayout(false);
            this.PnlReciver_PreSMSUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSavedMessageUser)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlAlarm_Pre.ResumeLayout(false);
            this.PnlAlarm.ResumeLayout(false);
            this.PnlAlarm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkAlarm;
        private System.Windows.Forms.GroupBox pnlReciver;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkOtherSide;
        private System.Windows.Forms.CheckBox chkPreAlarm;
        private System.Windows.Forms.Label lbTextPre;
        private System.Windows.Forms.GroupBox PnlReciver_Pre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkOtherSide_Pre;
        private System.Windows.Forms.MaskedTextBox mskTime_PreUser;
        private System.Windows.Forms.CheckBox chkRobat_Pre;
        private System.Windows.Forms.Label lbTimeSms;
        private System.Windows.Forms.Label lbTextSms;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BraroRio.Controls.ButtonA btnSelect;
        private BraroRio.Controls.ButtonA btnCancel;
        private PresentationControls.CheckBoxComboBox cboRole;
        private PresentationControls.CheckBoxComboBox cboUser;
        private PresentationControls.CheckBoxComboBox cboUser_Pre;
        private PresentationControls.CheckBoxComboBox cboRole_Pre;
        private System.Windows.Forms.NumericUpDown txtDatePre;
        private System.Windows.Forms.GroupBox PnlReciver_PreSMSUser;
        private PresentationControls.CheckBoxComboBox cboUser_PreSMS;
        private PresentationControls.CheckBoxComboBox cboRole_PreSMS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private BraroRio.Controls.Buttton_SmallA btnAddSavedMessageUser;
        private System.Windows.Forms.ComboBox cboSavedMessageUser;
        private System.Windows.Forms.Label lbSavedMesage;
        private System.Windows.Forms.RichTextBox txtText_PreUser;
        private System.Windows.Forms.GroupBox PnlReciver_PreSMSOtherSide;
        private System.Windows.Forms.RichTextBox txtText_PreOtherSide;
        private BraroRio.Controls.Buttton_SmallA btnAddSavedMessageOtherSide;
        private System.Windows.Forms.MaskedTextBox mskTime_PreOtherSide;
        private System.Windows.Forms.ComboBox cboSavedMessageOtherSide;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox pnlAlarm_Pre;
        private System.Windows.Forms.GroupBox PnlAlarm;
        private System.Windows.Forms.CheckBox chkSms_Pre;
    }
}
