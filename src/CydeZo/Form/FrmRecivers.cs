/*
 * Builds the layout of the person-search form: tabbed filter panels whose inputs and And/Or
 * buttons start disabled, with checkbox handlers wired, above a results grid and action buttons.
 */
using CydeZo.Class;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using BraroRio;
using System.Drawing.Printing;
using SelnoLix.AllUserControls;
using DevComponents.DotNetBar;
using SMS;
using ZARA;
using System.Windows;

namespace CydeZo.Form
{
    public partial class FrmRecivers : ZARA.ZARAForm
    {
        /// <summary>
        /// Layout is suspended before any control is configured and resumed only at the end, so the
        /// nested panels lay out once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecivers));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            chCountBuy = new System.Windows.Forms.CheckBox();
            chSumTashilat = new System.Windows.Forms.CheckBox();
            chLastTime = new System.Windows.Forms.CheckBox();
            numFinishCount = new System.Windows.Forms.NumericUpDown();
            numStartCount = new System.Windows.Forms.NumericUpDown();
            nudDayLast = new System.Windows.Forms.NumericUpDown();
            txtSerch = new System.Windows.Forms.TextBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            chkJob = new System.Windows.Forms.CheckBox();
            chkName = new System.Windows.Forms.CheckBox();
            cboJobs = new System.Windows.Forms.ComboBox();
            groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            btnAmaliat = new BraroRio.Controls.ButtonA(components);
            superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            txt_dDateEnd_InTime = new ZARA.Controls.DatePicker();
            txt_DateFrom_InTiem = new ZARA.Controls.DatePicker();
            txt_FromdcPriceBuy_InTime = new ZARA.Controls.TextBoxMoney();
            txt_EnddcPriceBuy_InTime = new ZARA.Controls.TextBoxMoney();
            chk_Buy_InTime = new System.Windows.Forms.CheckBox();
            txt_dEndDateBuy = new ZARA.Controls.DatePicker();
            txt_dStatrtDateBuy = new ZARA.Controls.DatePicker();
            chk_sale = new System.Windows.Forms.CheckBox();
            mskdateLastTime_End = new ZARA.Controls.DatePicker();
            txtStartTashil = new ZARA.Controls.TextBoxMoney();
            txt_FromBuy = new ZARA.Controls.TextBoxMoney();
            mskdateLastTime_Start = new ZARA.Controls.DatePicker();
            txtFinishTashil = new ZARA.Controls.TextBoxMoney();
            txt_ToBuy = new ZARA.Controls.TextBoxMoney();
            chkSumBuy = new System.Windows.Forms.CheckBox();
            chkdateLastTime = new System.Windows.Forms.CheckBox();
            btnOr_43 = new btnPermission();
            btnAnd_43 = new btnPermission();
            btnOr_7 = new btnPermission();
            btnAnd_7 = new btnPermission();
            btnOr_6 = new btnPermission();
            btnAnd_6 = new btnPermission();
            btnOr_1 = new btnPermission();
            btnOr_5 = new btnPermission();
            btnOr_3 = new btnPermission();
            btnOr_2 = new btnPermission();
            btnAnd_3 = new btnPermission();
            btnAnd_5 = new btnPermission();
            btnAnd_1 = new btnPermission();
            btnAnd_2 = new btnPermission();
            superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            btnPropertyBuilder = new BraroRio.Controls.ButtonA(components);
            cboMultyGroups = new PresentationControls.CheckBoxComboBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            Cbo_dcidDomain_Single = new PresentationControls.CheckBoxComboBox();
            cbo_dcDomainEducation = new PresentationControls.CheckBoxComboBox();
            cbo_Introduce = new PresentationControls.CheckBoxComboBox();
            chk_bIsHaveNumber = new System.Windows.Forms.CheckBox();
            txt_dRegisterEnd = new ZARA.Controls.DatePicker();
            txt_dRegisterStart = new ZARA.Controls.DatePicker();
            chk_dDateRegister = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rbnWoman = new System.Windows.Forms.RadioButton();
            rbnAll = new System.Windows.Forms.RadioButton();
            rbnMan = new System.Windows.Forms.RadioButton();
            cboRegion = new System.Windows.Forms.ComboBox();
            cboCity = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            cboSale = new System.Windows.Forms.ComboBox();
            lbNameSale = new System.Windows.Forms.Label();
            btnOr_42 = new btnPermission();
            btnAnd_42 = new btnPermission();
            uscEge1 = new uscEge();
            btnOr_4 = new btnPermission();
            btnAnd_4 = new btnPermission();
            btnAnd_41 = new btnPermission();
            btnOr_41 = new btnPermission();
            superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            uC_KalaFilter1 = new SelnoLix.AllUserControls.UC_KalaFilter();
            btnFilter = new BraroRio.Controls.ButtonA(components);
            lblCountkala = new ZARA.Controls.LabelMoney();
            lblKalaSelectedCount = new System.Windows.Forms.Label();
            chkSearchkala_Revert = new System.Windows.Forms.CheckBox();
            chkSearchkala = new System.Windows.Forms.CheckBox();
            KalaTab_WithSale = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            ucPropertyReports1 = new TelneLix.frm.UCPropertyReports();
            cboGroups = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            btnDeleteAllTag = new BraroRio.Controls.Buttton_SmallA(components);
            Creator_panleTages = new System.Windows.Forms.Panel();
            btnTagSearch = new BraroRio.Controls.ButtonA(components);
            superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            lblCountMoaref = new ZARA.Controls.LabelMoney();
            label3 = new System.Windows.Forms.Label();
            chkMoaref = new System.Windows.Forms.CheckBox();
            lstMoaref = new System.Windows.Forms.ListBox();
            btnMoaref = new BraroRio.Controls.ButtonA(components);
            Moaref = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            monthDay_Ezdevaj = new CydeZo.AllUserControl.MonthDay();
            monthDay_TavalodHamsar = new CydeZo.AllUserControl.MonthDay();
            monthDay_Tavalod = new CydeZo.AllUserControl.MonthDay();
            chkdDateEzdevaj = new System.Windows.Forms.CheckBox();
            chkdDateTavalodHamsar = new System.Windows.Forms.CheckBox();
            chkTavalod = new System.Windows.Forms.CheckBox();
            btnOr_73 = new btnPermission();
            btnOr_72 = new btnPermission();
            btnAnd_73 = new btnPermission();
            btnAnd_72 = new btnPermission();
            btnOr_71 = new btnPermission();
            btnAnd_71 = new btnPermission();
            superTabItem7 = new DevComponents.DotNetBar.SuperTabItem();
            btnPrintAdress = new BraroRio.Controls.ButtonA(components);
            btnCancel = new BraroRio.Controls.ButtonA(components);
            btnOk = new BraroRio.Controls.ButtonA(components);
            btnprint = new BraroRio.Controls.ButtonA(components);
            btnSearch_2 = new BraroRio.Controls.ButtonA(components);
            btnSearch = new BraroRio.Controls.ButtonA(components);
            dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حذفتیکمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)numFinishCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numStartCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDayLast).BeginInit();
            groupPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)superTabControl1).BeginInit();
            superTabControl1.SuspendLayout();
            superTabControlPanel6.SuspendLayout();
            superTabControlPanel4.SuspendLayout();
            groupBox1.SuspendLayout();
            superTabControlPanel7.SuspendLayout();
            uC_KalaFilter1.SuspendLayout();
            superTabControlPanel1.SuspendLayout();
            superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnDeleteAllTag).BeginInit();
            superTabControlPanel8.SuspendLayout();
            superTabControlPanel9.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(1024, 30);
            lbFormText.Text = "فرم جستجوی پیشرفته اشخاص";
            // 
            // chCountBuy
            // 
            chCountBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chCountBuy.AutoSize = true;
            chCountBuy.BackColor = System.Drawing.Color.Transparent;
            chCountBuy.ForeColor = System.Drawing.SystemColors.ControlText;
            chCountBuy.Location = new System.Drawing.Point(737, 124);
            chCountBuy.Name = "chCountBuy";
            chCountBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chCountBuy.Size = new System.Drawing.Size(91, 17);
            chCountBuy.TabIndex = 130;
            chCountBuy.Text = "دفعات خرید  ";
            chCountBuy.UseVisualStyleBackColor = false;
            chCountBuy.CheckedChanged += new System.EventHandler(chCountBuy_CheckedChanged);
            // 
            // chSumTashilat
            // 
            chSumTashilat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chSumTashilat.AutoSize = true;
            chSumTashilat.BackColor = System.Drawing.Color.Transparent;
            chSumTashilat.ForeColor = System.Drawing.SystemColors.ControlText;
            chSumTashilat.Location = new System.Drawing.Point(671, 96);
            chSumTashilat.Name = "chSumTashilat";
            chSumTashilat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chSumTashilat.Size = new System.Drawing.Size(157, 17);
            chSumTashilat.TabIndex = 130;
            chSumTashilat.Text = " مجموع تسهیلات دریافتی";
            chSumTashilat.UseVisualStyleBackColor = false;
            chSumTashilat.CheckedChanged += new System.EventHandler(chSumTashilat_CheckedChanged);
            // 
            // chLastTime
            // 
            chLastTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chLastTime.AutoSize = true;
            chLastTime.BackColor = System.Drawing.Color.Transparent;
            chLastTime.ForeColor = System.Drawing.SystemColors.ControlText;
            chLastTime.Location = new System.Drawing.Point(601, 13);
            chLastTime.Name = "chLastTime";
            chLastTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chLastTime.Size = new System.Drawing.Size(227, 17);
            chLastTime.TabIndex = 130;
            chLastTime.Text = "زمان گذشته از آخرین خرید بیش از(روز)";
            chLastTime.UseVisualStyleBackColor = false;
            chLastTime.CheckedChanged += new System.EventHandler(chLastTime_CheckedChanged);
            // 
            // numFinishCount
            // 
            numFinishCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            numFinishCount.BackColor = System.Drawing.Color.White;
            numFinishCount.Enabled = false;
            numFinishCount.ForeColor = System.Drawing.SystemColors.ControlText;
            numFinishCount.Location = new System.Drawing.Point(465, 124);
            numFinishCount.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            numFinishCount.Name = "numFinishCount";
            numFinishCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            numFinishCount.Size = new System.Drawing.Size(100, 21);
            numFinishCount.TabIndex = 117;
            numFinishCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            numFinishCount.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // numStartCount
            // 
            numStartCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            numStartCount.BackColor = System.Drawing.Color.White;
            numStartCount.Enabled = false;
            numStartCount.ForeColor = System.Drawing.SystemColors.ControlText;
            numStartCount.Location = new System.Drawing.Point(571, 122);
            numStartCount.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            numStartCount.Name = "numStartCount";
            numStartCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            numStartCount.Size = new System.Drawing.Size(100, 21);
            numStartCount.TabIndex = 116;
            numStartCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            numStartCount.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // nudDayLast
            // 
            nudDayLast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            nudDayLast.BackColor = System.Drawing.Color.White;
            nudDayLast.Enabled = false;
            nudDayLast.ForeColor = System.Drawing.SystemColors.ControlText;
            nudDayLast.Location = new System.Drawing.Point(465, 13);
            nudDayLast.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudDayLast.Name = "nudDayLast";
            nudDayLast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            nudDayLast.Size = new System.Drawing.Size(100, 21);
            nudDayLast.TabIndex = 115;
            nudDayLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudDayLast.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // txtSerch
            // 
            txtSerch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSerch.BackColor = System.Drawing.Color.White;
            txtSerch.Enabled = false;
            txtSerch.ForeColor = System.Drawing.SystemColors.ControlText;
            txtSerch.Location = new System.Drawing.Point(539, 14);
            txtSerch.Name = "txtSerch";
            txtSerch.Size = new System.Drawing.Size(162, 21);
            txtSerch.TabIndex = 25;
            // 
            // chkJob
            // 
            chkJob.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkJob.AutoSize = true;
            chkJob.BackColor = System.Drawing.Color.Transparent;
            chkJob.ForeColor = System.Drawing.SystemColors.ControlText;
            chkJob.Location = new System.Drawing.Point(777, 45);
            chkJob.Name = "chkJob";
            chkJob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkJob.Size = new System.Drawing.Size(53, 17);
            chkJob.TabIndex = 132;
            chkJob.Text = "شغل";
            chkJob.UseVisualStyleBackColor = false;
            chkJob.CheckedChanged += new System.EventHandler(chkJob_CheckedChanged);
            // 
            // chkName
            // 
            chkName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkName.AutoSize = true;
            chkName.BackColor = System.Drawing.Color.Transparent;
            chkName.ForeColor = System.Drawing.SystemColors.ControlText;
            chkName.Location = new System.Drawing.Point(707, 14);
            chkName.Name = "chkName";
            chkName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkName.Size = new System.Drawing.Size(123, 17);
            chkName.TabIndex = 131;
            chkName.Text = "نام یا نام خانوادگی";
            chkName.UseVisualStyleBackColor = false;
            chkName.CheckedChanged += new System.EventHandler(chkName_CheckedChanged);
            // 
            // cboJobs
            // 
            cboJobs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboJobs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboJobs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboJobs.BackColor = System.Drawing.Color.White;
            cboJobs.Enabled = false;
            cboJobs.ForeColor = System.Drawing.SystemColors.ControlText;
            cboJobs.FormattingEnabled = true;
            cboJobs.Location = new System.Drawing.Point(539, 45);
            cboJobs.Name = "cboJobs";
            cboJobs.Size = new System.Drawing.Size(162, 21);
            cboJobs.TabIndex = 127;
            cboJobs.SelectedIndexChanged += new System.EventHandler(cboJobs_SelectedIndexChanged);
            // 
            // groupPanel7
            // 
            groupPanel7.BackColor = System.Drawing.Color.White;
            groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel7.Controls.Add(btnAmaliat);
            groupPanel7.Controls.Add(superTabControl1);
            groupPanel7.Controls.Add(btnPrintAdress);
            groupPanel7.Controls.Add(btnCancel);
            groupPanel7.Controls.Add(btnOk);
            groupPanel7.Controls.Add(btnprint);
            groupPanel7.Controls.Add(btnSearch_2);
            groupPanel7.Controls.Add(btnSearch);
            groupPanel7.Controls.Add(dgrMaster);
            groupPanel7.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPanel7.Location = new System.Drawing.Point(0, 30);
            groupPanel7.Name = "groupPanel7";
            groupPanel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupPanel7.Size = new System.Drawing.Size(1024, 599);
            groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel7.Style.BackColorGradientAngle = 90;
            groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel7.Style.BorderBottomWidth = 1;
            groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel7.Style.BorderLeftWidth = 1;
            groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel7.Style.BorderRightWidth = 1;
            groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel7.Style.BorderTopWidth = 1;
            groupPanel7.Style.CornerDiameter = 4;
            groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel7.TabIndex = 149;
            // 
            // btnAmaliat
            // 
            btnAmaliat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAmaliat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnAmaliat.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnAmaliat.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnAmaliat.HoverImage")));
            btnAmaliat.Image = ((System.Drawing.Image)(resources.GetObject("btnAmaliat.Image")));
            btnAmaliat.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            btnAmaliat.Location = new System.Drawing.Point(3, 163);
            btnAmaliat.Name = "btnAmaliat";
            btnAmaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnAmaliat.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            btnAmaliat.Size = new System.Drawing.Size(83, 36);
            btnAmaliat.TabIndex = 156;
            btnAmaliat.Text = "عملیات";
            btnAmaliat.Tooltip = " ";
            btnAmaliat.Click += new System.EventHandler(btnAmaliat_Click);
            // 
            // superTabControl1
            // 
            superTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            superTabControl1.BackColor = System.Drawing.Color.White;
            superTabControl1.ControlBox.CloseBox.Name = "";
            superTabControl1.ControlBox.MenuBox.Name = "";
            superTabControl1.ControlBox.Name = "";
            superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            superTabControl1.ControlBox.CloseBox,
            superTabControl1.ControlBox.MenuBox});
            superTabControl1.Controls.Add(superTabControlPanel1);
            superTabControl1.Controls.Add(superTabControlPanel4);
            superTabControl1.Controls.Add(superTabControlPanel6);
            superTabControl1.Controls.Add(superTabControlPanel7);
            superTabControl1.Controls.Add(superTabControlPanel5);
            superTabControl1.Controls.Add(superTabControlPanel8);
            superTabControl1.Controls.Add(superTabControlPanel9);
            superTabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            superTabControl1.ForeColor = System.Drawing.Color.DimGray;
            superTabControl1.Location = new System.Drawing.Point(181, 4);
            superTabControl1.Name = "superTabControl1";
            superTabControl1.ReorderTabsEnabled = true;
            superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            superTabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            superTabControl1.SelectedTabIndex = 0;
            superTabControl1.Size = new System.Drawing.Size(834, 193);
            superTabControl1.TabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            superTabControl1.TabIndex = 154;
            superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            superTabItem3,
            superTabItem5,
            superTabItem7,
            Moaref,
            superTabItem4,
            KalaTab_WithSale,
            superTabItem1});
            superTabControl1.Text = "superTabControl1";
            superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(superTabControl1_SelectedTabChanged);
            // 
            // superTabControlPanel6
            // 
            superTabControlPanel6.Controls.Add(txt_dDateEnd_InTime);
            superTabControlPanel6.Controls.Add(txt_DateFrom_InTiem);
            superTabControlPanel6.Controls.Add(txt_FromdcPriceBuy_InTime);
            superTabControlPanel6.Controls.Add(txt_EnddcPriceBuy_InTime);
            superTabControlPanel6.Controls.Add(chk_Buy_InTime);
            superTabControlPanel6.Controls.Add(txt_dEndDateBuy);
            superTabControlPanel6.Controls.Add(txt_dStatrtDateBuy);
            superTabControlPanel6.Controls.Add(chk_sale);
            superTabControlPanel6.Controls.Add(mskdateLastTime_End);
            superTabControlPanel6.Controls.Add(txtStartTashil);
            superTabControlPanel6.Controls.Add(txt_FromBuy);
            superTabControlPanel6.Controls.Add(mskdateLastTime_Start);
            superTabControlPanel6.Controls.Add(txtFinishTashil);
            superTabControlPanel6.Controls.Add(txt_ToBuy);
            superTabControlPanel6.Controls.Add(chCountBuy);
            superTabControlPanel6.Controls.Add(chLastTime);
            superTabControlPanel6.Controls.Add(chkSumBuy);
            superTabControlPanel6.Controls.Add(chkdateLastTime);
            superTabControlPanel6.Controls.Add(chSumTashilat);
            superTabControlPanel6.Controls.Add(numFinishCount);
            superTabControlPanel6.Controls.Add(nudDayLast);
            superTabControlPanel6.Controls.Add(numStartCount);
            superTabControlPanel6.Controls.Add(btnOr_43);
            superTabControlPanel6.Controls.Add(btnAnd_43);
            superTabControlPanel6.Controls.Add(btnOr_7);
            superTabControlPanel6.Controls.Add(btnAnd_7);
            superTabControlPanel6.Controls.Add(btnOr_6);
            superTabControlPanel6.Controls.Add(btnAnd_6);
            superTabControlPanel6.Controls.Add(btnOr_1);
            superTabControlPanel6.Controls.Add(btnOr_5);
            superTabControlPanel6.Controls.Add(btnOr_3);
            superTabControlPanel6.Controls.Add(btnOr_2);
            superTabControlPanel6.Controls.Add(btnAnd_3);
            superTabControlPanel6.Controls.Add(btnAnd_5);
            superTabControlPanel6.Controls.Add(btnAnd_1);
            superTabControlPanel6.Controls.Add(btnAnd_2);
            superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel6.Location = new System.Drawing.Point(0, 0);
            superTabControlPanel6.Name = "superTabControlPanel6";
            superTabControlPanel6.Size = new System.Drawing.Size(834, 193);
            superTabControlPanel6.TabIndex = 0;
            superTabControlPanel6.TabItem = superTabItem5;
            superTabControlPanel6.Click += new System.EventHandler(superTabControlPanel6_Click);
            // 
            // txt_dDateEnd_InTime
            // 
            txt_dDateEnd_InTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dDateEnd_InTime.Enabled = false;
            txt_dDateEnd_InTime.IsAcceptNullOnLeave = false;
            txt_dDateEnd_InTime.IsNull = false;
            txt_dDateEnd_InTime.Location = new System.Drawing.Point(65, 36);
            txt_dDateEnd_InTime.Name = "txt_dDateEnd_InTime";
            txt_dDateEnd_InTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dDateEnd_InTime.Size = new System.Drawing.Size(93, 21);
            txt_dDateEnd_InTime.TabIndex = 160;
            txt_dDateEnd_InTime.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txt_DateFrom_InTiem
            // 
            txt_DateFrom_InTiem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_DateFrom_InTiem.Enabled = false;
            txt_DateFrom_InTiem.IsAcceptNullOnLeave = false;
            txt_DateFrom_InTiem.IsNull = false;
            txt_DateFrom_InTiem.Location = new System.Drawing.Point(164, 36);
            txt_DateFrom_InTiem.Name = "txt_DateFrom_InTiem";
            txt_DateFrom_InTiem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_DateFrom_InTiem.Size = new System.Drawing.Size(93, 21);
            txt_DateFrom_InTiem.TabIndex = 159;
            txt_DateFrom_InTiem.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txt_FromdcPriceBuy_InTime
            // 
            txt_FromdcPriceBuy_InTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_FromdcPriceBuy_InTime.Comma = true;
            txt_FromdcPriceBuy_InTime.Enabled = false;
            txt_FromdcPriceBuy_InTime.Location = new System.Drawing.Point(164, 13);
            txt_FromdcPriceBuy_InTime.MaxLength = 30;
            txt_FromdcPriceBuy_InTime.Name = "txt_FromdcPriceBuy_InTime";
            txt_FromdcPriceBuy_InTime.Sign = ZARA.CLS_Constance.Currency.None;
            txt_FromdcPriceBuy_InTime.Size = new System.Drawing.Size(93, 21);
            txt_FromdcPriceBuy_InTime.TabIndex = 158;
            txt_FromdcPriceBuy_InTime.Text = "0";
            txt_FromdcPriceBuy_InTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_FromdcPriceBuy_InTime.Value = "0";
            // 
            // txt_EnddcPriceBuy_InTime
            // 
            txt_EnddcPriceBuy_InTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_EnddcPriceBuy_InTime.Comma = true;
            txt_EnddcPriceBuy_InTime.Enabled = false;
            txt_EnddcPriceBuy_InTime.Location = new System.Drawing.Point(65, 13);
            txt_EnddcPriceBuy_InTime.MaxLength = 30;
            txt_EnddcPriceBuy_InTime.Name = "txt_EnddcPriceBuy_InTime";
            txt_EnddcPriceBuy_InTime.Sign = ZARA.CLS_Constance.Currency.None;
            txt_EnddcPriceBuy_InTime.Size = new System.Drawing.Size(93, 21);
            txt_EnddcPriceBuy_InTime.TabIndex = 157;
            txt_EnddcPriceBuy_InTime.Text = "9,999,999,999";
            txt_EnddcPriceBuy_InTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_EnddcPriceBuy_InTime.Value = "9999999999";
            // 
            // chk_Buy_InTime
            // 
            chk_Buy_InTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chk_Buy_InTime.AutoSize = true;
            chk_Buy_InTime.BackColor = System.Drawing.Color.Transparent;
            chk_Buy_InTime.ForeColor = System.Drawing.SystemColors.ControlText;
            chk_Buy_InTime.Location = new System.Drawing.Point(266, 17);
            chk_Buy_InTime.Name = "chk_Buy_InTime";
            chk_Buy_InTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_Buy_InTime.Size = new System.Drawing.Size(125, 17);
            chk_Buy_InTime.TabIndex = 156;
            chk_Buy_InTime.Text = "مجموع خرید در بازه";
            chk_Buy_InTime.UseVisualStyleBackColor = false;
            chk_Buy_InTime.CheckedChanged += new System.EventHandler(chk_AvgBuy_CheckedChanged);
            // 
            // txt_dEndDateBuy
            // 
            txt_dEndDateBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dEndDateBuy.Enabled = false;
            txt_dEndDateBuy.IsAcceptNullOnLeave = false;
            txt_dEndDateBuy.IsNull = false;
            txt_dEndDateBuy.Location = new System.Drawing.Point(465, 69);
            txt_dEndDateBuy.Name = "txt_dEndDateBuy";
            txt_dEndDateBuy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dEndDateBuy.Size = new System.Drawing.Size(100, 21);
            txt_dEndDateBuy.TabIndex = 152;
            txt_dEndDateBuy.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txt_dStatrtDateBuy
            // 
            txt_dStatrtDateBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dStatrtDateBuy.Enabled = false;
            txt_dStatrtDateBuy.IsAcceptNullOnLeave = false;
            txt_dStatrtDateBuy.IsNull = false;
            txt_dStatrtDateBuy.Location = new System.Drawing.Point(571, 67);
            txt_dStatrtDateBuy.Name = "txt_dStatrtDateBuy";
            txt_dStatrtDateBuy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dStatrtDateBuy.Size = new System.Drawing.Size(100, 21);
            txt_dStatrtDateBuy.TabIndex = 151;
            txt_dStatrtDateBuy.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // chk_sale
            // 
            chk_sale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chk_sale.AutoSize = true;
            chk_sale.BackColor = System.Drawing.Color.Transparent;
            chk_sale.ForeColor = System.Drawing.SystemColors.ControlText;
            chk_sale.Location = new System.Drawing.Point(749, 69);
            chk_sale.Name = "chk_sale";
            chk_sale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_sale.Size = new System.Drawing.Size(79, 17);
            chk_sale.TabIndex = 148;
            chk_sale.Text = "تاریخ خرید";
            chk_sale.UseVisualStyleBackColor = false;
            chk_sale.CheckedChanged += new System.EventHandler(chk_buy_CheckedChanged);
            // 
            // mskdateLastTime_End
            // 
            mskdateLastTime_End.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskdateLastTime_End.Enabled = false;
            mskdateLastTime_End.IsAcceptNullOnLeave = false;
            mskdateLastTime_End.IsNull = false;
            mskdateLastTime_End.Location = new System.Drawing.Point(465, 40);
            mskdateLastTime_End.Name = "mskdateLastTime_End";
            mskdateLastTime_End.RightToLeft = System.Windows.Forms.RightToLeft.No;
            mskdateLastTime_End.Size = new System.Drawing.Size(100, 21);
            mskdateLastTime_End.TabIndex = 147;
            mskdateLastTime_End.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txtStartTashil
            // 
            txtStartTashil.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtStartTashil.Comma = true;
            txtStartTashil.Enabled = false;
            txtStartTashil.Location = new System.Drawing.Point(571, 94);
            txtStartTashil.MaxLength = 30;
            txtStartTashil.Name = "txtStartTashil";
            txtStartTashil.Sign = ZARA.CLS_Constance.Currency.None;
            txtStartTashil.Size = new System.Drawing.Size(100, 21);
            txtStartTashil.TabIndex = 132;
            txtStartTashil.Text = "0";
            txtStartTashil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtStartTashil.Value = "0";
            // 
            // txt_FromBuy
            // 
            txt_FromBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_FromBuy.Comma = true;
            txt_FromBuy.Enabled = false;
            txt_FromBuy.Location = new System.Drawing.Point(164, 71);
            txt_FromBuy.MaxLength = 30;
            txt_FromBuy.Name = "txt_FromBuy";
            txt_FromBuy.Sign = ZARA.CLS_Constance.Currency.None;
            txt_FromBuy.Size = new System.Drawing.Size(93, 21);
            txt_FromBuy.TabIndex = 132;
            txt_FromBuy.Text = "0";
            txt_FromBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_FromBuy.Value = "0";
            // 
            // mskdateLastTime_Start
            // 
            mskdateLastTime_Start.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskdateLastTime_Start.Enabled = false;
            mskdateLastTime_Start.IsAcceptNullOnLeave = false;
            mskdateLastTime_Start.IsNull = false;
            mskdateLastTime_Start.Location = new System.Drawing.Point(571, 40);
            mskdateLastTime_Start.Name = "mskdateLastTime_Start";
            mskdateLastTime_Start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            mskdateLastTime_Start.Size = new System.Drawing.Size(100, 21);
            mskdateLastTime_Start.TabIndex = 146;
            mskdateLastTime_Start.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txtFinishTashil
            // 
            txtFinishTashil.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFinishTashil.Comma = true;
            txtFinishTashil.Enabled = false;
            txtFinishTashil.Location = new System.Drawing.Point(465, 96);
            txtFinishTashil.MaxLength = 30;
            txtFinishTashil.Name = "txtFinishTashil";
            txtFinishTashil.Sign = ZARA.CLS_Constance.Currency.None;
            txtFinishTashil.Size = new System.Drawing.Size(100, 21);
            txtFinishTashil.TabIndex = 131;
            txtFinishTashil.Text = "0";
            txtFinishTashil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFinishTashil.Value = "0";
            // 
            // txt_ToBuy
            // 
            txt_ToBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_ToBuy.Comma = true;
            txt_ToBuy.Enabled = false;
            txt_ToBuy.Location = new System.Drawing.Point(65, 71);
            txt_ToBuy.MaxLength = 30;
            txt_ToBuy.Name = "txt_ToBuy";
            txt_ToBuy.Sign = ZARA.CLS_Constance.Currency.None;
            txt_ToBuy.Size = new System.Drawing.Size(93, 21);
            txt_ToBuy.TabIndex = 131;
            txt_ToBuy.Text = "0";
            txt_ToBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_ToBuy.Value = "0";
            // 
            // chkSumBuy
            // 
            chkSumBuy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkSumBuy.AutoSize = true;
            chkSumBuy.BackColor = System.Drawing.Color.Transparent;
            chkSumBuy.ForeColor = System.Drawing.SystemColors.ControlText;
            chkSumBuy.Location = new System.Drawing.Point(289, 71);
            chkSumBuy.Name = "chkSumBuy";
            chkSumBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSumBuy.Size = new System.Drawing.Size(102, 17);
            chkSumBuy.TabIndex = 130;
            chkSumBuy.Text = "مجموع خریدها";
            chkSumBuy.UseVisualStyleBackColor = false;
            chkSumBuy.CheckedChanged += new System.EventHandler(chkSumBuy_CheckedChanged);
            // 
            // chkdateLastTime
            // 
            chkdateLastTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkdateLastTime.AutoSize = true;
            chkdateLastTime.BackColor = System.Drawing.Color.Transparent;
            chkdateLastTime.ForeColor = System.Drawing.SystemColors.ControlText;
            chkdateLastTime.Location = new System.Drawing.Point(715, 40);
            chkdateLastTime.Name = "chkdateLastTime";
            chkdateLastTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkdateLastTime.Size = new System.Drawing.Size(113, 17);
            chkdateLastTime.TabIndex = 141;
            chkdateLastTime.Text = "تاریخ آخرین خرید";
            chkdateLastTime.UseVisualStyleBackColor = false;
            chkdateLastTime.CheckedChanged += new System.EventHandler(chkdateLastTime_CheckedChanged);
            // 
            // btnOr_43
            // 
            btnOr_43.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_43.BackColor = System.Drawing.SystemColors.Control;
            btnOr_43.Enabled = false;
            btnOr_43.FlatAppearance.BorderSize = 0;
            btnOr_43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_43.ForeColor = System.Drawing.Color.Black;
            btnOr_43.Location = new System.Drawing.Point(38, 13);
            btnOr_43.Name = "btnOr_43";
            btnOr_43.Permission = false;
            btnOr_43.Size = new System.Drawing.Size(25, 22);
            btnOr_43.TabIndex = 154;
            btnOr_43.Text = "یا";
            btnOr_43.UseVisualStyleBackColor = false;
            btnOr_43.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_43
            // 
            btnAnd_43.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_43.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_43.Enabled = false;
            btnAnd_43.FlatAppearance.BorderSize = 0;
            btnAnd_43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_43.ForeColor = System.Drawing.Color.Black;
            btnAnd_43.Location = new System.Drawing.Point(9, 13);
            btnAnd_43.Name = "btnAnd_43";
            btnAnd_43.Permission = true;
            btnAnd_43.Size = new System.Drawing.Size(25, 22);
            btnAnd_43.TabIndex = 155;
            btnAnd_43.Text = "و";
            btnAnd_43.UseVisualStyleBackColor = false;
            btnAnd_43.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_7
            // 
            btnOr_7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_7.BackColor = System.Drawing.SystemColors.Control;
            btnOr_7.Enabled = false;
            btnOr_7.FlatAppearance.BorderSize = 0;
            btnOr_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_7.ForeColor = System.Drawing.Color.Black;
            btnOr_7.Location = new System.Drawing.Point(436, 68);
            btnOr_7.Name = "btnOr_7";
            btnOr_7.Permission = false;
            btnOr_7.Size = new System.Drawing.Size(25, 22);
            btnOr_7.TabIndex = 149;
            btnOr_7.Text = "یا";
            btnOr_7.UseVisualStyleBackColor = false;
            btnOr_7.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_7
            // 
            btnAnd_7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_7.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_7.Enabled = false;
            btnAnd_7.FlatAppearance.BorderSize = 0;
            btnAnd_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_7.ForeColor = System.Drawing.Color.Black;
            btnAnd_7.Location = new System.Drawing.Point(406, 68);
            btnAnd_7.Name = "btnAnd_7";
            btnAnd_7.Permission = true;
            btnAnd_7.Size = new System.Drawing.Size(25, 22);
            btnAnd_7.TabIndex = 150;
            btnAnd_7.Text = "و";
            btnAnd_7.UseVisualStyleBackColor = false;
            btnAnd_7.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_6
            // 
            btnOr_6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_6.BackColor = System.Drawing.SystemColors.Control;
            btnOr_6.Enabled = false;
            btnOr_6.FlatAppearance.BorderSize = 0;
            btnOr_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_6.ForeColor = System.Drawing.Color.Black;
            btnOr_6.Location = new System.Drawing.Point(436, 40);
            btnOr_6.Name = "btnOr_6";
            btnOr_6.Permission = false;
            btnOr_6.Size = new System.Drawing.Size(25, 22);
            btnOr_6.TabIndex = 143;
            btnOr_6.Text = "یا";
            btnOr_6.UseVisualStyleBackColor = false;
            btnOr_6.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_6
            // 
            btnAnd_6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_6.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_6.Enabled = false;
            btnAnd_6.FlatAppearance.BorderSize = 0;
            btnAnd_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_6.ForeColor = System.Drawing.Color.Black;
            btnAnd_6.Location = new System.Drawing.Point(406, 40);
            btnAnd_6.Name = "btnAnd_6";
            btnAnd_6.Permission = true;
            btnAnd_6.Size = new System.Drawing.Size(25, 22);
            btnAnd_6.TabIndex = 144;
            btnAnd_6.Text = "و";
            btnAnd_6.UseVisualStyleBackColor = false;
            btnAnd_6.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_1
            // 
            btnOr_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_1.BackColor = System.Drawing.SystemColors.Control;
            btnOr_1.Enabled = false;
            btnOr_1.FlatAppearance.BorderSize = 0;
            btnOr_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_1.ForeColor = System.Drawing.Color.Black;
            btnOr_1.Location = new System.Drawing.Point(436, 13);
            btnOr_1.Name = "btnOr_1";
            btnOr_1.Permission = false;
            btnOr_1.Size = new System.Drawing.Size(25, 22);
            btnOr_1.TabIndex = 121;
            btnOr_1.Text = "یا";
            btnOr_1.UseVisualStyleBackColor = false;
            btnOr_1.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_5
            // 
            btnOr_5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_5.BackColor = System.Drawing.SystemColors.Control;
            btnOr_5.Enabled = false;
            btnOr_5.FlatAppearance.BorderSize = 0;
            btnOr_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_5.ForeColor = System.Drawing.Color.Black;
            btnOr_5.Location = new System.Drawing.Point(37, 71);
            btnOr_5.Name = "btnOr_5";
            btnOr_5.Permission = false;
            btnOr_5.Size = new System.Drawing.Size(25, 22);
            btnOr_5.TabIndex = 121;
            btnOr_5.Text = "یا";
            btnOr_5.UseVisualStyleBackColor = false;
            btnOr_5.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_3
            // 
            btnOr_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_3.BackColor = System.Drawing.SystemColors.Control;
            btnOr_3.Enabled = false;
            btnOr_3.FlatAppearance.BorderSize = 0;
            btnOr_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_3.ForeColor = System.Drawing.Color.Black;
            btnOr_3.Location = new System.Drawing.Point(436, 123);
            btnOr_3.Name = "btnOr_3";
            btnOr_3.Permission = false;
            btnOr_3.Size = new System.Drawing.Size(25, 22);
            btnOr_3.TabIndex = 121;
            btnOr_3.Text = "یا";
            btnOr_3.UseVisualStyleBackColor = false;
            btnOr_3.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_2
            // 
            btnOr_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_2.BackColor = System.Drawing.SystemColors.Control;
            btnOr_2.Enabled = false;
            btnOr_2.FlatAppearance.BorderSize = 0;
            btnOr_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_2.ForeColor = System.Drawing.Color.Black;
            btnOr_2.Location = new System.Drawing.Point(436, 95);
            btnOr_2.Name = "btnOr_2";
            btnOr_2.Permission = false;
            btnOr_2.Size = new System.Drawing.Size(25, 22);
            btnOr_2.TabIndex = 121;
            btnOr_2.Text = "یا";
            btnOr_2.UseVisualStyleBackColor = false;
            btnOr_2.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_3
            // 
            btnAnd_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_3.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_3.Enabled = false;
            btnAnd_3.FlatAppearance.BorderSize = 0;
            btnAnd_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_3.ForeColor = System.Drawing.Color.Black;
            btnAnd_3.Location = new System.Drawing.Point(406, 123);
            btnAnd_3.Name = "btnAnd_3";
            btnAnd_3.Permission = true;
            btnAnd_3.Size = new System.Drawing.Size(25, 22);
            btnAnd_3.TabIndex = 122;
            btnAnd_3.Text = "و";
            btnAnd_3.UseVisualStyleBackColor = false;
            btnAnd_3.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_5
            // 
            btnAnd_5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_5.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_5.Enabled = false;
            btnAnd_5.FlatAppearance.BorderSize = 0;
            btnAnd_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_5.ForeColor = System.Drawing.Color.Black;
            btnAnd_5.Location = new System.Drawing.Point(9, 71);
            btnAnd_5.Name = "btnAnd_5";
            btnAnd_5.Permission = true;
            btnAnd_5.Size = new System.Drawing.Size(25, 22);
            btnAnd_5.TabIndex = 122;
            btnAnd_5.Text = "و";
            btnAnd_5.UseVisualStyleBackColor = false;
            btnAnd_5.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_1
            // 
            btnAnd_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_1.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_1.Enabled = false;
            btnAnd_1.FlatAppearance.BorderSize = 0;
            btnAnd_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_1.ForeColor = System.Drawing.Color.Black;
            btnAnd_1.Location = new System.Drawing.Point(406, 13);
            btnAnd_1.Name = "btnAnd_1";
            btnAnd_1.Permission = true;
            btnAnd_1.Size = new System.Drawing.Size(25, 22);
            btnAnd_1.TabIndex = 122;
            btnAnd_1.Text = "و";
            btnAnd_1.UseVisualStyleBackColor = false;
            btnAnd_1.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_2
            // 
            btnAnd_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_2.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_2.Enabled = false;
            btnAnd_2.FlatAppearance.BorderSize = 0;
            btnAnd_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_2.ForeColor = System.Drawing.Color.Black;
            btnAnd_2.Location = new System.Drawing.Point(406, 95);
            btnAnd_2.Name = "btnAnd_2";
            btnAnd_2.Permission = true;
            btnAnd_2.Size = new System.Drawing.Size(25, 22);
            btnAnd_2.TabIndex = 122;
            btnAnd_2.Text = "و";
            btnAnd_2.UseVisualStyleBackColor = false;
            btnAnd_2.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // superTabItem5
            // 
            superTabItem5.AttachedControl = superTabControlPanel6;
            superTabItem5.GlobalItem = false;
            superTabItem5.Name = "superTabItem5";
            superTabItem5.Text = "زمان/تسهیلات/دفعات";
            // 
            // superTabControlPanel4
            // 
            superTabControlPanel4.Controls.Add(btnPropertyBuilder);
            superTabControlPanel4.Controls.Add(cboMultyGroups);
            superTabControlPanel4.Controls.Add(label4);
            superTabControlPanel4.Controls.Add(label2);
            superTabControlPanel4.Controls.Add(Cbo_dcidDomain_Single);
            superTabControlPanel4.Controls.Add(cbo_dcDomainEducation);
            superTabControlPanel4.Controls.Add(cbo_Introduce);
            superTabControlPanel4.Controls.Add(chk_bIsHaveNumber);
            superTabControlPanel4.Controls.Add(txt_dRegisterEnd);
            superTabControlPanel4.Controls.Add(txt_dRegisterStart);
            superTabControlPanel4.Controls.Add(chk_dDateRegister);
            superTabControlPanel4.Controls.Add(groupBox1);
            superTabControlPanel4.Controls.Add(cboRegion);
            superTabControlPanel4.Controls.Add(cboCity);
            superTabControlPanel4.Controls.Add(label1);
            superTabControlPanel4.Controls.Add(label9);
            superTabControlPanel4.Controls.Add(label11);
            superTabControlPanel4.Controls.Add(label34);
            superTabControlPanel4.Controls.Add(cboSale);
            superTabControlPanel4.Controls.Add(lbNameSale);
            superTabControlPanel4.Controls.Add(chkJob);
            superTabControlPanel4.Controls.Add(txtSerch);
            superTabControlPanel4.Controls.Add(chkName);
            superTabControlPanel4.Controls.Add(cboJobs);
            superTabControlPanel4.Controls.Add(btnOr_42);
            superTabControlPanel4.Controls.Add(btnAnd_42);
            superTabControlPanel4.Controls.Add(uscEge1);
            superTabControlPanel4.Controls.Add(btnOr_4);
            superTabControlPanel4.Controls.Add(btnAnd_4);
            superTabControlPanel4.Controls.Add(btnAnd_41);
            superTabControlPanel4.Controls.Add(btnOr_41);
            superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel4.Location = new System.Drawing.Point(0, 26);
            superTabControlPanel4.Name = "superTabControlPanel4";
            superTabControlPanel4.Size = new System.Drawing.Size(834, 167);
            superTabControlPanel4.TabIndex = 0;
            superTabControlPanel4.TabItem = superTabItem3;
            superTabControlPanel4.Click += new System.EventHandler(superTabControlPanel4_Click);
            // 
            // btnPropertyBuilder
            // 
            btnPropertyBuilder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnPropertyBuilder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnPropertyBuilder.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnPropertyBuilder.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnPropertyBuilder.Location = new System.Drawing.Point(217, 14);
            btnPropertyBuilder.Name = "btnPropertyBuilder";
            btnPropertyBuilder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnPropertyBuilder.Size = new System.Drawing.Size(68, 21);
            btnPropertyBuilder.TabIndex = 158;
            btnPropertyBuilder.Text = "فرم ساز";
            btnPropertyBuilder.Tooltip = " ";
            btnPropertyBuilder.Visible = false;
            btnPropertyBuilder.Click += new System.EventHandler(btnPropertyBuilder_Click);
            // 
            // cboMultyGroups
            // 
            cboMultyGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            cboMultyGroups.CheckBoxProperties = checkBoxProperties1;
            cboMultyGroups.DisplayMemberSingleItem = "";
            cboMultyGroups.ForeColor = System.Drawing.Color.DimGray;
            cboMultyGroups.FormattingEnabled = true;
            cboMultyGroups.Location = new System.Drawing.Point(291, 14);
            cboMultyGroups.Name = "cboMultyGroups";
            cboMultyGroups.Size = new System.Drawing.Size(113, 21);
            cboMultyGroups.TabIndex = 157;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(124, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(33, 13);
            label4.TabIndex = 156;
            label4.Text = "تاهل";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(124, 22);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 13);
            label2.TabIndex = 156;
            label2.Text = "تحصیلات";
            // 
            // Cbo_dcidDomain_Single
            // 
            Cbo_dcidDomain_Single.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            Cbo_dcidDomain_Single.CheckBoxProperties = checkBoxProperties2;
            Cbo_dcidDomain_Single.DisplayMemberSingleItem = "";
            Cbo_dcidDomain_Single.ForeColor = System.Drawing.Color.DimGray;
            Cbo_dcidDomain_Single.FormattingEnabled = true;
            Cbo_dcidDomain_Single.Location = new System.Drawing.Point(17, 45);
            Cbo_dcidDomain_Single.Name = "Cbo_dcidDomain_Single";
            Cbo_dcidDomain_Single.Size = new System.Drawing.Size(101, 21);
            Cbo_dcidDomain_Single.TabIndex = 155;
            // 
            // cbo_dcDomainEducation
            // 
            cbo_dcDomainEducation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            cbo_dcDomainEducation.CheckBoxProperties = checkBoxProperties3;
            cbo_dcDomainEducation.DisplayMemberSingleItem = "";
            cbo_dcDomainEducation.ForeColor = System.Drawing.Color.DimGray;
            cbo_dcDomainEducation.FormattingEnabled = true;
            cbo_dcDomainEducation.Location = new System.Drawing.Point(17, 18);
            cbo_dcDomainEducation.Name = "cbo_dcDomainEducation";
            cbo_dcDomainEducation.Size = new System.Drawing.Size(101, 21);
            cbo_dcDomainEducation.TabIndex = 155;
            // 
            // cbo_Introduce
            // 
            cbo_Introduce.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            cbo_Introduce.CheckBoxProperties = checkBoxProperties4;
            cbo_Introduce.DisplayMemberSingleItem = "";
            cbo_Introduce.ForeColor = System.Drawing.Color.DimGray;
            cbo_Introduce.FormattingEnabled = true;
            cbo_Introduce.Location = new System.Drawing.Point(217, 122);
            cbo_Introduce.Name = "cbo_Introduce";
            cbo_Introduce.Size = new System.Drawing.Size(187, 21);
            cbo_Introduce.TabIndex = 154;
            // 
            // chk_bIsHaveNumber
            // 
            chk_bIsHaveNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chk_bIsHaveNumber.AutoSize = true;
            chk_bIsHaveNumber.BackColor = System.Drawing.Color.Transparent;
            chk_bIsHaveNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            chk_bIsHaveNumber.Location = new System.Drawing.Point(79, 122);
            chk_bIsHaveNumber.Name = "chk_bIsHaveNumber";
            chk_bIsHaveNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_bIsHaveNumber.Size = new System.Drawing.Size(118, 17);
            chk_bIsHaveNumber.TabIndex = 153;
            chk_bIsHaveNumber.Text = "فقط شماره دار ها";
            chk_bIsHaveNumber.UseVisualStyleBackColor = false;
            chk_bIsHaveNumber.Visible = false;
            chk_bIsHaveNumber.CheckedChanged += new System.EventHandler(chk_registerInBot_CheckedChanged);
            // 
            // txt_dRegisterEnd
            // 
            txt_dRegisterEnd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dRegisterEnd.Enabled = false;
            txt_dRegisterEnd.IsAcceptNullOnLeave = false;
            txt_dRegisterEnd.IsNull = false;
            txt_dRegisterEnd.Location = new System.Drawing.Point(539, 72);
            txt_dRegisterEnd.Name = "txt_dRegisterEnd";
            txt_dRegisterEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dRegisterEnd.Size = new System.Drawing.Size(78, 21);
            txt_dRegisterEnd.TabIndex = 152;
            txt_dRegisterEnd.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txt_dRegisterStart
            // 
            txt_dRegisterStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txt_dRegisterStart.Enabled = false;
            txt_dRegisterStart.IsAcceptNullOnLeave = false;
            txt_dRegisterStart.IsNull = false;
            txt_dRegisterStart.Location = new System.Drawing.Point(623, 72);
            txt_dRegisterStart.Name = "txt_dRegisterStart";
            txt_dRegisterStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_dRegisterStart.Size = new System.Drawing.Size(78, 21);
            txt_dRegisterStart.TabIndex = 151;
            txt_dRegisterStart.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // chk_dDateRegister
            // 
            chk_dDateRegister.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chk_dDateRegister.AutoSize = true;
            chk_dDateRegister.BackColor = System.Drawing.Color.Transparent;
            chk_dDateRegister.ForeColor = System.Drawing.SystemColors.ControlText;
            chk_dDateRegister.Location = new System.Drawing.Point(767, 76);
            chk_dDateRegister.Name = "chk_dDateRegister";
            chk_dDateRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_dDateRegister.Size = new System.Drawing.Size(63, 17);
            chk_dDateRegister.TabIndex = 148;
            chk_dDateRegister.Text = "ثبت نام";
            chk_dDateRegister.UseVisualStyleBackColor = false;
            chk_dDateRegister.CheckedChanged += new System.EventHandler(chk_dDateRegister_CheckedChanged);
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(rbnWoman);
            groupBox1.Controls.Add(rbnAll);
            groupBox1.Controls.Add(rbnMan);
            groupBox1.Location = new System.Drawing.Point(163, 41);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(117, 75);
            groupBox1.TabIndex = 138;
            groupBox1.TabStop = false;
            groupBox1.Text = "جنسیت";
            // 
            // rbnWoman
            // 
            rbnWoman.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbnWoman.AutoSize = true;
            rbnWoman.BackColor = System.Drawing.Color.Transparent;
            rbnWoman.ForeColor = System.Drawing.SystemColors.ControlText;
            rbnWoman.Location = new System.Drawing.Point(69, 43);
            rbnWoman.Name = "rbnWoman";
            rbnWoman.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            rbnWoman.Size = new System.Drawing.Size(39, 17);
            rbnWoman.TabIndex = 135;
            rbnWoman.Text = "زن";
            rbnWoman.UseVisualStyleBackColor = false;
            rbnWoman.CheckedChanged += new System.EventHandler(rbnWoman_CheckedChanged);
            // 
            // rbnAll
            // 
            rbnAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbnAll.AutoSize = true;
            rbnAll.BackColor = System.Drawing.Color.Transparent;
            rbnAll.Checked = true;
            rbnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            rbnAll.Location = new System.Drawing.Point(6, 20);
            rbnAll.Name = "rbnAll";
            rbnAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            rbnAll.Size = new System.Drawing.Size(52, 17);
            rbnAll.TabIndex = 134;
            rbnAll.TabStop = true;
            rbnAll.Text = "هردو";
            rbnAll.UseVisualStyleBackColor = false;
            // 
            // rbnMan
            // 
            rbnMan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbnMan.AutoSize = true;
            rbnMan.BackColor = System.Drawing.Color.Transparent;
            rbnMan.ForeColor = System.Drawing.SystemColors.ControlText;
            rbnMan.Location = new System.Drawing.Point(64, 20);
            rbnMan.Name = "rbnMan";
            rbnMan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            rbnMan.Size = new System.Drawing.Size(44, 17);
            rbnMan.TabIndex = 136;
            rbnMan.Text = "مرد";
            rbnMan.UseVisualStyleBackColor = false;
            // 
            // cboRegion
            // 
            cboRegion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboRegion.BackColor = System.Drawing.Color.White;
            cboRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRegion.ForeColor = System.Drawing.SystemColors.ControlText;
            cboRegion.FormattingEnabled = true;
            cboRegion.Location = new System.Drawing.Point(291, 95);
            cboRegion.Name = "cboRegion";
            cboRegion.Size = new System.Drawing.Size(113, 21);
            cboRegion.TabIndex = 145;
            cboRegion.SelectedIndexChanged += new System.EventHandler(cboRegion_SelectedIndexChanged);
            // 
            // cboCity
            // 
            cboCity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboCity.BackColor = System.Drawing.Color.White;
            cboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCity.ForeColor = System.Drawing.SystemColors.ControlText;
            cboCity.FormattingEnabled = true;
            cboCity.Location = new System.Drawing.Point(291, 69);
            cboCity.Name = "cboCity";
            cboCity.Size = new System.Drawing.Size(113, 21);
            cboCity.TabIndex = 146;
            cboCity.SelectedIndexChanged += new System.EventHandler(cboCity_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(409, 125);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 13);
            label1.TabIndex = 143;
            label1.Text = "نحوه آشنایی";
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(409, 103);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(40, 13);
            label9.TabIndex = 143;
            label9.Text = "منطقه";
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(409, 72);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(31, 13);
            label11.TabIndex = 144;
            label11.Text = "شهر";
            // 
            // label34
            // 
            label34.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label34.AutoSize = true;
            label34.BackColor = System.Drawing.Color.Transparent;
            label34.ForeColor = System.Drawing.SystemColors.ControlText;
            label34.Location = new System.Drawing.Point(409, 17);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(31, 13);
            label34.TabIndex = 142;
            label34.Text = "گروه";
            // 
            // cboSale
            // 
            cboSale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboSale.BackColor = System.Drawing.Color.White;
            cboSale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSale.ForeColor = System.Drawing.SystemColors.ControlText;
            cboSale.FormattingEnabled = true;
            cboSale.Location = new System.Drawing.Point(291, 41);
            cboSale.Name = "cboSale";
            cboSale.Size = new System.Drawing.Size(113, 21);
            cboSale.TabIndex = 139;
            // 
            // lbNameSale
            // 
            lbNameSale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbNameSale.AutoSize = true;
            lbNameSale.BackColor = System.Drawing.Color.Transparent;
            lbNameSale.ForeColor = System.Drawing.SystemColors.ControlText;
            lbNameSale.Location = new System.Drawing.Point(409, 44);
            lbNameSale.Name = "lbNameSale";
            lbNameSale.Size = new System.Drawing.Size(54, 13);
            lbNameSale.TabIndex = 140;
            lbNameSale.Text = "فروشگاه";
            // 
            // btnOr_42
            // 
            btnOr_42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_42.BackColor = System.Drawing.SystemColors.Control;
            btnOr_42.Enabled = false;
            btnOr_42.FlatAppearance.BorderSize = 0;
            btnOr_42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_42.ForeColor = System.Drawing.Color.Black;
            btnOr_42.Location = new System.Drawing.Point(514, 76);
            btnOr_42.Name = "btnOr_42";
            btnOr_42.Permission = false;
            btnOr_42.Size = new System.Drawing.Size(22, 25);
            btnOr_42.TabIndex = 149;
            btnOr_42.Text = "یا";
            btnOr_42.UseVisualStyleBackColor = false;
            btnOr_42.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_42
            // 
            btnAnd_42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_42.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_42.Enabled = false;
            btnAnd_42.FlatAppearance.BorderSize = 0;
            btnAnd_42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_42.ForeColor = System.Drawing.Color.Black;
            btnAnd_42.Location = new System.Drawing.Point(488, 76);
            btnAnd_42.Name = "btnAnd_42";
            btnAnd_42.Permission = true;
            btnAnd_42.Size = new System.Drawing.Size(22, 25);
            btnAnd_42.TabIndex = 150;
            btnAnd_42.Text = "و";
            btnAnd_42.UseVisualStyleBackColor = false;
            btnAnd_42.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // uscEge1
            // 
            uscEge1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uscEge1.BackColor = System.Drawing.Color.Transparent;
            uscEge1.ForeColor = System.Drawing.SystemColors.ControlText;
            uscEge1.Location = new System.Drawing.Point(488, 103);
            uscEge1.Name = "uscEge1";
            uscEge1.Size = new System.Drawing.Size(342, 48);
            uscEge1.TabIndex = 133;
            uscEge1.vcResult = null;
            uscEge1.Load += new System.EventHandler(uscEge1_Load);
            // 
            // btnOr_4
            // 
            btnOr_4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_4.BackColor = System.Drawing.SystemColors.Control;
            btnOr_4.Enabled = false;
            btnOr_4.FlatAppearance.BorderSize = 0;
            btnOr_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_4.ForeColor = System.Drawing.Color.Black;
            btnOr_4.Location = new System.Drawing.Point(514, 14);
            btnOr_4.Name = "btnOr_4";
            btnOr_4.Permission = false;
            btnOr_4.Size = new System.Drawing.Size(22, 25);
            btnOr_4.TabIndex = 123;
            btnOr_4.Text = "یا";
            btnOr_4.UseVisualStyleBackColor = false;
            btnOr_4.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_4
            // 
            btnAnd_4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_4.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_4.Enabled = false;
            btnAnd_4.FlatAppearance.BorderSize = 0;
            btnAnd_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_4.ForeColor = System.Drawing.Color.Black;
            btnAnd_4.Location = new System.Drawing.Point(488, 14);
            btnAnd_4.Name = "btnAnd_4";
            btnAnd_4.Permission = true;
            btnAnd_4.Size = new System.Drawing.Size(22, 25);
            btnAnd_4.TabIndex = 124;
            btnAnd_4.Text = "و";
            btnAnd_4.UseVisualStyleBackColor = false;
            btnAnd_4.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_41
            // 
            btnAnd_41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_41.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_41.Enabled = false;
            btnAnd_41.FlatAppearance.BorderSize = 0;
            btnAnd_41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_41.ForeColor = System.Drawing.Color.Black;
            btnAnd_41.Location = new System.Drawing.Point(488, 45);
            btnAnd_41.Name = "btnAnd_41";
            btnAnd_41.Permission = true;
            btnAnd_41.Size = new System.Drawing.Size(22, 25);
            btnAnd_41.TabIndex = 126;
            btnAnd_41.Text = "و";
            btnAnd_41.UseVisualStyleBackColor = false;
            btnAnd_41.Click += new System.EventHandler(btnAnd_4_1_Click);
            // 
            // btnOr_41
            // 
            btnOr_41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_41.BackColor = System.Drawing.SystemColors.Control;
            btnOr_41.Enabled = false;
            btnOr_41.FlatAppearance.BorderSize = 0;
            btnOr_41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_41.ForeColor = System.Drawing.Color.Black;
            btnOr_41.Location = new System.Drawing.Point(514, 45);
            btnOr_41.Name = "btnOr_41";
            btnOr_41.Permission = false;
            btnOr_41.Size = new System.Drawing.Size(22, 25);
            btnOr_41.TabIndex = 125;
            btnOr_41.Text = "یا";
            btnOr_41.UseVisualStyleBackColor = false;
            btnOr_41.Click += new System.EventHandler(btnOr_4_1_Click);
            // 
            // superTabItem3
            // 
            superTabItem3.AttachedControl = superTabControlPanel4;
            superTabItem3.GlobalItem = false;
            superTabItem3.Name = "superTabItem3";
            superTabItem3.Text = "اطلاعات عمومی";
            // 
            // superTabControlPanel7
            // 
            superTabControlPanel7.Controls.Add(uC_KalaFilter1);
            superTabControlPanel7.Controls.Add(lblCountkala);
            superTabControlPanel7.Controls.Add(lblKalaSelectedCount);
            superTabControlPanel7.Controls.Add(chkSearchkala_Revert);
            superTabControlPanel7.Controls.Add(chkSearchkala);
            superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
            superTabControlPanel7.Name = "superTabControlPanel7";
            superTabControlPanel7.Size = new System.Drawing.Size(834, 193);
            superTabControlPanel7.TabIndex = 0;
            superTabControlPanel7.TabItem = KalaTab_WithSale;
            // 
            // uC_KalaFilter1
            // 
            uC_KalaFilter1.Controls.Add(btnFilter);
            uC_KalaFilter1.ForeColor = System.Drawing.Color.DimGray;
            uC_KalaFilter1.Location = new System.Drawing.Point(588, 18);
            uC_KalaFilter1.Name = "uC_KalaFilter1";
            uC_KalaFilter1.Size = new System.Drawing.Size(130, 33);
            uC_KalaFilter1.TabIndex = 169;
            uC_KalaFilter1.vcIdSelectedKala = "";
            uC_KalaFilter1.vcText = "فیلتر کالا";
            uC_KalaFilter1.Event_AfterClick_FilterKala += new System.EventHandler(uC_KalaFilter1_Event_AfterClick_FilterKala);
            // 
            // btnFilter
            // 
            btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            btnFilter.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnFilter.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnFilter.Location = new System.Drawing.Point(0, 0);
            btnFilter.Name = "btnFilter";
            btnFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnFilter.Size = new System.Drawing.Size(130, 33);
            btnFilter.TabIndex = 44;
            btnFilter.Text = "فیلتر کالا";
            // 
            // lblCountkala
            // 
            lblCountkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCountkala.BackColor = System.Drawing.Color.Transparent;
            lblCountkala.Comma = true;
            lblCountkala.ForeColor = System.Drawing.Color.DimGray;
            lblCountkala.Location = new System.Drawing.Point(588, 79);
            lblCountkala.Name = "lblCountkala";
            lblCountkala.Sign = ZARA.CLS_Constance.Currency.None;
            lblCountkala.Size = new System.Drawing.Size(130, 19);
            lblCountkala.TabIndex = 168;
            lblCountkala.Text = "0";
            lblCountkala.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCountkala.Value = "0";
            // 
            // lblKalaSelectedCount
            // 
            lblKalaSelectedCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblKalaSelectedCount.AutoSize = true;
            lblKalaSelectedCount.BackColor = System.Drawing.Color.Transparent;
            lblKalaSelectedCount.ForeColor = System.Drawing.Color.DimGray;
            lblKalaSelectedCount.Location = new System.Drawing.Point(725, 82);
            lblKalaSelectedCount.Name = "lblKalaSelectedCount";
            lblKalaSelectedCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblKalaSelectedCount.Size = new System.Drawing.Size(103, 13);
            lblKalaSelectedCount.TabIndex = 167;
            lblKalaSelectedCount.Text = "تعداد انتخاب شده :";
            // 
            // chkSearchkala_Revert
            // 
            chkSearchkala_Revert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkSearchkala_Revert.BackColor = System.Drawing.Color.Transparent;
            chkSearchkala_Revert.ForeColor = System.Drawing.Color.DimGray;
            chkSearchkala_Revert.Location = new System.Drawing.Point(264, 12);
            chkSearchkala_Revert.Name = "chkSearchkala_Revert";
            chkSearchkala_Revert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSearchkala_Revert.Size = new System.Drawing.Size(301, 50);
            chkSearchkala_Revert.TabIndex = 72;
            chkSearchkala_Revert.Text = "فیلتر معکوس(لیست افرادی که کالاهای انتخاب شده را نخریده اند)";
            chkSearchkala_Revert.UseVisualStyleBackColor = false;
            chkSearchkala_Revert.CheckedChanged += new System.EventHandler(chkSearchkala_CheckedChanged);
            // 
            // chkSearchkala
            // 
            chkSearchkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkSearchkala.AutoSize = true;
            chkSearchkala.BackColor = System.Drawing.Color.Transparent;
            chkSearchkala.ForeColor = System.Drawing.Color.DimGray;
            chkSearchkala.Location = new System.Drawing.Point(725, 19);
            chkSearchkala.Name = "chkSearchkala";
            chkSearchkala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSearchkala.Size = new System.Drawing.Size(96, 17);
            chkSearchkala.TabIndex = 72;
            chkSearchkala.Text = " فیلتر محصول";
            chkSearchkala.UseVisualStyleBackColor = false;
            chkSearchkala.CheckedChanged += new System.EventHandler(chkSearchkala_CheckedChanged);
            // 
            // KalaTab_WithSale
            // 
            KalaTab_WithSale.AttachedControl = superTabControlPanel7;
            KalaTab_WithSale.GlobalItem = false;
            KalaTab_WithSale.Name = "KalaTab_WithSale";
            KalaTab_WithSale.Text = "محصول";
            // 
            // superTabControlPanel1
            // 
            superTabControlPanel1.Controls.Add(ucPropertyReports1);
            superTabControlPanel1.Controls.Add(cboGroups);
            superTabControlPanel1.Controls.Add(label5);
            superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            superTabControlPanel1.Name = "superTabControlPanel1";
            superTabControlPanel1.Size = new System.Drawing.Size(834, 167);
            superTabControlPanel1.TabIndex = 0;
            superTabControlPanel1.TabItem = superTabItem1;
            // 
            // ucPropertyReports1
            // 
            ucPropertyReports1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucPropertyReports1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            ucPropertyReports1.dcidObjectTypeToProperty = 0;
            ucPropertyReports1.Location = new System.Drawing.Point(3, 3);
            ucPropertyReports1.Name = "ucPropertyReports1";
            ucPropertyReports1.Size = new System.Drawing.Size(669, 161);
            ucPropertyReports1.TabIndex = 143;
            ucPropertyReports1.vcName = null;
            // 
            // cboGroups
            // 
            cboGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboGroups.BackColor = System.Drawing.Color.White;
            cboGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGroups.ForeColor = System.Drawing.SystemColors.ControlText;
            cboGroups.FormattingEnabled = true;
            cboGroups.Location = new System.Drawing.Point(678, 14);
            cboGroups.Name = "cboGroups";
            cboGroups.Size = new System.Drawing.Size(113, 21);
            cboGroups.TabIndex = 141;
            cboGroups.SelectedValueChanged += new System.EventHandler(cboGroups_SelectedValueChanged);
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(796, 17);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(31, 13);
            label5.TabIndex = 142;
            label5.Text = "گروه";
            // 
            // superTabItem1
            // 
            superTabItem1.AttachedControl = superTabControlPanel1;
            superTabItem1.GlobalItem = false;
            superTabItem1.Name = "superTabItem1";
            superTabItem1.Text = "فرم ساز";
            // 
            // superTabControlPanel5
            // 
            superTabControlPanel5.Controls.Add(btnDeleteAllTag);
            superTabControlPanel5.Controls.Add(Creator_panleTages);
            superTabControlPanel5.Controls.Add(btnTagSearch);
            superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel5.Location = new System.Drawing.Point(0, 0);
            superTabControlPanel5.Name = "superTabControlPanel5";
            superTabControlPanel5.Size = new System.Drawing.Size(834, 193);
            superTabControlPanel5.TabIndex = 0;
            superTabControlPanel5.TabItem = superTabItem4;
            // 
            // btnDeleteAllTag
            // 
            btnDeleteAllTag.BackColor = System.Drawing.Color.Transparent;
            btnDeleteAllTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAllTag.BackgroundImage")));
            btnDeleteAllTag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDeleteAllTag.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            btnDeleteAllTag.Location = new System.Drawing.Point(3, 11);
            btnDeleteAllTag.Name = "btnDeleteAllTag";
            btnDeleteAllTag.Size = new System.Drawing.Size(36, 36);
            btnDeleteAllTag.TabIndex = 138;
            btnDeleteAllTag.TabStop = false;
            btnDeleteAllTag.Click += new System.EventHandler(btnDeleteAllTag_Click);
            // 
            // Creator_panleTages
            // 
            Creator_panleTages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Creator_panleTages.AutoScroll = true;
            Creator_panleTages.BackColor = System.Drawing.Color.Transparent;
            Creator_panleTages.Location = new System.Drawing.Point(17, 50);
            Creator_panleTages.Name = "Creator_panleTages";
            Creator_panleTages.Size = new System.Drawing.Size(811, 92);
            Creator_panleTages.TabIndex = 137;
            // 
            // btnTagSearch
            // 
            btnTagSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnTagSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnTagSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnTagSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnTagSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnTagSearch.HoverImage")));
            btnTagSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnTagSearch.Image")));
            btnTagSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            btnTagSearch.Location = new System.Drawing.Point(702, 11);
            btnTagSearch.Name = "btnTagSearch";
            btnTagSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnTagSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            btnTagSearch.Size = new System.Drawing.Size(126, 36);
            btnTagSearch.TabIndex = 136;
            btnTagSearch.Text = "جستجوی تگ ها";
            btnTagSearch.Tooltip = " ";
            btnTagSearch.Click += new System.EventHandler(btnTagSearch_Click);
            // 
            // superTabItem4
            // 
            superTabItem4.AttachedControl = superTabControlPanel5;
            superTabItem4.GlobalItem = false;
            superTabItem4.Name = "superTabItem4";
            superTabItem4.Text = "تگ گذاری";
            // 
            // superTabControlPanel8
            // 
            superTabControlPanel8.Controls.Add(lblCountMoaref);
            superTabControlPanel8.Controls.Add(label3);
            superTabControlPanel8.Controls.Add(chkMoaref);
            superTabControlPanel8.Controls.Add(lstMoaref);
            superTabControlPanel8.Controls.Add(btnMoaref);
            superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel8.Location = new System.Drawing.Point(0, 0);
            superTabControlPanel8.Name = "superTabControlPanel8";
            superTabControlPanel8.Size = new System.Drawing.Size(834, 193);
            superTabControlPanel8.TabIndex = 0;
            superTabControlPanel8.TabItem = Moaref;
            // 
            // lblCountMoaref
            // 
            lblCountMoaref.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCountMoaref.BackColor = System.Drawing.Color.Transparent;
            lblCountMoaref.Comma = true;
            lblCountMoaref.Location = new System.Drawing.Point(570, 65);
            lblCountMoaref.Name = "lblCountMoaref";
            lblCountMoaref.Sign = ZARA.CLS_Constance.Currency.None;
            lblCountMoaref.Size = new System.Drawing.Size(67, 19);
            lblCountMoaref.TabIndex = 162;
            lblCountMoaref.Text = "0";
            lblCountMoaref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCountMoaref.Value = "0";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(643, 69);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(144, 13);
            label3.TabIndex = 161;
            label3.Text = "تعداد معرفان انتخاب شده :";
            // 
            // chkMoaref
            // 
            chkMoaref.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkMoaref.AutoSize = true;
            chkMoaref.BackColor = System.Drawing.Color.Transparent;
            chkMoaref.ForeColor = System.Drawing.SystemColors.ControlText;
            chkMoaref.Location = new System.Drawing.Point(763, 24);
            chkMoaref.Name = "chkMoaref";
            chkMoaref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkMoaref.Size = new System.Drawing.Size(56, 17);
            chkMoaref.TabIndex = 160;
            chkMoaref.Text = "معرف";
            chkMoaref.UseVisualStyleBackColor = false;
            chkMoaref.CheckedChanged += new System.EventHandler(chkMoaref_CheckedChanged);
            // 
            // lstMoaref
            // 
            lstMoaref.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lstMoaref.FormattingEnabled = true;
            lstMoaref.Location = new System.Drawing.Point(387, 24);
            lstMoaref.Name = "lstMoaref";
            lstMoaref.Size = new System.Drawing.Size(180, 95);
            lstMoaref.TabIndex = 159;
            // 
            // btnMoaref
            // 
            btnMoaref.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnMoaref.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMoaref.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnMoaref.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnMoaref.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMoaref.HoverImage")));
            btnMoaref.Image = ((System.Drawing.Image)(resources.GetObject("btnMoaref.Image")));
            btnMoaref.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnMoaref.Location = new System.Drawing.Point(573, 24);
            btnMoaref.Name = "btnMoaref";
            btnMoaref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnMoaref.Size = new System.Drawing.Size(180, 28);
            btnMoaref.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnMoaref.TabIndex = 157;
            btnMoaref.Text = "انتخاب معرف";
            btnMoaref.Tooltip = " ";
            btnMoaref.Click += new System.EventHandler(btnMoaref_Click);
            // 
            // Moaref
            // 
            Moaref.AttachedControl = superTabControlPanel8;
            Moaref.GlobalItem = false;
            Moaref.Name = "Moaref";
            Moaref.Text = "معرف";
            // 
            // superTabControlPanel9
            // 
            superTabControlPanel9.Controls.Add(monthDay_Ezdevaj);
            superTabControlPanel9.Controls.Add(monthDay_TavalodHamsar);
            superTabControlPanel9.Controls.Add(monthDay_Tavalod);
            superTabControlPanel9.Controls.Add(chkdDateEzdevaj);
            superTabControlPanel9.Controls.Add(chkdDateTavalodHamsar);
            superTabControlPanel9.Controls.Add(chkTavalod);
            superTabControlPanel9.Controls.Add(btnOr_73);
            superTabControlPanel9.Controls.Add(btnOr_72);
            superTabControlPanel9.Controls.Add(btnAnd_73);
            superTabControlPanel9.Controls.Add(btnAnd_72);
            superTabControlPanel9.Controls.Add(btnOr_71);
            superTabControlPanel9.Controls.Add(btnAnd_71);
            superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            superTabControlPanel9.Location = new System.Drawing.Point(0, 0);
            superTabControlPanel9.Name = "superTabControlPanel9";
            superTabControlPanel9.Size = new System.Drawing.Size(834, 193);
            superTabControlPanel9.TabIndex = 0;
            superTabControlPanel9.TabItem = superTabItem7;
            superTabControlPanel9.Click += new System.EventHandler(superTabControlPanel9_Click_1);
            // 
            // monthDay_Ezdevaj
            // 
            monthDay_Ezdevaj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            monthDay_Ezdevaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            monthDay_Ezdevaj.DEnd = 1;
            monthDay_Ezdevaj.DStart = 1;
            monthDay_Ezdevaj.Enabled = false;
            monthDay_Ezdevaj.Location = new System.Drawing.Point(529, 104);
            monthDay_Ezdevaj.MEnd = 1;
            monthDay_Ezdevaj.MStart = 1;
            monthDay_Ezdevaj.Name = "monthDay_Ezdevaj";
            monthDay_Ezdevaj.Size = new System.Drawing.Size(192, 39);
            monthDay_Ezdevaj.TabIndex = 150;
            // 
            // monthDay_TavalodHamsar
            // 
            monthDay_TavalodHamsar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            monthDay_TavalodHamsar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            monthDay_TavalodHamsar.DEnd = 1;
            monthDay_TavalodHamsar.DStart = 1;
            monthDay_TavalodHamsar.Enabled = false;
            monthDay_TavalodHamsar.Location = new System.Drawing.Point(532, 59);
            monthDay_TavalodHamsar.MEnd = 1;
            monthDay_TavalodHamsar.MStart = 1;
            monthDay_TavalodHamsar.Name = "monthDay_TavalodHamsar";
            monthDay_TavalodHamsar.Size = new System.Drawing.Size(189, 42);
            monthDay_TavalodHamsar.TabIndex = 150;
            // 
            // monthDay_Tavalod
            // 
            monthDay_Tavalod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            monthDay_Tavalod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            monthDay_Tavalod.DEnd = 1;
            monthDay_Tavalod.DStart = 1;
            monthDay_Tavalod.Enabled = false;
            monthDay_Tavalod.Location = new System.Drawing.Point(532, 16);
            monthDay_Tavalod.MEnd = 1;
            monthDay_Tavalod.MStart = 1;
            monthDay_Tavalod.Name = "monthDay_Tavalod";
            monthDay_Tavalod.Size = new System.Drawing.Size(189, 39);
            monthDay_Tavalod.TabIndex = 149;
            monthDay_Tavalod.Load += new System.EventHandler(monthDay1_Load);
            // 
            // chkdDateEzdevaj
            // 
            chkdDateEzdevaj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkdDateEzdevaj.AutoSize = true;
            chkdDateEzdevaj.BackColor = System.Drawing.Color.Transparent;
            chkdDateEzdevaj.ForeColor = System.Drawing.SystemColors.ControlText;
            chkdDateEzdevaj.Location = new System.Drawing.Point(758, 111);
            chkdDateEzdevaj.Name = "chkdDateEzdevaj";
            chkdDateEzdevaj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkdDateEzdevaj.Size = new System.Drawing.Size(59, 17);
            chkdDateEzdevaj.TabIndex = 141;
            chkdDateEzdevaj.Text = "ازدواج";
            chkdDateEzdevaj.UseVisualStyleBackColor = false;
            chkdDateEzdevaj.CheckedChanged += new System.EventHandler(chkdDateEzdevaj_CheckedChanged);
            // 
            // chkdDateTavalodHamsar
            // 
            chkdDateTavalodHamsar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkdDateTavalodHamsar.AutoSize = true;
            chkdDateTavalodHamsar.BackColor = System.Drawing.Color.Transparent;
            chkdDateTavalodHamsar.ForeColor = System.Drawing.SystemColors.ControlText;
            chkdDateTavalodHamsar.Location = new System.Drawing.Point(733, 69);
            chkdDateTavalodHamsar.Name = "chkdDateTavalodHamsar";
            chkdDateTavalodHamsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkdDateTavalodHamsar.Size = new System.Drawing.Size(84, 17);
            chkdDateTavalodHamsar.TabIndex = 141;
            chkdDateTavalodHamsar.Text = "تولد همسر";
            chkdDateTavalodHamsar.UseVisualStyleBackColor = false;
            chkdDateTavalodHamsar.CheckedChanged += new System.EventHandler(chkdDateTavalodHamsar_CheckedChanged);
            // 
            // chkTavalod
            // 
            chkTavalod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkTavalod.AutoSize = true;
            chkTavalod.BackColor = System.Drawing.Color.Transparent;
            chkTavalod.ForeColor = System.Drawing.SystemColors.ControlText;
            chkTavalod.Location = new System.Drawing.Point(742, 27);
            chkTavalod.Name = "chkTavalod";
            chkTavalod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTavalod.Size = new System.Drawing.Size(75, 17);
            chkTavalod.TabIndex = 141;
            chkTavalod.Text = "تاریخ تولد";
            chkTavalod.UseVisualStyleBackColor = false;
            chkTavalod.CheckedChanged += new System.EventHandler(chkTavalod_CheckedChanged);
            // 
            // btnOr_73
            // 
            btnOr_73.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_73.BackColor = System.Drawing.SystemColors.Control;
            btnOr_73.Enabled = false;
            btnOr_73.FlatAppearance.BorderSize = 0;
            btnOr_73.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_73.ForeColor = System.Drawing.Color.Black;
            btnOr_73.Location = new System.Drawing.Point(498, 111);
            btnOr_73.Name = "btnOr_73";
            btnOr_73.Permission = false;
            btnOr_73.Size = new System.Drawing.Size(24, 22);
            btnOr_73.TabIndex = 143;
            btnOr_73.Text = "یا";
            btnOr_73.UseVisualStyleBackColor = false;
            btnOr_73.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_72
            // 
            btnOr_72.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_72.BackColor = System.Drawing.SystemColors.Control;
            btnOr_72.Enabled = false;
            btnOr_72.FlatAppearance.BorderSize = 0;
            btnOr_72.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_72.ForeColor = System.Drawing.Color.Black;
            btnOr_72.Location = new System.Drawing.Point(498, 69);
            btnOr_72.Name = "btnOr_72";
            btnOr_72.Permission = false;
            btnOr_72.Size = new System.Drawing.Size(24, 22);
            btnOr_72.TabIndex = 143;
            btnOr_72.Text = "یا";
            btnOr_72.UseVisualStyleBackColor = false;
            btnOr_72.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_73
            // 
            btnAnd_73.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_73.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_73.Enabled = false;
            btnAnd_73.FlatAppearance.BorderSize = 0;
            btnAnd_73.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_73.ForeColor = System.Drawing.Color.Black;
            btnAnd_73.Location = new System.Drawing.Point(473, 111);
            btnAnd_73.Name = "btnAnd_73";
            btnAnd_73.Permission = true;
            btnAnd_73.Size = new System.Drawing.Size(20, 22);
            btnAnd_73.TabIndex = 144;
            btnAnd_73.Text = "و";
            btnAnd_73.UseVisualStyleBackColor = false;
            btnAnd_73.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_72
            // 
            btnAnd_72.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_72.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_72.Enabled = false;
            btnAnd_72.FlatAppearance.BorderSize = 0;
            btnAnd_72.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_72.ForeColor = System.Drawing.Color.Black;
            btnAnd_72.Location = new System.Drawing.Point(473, 69);
            btnAnd_72.Name = "btnAnd_72";
            btnAnd_72.Permission = true;
            btnAnd_72.Size = new System.Drawing.Size(20, 22);
            btnAnd_72.TabIndex = 144;
            btnAnd_72.Text = "و";
            btnAnd_72.UseVisualStyleBackColor = false;
            btnAnd_72.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnOr_71
            // 
            btnOr_71.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOr_71.BackColor = System.Drawing.SystemColors.Control;
            btnOr_71.Enabled = false;
            btnOr_71.FlatAppearance.BorderSize = 0;
            btnOr_71.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOr_71.ForeColor = System.Drawing.Color.Black;
            btnOr_71.Location = new System.Drawing.Point(498, 22);
            btnOr_71.Name = "btnOr_71";
            btnOr_71.Permission = false;
            btnOr_71.Size = new System.Drawing.Size(24, 22);
            btnOr_71.TabIndex = 143;
            btnOr_71.Text = "یا";
            btnOr_71.UseVisualStyleBackColor = false;
            btnOr_71.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // btnAnd_71
            // 
            btnAnd_71.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAnd_71.BackColor = System.Drawing.Color.DodgerBlue;
            btnAnd_71.Enabled = false;
            btnAnd_71.FlatAppearance.BorderSize = 0;
            btnAnd_71.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnd_71.ForeColor = System.Drawing.Color.Black;
            btnAnd_71.Location = new System.Drawing.Point(473, 22);
            btnAnd_71.Name = "btnAnd_71";
            btnAnd_71.Permission = true;
            btnAnd_71.Size = new System.Drawing.Size(20, 22);
            btnAnd_71.TabIndex = 144;
            btnAnd_71.Text = "و";
            btnAnd_71.UseVisualStyleBackColor = false;
            btnAnd_71.Click += new System.EventHandler(btnOr_1_Click);
            // 
            // superTabItem7
            // 
            superTabItem7.AttachedControl = superTabControlPanel9;
            superTabItem7.GlobalItem = false;
            superTabItem7.Name = "superTabItem7";
            superTabItem7.Text = "مناسبت ها";
            // 
            // btnPrintAdress
            // 
            btnPrintAdress.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnPrintAdress.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnPrintAdress.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnPrintAdress.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnPrintAdress.Location = new System.Drawing.Point(2, 84);
            btnPrintAdress.Name = "btnPrintAdress";
            btnPrintAdress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnPrintAdress.Size = new System.Drawing.Size(83, 36);
            btnPrintAdress.TabIndex = 142;
            btnPrintAdress.Tag = "4";
            btnPrintAdress.Text = "چاپ آدرس";
            btnPrintAdress.Click += new System.EventHandler(btnPrintAdress_Click);
            // 
            // btnCancel
            // 
            btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnCancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnCancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HoverImage")));
            btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            btnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnCancel.Location = new System.Drawing.Point(3, 123);
            btnCancel.Name = "btnCancel";
            btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnCancel.Size = new System.Drawing.Size(83, 36);
            btnCancel.TabIndex = 151;
            btnCancel.Text = " خروج";
            btnCancel.Tooltip = " ";
            btnCancel.Visible = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnOk.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnOk.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOk.HoverImage")));
            btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            btnOk.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            btnOk.Location = new System.Drawing.Point(92, 163);
            btnOk.Name = "btnOk";
            btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnOk.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            btnOk.Size = new System.Drawing.Size(83, 36);
            btnOk.TabIndex = 152;
            btnOk.Text = "تایید";
            btnOk.Tooltip = " ";
            btnOk.Visible = false;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // btnprint
            // 
            btnprint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnprint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnprint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnprint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnprint.HoverImage")));
            btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            btnprint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            btnprint.Location = new System.Drawing.Point(3, 44);
            btnprint.Name = "btnprint";
            btnprint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnprint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            btnprint.Size = new System.Drawing.Size(83, 36);
            btnprint.TabIndex = 140;
            btnprint.Tag = "2";
            btnprint.Text = "چاپ";
            btnprint.Tooltip = " ";
            btnprint.Click += new System.EventHandler(btnprint_Click);
            // 
            // btnSearch_2
            // 
            btnSearch_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSearch_2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSearch_2.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSearch_2.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch_2.HoverImage")));
            btnSearch_2.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_2.Image")));
            btnSearch_2.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            btnSearch_2.Location = new System.Drawing.Point(92, 44);
            btnSearch_2.Name = "btnSearch_2";
            btnSearch_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSearch_2.Size = new System.Drawing.Size(83, 36);
            btnSearch_2.TabIndex = 153;
            btnSearch_2.Text = "جستجو";
            btnSearch_2.Tooltip = " ";
            btnSearch_2.Visible = false;
            btnSearch_2.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnSearch
            // 
            btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            btnSearch.Location = new System.Drawing.Point(3, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            btnSearch.Size = new System.Drawing.Size(83, 36);
            btnSearch.TabIndex = 136;
            btnSearch.Text = "جستجو";
            btnSearch.Tooltip = " ";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // dgrMaster
            // 
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgrMaster.BackColor = System.Drawing.Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = true;
            dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = true;
            dgrMaster.bShowPrintButton = false;
            dgrMaster.bShowSearchPanel = true;
            dgrMaster.bShowSumPanel = true;
            dgrMaster.CellDoubleClickWithEnter = false;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 1;
            dgrMaster.dcidReport = -1;
            dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            dgrMaster.Location = new System.Drawing.Point(0, 203);
            dgrMaster.MultiSelect = true;
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new System.Drawing.Size(1018, 390);
            dgrMaster.TabIndex = 155;
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            dgrMaster.TextBoxSearch_ChangText += new System.EventHandler(dgrMaster_TextBoxSearch_ChangText);
            dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgrMaster_CellDoubleClick);
            dgrMaster.Sorted += new System.EventHandler(dgrMaster_Sorted);
            dgrMaster.Load += new System.EventHandler(dgrMaster_Load);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            انتخابهمهToolStripMenuItem,
            حذفانتخابهمهToolStripMenuItem,
            تیکزدنمواردانتخابیToolStripMenuItem,
            حذفتیکمواردانتخابیToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(189, 92);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            انتخابهمهToolStripMenuItem.Click += new System.EventHandler(انتخابهمهToolStripMenuItem_Click);
            // 
            // حذفانتخابهمهToolStripMenuItem
            // 
            حذفانتخابهمهToolStripMenuItem.Name = "حذفانتخابهمهToolStripMenuItem";
            حذفانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            حذفانتخابهمهToolStripMenuItem.Text = "حذف انتخاب همه";
            حذفانتخابهمهToolStripMenuItem.Click += new System.EventHandler(حذفانتخابهمهToolStripMenuItem_Click);
            // 
            // تیکزدنمواردانتخابیToolStripMenuItem
            // 
            تیکزدنمواردانتخابیToolStripMenuItem.Name = "تیکزدنمواردانتخابیToolStripMenuItem";
            تیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            تیکزدنمواردانتخابیToolStripMenuItem.Text = "تیک زدن موارد انتخابی";
            تیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(تیکزدنمواردانتخابیToolStripMenuItem_Click);
            // 
            // حذفتیکمواردانتخابیToolStripMenuItem
            // 
            حذفتیکمواردانتخابیToolStripMenuItem.Name = "حذفتیکمواردانتخابیToolStripMenuItem";
            حذفتیکمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            حذفتیکمواردانتخابیToolStripMenuItem.Text = "حذف تیک موارد انتخابی";
            حذفتیکمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(حذفتیکمواردانتخابیToolStripMenuItem_Click);
            // 
            // FrmRecivers
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1024, 629);
            Controls.Add(groupPanel7);
            ForeColor = System.Drawing.Color.White;
            Name = "FrmRecivers";
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "";
            Load += new System.EventHandler(FrmRecivers_Load);
            Shown += new System.EventHandler(FrmRecivers_Shown);
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(groupPanel7, 0);
            ((System.ComponentModel.ISupportInitialize)numFinishCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)numStartCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudDayLast).EndInit();
            groupPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)superTabControl1).EndInit();
            superTabControl1.ResumeLayout(false);
            superTabControlPanel6.ResumeLayout(false);
            superTabControlPanel6.PerformLayout();
            superTabControlPanel4.ResumeLayout(false);
            superTabControlPanel4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            superTabControlPanel7.ResumeLayout(false);
            superTabControlPanel7.PerformLayout();
            uC_KalaFilter1.ResumeLayout(false);
            superTabControlPanel1.ResumeLayout(false);
            superTabControlPanel1.PerformLayout();
            superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnDeleteAllTag).EndInit();
            superTabControlPanel8.ResumeLayout(false);
            superTabControlPanel8.PerformLayout();
            superTabControlPanel9.ResumeLayout(false);
            superTabControlPanel9.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
