using System;
using System.Data;
using System.Windows.Forms;

namespace RalroLor.GUI
{
    public class frmKartabl_LetterGrid : RalroLor.GUI.GUIBase.frmGridBase
    {
        private System.Windows.Forms.Panel CrreatorpanelTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ZARA.Controls.DatePicker mskDateDedTimeEnd;
        private ZARA.Controls.DatePicker mskDateDedTImeStart;
        private ZARA.Controls.DatePicker mskDateSendEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbodcidDomainType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbodcidSender;
        private System.Windows.Forms.Label lbErja;
        private System.Windows.Forms.ComboBox cbodcidErjaShodeBe;
        private ZARA.Controls.DatePicker mskDateSendStart;
        private System.Windows.Forms.Label lbCboCondition;
        protected BraroRio.Controls.ButtonA btnSearch;
        private PresentationControls.CheckBoxComboBox cbodcidDomainCondition;
        protected BraroRio.Controls.ButtonA btnRelatedDoc;
        protected BraroRio.Controls.ButtonA btnHistory;
        protected BraroRio.Controls.ButtonA btnPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        protected BraroRio.Controls.ButtonA btnClose_1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public int dcidObject
        {
            get { return _dcidObject; }
        }
        public int dcidDomain
        {
            get { return _dcidDomain; }
        }
        public bool bReadOnly
        {
            get { return _bReadOnly; }
        }

        private string strWhere = "";
        private int _dcidObject = -1;
        private int _dcidDomain = -1;
        int _dcidUser = -1;
        bool _bReadOnly = true;

        RalroLor.Interface.cls_itblKartabl_Letter iobj = new Interface.cls_itblKartabl_Letter();
        RalroLor.DataClasses.cls_dtblKartabl_Letter dobj = new DataClasses.cls_dtblKartabl_Letter();

