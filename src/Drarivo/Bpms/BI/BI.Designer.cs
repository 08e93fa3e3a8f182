using System;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;

namespace Drarivo.Bpms.BI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class BI : System.Windows.Forms.UserControl
    {

        //UserControl reemplaza a Dispose para limpiar la lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //**می باشد Windows Form Designer لمورد نیاز  Designer **
        private System.ComponentModel.IContainer components;

        //نکته: روش زیر برای Windows Form Designer ضروری است
        //می توان آن را با استفاده از Windows Form Designer  اصلاح کرد
        //با استفاده از ویرایشگر کد این شکل امکان ندارد.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BI));
            this.SFD = new System.Windows.Forms.SaveFileDialog();
            this.DotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.DockSite4 = new DevComponents.DotNetBar.DockSite();
            this.DockSite1 = new DevComponents.DotNetBar.DockSite();
            this.DockSite2 = new DevComponents.DotNetBar.DockSite();
            this.DockSite8 = new DevComponents.DotNetBar.DockSite();
            this.DockSite5 = new DevComponents.DotNetBar.DockSite();
            this.DockSite6 = new DevComponents.DotNetBar.DockSite();
            this.DockSite7 = new DevComponents.DotNetBar.DockSite();
            this.DockSite3 = new DevComponents.DotNetBar.DockSite();
            this.StyleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.Bar2 = new DevComponents.DotNetBar.Bar();
            this.prg = new System.Windows.Forms.ProgressBar();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.AxQ = new AxQlikOCXLib.AxQlikOCX();
            this.Bar3 = new DevComponents.DotNetBar.Bar();
            this.Lbladmin = new System.Windows.Forms.Label();
            this.lblname = new DevComponents.DotNetBar.LabelItem();
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.BtnExportPDF = new DevComponents.DotNetBar.ButtonItem();
            this.BtnExportjpg = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDeleteControl = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDeleteTab = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDataSource = new DevComponents.DotNetBar.ButtonItem();
            this.BtnSaveData = new DevComponents.DotNetBar.ButtonItem();
            this.Btnkarbar = new DevComponents.DotNetBar.ButtonItem();
            this.ChkReload = new DevComponents.DotNetBar.CheckBoxItem();
            this.BTNEditScript = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDocumentProperties = new DevComponents.DotNetBar.ButtonItem();
            this.BtnUserPreferences = new DevComponents.DotNetBar.ButtonItem();
            this.btnreload = new DevComponents.DotNetBar.ButtonItem();
            this.btnModule = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlets = new DevComponents.DotNetBar.ButtonItem();
            this.btnReports = new DevComponents.DotNetBar.ButtonItem();
            this.BtnExportFile = new DevComponents.DotNetBar.ButtonItem();
            this.BtnImportFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnprev = new DevComponents.DotNetBar.ButtonItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnsave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportEccell = new DevComponents.DotNetBar.ButtonItem();
            this.btnprint = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Bar2)).BeginInit();
            this.Bar2.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AxQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).BeginInit();
            this.Bar3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DotNetBarManager1
            // 
            // 
            // 
            // 
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.DotNetBarManager1.BottomDockSite = this.DockSite4;
            this.DotNetBarManager1.EnableFullSizeDock = false;
            this.DotNetBarManager1.LeftDockSite = this.DockSite1;
            this.DotNetBarManager1.ParentForm = null;
            this.DotNetBarManager1.ParentUserControl = this;
            this.DotNetBarManager1.RightDockSite = this.DockSite2;
            this.DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DotNetBarManager1.ToolbarBottomDockSite = this.DockSite8;
            this.DotNetBarManager1.ToolbarLeftDockSite = this.DockSite5;
            this.DotNetBarManager1.ToolbarRightDockSite = this.DockSite6;
            this.DotNetBarManager1.ToolbarTopDockSite = this.DockSite7;
            this.DotNetBarManager1.TopDockSite = this.DockSite3;
            // 
            // DockSite4
            // 
            this.DockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite4.Location = new System.Drawing.Point(0, 466);
            this.DockSite4.Name = "DockSite4";
            this.DockSite4.Size = new System.Drawing.Size(2000, 0);
            this.DockSite4.TabIndex = 7;
            this.DockSite4.TabStop = false;
            // 
            // DockSite1
            // 
            this.DockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite1.Location = new System.Drawing.Point(0, 30);
            this.DockSite1.Name = "DockSite1";
            this.DockSite1.Size = new System.Drawing.Size(0, 436);
            this.DockSite1.TabIndex = 4;
            this.DockSite1.TabStop = false;
            // 
            // DockSite2
            // 
            this.DockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite2.Location = new System.Drawing.Point(2000, 30);
            this.DockSite2.Name = "DockSite2";
            this.DockSite2.Size = new System.Drawing.Size(0, 436);
            this.DockSite2.TabIndex = 5;
            this.DockSite2.TabStop = false;
            this.DockSite2.Text = "داشبورد های طراحی شده";
            // 
            // DockSite8
            // 
            this.DockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DockSite8.Location = new System.Drawing.Point(0, 466);
            this.DockSite8.Name = "DockSite8";
            this.DockSite8.Size = new System.Drawing.Size(2000, 0);
            this.DockSite8.TabIndex = 11;
            this.DockSite8.TabStop = false;
            // 
            // DockSite5
            // 
            this.DockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockSite5.Location = new System.Drawing.Point(0, 30);
            this.DockSite5.Name = "DockSite5";
            this.DockSite5.Size = new System.Drawing.Size(0, 436);
            this.DockSite5.TabIndex = 8;
            this.DockSite5.TabStop = false;
            // 
            // DockSite6
            // 
            this.DockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockSite6.Location = new System.Drawing.Point(2000, 30);
            this.DockSite6.Name = "DockSite6";
            this.DockSite6.Size = new System.Drawing.Size(0, 436);
            this.DockSite6.TabIndex = 9;
            this.DockSite6.TabStop = false;
            // 
            // DockSite7
            // 
            this.DockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockSite7.Location = new System.Drawing.Point(0, 30);
            this.DockSite7.Name = "DockSite7";
            this.DockSite7.Size = new System.Drawing.Size(2000, 0);
            this.DockSite7.TabIndex = 10;
            this.DockSite7.TabStop = false;
            // 
            // DockSite3
            // 
            this.DockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite3.Location = new System.Drawing.Point(0, 30);
            this.DockSite3.Name = "DockSite3";
            this.DockSite3.Size = new System.Drawing.Size(2000, 0);
            this.DockSite3.TabIndex = 6;
            this.DockSite3.TabStop = false;
            // 
            // StyleManager1
            // 
            this.StyleManager1.ManagerColorTint = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // Bar2
            // 
            this.Bar2.AccessibleDescription = "DotNetBar Bar (Bar2)";
            this.Bar2.AccessibleName = "DotNetBar Bar";
            this.Bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.Bar2.AntiAlias = true;
            this.Bar2.AutoSyncBarCaption = true;
            this.Bar2.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.Bar2.CanDockDocument = true;
            this.Bar2.Controls.Add(this.prg);
            this.Bar2.DisplayMoreItemsOnMenu = true;
            this.Bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bar2.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.Bar2.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.Raised;
            this.Bar2.FadeEffect = true;
            this.Bar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnprev,
            this.btnNext,
            this.btnsave,
            this.btnprint,
            this.btnreload,
            this.BtnDeleteControl,
            this.BtnDeleteTab,
            this.BtnDataSource,
            this.BtnSaveData,
            this.Btnkarbar,
            this.BTNEditScript,
            this.BtnDocumentProperties,
            this.BtnUserPreferences,
            this.btnModule,
            this.btnAlets,
            this.btnReports,
            this.BtnExportFile,
            this.BtnImportFile});
            this.Bar2.Location = new System.Drawing.Point(0, 0);
            this.Bar2.MenuBar = true;
            this.Bar2.Name = "Bar2";
            this.Bar2.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Bar2.Size = new System.Drawing.Size(2000, 30);
            this.Bar2.Stretch = true;
            this.Bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Bar2.TabIndex = 13;
            this.Bar2.TabStop = false;
            // 
            // prg
            // 
            this.prg.Location = new System.Drawing.Point(4, 3);
            this.prg.Name = "prg";
            this.prg.Size = new System.Drawing.Size(134, 21);
            this.prg.TabIndex = 0;
            this.prg.Visible = false;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx1.Controls.Add(this.AxQ);
            this.PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx1.Location = new System.Drawing.Point(0, 30);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(2000, 419);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 14;
            this.PanelEx1.Text = "PanelEx1";
            // 
            // AxQ
            // 
            this.AxQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AxQ.Enabled = true;
            this.AxQ.Location = new System.Drawing.Point(0, 0);
            this.AxQ.Name = "AxQ";
            this.AxQ.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxQ.OcxState")));
            this.AxQ.Size = new System.Drawing.Size(2000, 419);
            this.AxQ.TabIndex = 0;
            // 
            // Bar3
            // 
            this.Bar3.AntiAlias = true;
            this.Bar3.Controls.Add(this.Lbladmin);
            this.Bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Bar3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblname});
            this.Bar3.Location = new System.Drawing.Point(0, 449);
            this.Bar3.Name = "Bar3";
            this.Bar3.Size = new System.Drawing.Size(2000, 17);
            this.Bar3.Stretch = true;
            this.Bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Bar3.TabIndex = 15;
            this.Bar3.TabStop = false;
            this.Bar3.Text = "Bar3";
            // 
            // Lbladmin
            // 
            this.Lbladmin.AutoSize = true;
            this.Lbladmin.Location = new System.Drawing.Point(4, 3);
            this.Lbladmin.Name = "Lbladmin";
            this.Lbladmin.Size = new System.Drawing.Size(13, 13);
            this.Lbladmin.TabIndex = 0;
            this.Lbladmin.Text = "  ";
            // 
            // lblname
            // 
            this.lblname.Name = "lblname";
            this.lblname.Text = "   نام داشبورد:";
            // 
            // OFD
            // 
            this.OFD.FileName = "OFD";
            this.OFD.Filter = "qvw Files | *.qvw";
            // 
            // BtnExportPDF
            // 
            this.BtnExportPDF.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportPDF.Image")));
            this.BtnExportPDF.Name = "BtnExportPDF";
            this.BtnExportPDF.Text = "PDF";
            // 
            // BtnExportjpg
            // 
            this.BtnExportjpg.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportjpg.Image")));
            this.BtnExportjpg.Name = "BtnExportjpg";
            this.BtnExportjpg.Text = "Jpg";
            // 
            // BtnDeleteControl
            // 
            this.BtnDeleteControl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDeleteControl.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.delete;
            this.BtnDeleteControl.Name = "BtnDeleteControl";
            this.BtnDeleteControl.Text = "حذف کنترل";
            // 
            // BtnDeleteTab
            // 
            this.BtnDeleteTab.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDeleteTab.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.delete;
            this.BtnDeleteTab.Name = "BtnDeleteTab";
            this.BtnDeleteTab.Text = "حذف سربرگ";
            // 
            // BtnDataSource
            // 
            this.BtnDataSource.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDataSource.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.database;
            this.BtnDataSource.Name = "BtnDataSource";
            this.BtnDataSource.Text = "منابع داده داشبورد";
            // 
            // BtnSaveData
            // 
            this.BtnSaveData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnSaveData.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.save;
            this.BtnSaveData.Name = "BtnSaveData";
            this.BtnSaveData.Text = "ذخیره اطلاعات";
            // 
            // Btnkarbar
            // 
            this.Btnkarbar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.Btnkarbar.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.user;
            this.Btnkarbar.Name = "Btnkarbar";
            this.Btnkarbar.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ChkReload});
            this.Btnkarbar.Text = "تنظیمات کاربری داشبورد";
            // 
            // ChkReload
            // 
            this.ChkReload.Name = "ChkReload";
            this.ChkReload.Text = "بارگذاری داده ها در زمان اجرای داشبورد";
            // 
            // BTNEditScript
            // 
            this.BTNEditScript.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BTNEditScript.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.edit;
            this.BTNEditScript.Name = "BTNEditScript";
            this.BTNEditScript.Text = "اسکریپت فایل داشبورد";
            // 
            // BtnDocumentProperties
            // 
            this.BtnDocumentProperties.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDocumentProperties.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.configure;
            this.BtnDocumentProperties.Name = "BtnDocumentProperties";
            this.BtnDocumentProperties.Text = "جزئیات فایل داشبورد";
            // 
            // BtnUserPreferences
            // 
            this.BtnUserPreferences.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnUserPreferences.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.user;
            this.BtnUserPreferences.Name = "BtnUserPreferences";
            this.BtnUserPreferences.Text = "ترجیحات کاربر";
            // 
            // btnreload
            // 
            this.btnreload.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnreload.Image = ((System.Drawing.Image)(resources.GetObject("btnreload.Image")));
            this.btnreload.Name = "btnreload";
            this.btnreload.Text = "بارگذاری داده ها";
            // 
            // btnModule
            // 
            this.btnModule.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnModule.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.address_book;
            this.btnModule.Name = "btnModule";
            this.btnModule.Text = "ماژول های داشبورد";
            // 
            // btnAlets
            // 
            this.btnAlets.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlets.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.adim;
            this.btnAlets.Name = "btnAlets";
            this.btnAlets.Text = "آلارم های داشبورد";
            // 
            // btnReports
            // 
            this.btnReports.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReports.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.print;
            this.btnReports.Name = "btnReports";
            this.btnReports.Text = "گزارشات داشبورد";
            // 
            // BtnExportFile
            // 
            this.BtnExportFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnExportFile.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.export;
            this.BtnExportFile.Name = "BtnExportFile";
            this.BtnExportFile.Text = "خروجی فایل داشبورد";
            // 
            // BtnImportFile
            // 
            this.BtnImportFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnImportFile.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.pictures;
            this.BtnImportFile.Name = "BtnImportFile";
            this.BtnImportFile.Text = "نمایش فایل داشبورد";
            // 
            // btnprev
            // 
            this.btnprev.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprev.Image = ((System.Drawing.Image)(resources.GetObject("btnprev.Image")));
            this.btnprev.Name = "btnprev";
            this.btnprev.Text = "سربرگ قبلی";
            // 
            // btnNext
            // 
            this.btnNext.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNext.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.back;
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "سربرگ بعدی";
            // 
            // btnsave
            // 
            this.btnsave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnsave.Image = ((System.Drawing.Image)(resources.GetObject("btnsave.Image")));
            this.btnsave.Name = "btnsave";
            this.btnsave.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BtnExportPDF,
            this.BtnExportjpg,
            this.btnExportEccell});
            this.btnsave.Text = "خروجی صفحه جاری";
            // 
            // btnExportEccell
            // 
            this.btnExportEccell.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExportEccell.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.preferences;
            this.btnExportEccell.Name = "btnExportEccell";
            this.btnExportEccell.Text = "اکسل";
            // 
            // btnprint
            // 
            this.btnprint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.Name = "btnprint";
            this.btnprint.Text = "چاپ همه";
            // 
            // BI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.PanelEx1);
            this.Controls.Add(this.Bar3);
            this.Controls.Add(this.DockSite2);
            this.Controls.Add(this.DockSite1);
            this.Controls.Add(this.DockSite3);
            this.Controls.Add(this.DockSite4);
            this.Controls.Add(this.DockSite5);
            this.Controls.Add(this.DockSite6);
            this.Controls.Add(this.DockSite7);
            this.Controls.Add(this.DockSite8);
            this.Controls.Add(this.Bar2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "BI";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(2000, 466);
            ((System.ComponentModel.ISupportInitialize)(this.Bar2)).EndInit();
            this.Bar2.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AxQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).EndInit();
            this.Bar3.ResumeLayout(false);
            this.Bar3.PerformLayout();
            this.ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.SaveFileDialog SFD
        {
            get
            {
                return _SFD;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SFD = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DotNetBarManager DotNetBarManager1
        {
            get
            {
                return _DotNetBarManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DotNetBarManager1 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite4
        {
            get
            {
                return _DockSite4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite4 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite1
        {
            get
            {
                return _DockSite1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite1 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite2
        {
            get
            {
                return _DockSite2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite2 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite3
        {
            get
            {
                return _DockSite3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite3 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite5
        {
            get
            {
                return _DockSite5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite5 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite6
        {
            get
            {
                return _DockSite6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite6 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite7
        {
            get
            {
                return _DockSite7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite7 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.DockSite DockSite8
        {
            get
            {
                return _DockSite8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockSite8 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1
        {
            get
            {
                return _StyleManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StyleManager1 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.Bar Bar2
        {
            get
            {
                return _Bar2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Bar2 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnprev
        {
            get
            {
                return _btnprev;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = TSBprv_Click;
                if (_btnprev != null)
                {
                    _btnprev.Click -= obj;
                }

                _btnprev = value;
                if (_btnprev != null)
                {
                    _btnprev.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnNext
        {
            get
            {
                return _btnNext;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = tsbnxt_Click;
                if (_btnNext != null)
                {
                    _btnNext.Click -= obj;
                }

                _btnNext = value;
                if (_btnNext != null)
                {
                    _btnNext.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnsave
        {
            get
            {
                return _btnsave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnsave = value;
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnprint
        {
            get
            {
                return _btnprint;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = tsbPrint_Click;
                if (_btnprint != null)
                {
                    _btnprint.Click -= obj;
                }

                _btnprint = value;
                if (_btnprint != null)
                {
                    _btnprint.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnreload
        {
            get
            {
                return _btnreload;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = tsbReload_Click;
                if (_btnreload != null)
                {
                    _btnreload.Click -= obj;
                }

                _btnreload = value;
                if (_btnreload != null)
                {
                    _btnreload.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.PanelEx PanelEx1
        {
            get
            {
                return _PanelEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PanelEx1 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.Bar Bar3
        {
            get
            {
                return _Bar3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Bar3 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelItem lblname
        {
            get
            {
                return _lblname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblname = value;
            }
        }

        public virtual AxQlikOCXLib.AxQlikOCX AxQ
        {
            get
            {
                return _AxQ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxQ = value;
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnExportPDF
        {
            get
            {
                return _BtnExportPDF;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnExportPDF_Click;
                if (_BtnExportPDF != null)
                {
                    _BtnExportPDF.Click -= obj;
                }

                _BtnExportPDF = value;
                if (_BtnExportPDF != null)
                {
                    _BtnExportPDF.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnExportjpg
        {
            get
            {
                return _BtnExportjpg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnExportjpg_Click;
                if (_BtnExportjpg != null)
                {
                    _BtnExportjpg.Click -= obj;
                }

                _BtnExportjpg = value;
                if (_BtnExportjpg != null)
                {
                    _BtnExportjpg.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BTNEditScript
        {
            get
            {
                return _BTNEditScript;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BTNEditScript_Click;
                if (_BTNEditScript != null)
                {
                    _BTNEditScript.Click -= obj;
                }

                _BTNEditScript = value;
                if (_BTNEditScript != null)
                {
                    _BTNEditScript.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnDocumentProperties
        {
            get
            {
                return _BtnDocumentProperties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnDocumentProperties_Click;
                if (_BtnDocumentProperties != null)
                {
                    _BtnDocumentProperties.Click -= obj;
                }

                _BtnDocumentProperties = value;
                if (_BtnDocumentProperties != null)
                {
                    _BtnDocumentProperties.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnUserPreferences
        {
            get
            {
                return _BtnUserPreferences;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnUserPreferences_Click;
                if (_BtnUserPreferences != null)
                {
                    _BtnUserPreferences.Click -= obj;
                }

                _BtnUserPreferences = value;
                if (_BtnUserPreferences != null)
                {
                    _BtnUserPreferences.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnDataSource
        {
            get
            {
                return _BtnDataSource;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnDataSource_Click;
                if (_BtnDataSource != null)
                {
                    _BtnDataSource.Click -= obj;
                }

                _BtnDataSource = value;
                if (_BtnDataSource != null)
                {
                    _BtnDataSource.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem Btnkarbar
        {
            get
            {
                return _Btnkarbar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Btnkarbar = value;
            }
        }

        internal virtual DevComponents.DotNetBar.CheckBoxItem ChkReload
        {
            get
            {
                return _ChkReload;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CheckBoxChangeEventHandler obj = ChkReload_CheckedChanged;
                if (_ChkReload != null)
                {
                    _ChkReload.CheckedChanged -= obj;
                }

                _ChkReload = value;
                if (_ChkReload != null)
                {
                    _ChkReload.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Lbladmin
        {
            get
            {
                return _Lbladmin;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Lbladmin_Click;
                if (_Lbladmin != null)
                {
                    _Lbladmin.Click -= obj;
                }

                _Lbladmin = value;
                if (_Lbladmin != null)
                {
                    _Lbladmin.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnDeleteControl
        {
            get
            {
                return _BtnDeleteControl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnDeleteControl_Click;
                if (_BtnDeleteControl != null)
                {
                    _BtnDeleteControl.Click -= obj;
                }

                _BtnDeleteControl = value;
                if (_BtnDeleteControl != null)
                {
                    _BtnDeleteControl.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnDeleteTab
        {
            get
            {
                return _BtnDeleteTab;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnDeleteTab_Click;
                if (_BtnDeleteTab != null)
                {
                    _BtnDeleteTab.Click -= obj;
                }

                _BtnDeleteTab = value;
                if (_BtnDeleteTab != null)
                {
                    _BtnDeleteTab.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnExportFile
        {
            get
            {
                return _BtnExportFile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnExportFile_Click;
                if (_BtnExportFile != null)
                {
                    _BtnExportFile.Click -= obj;
                }

                _BtnExportFile = value;
                if (_BtnExportFile != null)
                {
                    _BtnExportFile.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnImportFile
        {
            get
            {
                return _BtnImportFile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnImportFile_Click;
                if (_BtnImportFile != null)
                {
                    _BtnImportFile.Click -= obj;
                }

                _BtnImportFile = value;
                if (_BtnImportFile != null)
                {
                    _BtnImportFile.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnSaveData
        {
            get
            {
                return _BtnSaveData;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = BtnSaveData_Click;
                if (_BtnSaveData != null)
                {
                    _BtnSaveData.Click -= obj;
                }

                _BtnSaveData = value;
                if (_BtnSaveData != null)
                {
                    _BtnSaveData.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.OpenFileDialog OFD
        {
            get
            {
                return _OFD;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OFD = value;
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnModule
        {
            get
            {
                return _btnModule;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnModule_Click;
                if (_btnModule != null)
                {
                    _btnModule.Click -= obj;
                }

                _btnModule = value;
                if (_btnModule != null)
                {
                    _btnModule.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnAlets
        {
            get
            {
                return _btnAlets;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnAlets_Click;
                if (_btnAlets != null)
                {
                    _btnAlets.Click -= obj;
                }

                _btnAlets = value;
                if (_btnAlets != null)
                {
                    _btnAlets.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnReports
        {
            get
            {
                return _btnReports;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnReports_Click;
                if (_btnReports != null)
                {
                    _btnReports.Click -= obj;
                }

                _btnReports = value;
                if (_btnReports != null)
                {
                    _btnReports.Click += obj;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonItem btnExportEccell
        {
            get
            {
                return _btnExportEccell;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnExportEccell_Click;
                if (_btnExportEccell != null)
                {
                    _btnExportEccell.Click -= obj;
                }

                _btnExportEccell = value;
                if (_btnExportEccell != null)
                {
                    _btnExportEccell.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.ProgressBar prg
        {
            get
            {
                return _prg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _prg = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("SFD")]
        private System.Windows.Forms.SaveFileDialog _SFD;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DotNetBarManager1")]
        private DevComponents.DotNetBar.DotNetBarManager _DotNetBarManager1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite4")]
        private DevComponents.DotNetBar.DockSite _DockSite4;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite1")]
        private DevComponents.DotNetBar.DockSite _DockSite1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite2")]
        private DevComponents.DotNetBar.DockSite _DockSite2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite3")]
        private DevComponents.DotNetBar.DockSite _DockSite3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite5")]
        private DevComponents.DotNetBar.DockSite _DockSite5;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite6")]
        private DevComponents.DotNetBar.DockSite _DockSite6;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite7")]
        private DevComponents.DotNetBar.DockSite _DockSite7;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockSite8")]
        private DevComponents.DotNetBar.DockSite _DockSite8;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("StyleManager1")]
        private DevComponents.DotNetBar.StyleManager _StyleManager1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Bar2")]
        private DevComponents.DotNetBar.Bar _Bar2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnprev")]
        private DevComponents.DotNetBar.ButtonItem _btnprev;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnNext")]
        private DevComponents.DotNetBar.ButtonItem _btnNext;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnsave")]
        private DevComponents.DotNetBar.ButtonItem _btnsave;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnprint")]
        private DevComponents.DotNetBar.ButtonItem _btnprint;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnreload")]
        private DevComponents.DotNetBar.ButtonItem _btnreload;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("PanelEx1")]
        private DevComponents.DotNetBar.PanelEx _PanelEx1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Bar3")]
        private DevComponents.DotNetBar.Bar _Bar3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblname")]
        private DevComponents.DotNetBar.LabelItem _lblname;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("AxQ")]
        private AxQlikOCXLib.AxQlikOCX _AxQ;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnExportPDF")]
        private DevComponents.DotNetBar.ButtonItem _BtnExportPDF;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnExportjpg")]
        private DevComponents.DotNetBar.ButtonItem _BtnExportjpg;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BTNEditScript")]
        private DevComponents.DotNetBar.ButtonItem _BTNEditScript;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnDocumentProperties")]
        private DevComponents.DotNetBar.ButtonItem _BtnDocumentProperties;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnUserPreferences")]
        private DevComponents.DotNetBar.ButtonItem _BtnUserPreferences;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnDataSource")]
        private DevComponents.DotNetBar.ButtonItem _BtnDataSource;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Btnkarbar")]
        private DevComponents.DotNetBar.ButtonItem _Btnkarbar;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("ChkReload")]
        private DevComponents.DotNetBar.CheckBoxItem _ChkReload;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Lbladmin")]
        private System.Windows.Forms.Label _Lbladmin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnDeleteControl")]
        private DevComponents.DotNetBar.ButtonItem _BtnDeleteControl;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnDeleteTab")]
        private DevComponents.DotNetBar.ButtonItem _BtnDeleteTab;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnExportFile")]
        private DevComponents.DotNetBar.ButtonItem _BtnExportFile;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnImportFile")]
        private DevComponents.DotNetBar.ButtonItem _BtnImportFile;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BtnSaveData")]
        private DevComponents.DotNetBar.ButtonItem _BtnSaveData;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("OFD")]
        private System.Windows.Forms.OpenFileDialog _OFD;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnModule")]
        private DevComponents.DotNetBar.ButtonItem _btnModule;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnAlets")]
        private DevComponents.DotNetBar.ButtonItem _btnAlets;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnReports")]
        private DevComponents.DotNetBar.ButtonItem _btnReports;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnExportEccell")]
        private DevComponents.DotNetBar.ButtonItem _btnExportEccell;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("prg")]
        private System.Windows.Forms.ProgressBar _prg;
    }
}
