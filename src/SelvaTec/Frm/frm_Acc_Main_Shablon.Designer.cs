namespace SelvaTec.Frm
{
    partial class frm_Acc_Main_Shablon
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

        private void SetupButton(BraroRio.Controls.ButtonA button, System.ComponentModel.ComponentResourceManager resources,
            string name, BraroRio.Controls.ButtonA.TypeButton kind, System.Drawing.Point location, int tabIndex, string text,
            System.EventHandler click)
        {
            button.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            button.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            button.HoverImage = ((System.Drawing.Image)(resources.GetObject(name + ".HoverImage")));
            button.Image = ((System.Drawing.Image)(resources.GetObject(name + ".Image")));
            button.Kind = kind;
            button.Location = location;
            button.Name = name;
            button.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            button.Size = new System.Drawing.Size(141, 36);
            button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            button.TabIndex = tabIndex;
            button.Text = text;
            button.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            button.Tooltip = " ";
            button.Click += click;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Main_Shablon));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnBank = new BraroRio.Controls.ButtonA(this.components);
            this.btnOrgan = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaleRoom = new BraroRio.Controls.ButtonA(this.components);
            this.btnUsers = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaleKala = new BraroRio.Controls.ButtonA(this.components);
            this.btnCash = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnWholesaleBack = new BraroRio.Controls.ButtonA(this.components);
            this.btnWholesale = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaleBack = new BraroRio.Controls.ButtonA(this.components);
            this.btnSale = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSupplier = new BraroRio.Controls.ButtonA(this.components);
            this.btnProvider = new BraroRio.Controls.ButtonA(this.components);
            this.btnStock = new BraroRio.Controls.ButtonA(this.components);
            this.btnShenasName = new BraroRio.Controls.ButtonA(this.components);
            this.btnCostCenter = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnHavaleBeMarkazHazine_Back = new BraroRio.Controls.ButtonA(this.components);
            this.btnHavaleBeTolid = new BraroRio.Controls.ButtonA(this.components);
            this.btnTransPortSaleRoom = new BraroRio.Controls.ButtonA(this.components);
            this.btnTransport = new BraroRio.Controls.ButtonA(this.components);
            this.btnResidAzTolid = new BraroRio.Controls.ButtonA(this.components);
            this.btnHavaleBeMarkazHazine = new BraroRio.Controls.ButtonA(this.components);
            this.btnHavaleBeForoshgah_Back = new BraroRio.Controls.ButtonA(this.components);
            this.btnTadillManfi = new BraroRio.Controls.ButtonA(this.components);
            this.btnTadillMosbat = new BraroRio.Controls.ButtonA(this.components);
            this.btnHavaleBeForoshgah = new BraroRio.Controls.ButtonA(this.components);
            this.btnHavaleBeTolid_Back = new BraroRio.Controls.ButtonA(this.components);
            this.btnBuyBack = new BraroRio.Controls.ButtonA(this.components);
            this.btnBuy = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnTRSSale_Daryaft = new BraroRio.Controls.ButtonA(this.components);
            this.btnTRSSale_Pardakht = new BraroRio.Controls.ButtonA(this.components);
            this.btnTRS = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaleKalaGroup = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(717, 30);
            this.lbFormText.Text = " ";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(360, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(348, 348);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سیستم فروش";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.btnBank);
            this.groupBox4.Controls.Add(this.btnOrgan);
            this.groupBox4.Controls.Add(this.btnSaleRoom);
            this.groupBox4.Controls.Add(this.btnUsers);
            this.groupBox4.Controls.Add(this.btnSaleKalaGroup);
            this.groupBox4.Controls.Add(this.btnSaleKala);
            this.groupBox4.Controls.Add(this.btnCash);
            this.groupBox4.Location = new System.Drawing.Point(17, 21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(321, 193);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "منابع";
            // 
            // sales resource buttons
            // 
            SetupButton(this.btnBank, resources, "btnBank", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(18, 21), 2, "بانک ها", new System.EventHandler(this.btnBank_Click));
            SetupButton(this.btnOrgan, resources, "btnOrgan", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(18, 63), 4, "سازمان ها", new System.EventHandler(this.btnOrgan_Click));
            SetupButton(this.btnSaleRoom, resources, "btnSaleRoom", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(165, 21), 0, "فروشگاه ها", new System.EventHandler(this.btnSaleRoom_Click));
            SetupButton(this.btnUsers, resources, "btnUsers", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(18, 105), 1, "کاربران", new System.EventHandler(this.btnUsers_Click));
            SetupButton(this.btnSaleKala, resources, "btnSaleKala", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(165, 105), 1, "کالا ها", new System.EventHandler(this.btnSaleKala_Click));
            SetupButton(this.btnCash, resources, "btnCash", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(165, 63), 1, "صندوق ها", new System.EventHandler(this.btnCash_Click));
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.btnWholesaleBack);
            this.groupBox3.Controls.Add(this.btnWholesale);
            this.groupBox3.Controls.Add(this.btnSaleBack);
            this.groupBox3.Controls.Add(this.btnSale);
            this.groupBox3.Location = new System.Drawing.Point(17, 220);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(321, 116);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "عملیات";
            // 
            // sales operation buttons
            // 
            SetupButton(this.btnWholesaleBack, resources, "btnWholesaleBack", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(18, 63), 6, "برگشت فروش عمده", new System.EventHandler(this.btnWholesaleBack_Click));
            SetupButton(this.btnWholesale, resources, "btnWholesale", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(165, 63), 6, "فروش عمده", new System.EventHandler(this.btnWholesale_Click));
            SetupButton(this.btnSaleBack, resources, "btnSaleBack", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(18, 21), 6, "برگشت فروش", new System.EventHandler(this.btnBackSale_Click));
            SetupButton(this.btnSale, resources, "btnSale", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(165, 21), 6, "فروش", new System.EventHandler(this.btnMainCode_Click));
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Location = new System.Drawing.Point(5, 42);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(349, 514);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "سیستم انبار";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.btnSupplier);
            this.groupBox6.Controls.Add(this.btnProvider);
            this.groupBox6.Controls.Add(this.btnStock);
            this.groupBox6.Controls.Add(this.btnShenasName);
            this.groupBox6.Controls.Add(this.btnCostCenter);
            this.groupBox6.Location = new System.Drawing.Point(16, 21);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(321, 151);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "منابع";
            // 
            // warehouse resource buttons
            // 
            SetupButton(this.btnSupplier, resources, "btnSupplier", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(162, 105), 6, "کارپردازان", new System.EventHandler(this.btnSupplier_Click));
            SetupButton(this.btnProvider, resources, "btnProvider", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(163, 63), 5, "تامین کنندگان", new System.EventHandler(this.btnProvider_Click));
            SetupButton(this.btnStock, resources, "btnStock", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(163, 21), 3, "انبار ها", new System.EventHandler(this.btnStock_Click));
            SetupButton(this.btnShenasName, resources, "btnShenasName", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(16, 63), 5, "شناسنامه ها", new System.EventHandler(this.btnShenasName_Click));
            SetupButton(this.btnCostCenter, resources, "btnCostCenter", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(16, 21), 5, "مراکز هزینه", new System.EventHandler(this.btnCostCenter_Click));
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.btnHavaleBeMarkazHazine_Back);
            this.groupBox7.Controls.Add(this.btnHavaleBeTolid);
            this.groupBox7.Controls.Add(this.btnTransPortSaleRoom);
            this.groupBox7.Controls.Add(this.btnTransport);
            this.groupBox7.Controls.Add(this.btnResidAzTolid);
            this.groupBox7.Controls.Add(this.btnHavaleBeMarkazHazine);
            this.groupBox7.Controls.Add(this.btnHavaleBeForoshgah_Back);
            this.groupBox7.Controls.Add(this.btnTadillManfi);
            this.groupBox7.Controls.Add(this.btnTadillMosbat);
            this.groupBox7.Controls.Add(this.btnHavaleBeForoshgah);
            this.groupBox7.Controls.Add(this.btnHavaleBeTolid_Back);
            this.groupBox7.Controls.Add(this.btnBuyBack);
            this.groupBox7.Controls.Add(this.btnBuy);
            this.groupBox7.Location = new System.Drawing.Point(15, 187);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(322, 321);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "عملیات";
            // 
            // warehouse operation buttons
            // 
            SetupButton(this.btnHavaleBeMarkazHazine_Back, resources, "btnHavaleBeMarkazHazine_Back", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(16, 189), 6, "برگشت از مرکز هزینه", new System.EventHandler(this.btnHavaleBeMarkazHazine_Back_Click));
            SetupButton(this.btnHavaleBeTolid, resources, "btnHavaleBeTolid", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 63), 6, "حواله به تولید", new System.EventHandler(this.btnHavaleBeTolid_Click));
            SetupButton(this.btnTransPortSaleRoom, resources, "btnTransPortSaleRoom", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(164, 273), 6, "نقل و انتقال فروشگاهی", new System.EventHandler(this.btnTransPortSaleRoom_Click));
            SetupButton(this.btnTransport, resources, "btnTransport", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(17, 231), 6, "نقل و انتقال", new System.EventHandler(this.btnTransport_Click));
            SetupButton(this.btnResidAzTolid, resources, "btnResidAzTolid", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 231), 6, "رسید از تولید", new System.EventHandler(this.btnResidAzTolid_Click));
            SetupButton(this.btnHavaleBeMarkazHazine, resources, "btnHavaleBeMarkazHazine", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 189), 6, "حواله به مرکز هزینه", new System.EventHandler(this.btnHavaleBeMarkazHazine_Click));
            SetupButton(this.btnHavaleBeForoshgah_Back, resources, "btnHavaleBeForoshgah_Back", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(16, 105), 6, "برگشت از فروشگاه", new System.EventHandler(this.btnHavaleBeForoshgah_Back_Click));
            SetupButton(this.btnTadillManfi, resources, "btnTadillManfi", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(16, 147), 6, "تعدیل منفی", new System.EventHandler(this.btnTadillManfi_Click));
            SetupButton(this.btnTadillMosbat, resources, "btnTadillMosbat", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 147), 6, "تعدیل مثبت", new System.EventHandler(this.btnTadillMosbat_Click));
            SetupButton(this.btnHavaleBeForoshgah, resources, "btnHavaleBeForoshgah", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 105), 6, "حواله به فروشگاه", new System.EventHandler(this.btnHavaleBeForoshgah_Click));
            SetupButton(this.btnHavaleBeTolid_Back, resources, "btnHavaleBeTolid_Back", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(16, 63), 6, "برگشت از تولید", new System.EventHandler(this.btnHavaleBeTolid_Back_Click));
            SetupButton(this.btnBuyBack, resources, "btnBuyBack", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(16, 21), 6, "برگشت خرید", new System.EventHandler(this.btnBuyBack_Click));
            SetupButton(this.btnBuy, resources, "btnBuy", BraroRio.Controls.ButtonA.TypeButton.Setting, new System.Drawing.Point(163, 21), 6, "خرید", new System.EventHandler(this.btnBuy_Click));
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Location = new System.Drawing.Point(360, 418);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(348, 138);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سیستم خزانه";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox8.Controls.Add(this.btnTRSSale_Daryaft);
            this.groupBox8.Controls.Add(this.btnTRSSale_Pardakht);
            this.groupBox8.Controls.Add(this.btnTRS);
            this.groupBox8.Location = new System.Drawing.Point(17, 21);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(321, 110);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "منابع";
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // treasury buttons
            // 
            SetupButton(this.btnTRSSale_Daryaft, resources, "btnTRSSale_Daryaft", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(18, 63), 6, "شابلون خزانه دریافت", new System.EventHandler(this.btnTRSSale_Daryaft_Click));
            SetupButton(this.btnTRSSale_Pardakht, resources, "btnTRSSale_Pardakht", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(18, 21), 6, "شابلون خزانه پرداخت", new System.EventHandler(this.btnTRSSale_Pardakht_Click));
            SetupButton(this.btnTRS, resources, "btnTRS", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(165, 21), 6, "شابلون خزانه", new System.EventHandler(this.btnTRS_Click));
            // 
            // btnSaleKalaGroup
            // 
            SetupButton(this.btnSaleKalaGroup, resources, "btnSaleKalaGroup", BraroRio.Controls.ButtonA.TypeButton.List, new System.Drawing.Point(165, 147), 1, "گروه های کالا", new System.EventHandler(this.btnSaleKalaGroup_Click));
            // 
            // frm_Acc_Main_Shablon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 558);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MinimizeBox = false;
            this.Name = "frm_Acc_Main_Shablon";
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_Acc_Main_Shablon_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BraroRio.Controls.ButtonA btnBank;
        private BraroRio.Controls.ButtonA btnCash;
        private BraroRio.Controls.ButtonA btnSaleRoom;
        private BraroRio.Controls.ButtonA btnStock;
        private BraroRio.Controls.ButtonA btnOrgan;
        private BraroRio.Controls.ButtonA btnProvider;
        private BraroRio.Controls.ButtonA btnSale;
        private BraroRio.Controls.ButtonA btnCostCenter;
        private BraroRio.Controls.ButtonA btnShenasName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private BraroRio.Controls.ButtonA btnWholesaleBack;
        private BraroRio.Controls.ButtonA btnWholesale;
        private BraroRio.Controls.ButtonA btnSaleBack;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private BraroRio.Controls.ButtonA btnHavaleBeMarkazHazine_Back;
        private BraroRio.Controls.ButtonA btnHavaleBeTolid;
        private BraroRio.Controls.ButtonA btnHavaleBeMarkazHazine;
        private BraroRio.Controls.ButtonA btnHavaleBeForoshgah_Back;
        private BraroRio.Controls.ButtonA btnTadillManfi;
        private BraroRio.Controls.ButtonA btnTadillMosbat;
        private BraroRio.Controls.ButtonA btnHavaleBeForoshgah;
        private BraroRio.Controls.ButtonA btnHavaleBeTolid_Back;
        private BraroRio.Controls.ButtonA btnBuyBack;
        private BraroRio.Controls.ButtonA btnBuy;
        private BraroRio.Controls.ButtonA btnResidAzTolid;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox8;
        private BraroRio.Controls.ButtonA btnTRS;
        private BraroRio.Controls.ButtonA btnSaleKala;
        private BraroRio.Controls.ButtonA btnTransport;
        private BraroRio.Controls.ButtonA btnTransPortSaleRoom;
        private BraroRio.Controls.ButtonA btnUsers;
        private BraroRio.Controls.ButtonA btnSupplier;
        private BraroRio.Controls.ButtonA btnTRSSale_Pardakht;
        private BraroRio.Controls.ButtonA btnTRSSale_Daryaft;
        private BraroRio.Controls.ButtonA btnSaleKalaGroup;
    }
}