        public frmKartabl_LetterGrid()
        {
            InitializeComponent();
            _dcidUser = MelteZo.ClsSetUserAccess._dcidUser;
            this.Text = "کارتابل";
            mskDateDedTimeEnd.Text = mskDateDedTImeStart.Text = mskDateSendEnd.Text = mskDateSendStart.Text = "";
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKartabl_LetterGrid));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            this.CrreatorpanelTop = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mskDateDedTImeStart = new ZARA.Controls.DatePicker();
            this.mskDateDedTimeEnd = new ZARA.Controls.DatePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskDateSendStart = new ZARA.Controls.DatePicker();
            this.mskDateSendEnd = new ZARA.Controls.DatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cbodcidDomainType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbodcidSender = new System.Windows.Forms.ComboBox();
            this.cbodcidDomainCondition = new PresentationControls.CheckBoxComboBox();
            this.lbErja = new System.Windows.Forms.Label();
            this.cbodcidErjaShodeBe = new System.Windows.Forms.ComboBox();
            this.lbCboCondition = new System.Windows.Forms.Label();
            this.btnRelatedDoc = new BraroRio.Controls.ButtonA(this.components);
            this.btnHistory = new BraroRio.Controls.ButtonA(this.components);
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.btnClose_1 = new BraroRio.Controls.ButtonA(this.components);
            this.CrreatorpanelTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnclose.Location = new System.Drawing.Point(12, 492);
            this.btnclose.Size = new System.Drawing.Size(90, 42);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "خروج";
            this.btnclose.Visible = false;
            // 
            // btndelete
            // 
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelete.Location = new System.Drawing.Point(709, 615);
            this.btndelete.Size = new System.Drawing.Size(90, 42);
            this.btndelete.TabIndex = 3;
            this.btndelete.Text = "حذف";
            // 
            // btnnew
            // 
            this.btnnew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnew.Location = new System.Drawing.Point(901, 615);
            this.btnnew.Size = new System.Drawing.Size(90, 42);
            this.btnnew.TabIndex = 1;
            this.btnnew.Text = "جدید";
            // 
            // btnedit
            // 
            this.btnedit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnedit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnedit.HoverImage")));
            this.btnedit.Image = ((System.Drawing.Image)(resources.GetObject("btnedit.Image")));
            this.btnedit.Kind = BraroRio.Controls.ButtonA.TypeButton.Show;
            this.btnedit.Location = new System.Drawing.Point(805, 615);
            this.btnedit.Size = new System.Drawing.Size(90, 42);
            this.btnedit.TabIndex = 2;
            this.btnedit.Text = "مشاهده";
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.bShowSearchPanel = true;
            this.Grid.Location = new System.Drawing.Point(0, 98);
            this.Grid.Size = new System.Drawing.Size(1000, 510);
            this.Grid.TabIndex = 0;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(1000, 30);
            this.lbFormText.Text = "Style";
            // 
            // CrreatorpanelTop
            // 
            this.CrreatorpanelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CrreatorpanelTop.BackColor = System.Drawing.Color.White;
            this.CrreatorpanelTop.Controls.Add(this.groupBox2);
            this.CrreatorpanelTop.Controls.Add(this.groupBox1);
            this.CrreatorpanelTop.Controls.Add(this.btnSearch);
            this.CrreatorpanelTop.Controls.Add(this.label3);
            this.CrreatorpanelTop.Controls.Add(this.cbodcidDomainType);
            this.CrreatorpanelTop.Controls.Add(this.label8);
            this.CrreatorpanelTop.Controls.Add(this.cbodcidSender);
            this.CrreatorpanelTop.ForeColor = System.Drawing.Color.DimGray;
            this.CrreatorpanelTop.Location = new System.Drawing.Point(0, 30);
            this.CrreatorpanelTop.Name = "CrreatorpanelTop";
            this.CrreatorpanelTop.Size = new System.Drawing.Size(1000, 62);
            this.CrreatorpanelTop.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.mskDateDedTImeStart);
            this.groupBox2.Controls.Add(this.mskDateDedTimeEnd);
            this.groupBox2.Location = new System.Drawing.Point(106, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(249, 53);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مهلت پاسخگویی";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(234, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "از";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(113, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 9;
            this.label7.Text = "تا";
            // 
            // mskDateDedTImeStart
            // 
            this.mskDateDedTImeStart.IsAcceptNullOnLeave = false;
            this.mskDateDedTImeStart.IsNull = false;
            this.mskDateDedTImeStart.Location = new System.Drawing.Point(140, 23);
            this.mskDateDedTImeStart.Name = "mskDateDedTImeStart";
            this.mskDateDedTImeStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateDedTImeStart.Size = new System.Drawing.Size(88, 22);
            this.mskDateDedTImeStart.TabIndex = 6;
            this.mskDateDedTImeStart.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // mskDateDedTimeEnd
            // 
            this.mskDateDedTimeEnd.IsAcceptNullOnLeave = false;
            this.mskDateDedTimeEnd.IsNull = false;
            this.mskDateDedTimeEnd.Location = new System.Drawing.Point(19, 21);
            this.mskDateDedTimeEnd.Name = "mskDateDedTimeEnd";
            this.mskDateDedTimeEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateDedTimeEnd.Size = new System.Drawing.Size(88, 22);
            this.mskDateDedTimeEnd.TabIndex = 7;
            this.mskDateDedTimeEnd.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.mskDateSendStart);
            this.groupBox1.Controls.Add(this.mskDateSendEnd);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(360, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(274, 53);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاریخ دریافت";
            // 
            // mskDateSendStart
            // 
            this.mskDateSendStart.IsAcceptNullOnLeave = false;
            this.mskDateSendStart.IsNull = false;
            this.mskDateSendStart.Location = new System.Drawing.Point(152, 21);
            this.mskDateSendStart.Name = "mskDateSendStart";
            this.mskDateSendStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateSendStart.Size = new System.Drawing.Size(89, 22);
            this.mskDateSendStart.TabIndex = 4;
            this.mskDateSendStart.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // mskDateSendEnd
            // 
            this.mskDateSendEnd.IsAcceptNullOnLeave = false;
            this.mskDateSendEnd.IsNull = false;
            this.mskDateSendEnd.Location = new System.Drawing.Point(36, 21);
            this.mskDateSendEnd.Name = "mskDateSendEnd";
            this.mskDateSendEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateSendEnd.Size = new System.Drawing.Size(89, 22);
            this.mskDateSendEnd.TabIndex = 5;
            this.mskDateSendEnd.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(247, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(131, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Show;
            this.btnSearch.Location = new System.Drawing.Point(10, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSearch.Size = new System.Drawing.Size(90, 41);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(946, 31);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 110;
            this.label3.Text = "نوع سند";
            // 
            // cbodcidDomainType
            // 
            this.cbodcidDomainType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbodcidDomainType.BackColor = System.Drawing.Color.White;
            this.cbodcidDomainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDomainType.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidDomainType.Location = new System.Drawing.Point(837, 27);
            this.cbodcidDomainType.Name = "cbodcidDomainType";
            this.cbodcidDomainType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidDomainType.Size = new System.Drawing.Size(103, 22);
            this.cbodcidDomainType.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(755, 31);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(69, 14);
            this.label8.TabIndex = 112;
            this.label8.Text = "ارسال کننده";
            // 
            // cbodcidSender
            // 
            this.cbodcidSender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbodcidSender.BackColor = System.Drawing.Color.White;
            this.cbodcidSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidSender.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidSender.Location = new System.Drawing.Point(640, 27);
            this.cbodcidSender.Name = "cbodcidSender";
            this.cbodcidSender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidSender.Size = new System.Drawing.Size(109, 22);
            this.cbodcidSender.TabIndex = 2;
            // 
            // cbodcidDomainCondition
            // 
            this.cbodcidDomainCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbodcidDomainCondition.CheckBoxProperties = checkBoxProperties1;
            this.cbodcidDomainCondition.DisplayMemberSingleItem = "";
            this.cbodcidDomainCondition.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidDomainCondition.FormattingEnabled = true;
            this.cbodcidDomainCondition.Location = new System.Drawing.Point(573, 234);
            this.cbodcidDomainCondition.Name = "cbodcidDomainCondition";
            this.cbodcidDomainCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidDomainCondition.Size = new System.Drawing.Size(103, 22);
            this.cbodcidDomainCondition.TabIndex = 1;
            // 
            // lbErja
            // 
            this.lbErja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbErja.AutoSize = true;
            this.lbErja.ForeColor = System.Drawing.Color.DimGray;
            this.lbErja.Location = new System.Drawing.Point(491, 238);
            this.lbErja.Name = "lbErja";
            this.lbErja.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbErja.Size = new System.Drawing.Size(76, 14);
            this.lbErja.TabIndex = 114;
            this.lbErja.Text = "ارجاع شده به";
            // 
            // cbodcidErjaShodeBe
            // 
            this.cbodcidErjaShodeBe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbodcidErjaShodeBe.BackColor = System.Drawing.Color.White;
            this.cbodcidErjaShodeBe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidErjaShodeBe.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidErjaShodeBe.Location = new System.Drawing.Point(376, 234);
            this.cbodcidErjaShodeBe.Name = "cbodcidErjaShodeBe";
            this.cbodcidErjaShodeBe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodcidErjaShodeBe.Size = new System.Drawing.Size(109, 22);
            this.cbodcidErjaShodeBe.TabIndex = 3;
            // 
            // lbCboCondition
            // 
            this.lbCboCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCboCondition.AutoSize = true;
            this.lbCboCondition.ForeColor = System.Drawing.Color.DimGray;
            this.lbCboCondition.Location = new System.Drawing.Point(682, 238);
            this.lbCboCondition.Name = "lbCboCondition";
            this.lbCboCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbCboCondition.Size = new System.Drawing.Size(42, 14);
            this.lbCboCondition.TabIndex = 120;
            this.lbCboCondition.Text = "وضعیت";
            // 
            // btnRelatedDoc
            // 
            this.btnRelatedDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRelatedDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelatedDoc.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRelatedDoc.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRelatedDoc.HoverImage")));
            this.btnRelatedDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatedDoc.Image")));
            this.btnRelatedDoc.Kind = BraroRio.Controls.ButtonA.TypeButton.Chart;
            this.btnRelatedDoc.Location = new System.Drawing.Point(564, 614);
            this.btnRelatedDoc.Name = "btnRelatedDoc";
            this.btnRelatedDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRelatedDoc.Size = new System.Drawing.Size(139, 42);
            this.btnRelatedDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRelatedDoc.TabIndex = 4;
            this.btnRelatedDoc.Text = "مشاهده سند مرتبط";
            this.btnRelatedDoc.Click += new System.EventHandler(this.btnRelatedDoc_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHistory.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnHistory.HoverImage")));
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.Kind = BraroRio.Controls.ButtonA.TypeButton.Graphic;
            this.btnHistory.Location = new System.Drawing.Point(396, 615);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnHistory.Size = new System.Drawing.Size(78, 42);
            this.btnHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHistory.TabIndex = 7;
            this.btnHistory.Text = "تاریخچه";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.WebPagePrinted;
            this.btnPrint.Location = new System.Drawing.Point(480, 615);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(78, 42);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // btnClose_1
            // 
            this.btnClose_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose_1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose_1.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose_1.HoverImage")));
            this.btnClose_1.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_1.Image")));
            this.btnClose_1.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose_1.Location = new System.Drawing.Point(12, 615);
            this.btnClose_1.Name = "btnClose_1";
            this.btnClose_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose_1.Size = new System.Drawing.Size(78, 42);
            this.btnClose_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose_1.TabIndex = 7;
            this.btnClose_1.Text = "خروج";
            this.btnClose_1.Click += new System.EventHandler(this.btnClose_1_Click);
            // 
            // frmKartabl_LetterGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1000, 668);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cbodcidDomainCondition);
            this.Controls.Add(this.btnClose_1);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.lbErja);
            this.Controls.Add(this.btnRelatedDoc);
            this.Controls.Add(this.cbodcidErjaShodeBe);
            this.Controls.Add(this.lbCboCondition);
            this.Controls.Add(this.CrreatorpanelTop);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(240, 58);
            this.Name = "frmKartabl_LetterGrid";
            this.Text = "";
            this.Controls.SetChildIndex(this.CrreatorpanelTop, 0);
            this.Controls.SetChildIndex(this.lbCboCondition, 0);
            this.Controls.SetChildIndex(this.cbodcidErjaShodeBe, 0);
            this.Controls.SetChildIndex(this.btnRelatedDoc, 0);
            this.Controls.SetChildIndex(this.lbErja, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnClose_1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.btndelete, 0);
            this.Controls.SetChildIndex(this.btnclose, 0);
            this.Controls.SetChildIndex(this.btnnew, 0);
            this.Controls.SetChildIndex(this.cbodcidDomainCondition, 0);
            this.Controls.SetChildIndex(this.btnedit, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.CrreatorpanelTop.ResumeLayout(false);
            this.CrreatorpanelTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected override void OnNew()
        {
            frmKartabl_Letter frmobj = new frmKartabl_Letter(this);
            frmobj.ShowDialog();
            GridBind();
        }
        protected override void OnEdit()
        {

            if (Grid.SelectedRows.Count > 0)
            {
                int index = Grid.SelectedRows[0].Index;

                frmKartabl_Letter frmobj = new frmKartabl_Letter(Int32.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString()), true, ((DataTable)Grid.DataSource).DefaultView.ToTable().Rows[index],this);
                frmobj.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            GridBind();
        }
        protected override void OnDelete()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                dobj.dcid = Int32.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (Grid.SelectedRows[0].Cells["dcidDomainCondition"].Value.ToString() == ((int)frmKartabl_Letter.enuDomainCondotion_ForKartabl_Letter.پیشنویس).ToString())
                {

                    if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (iobj.DeletetblKartabl_Letter(dobj))
                        {
                            GridBind();
                            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", Popup.ToastPosition.BottomRight);
                        }

                    }
                }
                else
                    ZARA.Message.ShowMessage("فقط اسناد پیشنویس قابلیت حذف دارند ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            GridBind();
        }

        protected override void BindToGrid()
        {
            BindCombo();
            refreshGrid();
        }
        public void BindCombo()
        {

            DataTable dt = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tbSyConstants where dcidParent=808 ").Tables[0];
            DataRow allrow = dt.NewRow();
            allrow["ValueMember"] = -1;
            allrow["DisplayMember"] = "همه موارد";
            dt.Rows.Add(allrow);
            cbodcidDomainType.DataSource = dt;
            cbodcidDomainType.ValueMember = "ValueMember";
            cbodcidDomainType.DisplayMember = "DisplayMember";
            cbodcidDomainType.SelectedValue = -1;




            DataTable dtsender = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcFName +' '+ vcLName  as DisplayMember from tblUser ").Tables[0];
            DataRow allrow1 = dtsender.NewRow();
            allrow1["ValueMember"] = -1;
            allrow1["DisplayMember"] = "همه موارد";
            dtsender.Rows.Add(allrow1);
            cbodcidSender.DataSource = dtsender;
            cbodcidSender.ValueMember = "ValueMember";
            cbodcidSender.DisplayMember = "DisplayMember";
            cbodcidSender.SelectedValue = -1;

            DataTable dtErja = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcFName +' '+ vcLName  as DisplayMember from tblUser ").Tables[0];
            DataRow allrow2 = dtErja.NewRow();
            allrow2["ValueMember"] = -1;
            allrow2["DisplayMember"] = "همه موارد";

            dtErja.Rows.Add(allrow2);
            cbodcidErjaShodeBe.DataSource = dtErja;
            cbodcidErjaShodeBe.ValueMember = "ValueMember";
            cbodcidErjaShodeBe.DisplayMember = "DisplayMember";
            cbodcidErjaShodeBe.SelectedValue = -1;


            DataTable dt1 = new DataTable();
            dt1.Columns.Add("ValueMember", typeof(int));
            dt1.Columns.Add("DisplayMember", typeof(string));

            dt1.Rows.Add(1, "ارسال شده");
            dt1.Rows.Add(2, "دریافت شده");
            dt1.Rows.Add(3, "منتظر پاسخ");
            dt1.Rows.Add(4, "اتمام یافته");
           if(_dcidDomain == 1)
            {
                lbCboCondition.Visible = cbodcidDomainCondition.Visible = false;
                lbErja.Visible = cbodcidErjaShodeBe.Visible = false;
            }
            SelnoLix.Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cbodcidDomainCondition, dt1, "DisplayMember", true);
            for (int i = 0; i < 2; i++)
                cbodcidDomainCondition.CheckBoxItems[i].Checked = true;

        }
        public void GridBind()
        {
            try
            {
                DataTable dt;
                string strQuery = @"declare @dcidUser int ="+ MelteZo.ClsSetUserAccess._dcidUser +@" 
 SELECT T1.dcid, 
         T1.dcidParent, 
         T1.vcText_2, 
         T1.dcidDomainType, 
         A2.vcName                  AS dcidDomainTypevcName, 
         T1.dcidObject, 
         T1.vcSubject, 
         T1.vcText, 
         T1.vcDescription, 
         T1.vcPrivateText, 
         CASE WHEN k.dcField_1='1'THEN 'تایید' ELSE '' END AS vcAprove,  
         T1.dcidSender, 
         (A8.vcFName +' '+ A8.vcLName)  AS dcidSendervcName, 
         T1.dcidReciver, 
         A9.vcFName +' '+ A9.vcLName    AS dcidRecivervcName, 
         T1.dcidErjaShodeBe, 
         A10.vcFName +' '+ A10.vcLName  AS dcidErjaShodeBevcName, 
         T1.dcidInserter, 
         A11.vcFName +' '+ A11.vcLName  AS dcidInsertervcName, 
         T1.dDateTimeInserd, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeInserd, 1) AS dDateTimeInserd_1, 
         T1.dDateTimeSend, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeSend, 1) AS dDateTimeSend_1, 
         T1.dDateTimeVisit, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeVisit, 1) AS dDateTimeVisit_1, 
         T1.dDateTimeDedTime, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeDedTime, 0) AS dDateTimeDedTime_1, 
         T1.dDateTimeRecive, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeRecive, 0) AS dDateTimeRecive_1, 
         T1.dDateTimeEndProc, 
         dbo.fn_MiladiToShamsi(T1.dDateTimeEndProc, 0) AS dDateTimeEndProc_1, 
         T1.bDelete, 
         T1.dcidDomainCondition, 
         A17.vcName                 AS dcidDomainConditionvcName, 
         T1.dcidDicUrgency, 
         A18.vcName                 AS dcidDicUrgencyvcName, 
         T1.vcText_1, 
         T1.dcField_1, 
         T1.dcField_2, 
         T1.dDateTime1, 
         dbo.fn_MiladiToShamsi(T1.dDateTime1, 0) AS dDateTime1_1, 
         T1.dDateTime2, 
         dbo.fn_MiladiToShamsi(T1.dDateTime2, 0) AS dDateTime2_1 
  
   FROM   (SELECT *,ROW_NUMBER() OVER (PARTITION BY k1.dcField_2 ORDER BY k1.dcid DESC) AS rn    FROM dbo.tblKartabl_Letter AS k1 ) T1 
         INNER  JOIN tbSyConstants A2 
              ON  T1.dcidDomainType = A2.dcid 
         LEFT   JOIN tblUser A8 
              ON  T1.dcidSender = A8.dcid 
         LEFT   JOIN tblUser A9 
              ON  T1.dcidReciver = A9.dcid 
         LEFT  JOIN tblUser A10 
              ON  T1.dcidErjaShodeBe = A10.dcid 
         INNER  JOIN tblUser A11 
              ON  T1.dcidInserter = A11.dcid 
         INNER  JOIN tbSyConstants A17 
              ON  T1.dcidDomainCondition = A17.dcid 
         INNER JOIN tblDictionary_2 A18 
              ON  T1.dcidDicUrgency = A18.dcid  
         LEFT  JOIN dbo.tblKartabl_Letter AS k 
  			ON k.dcid=T1.dcidParent  
 WHERE T1.rn = 1 
       AND T1.dcidDomainCondition <> 806 
       AND 
       ( 
           T1.dcidReciver = @dcidUser 
           OR 
           ( 
               T1.dcidInserter = @dcidUser 
               AND T1.dcidDomainCondition=807 
           ) 
       ) 
