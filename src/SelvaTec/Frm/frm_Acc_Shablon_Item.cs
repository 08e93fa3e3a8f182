/*
 * Declares the controls and builds the layout. flowLayoutPanel1 stacks, in this order, panel1 with
 * the explanation box, groupBox2 with the معین code, pblTafsill_Other with the single detail code,
 * pnlSysShablon with the three combo slots, and pnlFoter with the save and exit buttons. Because
 * the panels flow, hiding one moves the panels below it up, and the Shown handler relies on this
 * when it sizes the form. Control events are wired here to the handlers in the logic half of the
 * class.
 */
#pragma warning disable 1591

namespace SelvaTec.Frm
{
    partial class frm_Acc_Shablon_Item
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components holds the picker and action buttons created with it, so they are disposed
            // together with the form.
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Shablon_Item));
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectCertain = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtdcCodeCertain = new System.Windows.Forms.TextBox();
            this.txtvcExplainCertain = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectTafsil_1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtdcCodetafsill_1 = new System.Windows.Forms.TextBox();
            this.txtvcExplaneTafsil_1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelectTafsil_2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtdcCodetafsill_2 = new System.Windows.Forms.TextBox();
            this.txtvcExplaneTafsil_2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelectTafsil_3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtdcCodetafsill_3 = new System.Windows.Forms.TextBox();
            this.txtvcExplaneTafsil_3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTafsil_1 = new System.Windows.Forms.ComboBox();
            this.cboTafsil_2 = new System.Windows.Forms.ComboBox();
            this.cboTafsil_3 = new System.Windows.Forms.ComboBox();
            this.txtExpalne = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSelectTafsil = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtdcCodeTafsil = new System.Windows.Forms.TextBox();
            this.txtvcExplainTafsil = new System.Windows.Forms.TextBox();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.pnlSysShablon = new System.Windows.Forms.GroupBox();
            this.pblTafsill_Other = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFoter = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectCertain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil)).BeginInit();
            this.pnlSysShablon.SuspendLayout();
            this.pblTafsill_Other.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFoter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Text = "frm_Acc_Shablon_Item";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(605, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "معین";
            // 
            // btnSelectCertain
            // 
            this.btnSelectCertain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectCertain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectCertain.BackgroundImage")));
            this.btnSelectCertain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectCertain.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.File;
            this.btnSelectCertain.Location = new System.Drawing.Point(457, 17);
            this.btnSelectCertain.Name = "btnSelectCertain";
            this.btnSelectCertain.Size = new System.Drawing.Size(30, 30);
            this.btnSelectCertain.TabIndex = 2;
            this.btnSelectCertain.TabStop = false;
            this.btnSelectCertain.Click += new System.EventHandler(this.btnSelectCertain_Click);
            // 
            // txtdcCodeCertain
            // 
            this.txtdcCodeCertain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodeCertain.Location = new System.Drawing.Point(499, 21);
            this.txtdcCodeCertain.Name = "txtdcCodeCertain";
            this.txtdcCodeCertain.Size = new System.Drawing.Size(100, 22);
            this.txtdcCodeCertain.TabIndex = 0;
            this.txtdcCodeCertain.TextChanged += new System.EventHandler(this.txtdcCodeCertain_TextChanged);
            // 
            // txtvcExplainCertain
            // 
            this.txtvcExplainCertain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvcExplainCertain.Location = new System.Drawing.Point(28, 21);
            this.txtvcExplainCertain.Name = "txtvcExplainCertain";
            this.txtvcExplainCertain.ReadOnly = true;
            this.txtvcExplainCertain.Size = new System.Drawing.Size(423, 22);
            this.txtvcExplainCertain.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(605, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تفصیل 1";
            // 
            // btnSelectTafsil_1
            // 
            this.btnSelectTafsil_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTafsil_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTafsil_1.BackgroundImage")));
            this.btnSelectTafsil_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTafsil_1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.File;
            this.btnSelectTafsil_1.Location = new System.Drawing.Point(315, 36);
            this.btnSelectTafsil_1.Name = "btnSelectTafsil_1";
            this.btnSelectTafsil_1.Size = new System.Drawing.Size(30, 30);
            this.btnSelectTafsil_1.TabIndex = 2;
            this.btnSelectTafsil_1.TabStop = false;
            this.btnSelectTafsil_1.Click += new System.EventHandler(this.btnSelectTafsil_1_Click);
            // 
            // txtdcCodetafsill_1
            // 
            this.txtdcCodetafsill_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodetafsill_1.Location = new System.Drawing.Point(351, 40);
            this.txtdcCodetafsill_1.Name = "txtdcCodetafsill_1";
            this.txtdcCodetafsill_1.Size = new System.Drawing.Size(100, 22);
            this.txtdcCodetafsill_1.TabIndex = 3;
            this.txtdcCodetafsill_1.TextChanged += new System.EventHandler(this.txtdcCodetafsill_1_TextChanged);
            // 
            // txtvcExplaneTafsil_1
            // 
            this.txtvcExplaneTafsil_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvcExplaneTafsil_1.Location = new System.Drawing.Point(39, 40);
            this.txtvcExplaneTafsil_1.Name = "txtvcExplaneTafsil_1";
            this.txtvcExplaneTafsil_1.ReadOnly = true;
            this.txtvcExplaneTafsil_1.Size = new System.Drawing.Size(270, 22);
            this.txtvcExplaneTafsil_1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(605, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "تفصیل 2";
            // 
            // btnSelectTafsil_2
            // 
            this.btnSelectTafsil_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTafsil_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTafsil_2.BackgroundImage")));
            this.btnSelectTafsil_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTafsil_2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.File;
            this.btnSelectTafsil_2.Location = new System.Drawing.Point(315, 64);
            this.btnSelectTafsil_2.Name = "btnSelectTafsil_2";
            this.btnSelectTafsil_2.Size = new System.Drawing.Size(30, 30);
            this.btnSelectTafsil_2.TabIndex = 2;
            this.btnSelectTafsil_2.TabStop = false;
            this.btnSelectTafsil_2.Click += new System.EventHandler(this.btnSelectTafsil_2_Click);
            // 
            // txtdcCodetafsill_2
            // 
            this.txtdcCodetafsill_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodetafsill_2.Location = new System.Drawing.Point(351, 68);
            this.txtdcCodetafsill_2.Name = "txtdcCodetafsill_2";
            this.txtdcCodetafsill_2.Size = new System.Drawing.Size(100, 22);
            this.txtdcCodetafsill_2.TabIndex = 3;
            this.txtdcCodetafsill_2.TextChanged += new System.EventHandler(this.txtdcCodetafsill_2_TextChanged);
            // 
            // txtvcExplaneTafsil_2
            // 
            this.txtvcExplaneTafsil_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvcExplaneTafsil_2.Location = new System.Drawing.Point(39, 68);
            this.txtvcExplaneTafsil_2.Name = "txtvcExplaneTafsil_2";
            this.txtvcExplaneTafsil_2.ReadOnly = true;
            this.txtvcExplaneTafsil_2.Size = new System.Drawing.Size(270, 22);
            this.txtvcExplaneTafsil_2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "تفصیل 3";
            // 
            // btnSelectTafsil_3
            // 
            this.btnSelectTafsil_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTafsil_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTafsil_3.BackgroundImage")));
            this.btnSelectTafsil_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTafsil_3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.File;
            this.btnSelectTafsil_3.Location = new System.Drawing.Point(315, 92);
            this.btnSelectTafsil_3.Name = "btnSelectTafsil_3";
            this.btnSelectTafsil_3.Size = new System.Drawing.Size(30, 30);
            this.btnSelectTafsil_3.TabIndex = 2;
            this.btnSelectTafsil_3.TabStop = false;
            this.btnSelectTafsil_3.Click += new System.EventHandler(this.btnSelectTafsil_3_Click);
            // 
            // txtdcCodetafsill_3
            // 
            this.txtdcCodetafsill_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodetafsill_3.Location = new System.Drawing.Point(351, 96);
            this.txtdcCodetafsill_3.Name = "txtdcCodetafsill_3";
            this.txtdcCodetafsill_3.Size = new System.Drawing.Size(100, 22);
            this.txtdcCodetafsill_3.TabIndex = 3;
            this.txtdcCodetafsill_3.TextChanged += new System.EventHandler(this.txtdcCodetafsill_3_TextChanged);
            // 
            // txtvcExplaneTafsil_3
            // 
            this.txtvcExplaneTafsil_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvcExplaneTafsil_3.Location = new System.Drawing.Point(39, 96);
            this.txtvcExplaneTafsil_3.Name = "txtvcExplaneTafsil_3";
            this.txtvcExplaneTafsil_3.ReadOnly = true;
            this.txtvcExplaneTafsil_3.Size = new System.Drawing.Size(270, 22);
            this.txtvcExplaneTafsil_3.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(608, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "شرح";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(540, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "نوع تفصیل ";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(433, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "کد";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(281, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "شرح";
            // 
            // cboTafsil_1
            // 
            this.cboTafsil_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTafsil_1.FormattingEnabled = true;
            this.cboTafsil_1.Location = new System.Drawing.Point(456, 40);
            this.cboTafsil_1.Name = "cboTafsil_1";
            this.cboTafsil_1.Size = new System.Drawing.Size(143, 22);
            this.cboTafsil_1.TabIndex = 0;
            this.cboTafsil_1.SelectedValueChanged += new System.EventHandler(this.cboTafsil_1_SelectedValueChanged);
            // 
            // cboTafsil_2
            // 
            this.cboTafsil_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTafsil_2.FormattingEnabled = true;
            this.cboTafsil_2.Location = new System.Drawing.Point(456, 68);
            this.cboTafsil_2.Name = "cboTafsil_2";
            this.cboTafsil_2.Size = new System.Drawing.Size(143, 22);
            this.cboTafsil_2.TabIndex = 1;
            this.cboTafsil_2.SelectedValueChanged += new System.EventHandler(this.cboTafsil_2_SelectedValueChanged);
            // 
            // cboTafsil_3
            // 
            this.cboTafsil_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTafsil_3.FormattingEnabled = true;
            this.cboTafsil_3.Location = new System.Drawing.Point(456, 96);
            this.cboTafsil_3.Name = "cboTafsil_3";
            this.cboTafsil_3.Size = new System.Drawing.Size(143, 22);
            this.cboTafsil_3.TabIndex = 2;
            this.cboTafsil_3.SelectedIndexChanged += new System.EventHandler(this.cboTafsil_3_SelectedIndexChanged);
            this.cboTafsil_3.SelectedValueChanged += new System.EventHandler(this.cboTafsil_3_SelectedValueChanged);
            // 
            // txtExpalne
            // 
            this.txtExpalne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpalne.Location = new System.Drawing.Point(28, 3);
            this.txtExpalne.Name = "txtExpalne";
            this.txtExpalne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExpalne.Size = new System.Drawing.Size(571, 22);
            this.txtExpalne.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(604, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "تفصیل";
            // 
            // btnSelectTafsil
            // 
            this.btnSelectTafsil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTafsil.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectTafsil.BackgroundImage")));
            this.btnSelectTafsil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectTafsil.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.File;
            this.btnSelectTafsil.Location = new System.Drawing.Point(456, 16);
            this.btnSelectTafsil.Name = "btnSelectTafsil";
            this.btnSelectTafsil.Size = new System.Drawing.Size(30, 30);
            this.btnSelectTafsil.TabIndex = 2;
            this.btnSelectTafsil.TabStop = false;
            this.btnSelectTafsil.Click += new System.EventHandler(this.btnSelectTafsil_Click);
            // 
            // txtdcCodeTafsil
            // 
            this.txtdcCodeTafsil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodeTafsil.Location = new System.Drawing.Point(498, 21);
            this.txtdcCodeTafsil.Name = "txtdcCodeTafsil";
            this.txtdcCodeTafsil.Size = new System.Drawing.Size(100, 22);
            this.txtdcCodeTafsil.TabIndex = 0;
            this.txtdcCodeTafsil.TextChanged += new System.EventHandler(this.txtdcCodeTafsil_TextChanged);
            // 
            // txtvcExplainTafsil
            // 
            this.txtvcExplainTafsil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvcExplainTafsil.Location = new System.Drawing.Point(27, 21);
            this.txtvcExplainTafsil.Name = "txtvcExplainTafsil";
            this.txtvcExplainTafsil.ReadOnly = true;
            this.txtvcExplainTafsil.Size = new System.Drawing.Size(423, 22);
            this.txtvcExplainTafsil.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(546, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(83, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Deletess;
            this.btnExit.Location = new System.Drawing.Point(7, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(83, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlSysShablon
            // 
            this.pnlSysShablon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSysShablon.Controls.Add(this.txtvcExplaneTafsil_1);
            this.pnlSysShablon.Controls.Add(this.cboTafsil_3);
            this.pnlSysShablon.Controls.Add(this.label7);
            this.pnlSysShablon.Controls.Add(this.cboTafsil_2);
            this.pnlSysShablon.Controls.Add(this.label8);
            this.pnlSysShablon.Controls.Add(this.label6);
            this.pnlSysShablon.Controls.Add(this.cboTafsil_1);
            this.pnlSysShablon.Controls.Add(this.label2);
            this.pnlSysShablon.Controls.Add(this.label3);
            this.pnlSysShablon.Controls.Add(this.txtvcExplaneTafsil_3);
            this.pnlSysShablon.Controls.Add(this.btnSelectTafsil_1);
            this.pnlSysShablon.Controls.Add(this.label4);
            this.pnlSysShablon.Controls.Add(this.txtdcCodetafsill_3);
            this.pnlSysShablon.Controls.Add(this.btnSelectTafsil_2);
            this.pnlSysShablon.Controls.Add(this.txtdcCodetafsill_1);
            this.pnlSysShablon.Controls.Add(this.txtvcExplaneTafsil_2);
            this.pnlSysShablon.Controls.Add(this.btnSelectTafsil_3);
            this.pnlSysShablon.Controls.Add(this.txtdcCodetafsill_2);
            this.pnlSysShablon.Location = new System.Drawing.Point(3, 164);
            this.pnlSysShablon.Name = "pnlSysShablon";
            this.pnlSysShablon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlSysShablon.Size = new System.Drawing.Size(663, 146);
            this.pnlSysShablon.TabIndex = 3;
            this.pnlSysShablon.TabStop = false;
            this.pnlSysShablon.Text = "تفصیل";
            // 
            // pblTafsill_Other
            // 
            this.pblTafsill_Other.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pblTafsill_Other.Controls.Add(this.txtvcExplainTafsil);
            this.pblTafsill_Other.Controls.Add(this.txtdcCodeTafsil);
            this.pblTafsill_Other.Controls.Add(this.btnSelectTafsil);
            this.pblTafsill_Other.Controls.Add(this.label9);
            this.pblTafsill_Other.Location = new System.Drawing.Point(3, 101);
            this.pblTafsill_Other.Name = "pblTafsill_Other";
            this.pblTafsill_Other.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pblTafsill_Other.Size = new System.Drawing.Size(663, 57);
            this.pblTafsill_Other.TabIndex = 2;
            this.pblTafsill_Other.TabStop = false;
            this.pblTafsill_Other.Text = "تفصیل";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtvcExplainCertain);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnSelectCertain);
            this.groupBox2.Controls.Add(this.txtdcCodeCertain);
            this.groupBox2.Location = new System.Drawing.Point(3, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(663, 57);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "معین";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.pblTafsill_Other);
            this.flowLayoutPanel1.Controls.Add(this.pnlSysShablon);
            this.flowLayoutPanel1.Controls.Add(this.pnlFoter);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 44);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(670, 379);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtExpalne);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 29);
            this.panel1.TabIndex = 0;
            // 
            // pnlFoter
            // 
            this.pnlFoter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFoter.Controls.Add(this.btnExit);
            this.pnlFoter.Controls.Add(this.btnSave);
            this.pnlFoter.Location = new System.Drawing.Point(3, 316);
            this.pnlFoter.Name = "pnlFoter";
            this.pnlFoter.Size = new System.Drawing.Size(650, 56);
            this.pnlFoter.TabIndex = 4;
            // 
            // frm_Acc_Shablon_Item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 428);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "frm_Acc_Shablon_Item";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_Acc_Shablon_Item_Shown);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectCertain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTafsil)).EndInit();
            this.pnlSysShablon.ResumeLayout(false);
            this.pnlSysShablon.PerformLayout();
            this.pblTafsill_Other.ResumeLayout(false);
            this.pblTafsill_Other.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlFoter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private BraroRio.Controls.Buttton_SmallA btnSelectCertain;
        private System.Windows.Forms.TextBox txtdcCodeCertain;
        private System.Windows.Forms.TextBox txtvcExplainCertain;
        private System.Windows.Forms.Label label2;
        private BraroRio.Controls.Buttton_SmallA btnSelectTafsil_1;
        private System.Windows.Forms.TextBox txtdcCodetafsill_1;
        private System.Windows.Forms.TextBox txtvcExplaneTafsil_1;
        private System.Windows.Forms.Label label3;
        private BraroRio.Controls.Buttton_SmallA btnSelectTafsil_2;
        private System.Windows.Forms.TextBox txtdcCodetafsill_2;
        private System.Windows.Forms.TextBox txtvcExplaneTafsil_2;
        private System.Windows.Forms.Label label4;
        private BraroRio.Controls.Buttton_SmallA btnSelectTafsil_3;
        private System.Windows.Forms.TextBox txtdcCodetafsill_3;
        private System.Windows.Forms.TextBox txtvcExplaneTafsil_3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Each slot combo raises SelectedValueChanged; cboTafsil_3 also has a SelectedIndexChanged
        /// handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTafsil_1;
        private System.Windows.Forms.ComboBox cboTafsil_2;
        private System.Windows.Forms.ComboBox cboTafsil_3;
        private System.Windows.Forms.TextBox txtExpalne;
        private System.Windows.Forms.Label label9;
        private BraroRio.Controls.Buttton_SmallA btnSelectTafsil;
        private System.Windows.Forms.TextBox txtdcCodeTafsil;
        private System.Windows.Forms.TextBox txtvcExplainTafsil;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnExit;
        /// <summary>
        /// Three-slot panel; init shows it for every kind except the floating-system kind.
        /// </summary>
        private System.Windows.Forms.GroupBox pnlSysShablon;
        /// <summary>
        /// Single detail-code panel, shown only for the floating-system kind.
        /// </summary>
        private System.Windows.Forms.GroupBox pblTafsill_Other;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Footer holding the save and exit buttons; the Shown handler sets the form height from
        /// its Top.
        /// </summary>
        private System.Windows.Forms.Panel pnlFoter;
    }
}
#pragma warning restore 1591