" + strWhere;
                if (!searchflag)
                {
                    dt = iobj.GettblKartabl_LetterThroughQuery(strQuery).Tables[0];
                }
                else
                {
                    dt = iobj.GettblKartabl_LetterThroughQuery(strQuery + " AND " + searchfield + " like @searchtext + '%'", new System.Data.SqlClient.SqlParameter("@searchtext", searchtext + "")).Tables[0];
                }


                Grid.DataSource = dt;
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidParent", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainType", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainTypevcName", 70, "نوع سند");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidObject", 0, "کد سند", false, true, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcSubject", 0, "موضوع");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcText", 0, "متن", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcDescription", 70, "توضیحات", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcPrivateText", 70, "متن خصوصی", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcAprove", 70, "نظر");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidSender", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidSendervcName", 70, "ارسال کننده");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidReciver", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidRecivervcName", 70, "دریافت کننده", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidErjaShodeBe", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidErjaShodeBevcName", 0, "ارجاع شده به", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidInserter", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidInsertervcName", 0, "ثبت کننده", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeInserd_1", 0, "تاریخ ثبت",false,true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeInserd", 0, "تاریخ ثبت", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeSend_1", 100, "تاریخ دریافت");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeSend", 0, "تاریخ ارسال", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeVisit_1", 50, "تاریخ مشاهده", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeVisit", 0, "تاریخ مشاهده", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeDedTime_1", 80, "مهلت", true,true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeDedTime", 0, "مهلت پاسخگویی", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeRecive_1", 80, "تاریخ دریافت", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeRecive", 0, "تاریخ دریافت ", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeEndProc_1", 80, "تاریخ اتمام", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeEndProc", 0, "تاریخ اتمام", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "bDelete", 0, "حذف شده", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainCondition", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainConditionvcName", 90, "وضعیت");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDicUrgency", 0, "", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDicUrgencyvcName", 60, "فوریت");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcText_2", 50, "شماره");
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcField_1", 0, "dcField_1", false, true,true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcField_2", 0, "dcField_2", false, true, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime1_1", 0, "تاریخ رزرو ", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime1", 0, "تاریخ رزرو", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime2_1", 0, "تاریخ رزرو", false, true);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime2", 0, "تاریخ رزرو", false, true);
            }
            catch
            {
                MessageBox.Show(iobj.m_Error);
            }


        }
        protected override void OnGridDoubleClick()
        {
            int index = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
            if (index != -1)
            {
                frmKartabl_Letter frmobj = new frmKartabl_Letter(Int32.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row,this);
                frmobj.Owner = this.MdiParent;
                frmobj.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }

        public void refreshGrid()
        {
          
            string strWhere = "";

            if ((int)cbodcidDomainType.SelectedValue != -1)
                strWhere = strWhere + " AND T1.dcidDomainType =" + cbodcidDomainType.SelectedValue + " \n";
                if (mskDateSendStart.Text != "    /  /")
                strWhere = strWhere + " AND T1.dDateTimeSend >='" + mskDateSendStart.SelectedDateTime.ToShortDateString() + "' \n";
            if (mskDateSendEnd.Text != "    /  /")
                strWhere = strWhere + " AND T1.dDateTimeSend <'" + mskDateSendEnd.SelectedDateTime.Date.AddDays(1).ToShortDateString() + "' \n";
            if (mskDateDedTImeStart.Text != "    /  /")
                strWhere = strWhere + " AND T1.dDateTimeDedTime >='" + mskDateDedTImeStart.SelectedDateTime.ToShortDateString() + "' \n";
            if (mskDateDedTimeEnd.Text != "    /  /")
                strWhere = strWhere + " AND T1.dDateTimeDedTime <='" + mskDateDedTimeEnd.SelectedDateTime.ToShortDateString() + "' \n";
            if ((int)cbodcidSender.SelectedValue != -1)
                strWhere = strWhere + @" AND T1.dcidSender =" + cbodcidSender.SelectedValue + " \n";
            this.strWhere = strWhere;
            GridBind();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            refreshGrid();
        }

        public event EventHandler ShowDocEvent;

        #region TaskClick

        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int dcidKartabl = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                FrmHistory fobj = new FrmHistory(int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString()));
                fobj.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای مشاهده تاریخچه انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }
        #endregion

        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                frmKartabl_Letter.PrintKartabl_LetterDoc(dcid);
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای چاپ انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }

        private void btnClose_1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
                return;
            }
        }

        private void btnRelatedDoc_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                if (Convert.ToInt32(Grid.SelectedRows[0].Cells["dcidDomainType"].Value.ToString()) == (int)frmKartabl_Letter.enuDomainTypeForm_ForKartabl_Letter.کارتابل)
                {
                    ZARA.Message.ShowMessage("هیچ موردی برای مشاهده وجود ندارد", this.Text);
                }
                else
                {
                    int _dcidDomainType =(int) Grid.SelectedRows[0].Cells["dcidDomainType"].Value;
                    int _dcidObject = (int)Grid.SelectedRows[0].Cells["dcidObject"].Value;
                    RalroLor.Interface.cls_itblKartabl_Letter.ShowRelatedDoc(_dcidDomainType, _dcidObject);
                }
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای نمایش سند انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }
    }
}
